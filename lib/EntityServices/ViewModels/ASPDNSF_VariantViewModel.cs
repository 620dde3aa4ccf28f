/*
 * Wraps a store variant for binding, built from a stored ASPDNSF_Variant (ids only) or from a
 * catalogue item with a quantity. SkuSuffix is derived on each read, not stored.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ASPDNSF_VariantViewModel : BaseViewModel
    {
        public ASPDNSF_VariantViewModel(ASPDNSF_Variant aSPDNSFVariant)
        {
            WebProductId = aSPDNSFVariant.WebProductId;
            WebVariantId = aSPDNSFVariant.WebVariantId;
        }

        // A store variant for a catalogue item, with the quantity the store is to show.
        public ASPDNSF_VariantViewModel(ProductViewModel product, long companyCode, int quantity)
        {
            ProductSku = product.Sku;
            ProductSkuExtended = product.SkuExtended;
            // The two sizes are joined with a space only when Size2 has text: Size1 "10" and Size2
            // "W" give "10 W", while an empty or null Size2 gives just "10".
            Size = string.IsNullOrEmpty(product.Size2) ? product.Size1 : product.Size1 + " " + product.Size2;
            Color = product.Color;
            Price = product.Price;
            Quantity = quantity;
        }
        public string Color { get => Get<string>(); set => Set(value); }
        public decimal Price { get => Get<decimal>(); set => Set(value); }
        public string ProductSku { get => Get<string>(); set => Set(value); }
        public string ProductSkuExtended { get => Get<string>(); set => Set(value); }
        public int Quantity { get => Get<int>(); set => Set(value); }
        public string Size { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Gives the part of the extended SKU after the base SKU: "AB12" and "AB12-RED" give
        /// "-RED", and equal values give an empty string. A missing or non-prefix base gives null.
        /// Being computed, it raises no PropertyChanged when either SKU changes.
        /// </summary>
        public string SkuSuffix => ProductSkuExtended != null && ProductSku != null && ProductSkuExtended.StartsWith(ProductSku) ? ProductSkuExtended.Substring(ProductSku.Length) : null;
        public string WebProductId { get => Get<string>(); set => Set(value); }
        public string WebVariantGUID { get => Get<string>(); set => Set(value); }
        public string WebVariantId { get => Get<string>(); set => Set(value); }
    }
}
