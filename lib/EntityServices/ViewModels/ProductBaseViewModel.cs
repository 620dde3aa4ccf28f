/*
 * Holds a flat, editable copy of a product's fields, filled from one of several sources: a Product
 * entity, another instance of this class, a viewProductCatalog row or a viewProductMinimal row.
 * Each constructor copies its own subset, so which properties carry data depends on the source
 * used, and the rest stay unset until callers assign them. Every property keeps its value through
 * the base class's Get and Set rather than a backing field, and Dimensions is only a second name
 * for ItemDimensions. Nothing here writes back to the source, so edits live only in this object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    /// <summary>
    /// Prices and costs are decimals. Ids that a source may lack (brand, category, department,
    /// vendor, status) are nullable longs, while ProductId and ProductTypeId are plain longs.
    /// </summary>
    public class ProductBaseViewModel : BaseViewModel
    {
        /// <summary>
        /// Leaves every property unset, for callers that assign the fields themselves.
        /// </summary>
        public ProductBaseViewModel()
        {
        }
        /// <summary>
        /// Copies the stored product entity field by field; a null entity throws on the first read.
        /// Not set here: Brand, Category, Department and SubCategory with their codes, MSRP,
        /// InternalNotes, CalculatedPrice, InitialPrice, EnableSN, IsNonDiscount, IsNonReturnable,
        /// the AllowOn flags and the ProductType object.
        /// </summary>
        public ProductBaseViewModel(Product product)
        {
            AllowPriceChange = product.AllowPriceChange;
            AllowPriceLevels = product.AllowPriceLevels;
            ApplyRestockingFee = product.ApplyRestockingFee;
            AverageCost = product.AverageCost;
            BrandId = product.BrandId;
            Color = product.Color;
            DefaultMax = product.DefaultMax;
            DefaultMin = product.DefaultMin;
            DefaultReturnType = product.DefaultReturnType;
            Description = product.Description;
            Description2 = product.Description2;
            Description3 = product.Description3;
            Description4 = product.Description4;
            EnforceSN = product.EnforceSN;
            Inactive = product.Inactive;
            IsAgeRestricted = product.IsAgeRestricted;
            IsFood = product.IsFood;
            IsNonInventory = product.IsNonInventory;
            IsStyleItem = product.IsStyleItem;
            IsTaxable = product.IsTaxable;
            IsTobacco = product.IsTobacco;
            IsVariablePrice = product.IsVariablePrice;
            IsWebFeatured = product.IsWebFeatured;
            IsWebItem = product.IsWebItem;
            IsWebPublished = product.IsWebPublished;
            ItemDimensions = product.ItemDimensions;
            ItemWeight = product.ItemWeight;
            LastCost = product.LastCost;
            LastPrice = product.LastPrice;
            Margin = product.Margin;
            MfgPartNum = product.MfgPartNum;
            MinAdvertisedPrice = product.MinAdvertisedPrice;
            MinAgeRestriction = product.MinAgeRestriction;
            NonCommission = product.NonCommission;
            Notes = product.Notes;
            PreferredMargin = product.PreferredMargin;
            Price = product.Price;
            // Both the vendor name and its id are copied, unlike the minimal view, which gives
            // only the name.
            PrimaryVendor = product.PrimaryVendor;
            PrimaryVendorId = product.PrimaryVendorId;
            PrimaryVendorItemNum = product.PrimaryVendorItemNum;
            ProductId = product.ProductId;
            ProductStatusId = product.ProductStatusId;
            ProductStatusName = product.ProductStatusName;
            // The entity's ProductType value is stored as ProductTypeId, and the ProductType
            // object property is left unset.
            ProductTypeId = product.ProductType;
            PromoTag = product.PromoTag;
            Size1 = product.Size1;
            Size1Description = product.Size1Description;
            Size2 = product.Size2;
            Size2Description = product.Size2Description;
            Sku = product.Sku;
            SkuExtended = product.SkuExtended;
            SoldAs = product.SoldAs;
            SpiffAmount = product.SpiffAmount;
            SupplementalTaxRequired = product.SupplementalTaxRequired;
            UDF1 = product.UDF1;
            UDF2 = product.UDF2;
            UDF3 = product.UDF3;
            UDF4 = product.UDF4;
            UDF5 = product.UDF5;
            UDF6 = product.UDF6;
            UDF7 = product.UDF7;
            UDF8 = product.UDF8;
            UomBaseQtyMultiplier = product.UomBaseQtyMultiplier;
            // Null variable limits become 0, so a null in the entity and a stored 0 look the same
            // here; for example, a null VariableMaxPrice gives 0.00.
            VariableMaxPrice = product.VariableMaxPrice ?? default(decimal);
            VariableMinPrice = product.VariableMinPrice ?? default(decimal);
            WeightUnit = product.WeightUnit;
            WholesalePrice = product.WholesalePrice;
            // CatalogPrice and Price both start from the entity's Price, so they are equal right
            // after construction; an entity Price of 12.50 gives 12.50 for both.
            CatalogPrice = product.Price;
        }
        /// <summary>
        /// Copies another instance property by property; a null argument throws on the first read.
        /// The copy does not carry CalculatedPrice, Orig_CatalogPrice, Orig_VendorCost,
        /// InitialPrice, EnableSN, IsNew, IsCaseProduct, TaxRate, the markup values, CreateDate,
        /// CreatedBy, ModifiedBy, LabelLayoutId, PrimaryImage, SpiffEmployee, SkuGenerationType or
        /// the flags not listed below, so those stay unset in the new object.
        /// </summary>
        public ProductBaseViewModel(ProductBaseViewModel other)
        {
            AllowOnNormPo = other.AllowOnNormPo;
            AllowOnSales = other.AllowOnSales;
            AllowOnSalesOrder = other.AllowOnSalesOrder;
            AllowOnSalesPo = other.AllowOnSalesPo;
            AllowOnServiceOrder = other.AllowOnServiceOrder;
            AllowOnTransfer = other.AllowOnTransfer;
            AllowPriceChange = other.AllowPriceChange;
            AllowPriceLevels = other.AllowPriceLevels;
            ApplyRestockingFee = other.ApplyRestockingFee;
            AverageCost = other.AverageCost;
            Brand = other.Brand;
            BrandId = other.BrandId;
            // CatalogPrice and Price are taken as they are now, so the copy keeps any difference
            // an earlier edit made between them.
            CatalogPrice = other.CatalogPrice;
            Category = other.Category;
            CategoryCode = other.CategoryCode;
            Color = other.Color;
            DefaultMax = other.DefaultMax;
            DefaultMin = other.DefaultMin;
            DefaultReturnType = other.DefaultReturnType;
            Department = other.Department;
            DepartmentCode = other.DepartmentCode;
            Description = other.Description;
            Description2 = other.Description2;
            Description3 = other.Description3;
            Description4 = other.Description4;
            EnforceSN = other.EnforceSN;
            Inactive = other.Inactive;
            InternalNotes = other.InternalNotes;
            IsAgeRestricted = other.IsAgeRestricted;
            IsFood = other.IsFood;
            IsNonDiscount = other.IsNonDiscount;
            IsNonInventory = other.IsNonInventory;
            IsNonReturnable = other.IsNonReturnable;
            IsStyleItem = other.IsStyleItem;
            IsTaxable = other.IsTaxable;
            IsTobacco = other.IsTobacco;
            IsVariablePrice = other.IsVariablePrice;
            IsWebFeatured = other.IsWebFeatured;
            IsWebItem = other.IsWebItem;
            IsWebPublished = other.IsWebPublished;
            ItemDimensions = other.ItemDimensions;
            ItemWeight = other.ItemWeight;
            LastCost = other.LastCost;
            LastPrice = other.LastPrice;
            MSRP = other.MSRP;
            Margin = other.Margin;
            MfgPartNum = other.MfgPartNum;
            MinAdvertisedPrice = other.MinAdvertisedPrice;
            MinAgeRestriction = other.MinAgeRestriction;
            NonCommission = other.NonCommission;
            Notes = other.Notes;
            PreferredMargin = other.PreferredMargin;
            Price = other.Price;
            PrimaryVendor = other.PrimaryVendor;
            PrimaryVendorId = other.PrimaryVendorId;
            PrimaryVendorItemNum = other.PrimaryVendorItemNum;
            ProductId = other.ProductId;
            ProductStatusId = other.ProductStatusId;
            ProductStatusName = other.ProductStatusName;
            ProductType = other.ProductType;
            ProductTypeId = other.ProductTypeId;
            PromoTag = other.PromoTag;
            Selected = other.Selected;
            Size1 = other.Size1;
            Size1Description = other.Size1Description;
            Size2 = other.Size2;
            Size2Description = other.Size2Description;
            Sku = other.Sku;
            SkuExtended = other.SkuExtended;
            SoldAs = other.SoldAs;
            SpiffAmount = other.SpiffAmount;
            SubCategory = other.SubCategory;
            SubCategoryCode = other.SubCategoryCode;
            SupplementalTaxRequired = other.SupplementalTaxRequired;
            UDF1 = other.UDF1;
            UDF2 = other.UDF2;
            UDF3 = other.UDF3;
            UDF4 = other.UDF4;
            UDF5 = other.UDF5;
            UDF6 = other.UDF6;
            UDF7 = other.UDF7;
            UDF8 = other.UDF8;
            UomBaseQtyMultiplier = other.UomBaseQtyMultiplier;
            // Both limits are already non-null decimals here, so no null handling is needed.
            VariableMaxPrice = other.VariableMaxPrice;
            VariableMinPrice = other.VariableMinPrice;
            WeightUnit = other.WeightUnit;
            WholesalePrice = other.WholesalePrice;
        }
        /// <summary>
        /// Builds from a product catalog view row. Besides the common fields it fills the display
        /// names (Brand, Category, Department, SubCategory) and their codes, MSRP, InitialPrice and
        /// EnableSN, and it derives a starting sell price. It does not set ItemWeight, LastPrice,
        /// PreferredMargin, MinAgeRestriction, DefaultReturnType, IsWebFeatured, IsWebPublished,
        /// IsNonDiscount, UomBaseQtyMultiplier, ProductTypeId or InternalNotes.
        /// </summary>
        public ProductBaseViewModel(viewProductCatalog viewProductCatalog)
        {
            AllowPriceChange = viewProductCatalog.AllowPriceChange;
            AllowPriceLevels = viewProductCatalog.AllowPriceLevels;
            ApplyRestockingFee = viewProductCatalog.ApplyRestockingFee;
            AverageCost = viewProductCatalog.AverageCost;
            LastCost = viewProductCatalog.LastCost;
            Brand = viewProductCatalog.Brand;
            BrandId = viewProductCatalog.BrandId;
            CatalogPrice = viewProductCatalog.CatalogPrice;
            // Price is taken from the row's CatalogPrice, not from a price column of its own.
            Price = viewProductCatalog.CatalogPrice;
            // The ?? operator binds tighter than ?:, so this reads IsVariablePrice ?
            // (VariableMinPrice ?? 0) : CatalogPrice. A variable-price item starts at its minimum:
            // a minimum of 5.00 gives 5.00, and a null minimum gives 0. A fixed-price item with
            // CatalogPrice 19.99 gives 19.99.
            CalculatedPrice = viewProductCatalog.IsVariablePrice ? viewProductCatalog.VariableMinPrice ?? default(decimal) : viewProductCatalog.CatalogPrice;
            // This snapshot must follow the CalculatedPrice assignment; placed above it, it would
            // read CalculatedPrice before it is assigned. Later edits to CalculatedPrice leave it
            // unchanged, so it keeps the value from construction.
            Orig_CatalogPrice = CalculatedPrice;
            // The view's CategoryName, DepartmentName and SubCategoryName columns feed the plain
            // name properties.
            Category = viewProductCatalog.CategoryName;
            CategoryCode = viewProductCatalog.CategoryCode;
            Color = viewProductCatalog.Color;
            DefaultMax = viewProductCatalog.DefaultMax;
            DefaultMin = viewProductCatalog.DefaultMin;
            Department = viewProductCatalog.DepartmentName;
            DepartmentCode = viewProductCatalog.DepartmentCode;
            Description = viewProductCatalog.Description;
            Description2 = viewProductCatalog.Description2;
            Description3 = viewProductCatalog.Description3;
            Description4 = viewProductCatalog.Description4;
            EnableSN = viewProductCatalog.EnableSN;
            EnforceSN = viewProductCatalog.EnforceSN;
            Inactive = viewProductCatalog.Inactive;
            InitialPrice = viewProductCatalog.InitialPrice;
            IsAgeRestricted = viewProductCatalog.IsAgeRestricted;
            IsFood = viewProductCatalog.IsFood;
            IsNonInventory = viewProductCatalog.IsNonInventory;
            // The view's NonReturnable column maps to IsNonReturnable.
            IsNonReturnable = viewProductCatalog.NonReturnable;
            IsStyleItem = viewProductCatalog.IsStyleItem;
            IsTaxable = viewProductCatalog.IsTaxable;
            IsTobacco = viewProductCatalog.IsTobacco;
            IsVariablePrice = viewProductCatalog.IsVariablePrice;
            IsWebItem = viewProductCatalog.IsWebItem;
            ItemDimensions = viewProductCatalog.ItemDimensions;
            Margin = viewProductCatalog.Margin;
            // Msrp here, and Udf1 to Udf8 below, differ only in casing from MSRP and UDF1 to UDF8.
            MSRP = viewProductCatalog.Msrp;
            MfgPartNum = viewProductCatalog.MfgPartNum;
            MinAdvertisedPrice = viewProductCatalog.MinAdvertisedPrice;
            NonCommission = viewProductCatalog.NonCommission;
            Notes = viewProductCatalog.Notes;
            PrimaryVendor = viewProductCatalog.PrimaryVendor;
            PrimaryVendorId = viewProductCatalog.PrimaryVendorId;
            PrimaryVendorItemNum = viewProductCatalog.PrimaryVendorItemNum;
            ProductId = viewProductCatalog.ProductId;
            ProductStatusId = viewProductCatalog.ProductStatusId;
            ProductStatusName = viewProductCatalog.ProductStatusName;
            PromoTag = viewProductCatalog.PromoTag;
            // The row's own Selected flag is carried over, so a row marked in the view arrives
            // marked here.
            Selected = viewProductCatalog.Selected;
            Size1 = viewProductCatalog.Size1;
            Size1Description = viewProductCatalog.Size1Description;
            Size2 = viewProductCatalog.Size2;
            Size2Description = viewProductCatalog.Size2Description;
            Sku = viewProductCatalog.Sku;
            SkuExtended = viewProductCatalog.SkuExtended;
            SoldAs = viewProductCatalog.SoldAs;
            SpiffAmount = viewProductCatalog.SpiffAmount;
            SubCategory = viewProductCatalog.SubCategoryName;
            SubCategoryCode = viewProductCatalog.SubCategoryCode;
            SupplementalTaxRequired = viewProductCatalog.SupplementalTaxRequired;
            UDF1 = viewProductCatalog.Udf1;
            UDF2 = viewProductCatalog.Udf2;
            UDF3 = viewProductCatalog.Udf3;
            UDF4 = viewProductCatalog.Udf4;
            UDF5 = viewProductCatalog.Udf5;
            UDF6 = viewProductCatalog.Udf6;
            UDF7 = viewProductCatalog.Udf7;
            UDF8 = viewProductCatalog.Udf8;
            // Null limits become 0, as in the entity constructor.
            VariableMaxPrice = viewProductCatalog.VariableMaxPrice ?? default(decimal);
            VariableMinPrice = viewProductCatalog.VariableMinPrice ?? default(decimal);
            WeightUnit = viewProductCatalog.WeightUnit;
            WholesalePrice = viewProductCatalog.WholesalePrice;
        }
        /// <summary>
        /// Builds from the minimal product view, filling identity, descriptions, sizes, names,
        /// costs, prices, notes and a few flags. It does not set UDF7, UDF8, the codes behind the
        /// names, Price, PrimaryVendorId, or any flag other than Inactive, IsCaseProduct and
        /// EnforceSN.
        /// </summary>
        public ProductBaseViewModel(viewProductMinimal viewProductMinimal)
        {
            Sku = viewProductMinimal.Sku;
            SkuExtended = viewProductMinimal.Sku;
            // ProductId comes from the view's Id column.
            ProductId = viewProductMinimal.Id;
            Color = viewProductMinimal.Color;
            Description = viewProductMinimal.Description;
            Description2 = viewProductMinimal.Description2;
            Description3 = viewProductMinimal.Description3;
            Description4 = viewProductMinimal.Description4;
            Color = viewProductMinimal.Color;
            Size1 = viewProductMinimal.Size1;
            Size2 = viewProductMinimal.Size2;
            Size1Description = viewProductMinimal.Size1Description;
            Size2Description = viewProductMinimal.Size2Description;
            UDF1 = viewProductMinimal.UDF1;
            UDF2 = viewProductMinimal.UDF2;
            UDF3 = viewProductMinimal.UDF3;
            UDF4 = viewProductMinimal.UDF4;
            UDF5 = viewProductMinimal.UDF5;
            UDF6 = viewProductMinimal.UDF6;
            Department = viewProductMinimal.Department;
            Category = viewProductMinimal.Category;
            SubCategory = viewProductMinimal.SubCategory;
            Brand = viewProductMinimal.Brand;
            AverageCost = viewProductMinimal.AverageCost;
            LastCost = viewProductMinimal.LastCost;
            // Only CatalogPrice is filled from the price fields; Price and CalculatedPrice stay
            // unset.
            CatalogPrice = viewProductMinimal.CatalogPrice;
            MSRP = viewProductMinimal.MSRP;
            WholesalePrice = viewProductMinimal.WholesalePrice;
            Notes = viewProductMinimal.Notes;
            InternalNotes = viewProductMinimal.InternalNotes;
            PrimaryVendor = viewProductMinimal.PrimaryVendor;
            SoldAs = viewProductMinimal.SoldAs;
            DefaultMin = viewProductMinimal.DefaultMin;
            DefaultMax = viewProductMinimal.DefaultMax;
            Inactive = viewProductMinimal.Inactive;
            // IsCaseProduct is filled only by this constructor; the other sources and the copy
            // constructor leave it unset.
            IsCaseProduct = viewProductMinimal.IsCaseProduct;
            EnforceSN = viewProductMinimal.EnforceSN;
        }
        /// <summary>
        /// No constructor here assigns AgeValidated, IsFlashItem, IsGiftCard, IsLabor, IsArPayment,
        /// IsUOM, IsNew, UseInactive, the markup values, SkuGenerationType or the audit fields, so
        /// they stay unset until a caller assigns them.
        /// </summary>
        public bool AgeValidated { get => Get<bool>(); set => Set(value); }
        /// <summary>
        /// The six AllowOn flags are filled only by the copy constructor, so objects built from an
        /// entity or a view start with them unset.
        /// </summary>
        public bool AllowOnNormPo { get => Get<bool>(); set => Set(value); }
        public bool AllowOnSales { get => Get<bool>(); set => Set(value); }
        public bool AllowOnSalesOrder { get => Get<bool>(); set => Set(value); }
        public bool AllowOnSalesPo { get => Get<bool>(); set => Set(value); }
        public bool AllowOnServiceOrder { get => Get<bool>(); set => Set(value); }
        public bool AllowOnTransfer { get => Get<bool>(); set => Set(value); }
        public bool AllowPriceChange { get => Get<bool>(); set => Set(value); }
        public bool AllowPriceLevels { get => Get<bool>(); set => Set(value); }
        public bool ApplyRestockingFee { get => Get<bool>(); set => Set(value); }
        public decimal AverageCost { get => Get<decimal>(); set => Set(value); }
        public string Brand { get => Get<string>(); set => Set(value); }
        public long? BrandId { get => Get<long?>(); set => Set(value); }
        /// <summary>
        /// Set only by the catalog-view constructor, and the copy constructor does not carry it.
        /// </summary>
        public decimal CalculatedPrice { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// Filled by every constructor except the empty one; built from an entity, it equals Price.
        /// </summary>
        public decimal CatalogPrice { get => Get<decimal>(); set => Set(value); }
        public string Category { get => Get<string>(); set => Set(value); }
        public long? CategoryCode { get => Get<long?>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public DateTime CreateDate { get => Get<DateTime>(); set => Set(value); }
        public long CreatedBy { get => Get<long>(); set => Set(value); }
        public int DefaultMax { get => Get<int>(); set => Set(value); }
        public int DefaultMin { get => Get<int>(); set => Set(value); }
        public int DefaultReturnType { get => Get<int>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public long? DepartmentCode { get => Get<long?>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Description2 { get => Get<string>(); set => Set(value); }
        public string Description3 { get => Get<string>(); set => Set(value); }
        public string Description4 { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Alias for ItemDimensions with no storage of its own: reading or writing either name
        /// touches the same value.
        /// </summary>
        public string Dimensions { get => ItemDimensions; set => ItemDimensions = value; }
        /// <summary>
        /// Filled only from the catalog view, while EnforceSN comes from every source.
        /// </summary>
        public bool EnableSN { get => Get<bool>(); set => Set(value); }
        public bool EnforceSN { get => Get<bool>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public decimal InitialPrice { get => Get<decimal>(); set => Set(value); }
        public string InternalNotes { get => Get<string>(); set => Set(value); }
        public bool IsAgeRestricted { get => Get<bool>(); set => Set(value); }
        public bool IsArPayment { get => Get<bool>(); set => Set(value); }
        public bool IsCaseProduct { get => Get<bool>(); set => Set(value); }
        public bool IsFlashItem { get => Get<bool>(); set => Set(value); }
        public bool IsFood { get => Get<bool>(); set => Set(value); }
        public bool IsGiftCard { get => Get<bool>(); set => Set(value); }
        public bool IsLabor { get => Get<bool>(); set => Set(value); }
        public bool IsNew { get => Get<bool>(); set => Set(value); }
        public bool IsNonDiscount { get => Get<bool>(); set => Set(value); }
        public bool IsNonInventory { get => Get<bool>(); set => Set(value); }
        public bool IsNonReturnable { get => Get<bool>(); set => Set(value); }
        public bool IsStyleItem { get => Get<bool>(); set => Set(value); }
        public bool IsTaxable { get => Get<bool>(); set => Set(value); }
        public bool IsTobacco { get => Get<bool>(); set => Set(value); }
        public bool IsUOM { get => Get<bool>(); set => Set(value); }
        public bool IsVariablePrice { get => Get<bool>(); set => Set(value); }
        public bool IsWebFeatured { get => Get<bool>(); set => Set(value); }
        public bool IsWebItem { get => Get<bool>(); set => Set(value); }
        public bool IsWebPublished { get => Get<bool>(); set => Set(value); }
        public string ItemDimensions { get => Get<string>(); set => Set(value); }
        public decimal ItemWeight { get => Get<decimal>(); set => Set(value); }
        public long? LabelLayoutId { get => Get<long?>(); set => Set(value); }
        public decimal LastCost { get => Get<decimal>(); set => Set(value); }
        public decimal LastPrice { get => Get<decimal>(); set => Set(value); }
        public decimal MarkupCost { get => Get<decimal>(); set => Set(value); }
        public decimal MarkupCostMaintain { get => Get<decimal>(); set => Set(value); }
        public decimal MarkupCostPercent { get => Get<decimal>(); set => Set(value); }
        public long ModifiedBy { get => Get<long>(); set => Set(value); }
        public decimal MSRP { get => Get<decimal>(); set => Set(value); }
        public decimal Margin { get => Get<decimal>(); set => Set(value); }
        public string MfgPartNum { get => Get<string>(); set => Set(value); }
        public decimal MinAdvertisedPrice { get => Get<decimal>(); set => Set(value); }
        public int MinAgeRestriction { get => Get<int>(); set => Set(value); }
        public bool NonCommission { get => Get<bool>(); set => Set(value); }
        public string Notes { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Set once from CalculatedPrice by the catalog-view constructor, and nothing in this class
        /// updates it afterwards.
        /// </summary>
        public decimal Orig_CatalogPrice { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// No constructor here assigns it, and the copy constructor leaves it unset.
        /// </summary>
        public decimal Orig_VendorCost { get => Get<decimal>(); set => Set(value); }
        public decimal PreferredMargin { get => Get<decimal>(); set => Set(value); }
        public decimal Price { get => Get<decimal>(); set => Set(value); }
        public string PrimaryImage { get => Get<string>(); set => Set(value); }
        public string PrimaryVendor { get => Get<string>(); set => Set(value); }
        public long? PrimaryVendorId { get => Get<long?>(); set => Set(value); }
        public string PrimaryVendorItemNum { get => Get<string>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public long? ProductStatusId { get => Get<long?>(); set => Set(value); }
        public string ProductStatusName { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// An object property separate from ProductTypeId; only the copy constructor fills it, and
        /// setting one does not change the other.
        /// </summary>
        public ProductType ProductType { get => Get<ProductType>(); set => Set(value); }
        public long ProductTypeId { get => Get<long>(); set => Set(value); }
        public string PromoTag { get => Get<string>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size1Description { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Size2Description { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public short SkuGenerationType { get => Get<short>(); set => Set(value); }
        public string SoldAs { get => Get<string>(); set => Set(value); }
        public decimal SpiffAmount { get => Get<decimal>(); set => Set(value); }
        public long? SpiffEmployee { get => Get<long?>(); set => Set(value); }
        public string SubCategory { get => Get<string>(); set => Set(value); }
        public long? SubCategoryCode { get => Get<long?>(); set => Set(value); }
        public bool SupplementalTaxRequired { get => Get<bool>(); set => Set(value); }
        /// <summary>
        /// A nested view model that no constructor here fills, including the copy constructor.
        /// </summary>
        public TaxRateViewModel TaxRate { get => Get<TaxRateViewModel>(); set => Set(value); }
        public string UDF1 { get => Get<string>(); set => Set(value); }
        public string UDF2 { get => Get<string>(); set => Set(value); }
        public string UDF3 { get => Get<string>(); set => Set(value); }
        public string UDF4 { get => Get<string>(); set => Set(value); }
        public string UDF5 { get => Get<string>(); set => Set(value); }
        public string UDF6 { get => Get<string>(); set => Set(value); }
        public string UDF7 { get => Get<string>(); set => Set(value); }
        public string UDF8 { get => Get<string>(); set => Set(value); }
        public decimal UomBaseQtyMultiplier { get => Get<decimal>(); set => Set(value); }
        public bool UseInactive { get => Get<bool>(); set => Set(value); }
        /// <summary>
        /// Non-nullable: every constructor that reads a nullable source turns null into 0 for this
        /// and VariableMinPrice.
        /// </summary>
        public decimal VariableMaxPrice { get => Get<decimal>(); set => Set(value); }
        public decimal VariableMinPrice { get => Get<decimal>(); set => Set(value); }
        public string WeightUnit { get => Get<string>(); set => Set(value); }
        public decimal WholesalePrice { get => Get<decimal>(); set => Set(value); }
    }
}
