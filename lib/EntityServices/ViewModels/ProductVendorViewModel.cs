/*
 * Flattens a product-vendor link, with its product and catalogue details, into one display row,
 * built from either the linked entities or a pre-joined view row. The single-argument constructor
 * forwards to the three-argument view constructor. InvGroupId and DisplayName never come from the
 * source; the caller supplies them. Both paths fill the same set of properties.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ProductVendorViewModel : BaseViewModel
    {
        /// <summary>
        /// Chains with InvGroupId 0 and a null DisplayName, so those two properties read as unset
        /// on the result.
        /// </summary>
        public ProductVendorViewModel(viewProductVendorFullDetail viewProductVendorFullDetail) : this(viewProductVendorFullDetail, 0, null)
        {
        }
        /// <summary>
        /// Entity path: productVendor and its Product must be non-null, because both are
        /// dereferenced directly. Vendor, Department, Category and SubCategory may be null, and
        /// then the matching name property is null.
        /// </summary>
        public ProductVendorViewModel(ProductVendor productVendor, long invGroupId, string displayName)
        {
            var product = productVendor.Product;
            ProductVendorId = productVendor.Id;
            // SkuExtended, Cost and VendorItemNum come from the vendor link itself, while the
            // descriptive fields come from the product.
            SkuExtended = productVendor.ProductSkuExtended;
            Description = product.Description;
            Cost = productVendor.Cost;
            Vendor = productVendor.Vendor?.Name;
            VendorItemNum = productVendor.VendorItemNum;
            InvGroupId = invGroupId;
            DisplayName = displayName;
            Sku = product.Sku;
            Size1 = product.Size1;
            Size2 = product.Size2;
            Color = product.Color;
            // These take the Description of the related department, category and subcategory
            // records. The view path reads the DepartmentName, CategoryName and SubCategoryName
            // columns instead.
            Department = product.Department?.Description;
            Category = product.Category?.Description;
            SubCategory = product.SubCategory?.Description;
            Description2 = product.Description2;
            Description3 = product.Description3;
            Description4 = product.Description4;
            UDF1 = product.UDF1;
            UDF2 = product.UDF2;
            UDF3 = product.UDF3;
            UDF4 = product.UDF4;
            UDF5 = product.UDF5;
            UDF6 = product.UDF6;
        }
        /// <summary>
        /// View path: every value is a column of the joined row, so no related record is touched
        /// and only the row itself must be non-null. InvGroupId and DisplayName are taken from the
        /// arguments as given.
        /// </summary>
        public ProductVendorViewModel(viewProductVendorFullDetail viewProductVendorFullDetail, long invGroupId, string displayName)
        {
            ProductVendorId = viewProductVendorFullDetail.ProductVendorId;
            InvGroupId = invGroupId;
            DisplayName = displayName;
            SkuExtended = viewProductVendorFullDetail.ProductSkuExtended;
            Description = viewProductVendorFullDetail.ProductDescription;
            Cost = viewProductVendorFullDetail.ProductVendorCost;
            VendorItemNum = viewProductVendorFullDetail.ProductVendorVendorItemNum;
            Vendor = viewProductVendorFullDetail.VendorName;
            Sku = viewProductVendorFullDetail.Sku;
            Size1 = viewProductVendorFullDetail.Size1;
            Size2 = viewProductVendorFullDetail.Size2;
            Color = viewProductVendorFullDetail.Color;
            Department = viewProductVendorFullDetail.DepartmentName;
            Category = viewProductVendorFullDetail.CategoryName;
            SubCategory = viewProductVendorFullDetail.SubCategoryName;
            Description2 = viewProductVendorFullDetail.Description2;
            Description3 = viewProductVendorFullDetail.Description3;
            Description4 = viewProductVendorFullDetail.Description4;
            UDF1 = viewProductVendorFullDetail.UDF1;
            UDF2 = viewProductVendorFullDetail.UDF2;
            UDF3 = viewProductVendorFullDetail.UDF3;
            UDF4 = viewProductVendorFullDetail.UDF4;
            UDF5 = viewProductVendorFullDetail.UDF5;
            UDF6 = viewProductVendorFullDetail.UDF6;
        }
        public string Category { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public decimal Cost { get => Get<decimal>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Description2 { get => Get<string>(); set => Set(value); }
        public string Description3 { get => Get<string>(); set => Set(value); }
        public string Description4 { get => Get<string>(); set => Set(value); }
        public string DisplayName { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Always the constructor argument, and 0 when the single-argument constructor was used.
        /// </summary>
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public long ProductVendorId { get => Get<long>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string SubCategory { get => Get<string>(); set => Set(value); }
        public string UDF1 { get => Get<string>(); set => Set(value); }
        public string UDF2 { get => Get<string>(); set => Set(value); }
        public string UDF3 { get => Get<string>(); set => Set(value); }
        public string UDF4 { get => Get<string>(); set => Set(value); }
        public string UDF5 { get => Get<string>(); set => Set(value); }
        public string UDF6 { get => Get<string>(); set => Set(value); }
        public string Vendor { get => Get<string>(); set => Set(value); }
        public string VendorItemNum { get => Get<string>(); set => Set(value); }
    }
}
