/*
 * Holds one product-catalog row in the columns a product picker binds to. The parameterless
 * constructor makes an empty row. The other copies each column from the catalog view one for one,
 * renaming the view's Udf fields to upper-case UDF properties.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class SelectProductCatalogViewModel : BaseViewModel
    {
        /// <summary>
        /// Assigns nothing, so each property stays unset until a caller fills it.
        /// </summary>
        public SelectProductCatalogViewModel()
        {
        }
        // A product picked from the catalog, with the columns the pickers show.
        public SelectProductCatalogViewModel(viewProductCatalog product)
        {
            CatalogPrice = product.CatalogPrice;
            Color = product.Color;
            Description = product.Description;
            Description2 = product.Description2;
            Description3 = product.Description3;
            Description4 = product.Description4;
            ProductId = product.ProductId;
            Size1 = product.Size1;
            Size2 = product.Size2;
            Sku = product.Sku;
            SkuExtended = product.SkuExtended;
            // The source uses Udf1 through Udf8 and these properties use UDF1 through UDF8, so
            // anything that binds or looks up by name here must use the upper-case spelling.
            UDF1 = product.Udf1;
            UDF2 = product.Udf2;
            UDF3 = product.Udf3;
            UDF4 = product.Udf4;
            UDF5 = product.Udf5;
            UDF6 = product.Udf6;
            UDF7 = product.Udf7;
            UDF8 = product.Udf8;
            WeightUnit = product.WeightUnit;
        }
        public decimal CatalogPrice { get => Get<decimal>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Description2 { get => Get<string>(); set => Set(value); }
        public string Description3 { get => Get<string>(); set => Set(value); }
        public string Description4 { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Nullable, unlike the long ProductId of the transfer and serial-number view models, so a
        /// missing product id can be told apart from 0.
        /// </summary>
        public long? ProductId { get => Get<long?>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string UDF1 { get => Get<string>(); set => Set(value); }
        public string UDF2 { get => Get<string>(); set => Set(value); }
        public string UDF3 { get => Get<string>(); set => Set(value); }
        public string UDF4 { get => Get<string>(); set => Set(value); }
        public string UDF5 { get => Get<string>(); set => Set(value); }
        public string UDF6 { get => Get<string>(); set => Set(value); }
        public string UDF7 { get => Get<string>(); set => Set(value); }
        public string UDF8 { get => Get<string>(); set => Set(value); }
        public string WeightUnit { get => Get<string>(); set => Set(value); }
    }
}
