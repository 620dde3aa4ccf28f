using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class BundleItemViewModel : BaseViewModel
    {
        public decimal Quantity { get => Get<decimal>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public decimal ItemPrice { get => Get<decimal>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool IsNew { get => Get<bool>(); set => Set(value); }
        public long BundleId { get => Get<long>(); set => Set(value); }
        public decimal CatalogPrice { get => Get<decimal>(); set => Set(value); }
        public decimal ExtPrice { get => Get<decimal>(); set => Set(value); }
    }
}
