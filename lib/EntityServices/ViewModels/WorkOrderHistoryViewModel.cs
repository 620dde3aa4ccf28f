using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class WorkOrderHistoryViewModel : BaseViewModel
    {
        public WorkOrderHistoryViewModel(viewWODMinimal viewWODMinimal)
        {
            WorkOrderId = viewWODMinimal.WorkOrderId;
        }
        public decimal SubTotal { get => Get<decimal>(); set => Set(value); }
        public List<WorkOrderMinimalViewModel> WorkOrderDetails { get => GetList<List<WorkOrderMinimalViewModel>>(); set => Set(value); }
        public long WorkOrderId { get => Get<long>(); set => Set(value); }
    }
}
