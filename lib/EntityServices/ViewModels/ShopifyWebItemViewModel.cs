/*
 * A flat property bag for one product on the Shopify side: text attributes, inventory and tax
 * flags, an optional ProductId and its list of ShopifyVariant rows. It has no constructor, so
 * callers fill it through the setters, and every property reads and writes through the base
 * class's Get and Set.
 */
using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ShopifyWebItemViewModel : BaseViewModel
    {
        public string Color { get => Get<string>(); set => Set(value); }
        public string Brand { get => Get<string>(); set => Set(value); }
        public string Category { get => Get<string>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Description2 { get => Get<string>(); set => Set(value); }
        public string Description3 { get => Get<string>(); set => Set(value); }
        public string Description4 { get => Get<string>(); set => Set(value); }
        public bool IsWebItem { get => Get<bool>(); set => Set(value); }
        public string SubCategory { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public bool IsNonInventory { get => Get<bool>(); set => Set(value); }
        public bool IsTaxable { get => Get<bool>(); set => Set(value); }
        public bool Mapped { get => Get<bool>(); set => Set(value); }
        public string PrimaryVendor { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Nullable, so a product with no id is told apart from one whose id is 0.
        /// </summary>
        public long? ProductId { get => Get<long?>(); set => Set(value); }
        /// <summary>
        /// Holds the variants as ShopifyVariant model objects directly, not as view models, and
        /// reads them with Get rather than GetList.
        /// </summary>
        public List<ShopifyVariant> RT_Shopify_Variant { get => Get<List<ShopifyVariant>>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
    }
}
