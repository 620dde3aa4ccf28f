/*
 * Holds one work order's header for a history listing, filled from a viewWODMinimal row. Callers
 * attach a list of WorkOrderMinimalViewModel line items and a subtotal afterwards. The header
 * properties use the same WO_ prefix as the matching ones on WorkOrderMinimalViewModel.
 */
using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class WorkOrderHistoryViewModel : BaseViewModel
    {
        /// <summary>
        /// Maps the row's fields one to one, renaming WorkOrderNum to WorkOrderNumber and the
        /// WO-prefixed columns to WO_ names; SubTotal and WorkOrderDetails are not assigned here.
        /// </summary>
        public WorkOrderHistoryViewModel(viewWODMinimal viewWODMinimal)
        {
            WorkOrderId = viewWODMinimal.WorkOrderId;
            WorkOrderNumber = viewWODMinimal.WorkOrderNum;
            WorkOrderStatus = viewWODMinimal.WorkOrderStatus;
            WO_Notes = viewWODMinimal.WONotes;
            WO_CustomerName = viewWODMinimal.WOCustomerName;
            WO_CustomerPhone = viewWODMinimal.WOCustomerPhone;
            WO_CustomerEmail = viewWODMinimal.WOCustomerEmail;
            WO_CustomerCompany = viewWODMinimal.WOCustomerCompany;
            WO_StartDate = viewWODMinimal.WOStartDate;
            WO_DueDate = viewWODMinimal.WODueDate;
        }
        public decimal SubTotal { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// Read through GetList rather than Get, which is the base-class accessor the other list
        /// properties in these view models also use.
        /// </summary>
        public List<WorkOrderMinimalViewModel> WorkOrderDetails { get => GetList<List<WorkOrderMinimalViewModel>>(); set => Set(value); }
        public long WorkOrderId { get => Get<long>(); set => Set(value); }
        public string WorkOrderNumber { get => Get<string>(); set => Set(value); }
        public string WorkOrderStatus { get => Get<string>(); set => Set(value); }
        public string WO_CustomerCompany { get => Get<string>(); set => Set(value); }
        public string WO_CustomerEmail { get => Get<string>(); set => Set(value); }
        public string WO_CustomerName { get => Get<string>(); set => Set(value); }
        public string WO_CustomerPhone { get => Get<string>(); set => Set(value); }
        public System.DateTime WO_DueDate { get => Get<System.DateTime>(); set => Set(value); }
        public string WO_Notes { get => Get<string>(); set => Set(value); }
        public System.DateTime WO_StartDate { get => Get<System.DateTime>(); set => Set(value); }
    }
}
