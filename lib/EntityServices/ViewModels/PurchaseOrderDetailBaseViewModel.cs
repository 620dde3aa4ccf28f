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
    public class PurchaseOrderDetailBaseViewModel : BaseViewModel
    {
        public PurchaseOrderDetailBaseViewModel(PurchaseOrderDetail purchaseOrderDetail, string costFormatString)
        {
            CostFormatString = costFormatString;
        }
        public PurchaseOrderDetailBaseViewModel(string costStringFormatter)
        {
            CostStringFormatter = costStringFormatter;
        }
        public PurchaseOrderDetailBaseViewModel(viewPurchaseOrdersFullDetail viewPurchaseOrdersFullDetail, string costStringFormatter) : this(viewPurchaseOrdersFullDetail, null, costStringFormatter)
        {
        }
        public PurchaseOrderDetailBaseViewModel(viewPurchaseOrdersFullDetail viewPurchaseOrdersFullDetail, Workstation creatingWorkstation, string costStringFormatter)
        {
            CreatingWorkstation = creatingWorkstation;
            CostStringFormatter = costStringFormatter;
        }
        public string CostFormatString { get => Get<string>(); set => Set(value); }
        public string CostStringFormatter { get => Get<string>(); set => Set(value); }
        public Workstation CreatingWorkstation { get => Get<Workstation>(); set => Set(value); }
    }
}
