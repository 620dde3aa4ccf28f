/*
 * Wraps a Bundle entity for display. It copies the bundle's name, price and inactive flag and
 * builds the item rows through BundleItemViewModel.ViewModelsOf.
 */
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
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
            BundleItems = BundleItemViewModel.ViewModelsOf(bundle);
            // Summed once, here: quantities 2 and 1.5 give 3.5. Later changes to BundleItems or to
            // their quantities do not update it.
            TotalItemsInBundle = BundleItems.Sum(i => i.Quantity);
        }
        public List<BundleItemViewModel> BundleItems { get => GetList<List<BundleItemViewModel>>(); set => Set(value); }
        public string BundleName { get => Get<string>(); set => Set(value); }
        public decimal BundlePrice { get => Get<decimal>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public decimal TotalItemsInBundle { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// Returns the entity passed to the constructor; this class does not copy edits made on the
        /// view model back to it.
        /// </summary>
        public Bundle GetBundleEntity()
        {
            return _bundle;
        }
    }
}
