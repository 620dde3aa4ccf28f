using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class WorkOrderHistoryViewModel : BaseViewModel
    {
        public WorkOrderHistoryViewModel(viewWODMinimal viewWODMinimal)
        {
            WorkOrderId = viewWODMinimal.WorkOrderId;
        }
        public long WorkOrderId { get => Get<long>(); set => Set(value); }
        public List<WorkOrderMinimalViewModel> WorkOrderDetails { get => GetList<List<WorkOrderMinimalViewModel>>(); set => Set(value); }
        public decimal SubTotal { get => Get<decimal>(); set => Set(value); }
    }
}
