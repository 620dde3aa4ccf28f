/*
 * Holds an online product mapping for display, copied from a stored Api2Cart_Product. Its variants
 * are wrapped as Api2Cart_VariantViewModel only when asked for.
 */
using System.Collections.Generic;
using System.Linq;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class Api2Cart_ProductViewModel : BaseViewModel
    {
        public Api2Cart_ProductViewModel(Api2Cart_Product api2CartProduct, bool loadVariants)
        {
            CompanyCode = api2CartProduct.CompanyCode;
            Id = api2CartProduct.Id;
            Inactive = api2CartProduct.Inactive;
            WebDescription = api2CartProduct.WebDescription;
            WebName = api2CartProduct.WebName;
            WebProductGUID = api2CartProduct.WebProductGUID;
            WebSku = api2CartProduct.WebSku;
            // The stored id is text. TryParse turns "12345" into 12345, while null, empty or
            // non-numeric text such as "A-1" gives null rather than throwing.
            WebProductId = long.TryParse(api2CartProduct.WebProductId, out long webProductId) ? webProductId : (long?)null;
            // When loadVariants is false, Variants still reads as an empty list, so "not loaded"
            // and "no variants" look the same to callers.
            if (loadVariants) Variants = api2CartProduct.Api2Cart_Variants.Select(v => new Api2Cart_VariantViewModel(v)).ToList();
        }
        public long CompanyCode { get => Get<long>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public List<Api2Cart_VariantViewModel> Variants { get => GetList<List<Api2Cart_VariantViewModel>>(); set => Set(value); }
        public string WebDescription { get => Get<string>(); set => Set(value); }
        public string WebName { get => Get<string>(); set => Set(value); }
        public string WebProductGUID { get => Get<string>(); set => Set(value); }
        public long? WebProductId { get => Get<long?>(); set => Set(value); }
        public string WebSku { get => Get<string>(); set => Set(value); }
    }
}
