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
    public class AddOrUpdateBundleViewModel : BaseViewModel
    {
        public AddOrUpdateBundleViewModel(Bundle bundle)
        {
            BundleName = bundle.BundleName;
            BundlePrice = bundle.BundlePrice;
        }
        public string BundleName { get => Get<string>(); set => Set(value); }
        public decimal BundlePrice { get => Get<decimal>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public List<BundleItemViewModel> BundleItems { get; set; } = new List<BundleItemViewModel>();
        public bool IsNew { get => Get<bool>(); set => Set(value); }
    }
}
