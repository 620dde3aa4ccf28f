/*
 * Loads all linked web products, each with its variants, into WebProducts, sorted by Sku. No code
 * here fills FailedToResync.
 */
using System.Collections.Generic;
using System.Linq;
using EntityServices.TwentyFourSevenModels;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class OctopusProductsViewModel : BaseViewModel
    {
        public List<OctopusProductViewModel> WebProducts { get => GetList<List<OctopusProductViewModel>>(); set => Set(value); }
        public List<InventoryLevelResult> FailedToResync { get => GetList<List<InventoryLevelResult>>(); set => Set(value); }

        // The web store's products as they are linked locally, each with its variants.
        public void GetProducts()
        {
            var pm = PersistenceManager.DefaultManager;
            // Variants are read once and grouped by product id, so each product gets its list
            // without a query of its own. A product with no variants gets an empty list.
            var variants = pm.GetEntities<OctopusVariant>(QueryStrategy.DataSourceOnly).ToLookup(v => v.OctopusProductId);
            WebProducts = pm.GetEntities<OctopusProduct>(QueryStrategy.DataSourceOnly)
                .Select(p => new OctopusProductViewModel(p) { Variants = variants[p.Id].ToList() }).OrderBy(p => p.Sku).ToList();
        }
    }
}
