using System.Linq;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class BundleViewModel : BaseViewModel
    {
        private Bundle _bundle;
        public BundleViewModel(Bundle bundle)
        {
            _bundle = bundle;
            BundleName = bundle.BundleName;
            BundlePrice = bundle.BundlePrice;
            Inactive = bundle.Inactive;
            TotalItemsInBundle = BundleItemViewModel.ItemsOf(bundle).Sum(i => i.Quantity);
        }
        public string BundleName { get => Get<string>(); set => Set(value); }
        public decimal BundlePrice { get => Get<decimal>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public decimal TotalItemsInBundle { get => Get<decimal>(); set => Set(value); }
        public Bundle GetBundleEntity()
        {
            return _bundle;
        }
    }
}
