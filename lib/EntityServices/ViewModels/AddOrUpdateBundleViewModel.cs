/*
 * Holds a bundle being created or edited: the parameterless constructor marks it new, and the
 * other copies a stored Bundle and its items. AddProductToBundle grows BundleItems and CanSave
 * gates saving. GetBundle hands back the stored entity, which is null for a new bundle.
 */
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class AddOrUpdateBundleViewModel : BaseViewModel
    {
        public AddOrUpdateBundleViewModel()
        {
            IsNew = true;
        }
        /// <summary>
        /// IsNew is not set here, so it stays false for an existing bundle.
        /// </summary>
        public AddOrUpdateBundleViewModel(Bundle bundle)
        {
            _bundle = bundle;
            BundleName = bundle.BundleName;
            BundlePrice = bundle.BundlePrice;
            Inactive = bundle.Inactive;
            BundleItems = BundleItemViewModel.ViewModelsOf(bundle);
        }
        public List<BundleItemViewModel> BundleItems { get => GetList<List<BundleItemViewModel>>(); set => Set(value); }
        public string BundleName { get => Get<string>(); set => Set(value); }
        public decimal BundlePrice { get => Get<decimal>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public bool IsNew { get => Get<bool>(); set => Set(value); }
        private Bundle _bundle;

        public Bundle GetBundle()
        {
            return _bundle;
        }

        public bool CanSave()
        {
            // Needs a non-blank name and at least one item with a positive quantity: name "Kit"
            // with quantities 0 and 0 gives false.
            return !string.IsNullOrWhiteSpace(BundleName) && BundleItems.Any(i => i.Quantity > 0);
        }

        public void AddProductToBundle(ProductViewModel product)
        {
            // Lines are matched by ProductId, so adding the same product twice leaves one line
            // with Quantity 2 rather than two lines.
            var item = BundleItems.FirstOrDefault(i => i.ProductId == product.ProductId);
            if (item != null)
            {
                item.Quantity += 1;
                return;
            }
            // A new line's price starts at the catalogue price and its cost comes from the
            // product's average cost. Adding to the list in place raises no PropertyChanged for
            // BundleItems.
            BundleItems.Add(new BundleItemViewModel
            {
                IsNew = true,
                ProductId = product.ProductId,
                SkuExtended = product.SkuExtended,
                Description = product.Description,
                CatalogPrice = product.CatalogPrice,
                Cost = product.AverageCost,
                ItemPrice = product.CatalogPrice,
                Quantity = 1
            });
        }
    }
}
