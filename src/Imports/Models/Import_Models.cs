/*
 * Defines the rows a product import works with. ProductImportRecord holds one product as read by
 * CsvHelper, and ImportReportRecord pairs such a record with a success flag and error text.
 * TempCategory and TempSubCategory pair a parent code or id with a child name. Almost every
 * ProductImportRecord member is marked [Optional], so a file missing that column still reads and
 * the member keeps its default. Most text properties trim on read and turn a null backing field
 * into an empty string, or "[DEFAULT]" for Department and Brand, so callers get a non-null value
 * back.
 */
using System;
using CsvHelper.Configuration.Attributes;

namespace HeadOffice2_5.Imports.Models
{
    /// <summary>
    /// Result line for one product: the record itself, a pass/fail flag and an error text, with
    /// nothing here that keeps the flag and the text in agreement.
    /// </summary>
    public class ImportReportRecord
    {
        public ProductImportRecord ProductRecord { get; set; }
        public bool Successful { get; set; }
        public string Error { get; set; }
    }

    public class ProductImportRecord
    {
        #region Private

        /// <summary>
        /// Backing fields for the properties below. The text ones hold values exactly as set,
        /// untrimmed; the getters trim only the copy they return.
        /// </summary>
        private string _barcode;
        private string _barcode2;
        private string _barcode3;
        private string _barcode4;
        private string _sku;
        private string _skuExtended;
        private string _description;
        private string _size1;
        private string _size2;
        private string _description2;
        private string _color;
        private string _department;
        private string _category;
        private string _subCategory;
        private string _vendor;
        private string _vendorAbvName;
        private string _vendorItemNum;
        private string _defaultMin;
        private string _defaultMax;
        private string _cost;
        private string _price;
        private string _minPrice;
        private string _msrp;
        private string _mfgPartNum;
        private string _isTaxable;
        private string _longNotes;
        private string _isFlashItem;
        private string _internalNotes;
        private string _productType;
        private string _description3;
        private string _description4;
        private string _udf1;
        private string _udf2;
        private string _udf3;
        private string _udf4;
        private string _udf5;
        private string _udf6;
        private string _size1Description;
        private string _size2Description;
        private string _brand;
        private long _brandId;
        private bool _isNonInventory;
        private bool _isTobacco;
        private bool _isFood;
        private string _wholesalePrice;
        private bool _isUom;
        private bool _isVariablePrice;
        private decimal _varMinPrice;
        private decimal _varMaxPrice;
        private bool _nonDiscount;
        private bool _nonCommission;
        private bool _enableSerialNumber;
        private bool _enforceSerialNumber;
        private string _udf8;
        private string _udf7;
        private bool _nonReturnable;
        private string _primaryImageUrl;
        private bool _inactive;
        private string _productStatus;
        private bool _supplementalTaxRequired;
        private string _weightUnit;

        #endregion

        /// <summary>
        /// Optional and defaulting to 0, so records from a file without this column report
        /// ProductId 0 unless something sets it.
        /// </summary>
        [Optional]
        public long ProductId { get; set; } = 0;

        /// <summary>
        /// Leaves every member at its default: trimmed text getters report empty strings,
        /// Department and Brand report "[DEFAULT]", numbers are 0 and flags false.
        /// </summary>
        public ProductImportRecord() { }

        /// <summary>
        /// Copies product fields from a ProductImportData through the setters, so whatever x holds
        /// is stored as given and trimmed only when read back here. Members not assigned here keep
        /// their defaults, among them Brand, BrandId, MfgPartNum, Notes, InternalNotes,
        /// IsFlashItem, UDF8, the code fields and the serial-number flags; for example Brand then
        /// reads "[DEFAULT]" and DeptCode 0.
        /// </summary>
        public ProductImportRecord(ProductImportData x)
        {
            Sku = x.Sku;
            SkuExtended = x.SkuExtended;
            Description = x.Description;
            Description2 = x.Description2;
            Description3 = x.Description3;
            Description4 = x.Description4;
            DefaultMin = x.DefaultMin;
            DefaultMax = x.DefaultMax;
            Size1Description = x.Size1Description;
            Size1 = x.Size1;
            Size2Description = x.Size2Description;
            Size2 = x.Size2;
            Barcode = x.Barcode;
            Barcode2 = x.Barcode2;
            Barcode3 = x.Barcode3;
            Barcode4 = x.Barcode4;
            Color = x.Color;
            Department = x.Department;
            Category = x.Category;
            SubCategory = x.SubCategory;
            UDF1 = x.UDF1;
            UDF2 = x.UDF2;
            UDF3 = x.UDF3;
            UDF4 = x.UDF4;
            UDF5 = x.UDF5;
            UDF6 = x.UDF6;
            UDF7 = x.UDF7;
            Vendor = x.Vendor;
            VendorAbvName = x.VendorAbvName;
            VendorItemNum = x.VendorItemNum;
            Price = x.Price;
            MinPrice = x.MinPrice;
            MSRP = x.MSRP;
            WholesalePrice = x.WholesalePrice;
            Cost = x.Cost;
            IsFood = x.IsFood;
            IsTobacco = x.IsTobacco;
            IsUOM = x.IsUOM;
            IsTaxable = x.IsTaxable;
            ProductStatus = x.ProductStatus;
            ProductType = x.ProductType;
            IsNonInventory = x.IsNonInventory;
            Inactive = x.Inactive;
            NonCommission = x.NonCommission;
            NonDiscount = x.NonDiscount;
            NonReturnable = x.NonReturnable;
            WeightUnit = x.WeightUnit;
        }

        [Optional]
        public bool SkuAutoGenerated { get; set; }
        /// <summary>
        /// [Ignore] keeps Confirm and IsDuplicate out of the CSV mapping, so each record read from
        /// a file starts with both false and only code can change them.
        /// </summary>
        [Ignore]
        public bool Confirm { get; set; } = false;

        [Ignore]
        public bool IsDuplicate { get; set; } = false;

        /// <summary>
        /// Numeric codes that sit beside the Department, Category, SubCategory and Vendor names;
        /// optional, so they stay 0 when no column supplies them.
        /// </summary>
        [Optional]
        public long DeptCode { get; set; }

        [Optional]
        public long CatCode { get; set; }

        [Optional]
        public long SubCatCode { get; set; }

        [Optional]
        public long VendorCode { get; set; }

        /// <summary>
        /// Getter pattern shared by the trimmed text properties: a non-null field is returned
        /// trimmed while the field keeps its raw value, and a null field is replaced by an empty
        /// string, which is returned. Example: setting "  0123 " reads back "0123"; setting null
        /// reads back "" and leaves the field at "".
        /// </summary>
        [Optional]
        public string Barcode
        {
            // The assignment inside ?? stores the fallback, so a read changes state: after the
            // first get the field is never null again until a setter puts null back.
            get { return _barcode?.Trim() ?? (_barcode = string.Empty); }
            set { _barcode = value; }
        }
        [Optional]
        public string Barcode2
        {
            get { return _barcode2?.Trim() ?? (_barcode2 = string.Empty); }
            set { _barcode2 = value; }
        }
        [Optional]
        public string Barcode3
        {
            get { return _barcode3?.Trim() ?? (_barcode3 = string.Empty); }
            set { _barcode3 = value; }
        }
        [Optional]
        public string Barcode4
        {
            get { return _barcode4?.Trim() ?? (_barcode4 = string.Empty); }
            set { _barcode4 = value; }
        }
        /// <summary>
        /// Whitespace-only input such as "   " reads back as "" just like null, so one emptiness
        /// test on Sku covers blank, whitespace and missing values.
        /// </summary>
        [Optional]
        public string Sku
        {
            get { return _sku?.Trim() ?? (_sku = string.Empty); }
            set { _sku = value; }
        }
        [Optional]
        public string SkuExtended
        {
            get { return _skuExtended?.Trim() ?? (_skuExtended = string.Empty); }
            set { _skuExtended = value; }
        }
        [Optional]
        public string Description
        {
            get { return _description?.Trim() ?? (_description = string.Empty); }
            set { _description = value; }
        }
        [Optional]
        public string Size1Description
        {
            get { return _size1Description?.Trim() ?? (_size1Description = string.Empty); }
            set { _size1Description = value; }
        }
        [Optional]
        public string Size1
        {
            get { return _size1?.Trim() ?? (_size1 = string.Empty); }
            set { _size1 = value; }
        }
        [Optional]
        public string Size2Description
        {
            get { return _size2Description?.Trim() ?? (_size2Description = string.Empty); }
            set { _size2Description = value; }
        }
        [Optional]
        public string Size2
        {
            get { return _size2?.Trim() ?? (_size2 = string.Empty); }
            set { _size2 = value; }
        }
        [Optional]
        public string Color
        {
            get { return _color?.Trim() ?? (_color = string.Empty); }
            set { _color = value; }
        }
        public string Description2
        {
            get { return _description2?.Trim() ?? (_description2 = string.Empty); }
            set { _description2 = value; }
        }
        [Optional]
        public string Description3
        {
            get { return _description3?.Trim() ?? (_description3 = string.Empty); }
            set { _description3 = value; }
        }
        [Optional]
        public string Description4
        {
            get { return _description4?.Trim() ?? (_description4 = string.Empty); }
            set { _description4 = value; }
        }
        [Optional]
        public string UDF1
        {
            get { return _udf1?.Trim() ?? (_udf1 = string.Empty); }
            set { _udf1 = value; }
        }
        [Optional]
        public string UDF2
        {
            get { return _udf2?.Trim() ?? (_udf2 = string.Empty); }
            set { _udf2 = value; }
        }
        [Optional]
        public string UDF3
        {
            get { return _udf3?.Trim() ?? (_udf3 = string.Empty); }
            set { _udf3 = value; }
        }
        [Optional]
        public string UDF4
        {
            get { return _udf4?.Trim() ?? (_udf4 = string.Empty); }
            set { _udf4 = value; }
        }
        [Optional]
        public string UDF5
        {
            get { return _udf5?.Trim() ?? (_udf5 = string.Empty); }
            set { _udf5 = value; }
        }
        [Optional]
        public string UDF6
        {
            get { return _udf6?.Trim() ?? (_udf6 = string.Empty); }
            set { _udf6 = value; }
        }
        [Optional]
        public string UDF7
        {
            get { return _udf7?.Trim() ?? (_udf7 = string.Empty); }
            set { _udf7 = value; }
        }
        [Optional]
        public string UDF8
        {
            get { return _udf8?.Trim() ?? (_udf8 = string.Empty); }
            set { _udf8 = value; }
        }
        /// <summary>
        /// Falls back to "[DEFAULT]" instead of an empty string, but only for null: an empty or
        /// whitespace value that was set reads back as "", not "[DEFAULT]".
        /// </summary>
        [Optional]
        public string Department
        {
            get { return _department?.Trim() ?? (_department = "[DEFAULT]"); }
            set { _department = value; }
        }
        /// <summary>
        /// Unlike Department, Category and SubCategory fall back to an empty string.
        /// </summary>
        [Optional]
        public string Category
        {
            get { return _category?.Trim() ?? (_category = string.Empty); }
            set { _category = value; }
        }
        [Optional]
        public string SubCategory
        {
            get { return _subCategory?.Trim() ?? (_subCategory = string.Empty); }
            set { _subCategory = value; }
        }
        [Optional]
        public string Vendor
        {
            get { return _vendor?.Trim() ?? (_vendor = string.Empty); }
            set { _vendor = value; }
        }
        [Optional]
        public string VendorAbvName
        {
            get { return _vendorAbvName?.Trim() ?? (_vendorAbvName = string.Empty); }
            set { _vendorAbvName = value; }
        }
        [Optional]
        public string VendorItemNum
        {
            get { return _vendorItemNum?.Trim() ?? (_vendorItemNum = string.Empty); }
            set { _vendorItemNum = value; }
        }
        /// <summary>
        /// Stock levels are kept as text like the price fields below; no parsing happens here, so
        /// "abc" or "" is stored and returned as is after trimming.
        /// </summary>
        [Optional]
        public string DefaultMin
        {
            get { return _defaultMin?.Trim() ?? (_defaultMin = string.Empty); }
            set { _defaultMin = value; }
        }
        [Optional]
        public string DefaultMax
        {
            get { return _defaultMax?.Trim() ?? (_defaultMax = string.Empty); }
            set { _defaultMax = value; }
        }
        /// <summary>
        /// Price, Cost, MinPrice, MSRP and WholesalePrice are all text here; any conversion to
        /// numbers has to happen in the code that consumes them.
        /// </summary>
        [Optional]
        public string Price
        {
            get { return _price?.Trim() ?? (_price = string.Empty); }
            set { _price = value; }
        }
        [Optional]
        public string Cost
        {
            get { return _cost?.Trim() ?? (_cost = string.Empty); }
            set { _cost = value; }
        }
        [Optional]
        public string MinPrice
        {
            get { return _minPrice?.Trim() ?? (_minPrice = string.Empty); }
            set { _minPrice = value; }
        }
        [Optional]
        public string MSRP
        {
            get { return _msrp?.Trim() ?? (_msrp = string.Empty); }
            set { _msrp = value; }
        }
        [Optional]
        public string WholesalePrice
        {
            get { return _wholesalePrice?.Trim() ?? (_wholesalePrice = string.Empty); }
            set { _wholesalePrice = value; }
        }
        [Optional]
        public string MfgPartNum
        {
            get { return _mfgPartNum?.Trim() ?? (_mfgPartNum = string.Empty); }
            set { _mfgPartNum = value; }
        }
        /// <summary>
        /// IsTaxable and IsFlashItem are text, unlike the bool flags further down, so whatever
        /// spelling the file uses is kept, trimmed, with no conversion here.
        /// </summary>
        [Optional]
        public string IsTaxable
        {
            get { return _isTaxable?.Trim() ?? (_isTaxable = string.Empty); }
            set { _isTaxable = value; }
        }
        /// <summary>
        /// Reads and writes the _longNotes field; the property and field names differ.
        /// </summary>
        [Optional]
        public string Notes
        {
            get { return _longNotes?.Trim() ?? (_longNotes = string.Empty); }
            set { _longNotes = value; }
        }

        [Optional]
        public string InternalNotes
        {
            get { return _internalNotes?.Trim() ?? (_internalNotes = string.Empty); }
            set { _internalNotes = value; }
        }
        
        [Optional]
        public string IsFlashItem
        {
            get { return _isFlashItem?.Trim() ?? (_isFlashItem = string.Empty); }
            set { _isFlashItem = value; }
        }
        /// <summary>
        /// Null falls back to "[DEFAULT]", as for Department; BrandId is a separate number and is
        /// not derived from Brand here.
        /// </summary>
        [Optional]
        public string Brand
        {
            get { return _brand?.Trim() ?? (_brand = "[DEFAULT]"); }
            set { _brand = value; }
        }
        [Optional]
        public long BrandId
        {
            get { return _brandId; }
            set { _brandId = value; }
        }
        [Optional]
        public string ProductType
        {
            get { return _productType?.Trim() ?? (_productType = string.Empty); }
            set { _productType = value; }
        }
        /// <summary>
        /// From here on the bool and decimal members are plain pass-throughs with no trimming or
        /// fallback, so columns that are absent leave them false or 0.
        /// </summary>
        [Optional]
        public bool IsFood
        {
            get { return _isFood; }
            set { _isFood = value; }
        }
        [Optional]
        public bool IsTobacco
        {
            get { return _isTobacco; }
            set { _isTobacco = value; }
        }
        [Optional]
        public bool IsNonInventory
        {
            get { return _isNonInventory; }
            set { _isNonInventory = value; }
        }

        [Optional]
        public bool IsUOM
        {
            get => _isUom;
            set => _isUom = value;
        }
        [Optional]
        public bool IsVariablePrice
        {
            get => _isVariablePrice;
            set => _isVariablePrice = value;
        }
        /// <summary>
        /// Plain decimals that default to 0 and are stored as given.
        /// </summary>
        [Optional]
        public decimal VarMinPrice
        {
            get => _varMinPrice;
            set => _varMinPrice = value;
        }
        [Optional]
        public decimal VarMaxPrice
        {
            get => _varMaxPrice;
            set => _varMaxPrice = value;
        }
        [Optional]
        public bool NonDiscount
        {
            get => _nonDiscount;
            set => _nonDiscount = value;
        }
        [Optional]
        public bool NonCommission
        {
            get => _nonCommission;
            set => _nonCommission = value;
        }
        /// <summary>
        /// Two independent flags; setting one does not change the other.
        /// </summary>
        [Optional]
        public bool EnableSerialNumber
        {
            get => _enableSerialNumber;
            set => _enableSerialNumber = value;
        }
        [Optional]
        public bool EnforceSerialNumber
        {
            get => _enforceSerialNumber;
            set => _enforceSerialNumber = value;
        }
        [Optional]
        public bool NonReturnable
        {
            get => _nonReturnable;
            set => _nonReturnable = value;
        }
        /// <summary>
        /// PrimaryImageUrl, ProductStatus and WeightUnit return the field untouched, with no trim
        /// and no fallback, so unlike the text properties above they can read back null or with
        /// surrounding spaces.
        /// </summary>
        [Optional]
        public string PrimaryImageUrl
        {
            get => _primaryImageUrl;
            set => _primaryImageUrl = value;
        }
        [Optional]
        public bool Inactive
        {
            get => _inactive;
            set => _inactive = value;
        }
        /// <summary>
        /// Text status kept alongside the Inactive flag; nothing in this class derives one from the
        /// other.
        /// </summary>
        [Optional]
        public string ProductStatus
        {
            get => _productStatus;
            set => _productStatus = value;
        }
        [Optional]
        public bool SupplementalTaxRequired
        {
            get => _supplementalTaxRequired;
            set => _supplementalTaxRequired = value;
        }
        [Optional]
        public string WeightUnit
        {
            get => _weightUnit;
            set => _weightUnit = value;
        }
    }

    /// <summary>
    /// Pairs a department code with a category name; both are plain properties, and the name may be
    /// null.
    /// </summary>
    public class TempCategory
    {
        public long DepartmentCode { get; set; }
        public string CategoryName { get; set; }
    }

    /// <summary>
    /// Same shape one level down: a subcategory name paired with a CategoryId.
    /// </summary>
    public class TempSubCategory
    {
        public long CategoryId { get; set; }
        public string SubCategory { get; set; }
    }
}
