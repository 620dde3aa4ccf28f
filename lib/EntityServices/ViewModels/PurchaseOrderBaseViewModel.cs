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
    public class PurchaseOrderBaseViewModel : BaseViewModel
    {
        public PurchaseOrderBaseViewModel(PurchaseOrder purchaseOrder)
        {
        }
        public PurchaseOrderBaseViewModel(viewPurchaseOrder viewPurchaseOrder)
        {
        }
        public PurchaseOrderBaseViewModel(viewPurchaseOrdersFullDetail viewPurchaseOrdersFullDetail, List<viewPurchaseOrdersFullDetail> list, viewInvGroupDetails destinationInvGroup, viewInvGroupDetails billingInvGroup, viewInvGroupDetails creatingInvGroup, Workstation creatingWorkstation, Employee lockingEmployee, Workstation lockingWorkstation)
        {
            List = list;
            DestinationInvGroup = destinationInvGroup;
            BillingInvGroup = billingInvGroup;
            CreatingInvGroup = creatingInvGroup;
            CreatingWorkstation = creatingWorkstation;
            LockingEmployee = lockingEmployee;
            LockingWorkstation = lockingWorkstation;
        }
        public viewInvGroupDetails BillingInvGroup { get => Get<viewInvGroupDetails>(); set => Set(value); }
        public viewInvGroupDetails CreatingInvGroup { get => Get<viewInvGroupDetails>(); set => Set(value); }
        public Workstation CreatingWorkstation { get => Get<Workstation>(); set => Set(value); }
        public viewInvGroupDetails DestinationInvGroup { get => Get<viewInvGroupDetails>(); set => Set(value); }
        public List<viewPurchaseOrdersFullDetail> List { get => GetList<List<viewPurchaseOrdersFullDetail>>(); set => Set(value); }
        public Employee LockingEmployee { get => Get<Employee>(); set => Set(value); }
        public Workstation LockingWorkstation { get => Get<Workstation>(); set => Set(value); }
    }
}
