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
    public class ProductViewModel : BaseViewModel
    {
        public ProductViewModel(Product product)
        {
            ProductId = product.ProductId;
            SkuExtended = product.SkuExtended;
            Size1 = product.Size1;
            Size2 = product.Size2;
            Color = product.Color;
            PrimaryVendor = product.PrimaryVendor;
            PrimaryVendorId = product.PrimaryVendorId;
            PrimaryVendorItemNum = product.PrimaryVendorItemNum;
            Description = product.Description;
            Sku = product.Sku;
            IsAgeRestricted = product.IsAgeRestricted;
            MinAgeRestriction = product.MinAgeRestriction;
            Description2 = product.Description2;
            Description3 = product.Description3;
            Description4 = product.Description4;
            DepartmentCode = product.DepartmentCode?.ToString();
            CategoryCode = product.CategoryCode?.ToString();
            SubCategoryCode = product.SubCategoryCode?.ToString();
            SpiffAmount = product.SpiffAmount;
            SoldAs = product.SoldAs;
            Size1Description = product.Size1Description;
            Size2Description = product.Size2Description;
            ProductStatusId = product.ProductStatusId;
            Notes = product.Notes;
            Price = product.Price;
            PreferredMargin = product.PreferredMargin;
            NonCommission = product.NonCommission;
            DefaultMin = product.DefaultMin;
            DefaultMax = product.DefaultMax;
            BrandId = product.BrandId;
            AverageCost = product.AverageCost;
            ApplyRestockingFee = product.ApplyRestockingFee;
            AllowPriceLevels = product.AllowPriceLevels;
            AllowPriceChange = product.AllowPriceChange;
            DefaultReturnType = product.DefaultReturnType;
            EnforceSN = product.EnforceSN;
            InitialPrice = product.InitialPrice;
            IsFood = product.IsFood;
            IsNonInventory = product.IsNonInventory;
            IsTaxable = product.IsTaxable;
            IsTobacco = product.IsTobacco;
            IsWebFeatured = product.IsWebFeatured;
            IsWebItem = product.IsWebItem;
            IsWebPublished = product.IsWebPublished;
            ItemDimensions = product.ItemDimensions;
            LabelLayoutId = product.LabelLayoutId;
            LastCost = product.LastCost;
            LastPrice = product.LastPrice;
            Margin = product.Margin;
            MarkupCost = product.MarkupCost;
            MarkupCostMaintain = product.MarkupCostMaintain;
            MarkupCostPercent = product.MarkupCostPercent;
            MfgPartNum = product.MfgPartNum;
            MinAdvertisedPrice = product.MinAdvertisedPrice;
            UDF1 = product.UDF1;
            UDF2 = product.UDF2;
            UDF3 = product.UDF3;
            UDF4 = product.UDF4;
            UDF5 = product.UDF5;
            UDF6 = product.UDF6;
            UDF7 = product.UDF7;
            UDF8 = product.UDF8;
            WeightUnit = product.WeightUnit;
            WholesalePrice = product.WholesalePrice;
            VariableMaxPrice = product.VariableMaxPrice;
            VariableMinPrice = product.VariableMinPrice;
            IsVariablePrice = product.IsVariablePrice;
            IsStyleItem = product.IsStyleItem;
            IsUOM = product.IsUOM;
            IsCaseProduct = product.IsCaseProduct;
            EnableSN = product.EnableSN;
            Inactive = product.Inactive;
        }
        public ProductViewModel(ProductViewModel other)
        {
            ProductId = other.ProductId;
            SkuExtended = other.SkuExtended;
            Size1 = other.Size1;
            Size2 = other.Size2;
            Color = other.Color;
            PrimaryVendor = other.PrimaryVendor;
            PrimaryVendorId = other.PrimaryVendorId;
            VendorCost = other.VendorCost;
            PrimaryVendorItemNum = other.PrimaryVendorItemNum;
            Selected = other.Selected;
            Description = other.Description;
            Sku = other.Sku;
            IsAgeRestricted = other.IsAgeRestricted;
            MinAgeRestriction = other.MinAgeRestriction;
            Description2 = other.Description2;
            Description3 = other.Description3;
            Description4 = other.Description4;
            DepartmentCode = other.DepartmentCode;
            CategoryCode = other.CategoryCode;
            SubCategoryCode = other.SubCategoryCode;
            SpiffAmount = other.SpiffAmount;
            SoldAs = other.SoldAs;
            SkuGenerationType = other.SkuGenerationType;
            Size1Description = other.Size1Description;
            Size2Description = other.Size2Description;
            ProductStatusId = other.ProductStatusId;
            InternalNotes = other.InternalNotes;
            Notes = other.Notes;
            Price = other.Price;
            PreferredMargin = other.PreferredMargin;
            IsNonReturnable = other.IsNonReturnable;
            IsNonDiscount = other.IsNonDiscount;
            NonCommission = other.NonCommission;
            MSRP = other.MSRP;
            DefaultMin = other.DefaultMin;
            DefaultMax = other.DefaultMax;
            BrandId = other.BrandId;
            AverageCost = other.AverageCost;
            ApplyRestockingFee = other.ApplyRestockingFee;
            AllowPriceLevels = other.AllowPriceLevels;
            AllowPriceChange = other.AllowPriceChange;
            DefaultReturnType = other.DefaultReturnType;
            EnforceSN = other.EnforceSN;
            InitialPrice = other.InitialPrice;
            IsFood = other.IsFood;
            IsNonInventory = other.IsNonInventory;
            IsTaxable = other.IsTaxable;
            IsTobacco = other.IsTobacco;
            IsWebFeatured = other.IsWebFeatured;
            IsWebItem = other.IsWebItem;
            IsWebPublished = other.IsWebPublished;
            ItemDimensions = other.ItemDimensions;
            LabelLayoutId = other.LabelLayoutId;
            LastCost = other.LastCost;
            LastPrice = other.LastPrice;
            Margin = other.Margin;
            MarkupCost = other.MarkupCost;
            MarkupCostMaintain = other.MarkupCostMaintain;
            MarkupCostPercent = other.MarkupCostPercent;
            MfgPartNum = other.MfgPartNum;
            MinAdvertisedPrice = other.MinAdvertisedPrice;
            UDF1 = other.UDF1;
            UDF2 = other.UDF2;
            UDF3 = other.UDF3;
            UDF4 = other.UDF4;
            UDF5 = other.UDF5;
            UDF6 = other.UDF6;
            UDF7 = other.UDF7;
            UDF8 = other.UDF8;
            Dimensions = other.Dimensions;
            WeightUnit = other.WeightUnit;
            CatalogPrice = other.CatalogPrice;
            WholesalePrice = other.WholesalePrice;
            VariableMaxPrice = other.VariableMaxPrice;
            VariableMinPrice = other.VariableMinPrice;
            IsVariablePrice = other.IsVariablePrice;
            IsStyleItem = other.IsStyleItem;
            IsUOM = other.IsUOM;
            IsCaseProduct = other.IsCaseProduct;
            EnableSN = other.EnableSN;
            Inactive = other.Inactive;
            OrigInactiveStatus = other.OrigInactiveStatus;
            Orig_VendorCost = other.Orig_VendorCost;
            Department = other.Department;
            Category = other.Category;
            SubCategory = other.SubCategory;
            Brand = other.Brand;
            PrimaryImage = other.PrimaryImage;
        }
        public ProductViewModel(viewProductCatalog viewProductCatalog)
        {
            ProductId = viewProductCatalog.ProductId;
            SkuExtended = viewProductCatalog.SkuExtended;
            Size1 = viewProductCatalog.Size1;
            Size2 = viewProductCatalog.Size2;
            Color = viewProductCatalog.Color;
            PrimaryVendor = viewProductCatalog.PrimaryVendor;
            Selected = viewProductCatalog.Selected;
            Description = viewProductCatalog.Description;
            Sku = viewProductCatalog.Sku;
            IsAgeRestricted = viewProductCatalog.IsAgeRestricted;
            Description2 = viewProductCatalog.Description2;
            Description3 = viewProductCatalog.Description3;
            Description4 = viewProductCatalog.Description4;
            DepartmentCode = viewProductCatalog.DepartmentCode;
            CategoryCode = viewProductCatalog.CategoryCode;
            SubCategoryCode = viewProductCatalog.SubCategoryCode;
            Size1Description = viewProductCatalog.Size1Description;
            Size2Description = viewProductCatalog.Size2Description;
            NonCommission = viewProductCatalog.NonCommission;
            AverageCost = viewProductCatalog.AverageCost ?? default(decimal);
            EnforceSN = viewProductCatalog.EnforceSN;
            IsTaxable = viewProductCatalog.IsTaxable;
            IsTobacco = viewProductCatalog.IsTobacco;
            IsWebItem = viewProductCatalog.IsWebItem;
            CatalogPrice = viewProductCatalog.CatalogPrice ?? default(decimal);
            VariableMaxPrice = viewProductCatalog.VariableMaxPrice;
            VariableMinPrice = viewProductCatalog.VariableMinPrice;
            Inactive = viewProductCatalog.Inactive;
        }
        public ProductViewModel(viewProductPriceChange viewProductPriceChange)
        {
            Inactive = viewProductPriceChange.Inactive;
        }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public string PrimaryVendor { get => Get<string>(); set => Set(value); }
        public long? PrimaryVendorId { get => Get<long?>(); set => Set(value); }
        public decimal? VendorCost { get => Get<decimal?>(); set => Set(value); }
        public string PrimaryVendorItemNum { get => Get<string>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public bool IsAgeRestricted { get => Get<bool>(); set => Set(value); }
        public int MinAgeRestriction { get => Get<int>(); set => Set(value); }
        public string Description2 { get => Get<string>(); set => Set(value); }
        public string Description3 { get => Get<string>(); set => Set(value); }
        public string Description4 { get => Get<string>(); set => Set(value); }
        public string DepartmentCode { get => Get<string>(); set => Set(value); }
        public string CategoryCode { get => Get<string>(); set => Set(value); }
        public string SubCategoryCode { get => Get<string>(); set => Set(value); }
        public decimal SpiffAmount { get => Get<decimal>(); set => Set(value); }
        public string SoldAs { get => Get<string>(); set => Set(value); }
        public short SkuGenerationType { get => Get<short>(); set => Set(value); }
        public string Size1Description { get => Get<string>(); set => Set(value); }
        public string Size2Description { get => Get<string>(); set => Set(value); }
        public long? ProductStatusId { get => Get<long?>(); set => Set(value); }
        public string InternalNotes { get => Get<string>(); set => Set(value); }
        public string Notes { get => Get<string>(); set => Set(value); }
        public decimal Price { get => Get<decimal>(); set => Set(value); }
        public decimal PreferredMargin { get => Get<decimal>(); set => Set(value); }
        public bool IsNonReturnable { get => Get<bool>(); set => Set(value); }
        public bool IsNonDiscount { get => Get<bool>(); set => Set(value); }
        public bool NonCommission { get => Get<bool>(); set => Set(value); }
        public decimal MSRP { get => Get<decimal>(); set => Set(value); }
        public decimal DefaultMin { get => Get<decimal>(); set => Set(value); }
        public decimal DefaultMax { get => Get<decimal>(); set => Set(value); }
        public long? BrandId { get => Get<long?>(); set => Set(value); }
        public decimal AverageCost { get => Get<decimal>(); set => Set(value); }
        public bool ApplyRestockingFee { get => Get<bool>(); set => Set(value); }
        public bool AllowPriceLevels { get => Get<bool>(); set => Set(value); }
        public bool AllowPriceChange { get => Get<bool>(); set => Set(value); }
        public int DefaultReturnType { get => Get<int>(); set => Set(value); }
        public bool EnforceSN { get => Get<bool>(); set => Set(value); }
        public decimal InitialPrice { get => Get<decimal>(); set => Set(value); }
        public bool IsFood { get => Get<bool>(); set => Set(value); }
        public bool IsNonInventory { get => Get<bool>(); set => Set(value); }
        public bool IsTaxable { get => Get<bool>(); set => Set(value); }
        public bool IsTobacco { get => Get<bool>(); set => Set(value); }
        public bool IsWebFeatured { get => Get<bool>(); set => Set(value); }
        public bool IsWebItem { get => Get<bool>(); set => Set(value); }
        public bool IsWebPublished { get => Get<bool>(); set => Set(value); }
        public string ItemDimensions { get => Get<string>(); set => Set(value); }
        public long? LabelLayoutId { get => Get<long?>(); set => Set(value); }
        public decimal LastCost { get => Get<decimal>(); set => Set(value); }
        public decimal? LastPrice { get => Get<decimal?>(); set => Set(value); }
        public decimal Margin { get => Get<decimal>(); set => Set(value); }
        public decimal MarkupCost { get => Get<decimal>(); set => Set(value); }
        public decimal MarkupCostMaintain { get => Get<decimal>(); set => Set(value); }
        public decimal MarkupCostPercent { get => Get<decimal>(); set => Set(value); }
        public string MfgPartNum { get => Get<string>(); set => Set(value); }
        public decimal MinAdvertisedPrice { get => Get<decimal>(); set => Set(value); }
        public string UDF1 { get => Get<string>(); set => Set(value); }
        public string UDF2 { get => Get<string>(); set => Set(value); }
        public string UDF3 { get => Get<string>(); set => Set(value); }
        public string UDF4 { get => Get<string>(); set => Set(value); }
        public string UDF5 { get => Get<string>(); set => Set(value); }
        public string UDF6 { get => Get<string>(); set => Set(value); }
        public string UDF7 { get => Get<string>(); set => Set(value); }
        public string UDF8 { get => Get<string>(); set => Set(value); }
        public string Dimensions { get => Get<string>(); set => Set(value); }
        public string WeightUnit { get => Get<string>(); set => Set(value); }
        public decimal CatalogPrice { get => Get<decimal>(); set => Set(value); }
        public decimal WholesalePrice { get => Get<decimal>(); set => Set(value); }
        public decimal? VariableMaxPrice { get => Get<decimal?>(); set => Set(value); }
        public decimal? VariableMinPrice { get => Get<decimal?>(); set => Set(value); }
        public bool IsVariablePrice { get => Get<bool>(); set => Set(value); }
        public bool IsStyleItem { get => Get<bool>(); set => Set(value); }
        public bool IsUOM { get => Get<bool>(); set => Set(value); }
        public bool IsCaseProduct { get => Get<bool>(); set => Set(value); }
        public bool EnableSN { get => Get<bool>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public bool OrigInactiveStatus { get => Get<bool>(); set => Set(value); }
        public decimal? Orig_VendorCost { get => Get<decimal?>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Category { get => Get<string>(); set => Set(value); }
        public string SubCategory { get => Get<string>(); set => Set(value); }
        public string Brand { get => Get<string>(); set => Set(value); }
        public string PrimaryImage { get => Get<string>(); set => Set(value); }
        public void Update(Product product)
        {
            ProductId = product.ProductId;
            SkuExtended = product.SkuExtended;
            Size1 = product.Size1;
            Size2 = product.Size2;
            Color = product.Color;
            PrimaryVendor = product.PrimaryVendor;
            PrimaryVendorId = product.PrimaryVendorId;
            PrimaryVendorItemNum = product.PrimaryVendorItemNum;
            Description = product.Description;
            Sku = product.Sku;
            IsAgeRestricted = product.IsAgeRestricted;
            MinAgeRestriction = product.MinAgeRestriction;
            Description2 = product.Description2;
            Description3 = product.Description3;
            Description4 = product.Description4;
            DepartmentCode = product.DepartmentCode?.ToString();
            CategoryCode = product.CategoryCode?.ToString();
            SubCategoryCode = product.SubCategoryCode?.ToString();
            SpiffAmount = product.SpiffAmount;
            SoldAs = product.SoldAs;
            Size1Description = product.Size1Description;
            Size2Description = product.Size2Description;
            ProductStatusId = product.ProductStatusId;
            Notes = product.Notes;
            Price = product.Price;
            PreferredMargin = product.PreferredMargin;
            NonCommission = product.NonCommission;
            DefaultMin = product.DefaultMin;
            DefaultMax = product.DefaultMax;
            BrandId = product.BrandId;
            AverageCost = product.AverageCost;
            ApplyRestockingFee = product.ApplyRestockingFee;
            AllowPriceLevels = product.AllowPriceLevels;
            AllowPriceChange = product.AllowPriceChange;
            DefaultReturnType = product.DefaultReturnType;
            EnforceSN = product.EnforceSN;
            InitialPrice = product.InitialPrice;
            IsFood = product.IsFood;
            IsNonInventory = product.IsNonInventory;
            IsTaxable = product.IsTaxable;
            IsTobacco = product.IsTobacco;
            IsWebFeatured = product.IsWebFeatured;
            IsWebItem = product.IsWebItem;
            IsWebPublished = product.IsWebPublished;
            ItemDimensions = product.ItemDimensions;
            LabelLayoutId = product.LabelLayoutId;
            LastCost = product.LastCost;
            LastPrice = product.LastPrice;
            Margin = product.Margin;
            MarkupCost = product.MarkupCost;
            MarkupCostMaintain = product.MarkupCostMaintain;
            MarkupCostPercent = product.MarkupCostPercent;
            MfgPartNum = product.MfgPartNum;
            MinAdvertisedPrice = product.MinAdvertisedPrice;
            UDF1 = product.UDF1;
            UDF2 = product.UDF2;
            UDF3 = product.UDF3;
            UDF4 = product.UDF4;
            UDF5 = product.UDF5;
            UDF6 = product.UDF6;
            UDF7 = product.UDF7;
            UDF8 = product.UDF8;
            WeightUnit = product.WeightUnit;
            WholesalePrice = product.WholesalePrice;
            VariableMaxPrice = product.VariableMaxPrice;
            VariableMinPrice = product.VariableMinPrice;
            IsVariablePrice = product.IsVariablePrice;
            IsStyleItem = product.IsStyleItem;
            IsUOM = product.IsUOM;
            IsCaseProduct = product.IsCaseProduct;
            EnableSN = product.EnableSN;
            Inactive = product.Inactive;
        }
    }
}
