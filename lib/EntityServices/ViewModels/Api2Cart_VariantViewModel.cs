/*
 * Holds one online variant mapping. It is built either from a catalogue Product plus the ids of
 * the mapping it is to join, or from a stored Api2Cart_Variant. Neither constructor sets
 * MapNewExisting, so it starts false.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class Api2Cart_VariantViewModel : BaseViewModel
    {
        /// <summary>
        /// A2CProductId is not set from a Product, so it reads 0.
        /// </summary>
        public Api2Cart_VariantViewModel(Product product, long id, string webProductId, long companyCode)
        {
            Color = product.Color;
            CompanyCode = product.CompanyCode;
            Inactive = product.Inactive;
            ProductId = product.ProductId;
            Size1 = product.Size1;
            Size2 = product.Size2;
            WebVariantGUID = product.WebVariantGUID;
            WebVariantId = product.WebVariantId;
            Id = id;
            WebProductId = webProductId;
            // CompanyCode was already taken from the product above. Because this assignment comes
            // later, the companyCode argument is the value kept.
            CompanyCode = companyCode;
        }
        /// <summary>
        /// Copies every stored field across, including A2CProductId, which the catalogue
        /// constructor leaves at 0.
        /// </summary>
        public Api2Cart_VariantViewModel(Api2Cart_Variant variant)
        {
            Id = variant.Id;
            A2CProductId = variant.A2CProductId;
            CompanyCode = variant.CompanyCode;
            Inactive = variant.Inactive;
            ProductId = variant.ProductId;
            Size1 = variant.Size1;
            Size2 = variant.Size2;
            Color = variant.Color;
            WebProductId = variant.WebProductId;
            WebVariantGUID = variant.WebVariantGUID;
            WebVariantId = variant.WebVariantId;
        }
        public long A2CProductId { get => Get<long>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public long CompanyCode { get => Get<long>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public bool MapNewExisting { get => Get<bool>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// WebProductId is a string here, while Api2Cart_ProductViewModel parses its own into a
        /// long?, so comparing the two needs a conversion.
        /// </summary>
        public string WebProductId { get => Get<string>(); set => Set(value); }
        public string WebVariantGUID { get => Get<string>(); set => Set(value); }
        public string WebVariantId { get => Get<string>(); set => Set(value); }
    }
}
