/*
 * Turns a bundle's stored items into rows that show each item's price and quantity next to its
 * product's SKU, description, catalog price and average cost. ItemsOf loads the BundleItem
 * entities for one bundle. ViewModelsOf looks up each item's product and passes both to the
 * two-argument constructor. The margin and extended-price properties have no setters and are
 * worked out from the stored values on every read.
 */
using System.Collections.Generic;
using System.Linq;
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class BundleItemViewModel : BaseViewModel
    {
        public decimal AdjMargin => MathFunctions.AIsWhatPercentOfB(AdjMarginAmt, ItemPrice);
        /// <summary>
        /// Margin in money against the price charged in the bundle. For example, ItemPrice 10.00
        /// and Cost 6.00 give 4.00.
        /// </summary>
        public decimal AdjMarginAmt => ItemPrice - Cost;
        public decimal BaseMargin => MathFunctions.AIsWhatPercentOfB(BaseMarginAmt, CatalogPrice);
        public decimal BaseMarginAmt => CatalogPrice - Cost;
        public long BundleId { get => Get<long>(); set => Set(value); }
        public decimal CatalogPrice { get => Get<decimal>(); set => Set(value); }
        public decimal Cost { get => Get<decimal>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Quantity is decimal, so fractional amounts are allowed: ItemPrice 2.50 times Quantity
        /// 1.5 gives 3.75.
        /// </summary>
        public decimal ExtPrice => ItemPrice * Quantity;
        public long Id { get => Get<long>(); set => Set(value); }
        public bool IsNew { get => Get<bool>(); set => Set(value); }
        public decimal ItemPrice { get => Get<decimal>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public decimal Quantity { get => Get<decimal>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public BundleItemViewModel()
        {
        }

        public BundleItemViewModel(BundleItem item, Product product)
        {
            Id = item.Id;
            BundleId = item.BundleId;
            ProductId = item.ProductId;
            ItemPrice = item.ItemPrice;
            Quantity = item.Quantity;
            SkuExtended = product.SkuExtended;
            Description = product.Description;
            CatalogPrice = product.Price;
            Cost = product.AverageCost;
        }

        public static EntityList<BundleItem> ItemsOf(Bundle bundle)
        {
            var query = new RdbQuery(typeof(BundleItem));
            query.AddClause(BundleItemDataRow.BundleIdEntityColumn, EntityQueryOp.EQ, bundle.Id);
            // Uses the bundle's own persistence manager when it has one, and the default manager
            // otherwise. ViewModelsOf follows the same rule, so items and products come from one
            // manager.
            return (bundle.PersistenceManager ?? PersistenceManager.DefaultManager).GetEntities<BundleItem>(query);
        }

        // The bundle's items, each with its product.
        public static List<BundleItemViewModel> ViewModelsOf(Bundle bundle)
        {
            var pm = bundle.PersistenceManager ?? PersistenceManager.DefaultManager;
            // Issues one product query per item, so the number of lookups grows with the number of
            // items in the bundle.
            return ItemsOf(bundle).Select(item =>
            {
                var query = new RdbQuery(typeof(Product));
                query.AddClause(ProductDataRow.IdEntityColumn, EntityQueryOp.EQ, item.ProductId);
                return new BundleItemViewModel(item, pm.GetEntity<Product>(query));
            }).ToList();
        }
    }
}
