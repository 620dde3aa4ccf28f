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
    public class BundleViewModel : BaseViewModel
    {
        public BundleViewModel(Bundle bundle)
        {
            BundleName = bundle.BundleName;
            BundlePrice = bundle.BundlePrice;
        }
        public string BundleName { get => Get<string>(); set => Set(value); }
        public decimal BundlePrice { get => Get<decimal>(); set => Set(value); }
    }
}
