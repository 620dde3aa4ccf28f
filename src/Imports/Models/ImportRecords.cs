// Rows read from the import files (CSV or tab-delimited) by EntityServices.Utilities.FileUtilities.ParseFile.
using System;

namespace HeadOffice2_5.Imports.Models
{
    /// <summary>
    /// A product as another source hands it over, copied into a ProductImportRecord.
    /// </summary>
    public class ProductImportData
    {
        public string Sku { get; set; }
        public string SkuExtended { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        /// <summary>
        /// DefaultMin and DefaultMax are text, not numbers, so whatever reads this object must
        /// parse them and decide what a blank cell means.
        /// </summary>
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
        /// <summary>
        /// All five money values are also text, so blank or unreadable amounts stay in the object
        /// until something parses them.
        /// </summary>
        public string Price { get; set; }
        public string MinPrice { get; set; }
        public string MSRP { get; set; }
        public string WholesalePrice { get; set; }
        public string Cost { get; set; }
        public bool IsFood { get; set; }
        public bool IsTobacco { get; set; }
        public bool IsUOM { get; set; }
        /// <summary>
        /// IsTaxable is a string, unlike the bool flags around it, so it can hold an unset or
        /// unreadable value that a bool cannot.
        /// </summary>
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




    /// <summary>
    /// One row of a BELRELIO stock file: a product with its quantity in each of ten stores.
    /// </summary>
    public class BELRELIOImportRecord
    {
        /// <summary>
        /// SKU is the only product key in this row; there is no extended SKU column.
        /// </summary>
        public string SKU { get; set; }
        public string Supplier { get; set; }
        public string Description { get; set; }
        public decimal Cost { get; set; }
        public decimal Price { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// Store1 to Store10 are fixed positions, one per store column, so a row can carry at most
        /// ten stores. The decimal type lets a quantity be fractional.
        /// </summary>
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

    /// <summary>
    /// One product row of an inventory file from version 1.3.
    /// </summary>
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
        /// <summary>
        /// These Allow and Is flags are plain bools, so a row cannot leave one unset; each is false
        /// unless the file sets it.
        /// </summary>
        public bool AllowOnPo { get; set; }
        public bool AllowOnSalePO { get; set; }
        public bool AllowOnSalesOrder { get; set; }
        public bool AllowSales { get; set; }
        public bool ApplyRestockingFee { get; set; }
        public decimal CatalogPrice { get; set; }
        public string DefaultReturnType { get; set; }
        public string Dimensions { get; set; }
        public bool EnforceSN { get; set; }
        public bool Inactive { get; set; }
        public decimal InitialPrice { get; set; }
        public bool IsArPayment { get; set; }
        public bool IsFlashItem { get; set; }
        public bool IsFood { get; set; }
        public bool IsTobacco { get; set; }
        public bool IsLuxury { get; set; }
        public bool IsNonInventory { get; set; }
        public bool IsStyleItem { get; set; }
        public bool IsTaxable { get; set; }
        public decimal Cost { get; set; }
        public decimal LastCost { get; set; }
        public decimal Margin { get; set; }
        public string MfgPartNum { get; set; }
        public decimal MarkupCost { get; set; }
        /// <summary>
        /// Max and Min are strings while the money columns around them are decimals, so parsing
        /// them is left to whoever reads the record.
        /// </summary>
        public string Max { get; set; }
        public string Min { get; set; }
        public decimal MinAdvertisedPrice { get; set; }
        public decimal MSRP { get; set; }
        public bool NonCommission { get; set; }
        public bool NonDiscount { get; set; }
        public bool NonReturnable { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// The primary vendor is held as text, not as a vendor id.
        /// </summary>
        public string PrimaryVendor { get; set; }
        public decimal SpiffAmount { get; set; }
        public string VendorItemNum { get; set; }
        public decimal Weight { get; set; }
    }

    /// <summary>
    /// One row of the price level import: a product and its price for each of five levels.
    /// </summary>
    public class PriceLevelImportData
    {
        /// <summary>
        /// SkuExtended is the only product key in this row.
        /// </summary>
        public string SkuExtended { get; set; }
        /// <summary>
        /// Every price is nullable, so a row can leave a level out (null) as distinct from setting
        /// it to zero.
        /// </summary>
        public decimal? CatalogPrice { get; set; }
        public decimal? PriceLevel1 { get; set; }
        public decimal? PriceLevel2 { get; set; }
        public decimal? PriceLevel3 { get; set; }
        public decimal? PriceLevel4 { get; set; }
        public decimal? PriceLevel5 { get; set; }
    }

    /// <summary>
    /// One row of the vendor item number import.
    /// </summary>
    public class VendorItemNumImportRecord
    {
        /// <summary>
        /// Id1_3 sits beside SkuExtended as a second product reference in the same row.
        /// </summary>
        public string Id1_3 { get; set; }
        public string SkuExtended { get; set; }
        public string VendorName { get; set; }
        public string VendorAbvName { get; set; }
        public string VendorItemNum { get; set; }
        public string Display { get; set; }
        public string MfgPartNum { get; set; }
    }

    /// <summary>
    /// The first two cells of one line of a delimited file.
    /// </summary>
    public class TwoColumnImport
    {
        /// <summary>
        /// Both cells stay text; what each column means is up to the import that reads it.
        /// </summary>
        public string Column1 { get; set; }
        public string Column2 { get; set; }
    }

    /// <summary>
    /// One row of a file of products to pick for a change.
    /// </summary>
    public class PriceImportRecord
    {
        /// <summary>
        /// Only the extended SKU is held; any other column in the file has no property here.
        /// </summary>
        public string SkuExtended { get; set; }
    }

    /// <summary>
    /// One receipt line of a version 1.3 sales file; the lines of one receipt share ReceiptNum and repeat its header and tender.
    /// </summary>
    public class ReceiptDetailImportRecord1_3
    {
        /// <summary>
        /// ReceiptUpdater1_3.UpdateFile trims this value, groups lines by it and skips lines where
        /// it is blank. The trimmed value must equal the stored transaction number.
        /// </summary>
        public string ReceiptNum { get; set; }
        public string TransactionType { get; set; }
        public string TransactionStatus { get; set; }
        public string StoreName { get; set; }
        public string CustomerId { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }
        public string CashierUserName { get; set; }
        /// <summary>
        /// StartDate and EndDate stay text. UpdateFile parses them with DateTime.TryParse and
        /// leaves the stored date alone when a value does not parse.
        /// </summary>
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>
        /// UpdateFile copies Notes1 to NotesLong from the receipt's first line as they are, so a
        /// blank cell overwrites a stored note.
        /// </summary>
        public string Notes1 { get; set; }
        public string Notes2 { get; set; }
        public string Notes3 { get; set; }
        public string Notes4 { get; set; }
        public string NotesLong { get; set; }
        /// <summary>
        /// SubTotal, Tax, Total and WholeReceiptDisc are read only from the first line of each
        /// receipt group; other lines' values for them are ignored.
        /// </summary>
        public decimal SubTotal { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }
        public decimal WholeReceiptDisc { get; set; }
        public decimal TaxEstimatedRate { get; set; }
        public string Sku { get; set; }
        public string SkuExtended { get; set; }
        public string ProductDescription { get; set; }
        public bool IsFlashItem { get; set; }
        public decimal Cost { get; set; }
        /// <summary>
        /// ReceiptUpdater1_3 adds this value up across all lines of a receipt to build the
        /// transaction's discount total.
        /// </summary>
        public decimal DetailOrigPrice { get; set; }
        public decimal DetailPrice { get; set; }
        public decimal DetailQuantity { get; set; }
        public decimal DetailReturnQty { get; set; }
        public decimal DetailTax { get; set; }
        public decimal DetailDiscPerc { get; set; }
        public string DetailDiscReason { get; set; }
        public bool DetailIsArPayment { get; set; }
        public bool DetailIsPriceLevelUsed { get; set; }
        public string TenderType { get; set; }
        public string TenderTimeStamp { get; set; }
        public decimal TenderTotal { get; set; }
    }

    /// <summary>
    /// One row of the customer AR balance import.
    /// </summary>
    public class CustomerARBalance
    {
        /// <summary>
        /// ARBalance is a number but ARLimit is text, so a blank or non-numeric limit can be held
        /// and must be handled by the reader.
        /// </summary>
        public string CustomerId { get; set; }
        public decimal ARBalance { get; set; }
        public string ARLimit { get; set; }
        public string CompanyName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }

    /// <summary>
    /// One row of the customer store credit import.
    /// </summary>
    public class CustomerStoreCredit
    {
        public string CustomerId { get; set; }
        /// <summary>
        /// Nullable, so a row can hold no credit value as distinct from a credit of zero.
        /// </summary>
        public decimal? StoreCredit { get; set; }
    }

    /// <summary>
    /// One row of the customer loyalty import: points, and store credit when given.
    /// </summary>
    public class CustomerLoyaltyBalance
    {
        public string CustomerId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// LoyaltyBalance is always a number, while StoreCredit is nullable so a row can carry
        /// points alone.
        /// </summary>
        public decimal LoyaltyBalance { get; set; }
        public decimal? StoreCredit { get; set; }
    }

    /// <summary>
    /// One sale line of an archive file from another system.
    /// </summary>
    public class SalesHistoryArchive
    {
        public string StoreName { get; set; }
        public string StoreNumber { get; set; }
        public string ReceiptNum { get; set; }
        /// <summary>
        /// CustomerId is a long here, unlike the string customer ids of the other records, so a
        /// non-numeric id cannot be held.
        /// </summary>
        public long CustomerId { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }
        /// <summary>
        /// CustomerName sits beside the first and last name fields; nothing in this record keeps
        /// them in step.
        /// </summary>
        public string CustomerName { get; set; }
        public string Sku { get; set; }
        public string SkuExtended { get; set; }
        public string Description { get; set; }
        public decimal Cost { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// DiscountApplied is text, while PriceAfterDiscount carries the resulting amount as a
        /// number.
        /// </summary>
        public string DiscountApplied { get; set; }
        public decimal PriceAfterDiscount { get; set; }
        public decimal Tax { get; set; }
        /// <summary>
        /// Quantity is a whole number, so fractional quantities cannot be held in this record.
        /// </summary>
        public int Quantity { get; set; }
        public string Notes { get; set; }
        public string InternalNotes { get; set; }
        public string Department { get; set; }
        public string Category { get; set; }
        public string SubCategory { get; set; }
        public DateTime TransactionDate { get; set; }
        public bool IsTaxable { get; set; }
        public bool IsWholesale { get; set; }
        public string Cashier { get; set; }
        /// <summary>
        /// TransactionType is an int code; its values are not defined in this record.
        /// </summary>
        public int TransactionType { get; set; }
        public string UDF1 { get; set; }
        public string UDF2 { get; set; }
        public string UDF3 { get; set; }
        public string UDF4 { get; set; }
        public string UDF5 { get; set; }
        public string UDF6 { get; set; }
        public string Supplier { get; set; }
        public string ReturnReason { get; set; }
    }
    /// <summary>
    /// One row of a version 1.3 barcode export: a barcode and the product it belongs to.
    /// </summary>
    public class BarcodeImportRecord1_3
    {
        /// <summary>
        /// One barcode per row, so a product with several barcodes appears on several rows with the
        /// same SkuExtended.
        /// </summary>
        public string SkuExtended { get; set; }
        public string Barcode { get; set; }
    }

    /// <summary>
    /// One row of the employee import.
    /// </summary>
    public class EmployeeImportRecord
    {
        /// <summary>
        /// All three fields are text; the security group is given by name, not by id.
        /// </summary>
        public string UserName { get; set; }
        public string FirstName { get; set; }
        public string SecurityGroup { get; set; }
    }
}
