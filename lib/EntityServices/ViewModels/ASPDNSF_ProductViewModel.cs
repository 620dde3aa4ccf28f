/*
 * Wraps a store product for binding. It is built either from a stored ASPDNSF_Product row, taking
 * only its two ids, or from a catalogue row. Values live in BaseViewModel's per-property store, so
 * ASPDNSF_Variants reads as an empty list until one is assigned.
 */
using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ASPDNSF_ProductViewModel : BaseViewModel
    {
        public ASPDNSF_ProductViewModel(ASPDNSF_Product aSPDNSFProduct)
        {
            WebManufacturerId = aSPDNSFProduct.WebManufacturerId;
            WebProductId = aSPDNSFProduct.WebProductId;
        }

        // A store product for the SKU of a catalogue row (a SKU mapping or group row, whose WebProductId it takes).
        public ASPDNSF_ProductViewModel(ProductViewModel product, long companyCode, bool loadVariants)
        {
            Name = product.Description;
            Sku = product.Sku;
            PrimaryVendor = product.PrimaryVendor;
            // WebProductId is read by reflection on the runtime type. If that type has no such
            // property, or its value is not a string, the result is null.
            WebProductId = product.GetType().GetProperty("WebProductId")?.GetValue(product) as string;
        }
        public List<ASPDNSF_VariantViewModel> ASPDNSF_Variants { get => GetList<List<ASPDNSF_VariantViewModel>>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public string PrimaryVendor { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public long WebManufacturerId { get => Get<long>(); set => Set(value); }
        public string WebProductId { get => Get<string>(); set => Set(value); }
    }
}
