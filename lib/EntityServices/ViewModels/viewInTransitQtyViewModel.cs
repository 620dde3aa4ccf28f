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
    public class viewInTransitQtyViewModel : BaseViewModel
    {
        public viewInTransitQtyViewModel(viewInTransitQty viewInTransitQty)
        {
        }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public decimal OutboundTransitQty { get => Get<decimal>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public decimal InboundTransitQty { get => Get<decimal>(); set => Set(value); }
    }
}
