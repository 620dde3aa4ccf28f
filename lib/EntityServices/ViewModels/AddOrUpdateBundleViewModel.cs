using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.ViewModels
{
    public class AddOrUpdateBundleViewModel : BaseViewModel
    {
        public AddOrUpdateBundleViewModel()
        {
        }
        public AddOrUpdateBundleViewModel(Bundle bundle)
        {
            BundleName = bundle.BundleName;
            BundlePrice = bundle.BundlePrice;
        }
        public string BundleName { get => Get<string>(); set => Set(value); }
        public decimal BundlePrice { get => Get<decimal>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public object BundleItems { get => Get<object>(); set => Set(value); }
        public bool IsNew { get => Get<bool>(); set => Set(value); }
    }
}
