/*
 * Gathers what one product label needs from a product and the company info in a single
 * constructor. The product must be non-null. StoreName, StoreAbvName, ReceiptDispName and
 * LabelCount are not set here and keep their defaults until assigned.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ProductLabelViewModel : BaseViewModel
    {
        // A product's label; its barcode is the extended SKU until a shorter barcode of the product is loaded.
        public ProductLabelViewModel(Product product, CompanyInfo companyInfo)
        {
            ProductId = product.Id;
            Sku = product.Sku;
            SkuExtended = product.SkuExtended;
            Description = product.Description;
            Price = product.Price;
            Barcode = product.SkuExtended;
            // A null companyInfo leaves CompanyName null instead of throwing, so a label can still
            // be built without company info.
            CompanyName = companyInfo?.CompanyName;
        }
        public string Barcode { get => Get<string>(); set => Set(value); }
        public string CompanyName { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Decimal rather than integer, and 0 until a caller sets it.
        /// </summary>
        public decimal LabelCount { get => Get<decimal>(); set => Set(value); }
        public decimal Price { get => Get<decimal>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public string ReceiptDispName { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string StoreAbvName { get => Get<string>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
    }
}
