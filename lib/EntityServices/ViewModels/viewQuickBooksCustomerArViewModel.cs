using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewQuickBooksCustomerArViewModel : BaseViewModel
    {
        public viewQuickBooksCustomerArViewModel(Customer customer, string companyName, InvGroup invGroup, Workstation workstation, string memo)
        {
            CustomerCompany = customer.CustomerCompany;
            CustomerId = customer.CustomerId;
            CompanyName = companyName;
            InvGroup = invGroup;
            Workstation = workstation;
            Memo = memo;
        }
        public viewQuickBooksCustomerArViewModel(viewQuickBooksCustomerAr row)
        {
            TransactionNumber = row.TransactionNumber;
            TransactionType = row.TransactionType;
            EndDate = row.EndDate;
            StoreName = row.StoreName;
            ArCharges = row.ArCharges;
            ArPayments = row.ArPayments;
            RtCustomerCode = row.RtCustomerCode;
            CustomerId = row.CustomerId;
            CustomerFirstName = row.CustomerFirstName;
            CustomerLastName = row.CustomerLastName;
            CustomerFullName = row.CustomerFullName;
            CustomerEmail = row.CustomerEmail;
            CustomerPhone = row.CustomerPhone;
            CustomerCompany = row.CustomerCompany;
            CustomerAddress1 = row.CustomerAddress1;
            CustomerAddress2 = row.CustomerAddress2;
            CustomerCity = row.CustomerCity;
            CustomerState = row.CustomerState;
            CustomerZip = row.CustomerZip;
            CustomerQbDisplayName = row.CustomerQbDisplayName;
        }
        public viewQuickBooksCustomerArViewModel(viewQuickBooksCustomerArVoids row)
        {
            TransactionNumber = row.TransactionNumber;
            TransactionType = row.TransactionType;
            EndDate = row.EndDate;
            StoreName = row.StoreName;
            ArCharges = row.ArCharges;
            ArPayments = row.ArPayments;
            RtCustomerCode = row.RtCustomerCode;
            CustomerId = row.CustomerId;
            CustomerFirstName = row.CustomerFirstName;
            CustomerLastName = row.CustomerLastName;
            CustomerFullName = row.CustomerFullName;
            CustomerEmail = row.CustomerEmail;
            CustomerPhone = row.CustomerPhone;
            CustomerCompany = row.CustomerCompany;
            CustomerAddress1 = row.CustomerAddress1;
            CustomerAddress2 = row.CustomerAddress2;
            CustomerCity = row.CustomerCity;
            CustomerState = row.CustomerState;
            CustomerZip = row.CustomerZip;
            CustomerQbDisplayName = row.CustomerQbDisplayName;
        }
        public viewQuickBooksCustomerArViewModel(viewQuickBooksCustomerArSalesOrder row)
        {
            TransactionNumber = row.TransactionNumber;
            TransactionType = row.TransactionType;
            EndDate = row.EndDate;
            StoreName = row.StoreName;
            ArCharges = row.ArCharges;
            ArPayments = row.ArPayments;
            RtCustomerCode = row.RtCustomerCode;
            CustomerId = row.CustomerId;
            CustomerFirstName = row.CustomerFirstName;
            CustomerLastName = row.CustomerLastName;
            CustomerFullName = row.CustomerFullName;
            CustomerEmail = row.CustomerEmail;
            CustomerPhone = row.CustomerPhone;
            CustomerCompany = row.CustomerCompany;
            CustomerAddress1 = row.CustomerAddress1;
            CustomerAddress2 = row.CustomerAddress2;
            CustomerCity = row.CustomerCity;
            CustomerState = row.CustomerState;
            CustomerZip = row.CustomerZip;
            CustomerQbDisplayName = row.CustomerQbDisplayName;
        }
        public decimal? ArCharges { get => Get<decimal?>(); set => Set(value); }
        public string ArInvoiceBlob { get => Get<string>(); set => Set(value); }
        public decimal? ArPayments { get => Get<decimal?>(); set => Set(value); }
        public string CompanyName { get => Get<string>(); set => Set(value); }
        public string CustomerAddress1 { get => Get<string>(); set => Set(value); }
        public string CustomerAddress2 { get => Get<string>(); set => Set(value); }
        public string CustomerCity { get => Get<string>(); set => Set(value); }
        public string CustomerCompany { get => Get<string>(); set => Set(value); }
        public string CustomerEmail { get => Get<string>(); set => Set(value); }
        public string CustomerFirstName { get => Get<string>(); set => Set(value); }
        public string CustomerFullName { get => Get<string>(); set => Set(value); }
        public string CustomerId { get => Get<string>(); set => Set(value); }
        public string CustomerLastName { get => Get<string>(); set => Set(value); }
        public string CustomerPhone { get => Get<string>(); set => Set(value); }
        public string CustomerQbDisplayName { get => Get<string>(); set => Set(value); }
        public string CustomerState { get => Get<string>(); set => Set(value); }
        public string CustomerZip { get => Get<string>(); set => Set(value); }
        public DateTime? EndDate { get => Get<DateTime?>(); set => Set(value); }
        public InvGroup InvGroup { get => Get<InvGroup>(); set => Set(value); }
        public string Memo { get => Get<string>(); set => Set(value); }
        public long? RtCustomerCode { get => Get<long?>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public string TransactionNumber { get => Get<string>(); set => Set(value); }
        public string TransactionType { get => Get<string>(); set => Set(value); }
        public Workstation Workstation { get => Get<Workstation>(); set => Set(value); }
    }
}
