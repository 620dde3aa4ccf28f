namespace HeadOffice2_5.Imports.Models
{
    // Lines of the import files, as FileUtilities.ParseFile reads them by header, with the columns
    // that the importers and their grids read.
    public class VendorItemNumImportRecord
    {
        public string Id1_3 { get; set; }
        public string SkuExtended { get; set; }
        public string VendorName { get; set; }
        public string VendorAbvName { get; set; }
        public string VendorItemNum { get; set; }
        public string Display { get; set; }
        public string MfgPartNum { get; set; }
    }

    public class BELRELIOImportRecord
    {
        public string SKU { get; set; }
        public string Supplier { get; set; }
        public string Description { get; set; }
        public string Category { get; set; }
        public decimal Cost { get; set; }
        public decimal Price { get; set; }
        public decimal Store1 { get; set; }
        public decimal Store2 { get; set; }
        public decimal Store3 { get; set; }
        public decimal Store4 { get; set; }
        public decimal Store5 { get; set; }
        public decimal Store6 { get; set; }
        public decimal Store7 { get; set; }
        public decimal Store8 { get; set; }
        public decimal Store9 { get; set; }
        public decimal Store10 { get; set; }
    }

    public class Inventory1_3ImportRecord
    {
        public string Sku { get; set; }
        public string SkuExtended { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string Department { get; set; }
        public string Category { get; set; }
        public string SubCategory { get; set; }
        public string Size1 { get; set; }
        public string Size2 { get; set; }
        public string Color { get; set; }
        public string Brand { get; set; }
        public string UDF1 { get; set; }
        public string UDF2 { get; set; }
        public string UDF3 { get; set; }
        public string UDF4 { get; set; }
        public string UDF5 { get; set; }
        public string UDF6 { get; set; }
        public string UDF7 { get; set; }
        public string UDF8 { get; set; }
        public string Dimensions { get; set; }
        public string MfgPartNum { get; set; }
        public string Notes { get; set; }
        public string PrimaryVendor { get; set; }
        public string VendorItemNum { get; set; }
        public string Max { get; set; }
        public string Min { get; set; }
        public decimal Cost { get; set; }
        public decimal CatalogPrice { get; set; }
        public decimal InitialPrice { get; set; }
        public decimal LastCost { get; set; }
        public decimal Margin { get; set; }
        public decimal MarkupCost { get; set; }
        public decimal MinAdvertisedPrice { get; set; }
        public decimal MinPrice { get; set; }
        public decimal MSRP { get; set; }
        public decimal SpiffAmount { get; set; }
        public decimal Weight { get; set; }
        public bool AllowOnPo { get; set; }
        public bool AllowOnSalePO { get; set; }
        public bool AllowOnSalesOrder { get; set; }
        public bool AllowSales { get; set; }
        public bool ApplyRestockingFee { get; set; }
        public bool EnforceSN { get; set; }
        public bool Inactive { get; set; }
        public bool IsArPayment { get; set; }
        public bool IsFlashItem { get; set; }
        public bool IsFood { get; set; }
        public bool IsTobacco { get; set; }
        public bool IsLuxury { get; set; }
        public bool IsNonInventory { get; set; }
        public bool IsStyleItem { get; set; }
        public bool IsTaxable { get; set; }
        public bool NonCommission { get; set; }
        public bool NonDiscount { get; set; }
        public bool NonReturnable { get; set; }
        public int DefaultReturnType { get; set; }
    }

    public class PriceImportRecord
    {
        public string SkuExtended { get; set; }
    }

    public class PriceLevelImportData
    {
        public string SkuExtended { get; set; }
        public decimal? CatalogPrice { get; set; }
        public decimal? PriceLevel1 { get; set; }
        public decimal? PriceLevel2 { get; set; }
        public decimal? PriceLevel3 { get; set; }
        public decimal? PriceLevel4 { get; set; }
        public decimal? PriceLevel5 { get; set; }
    }

    // The product file's columns that ProductImportRecord copies.
    public class ProductImportData
    {
        public string Sku { get; set; }
        public string SkuExtended { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string DefaultMin { get; set; }
        public string DefaultMax { get; set; }
        public string Size1Description { get; set; }
        public string Size1 { get; set; }
        public string Size2Description { get; set; }
        public string Size2 { get; set; }
        public string Barcode { get; set; }
        public string Barcode2 { get; set; }
        public string Barcode3 { get; set; }
        public string Barcode4 { get; set; }
        public string Color { get; set; }
        public string Department { get; set; }
        public string Category { get; set; }
        public string SubCategory { get; set; }
        public string UDF1 { get; set; }
        public string UDF2 { get; set; }
        public string UDF3 { get; set; }
        public string UDF4 { get; set; }
        public string UDF5 { get; set; }
        public string UDF6 { get; set; }
        public string UDF7 { get; set; }
        public string Vendor { get; set; }
        public string VendorAbvName { get; set; }
        public string VendorItemNum { get; set; }
        public string Price { get; set; }
        public string MinPrice { get; set; }
        public string MSRP { get; set; }
        public string WholesalePrice { get; set; }
        public string Cost { get; set; }
        public bool IsFood { get; set; }
        public bool IsTobacco { get; set; }
        public bool IsUOM { get; set; }
        public string IsTaxable { get; set; }
        public string ProductStatus { get; set; }
        public string ProductType { get; set; }
        public bool IsNonInventory { get; set; }
        public bool Inactive { get; set; }
        public bool NonCommission { get; set; }
        public bool NonDiscount { get; set; }
        public bool NonReturnable { get; set; }
        public string WeightUnit { get; set; }
    }
}
