/*
 * Holds the state of receiving goods without a purchase order. It keeps who is receiving and where
 * (employee, workstation and inventory group) and the vendor. It also keeps the products being
 * received, and the invoice and receiving numbers with the cost, freight and discount figures.
 */
using System.Collections.ObjectModel;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ReceiveWithoutPurchaseOrderViewModel : BaseViewModel
    {
        /// <summary>
        /// Stores the four entities passed in. The id, name, number, note and total properties are
        /// not set here and read as whatever the base class gives for an unset value.
        /// </summary>
        public ReceiveWithoutPurchaseOrderViewModel(CompanyInfo companyInfo, InvGroup invGroup, Workstation workstation, Employee employee, string loggingLevel, Vendor vendor)
        {
            InvGroup = invGroup;
            Workstation = workstation;
            Employee = employee;
            Vendor = vendor;
        }
        public decimal Discount { get => Get<decimal>(); set => Set(value); }
        public Employee Employee { get => Get<Employee>(); set => Set(value); }
        public string EmployeeName { get => Get<string>(); set => Set(value); }
        public string InternalNotes { get => Get<string>(); set => Set(value); }
        public InvGroup InvGroup { get => Get<InvGroup>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string InvGroupName { get => Get<string>(); set => Set(value); }
        public string InvoiceNum { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Read through GetList. Because it is an ObservableCollection, it raises collection-change
        /// events as products are added or removed.
        /// </summary>
        public ObservableCollection<VendorProductOrderViewModel> ProductsToOrder { get => GetList<ObservableCollection<VendorProductOrderViewModel>>(); set => Set(value); }
        public string ReceivingNum { get => Get<string>(); set => Set(value); }
        public decimal TotalCost { get => Get<decimal>(); set => Set(value); }
        public decimal TotalFreight { get => Get<decimal>(); set => Set(value); }
        public Vendor Vendor { get => Get<Vendor>(); set => Set(value); }
        public Workstation Workstation { get => Get<Workstation>(); set => Set(value); }
        public string WorkstationName { get => Get<string>(); set => Set(value); }
    }
}
