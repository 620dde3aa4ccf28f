/*
 * Presents a catalog product as a row that can be picked and given vendor-specific values.
 * Identity and description values are copied in at construction, while the remaining catalog
 * columns are read through from the wrapped row on each access. Cost, VendorItemNum and Selected
 * start unset for the caller to fill.
 */
namespace EntityServices.ViewModels
{
    public class ProductAddToVendorViewModel : BaseViewModel
    {
        // The picked catalog row, whose other columns the list shows as they are.
        readonly SelectProductCatalogViewModel _product;

        public ProductAddToVendorViewModel(SelectProductCatalogViewModel selectProductCatalogViewModel)
        {
            _product = selectProductCatalogViewModel;
            // A product without an id gets 0 here. A null row throws NullReferenceException at
            // this line.
            Id = selectProductCatalogViewModel.ProductId ?? 0;
            Sku = selectProductCatalogViewModel.Sku;
            SkuExtended = selectProductCatalogViewModel.SkuExtended;
            Description = selectProductCatalogViewModel.Description;
        }
        /// <summary>
        /// These read-only members look up _product on every access, so they follow later changes
        /// to that row and cannot be set here.
        /// </summary>
        public decimal CatalogPrice => _product.CatalogPrice;
        public string Color => _product.Color;
        public decimal Cost { get => Get<decimal>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Description2 => _product.Description2;
        public string Description3 => _product.Description3;
        public string Description4 => _product.Description4;
        public long Id { get => Get<long>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public string Size1 => _product.Size1;
        public string Size2 => _product.Size2;
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string UDF1 => _product.UDF1;
        public string UDF2 => _product.UDF2;
        public string UDF3 => _product.UDF3;
        public string UDF4 => _product.UDF4;
        public string UDF5 => _product.UDF5;
        public string UDF6 => _product.UDF6;
        public string UDF7 => _product.UDF7;
        public string UDF8 => _product.UDF8;
        public string VendorItemNum { get => Get<string>(); set => Set(value); }
        public string WeightUnit => _product.WeightUnit;
    }
}
