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
    public class ReceivingDetailBaseViewModel : BaseViewModel
    {
        public ReceivingDetailBaseViewModel(viewReceivingFullDetail row)
        {
            SkuExtended = row.ProductSkuExtended ?? row.SkuExtended;
            Quantity = row.ReceivedQty;
        }
        public int Quantity { get => Get<int>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
    }
}
