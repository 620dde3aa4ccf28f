using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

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
            PrimaryVendor = product.PrimaryVendor;
            PrimaryVendorId = product.PrimaryVendorId;
            PrimaryVendorItemNum = product.PrimaryVendorItemNum;
            SoldAs = product.SoldAs;
            SubCategoryCode = product.SubCategoryCode;
            CategoryCode = product.CategoryCode;
            DepartmentCode = product.DepartmentCode;
            Description = product.Description;
            Description2 = product.Description2;
            Description3 = product.Description3;
            Description4 = product.Description4;
            UDF1 = product.UDF1;
            UDF2 = product.UDF2;
            UDF3 = product.UDF3;
            UDF4 = product.UDF4;
            UDF5 = product.UDF5;
            UDF6 = product.UDF6;
            WeightUnit = product.WeightUnit;
            BrandId = product.BrandId;
            Size1Description = product.Size1Description;
            Size2Description = product.Size2Description;
            MinAdvertisedPrice = product.MinAdvertisedPrice;
            WholesalePrice = product.WholesalePrice;
            AverageCost = product.AverageCost;
            LastCost = product.LastCost;
            Sku = product.Sku;
            UDF7 = product.UDF7;
            UDF8 = product.UDF8;
            Price = product.Price;
            VariableMaxPrice = product.VariableMaxPrice ?? default(decimal);
            VariableMinPrice = product.VariableMinPrice ?? default(decimal);
            IsVariablePrice = product.IsVariablePrice;
            AllowPriceChange = product.AllowPriceChange;
            AllowPriceLevels = product.AllowPriceLevels;
            IsStyleItem = product.IsStyleItem;
            IsNonInventory = product.IsNonInventory;
            IsFood = product.IsFood;
            IsTaxable = product.IsTaxable;
            IsTobacco = product.IsTobacco;
            IsUOM = product.IsUOM;
            IsWebItem = product.IsWebItem;
            IsCaseProduct = product.IsCaseProduct;
            IsAgeRestricted = product.IsAgeRestricted;
            MinAgeRestriction = product.MinAgeRestriction;
            EnableSN = product.EnableSN;
            EnforceSN = product.EnforceSN;
            ProductStatusId = product.ProductStatusId;
            Inactive = product.Inactive;
            ApplyRestockingFee = product.ApplyRestockingFee;
            NonCommission = product.NonCommission;
            SpiffAmount = product.SpiffAmount;
            Notes = product.Notes;
            PreferredMargin = product.PreferredMargin;
            DefaultMin = product.DefaultMin;
            DefaultMax = product.DefaultMax;
            DefaultReturnType = product.DefaultReturnType;
            InitialPrice = product.InitialPrice;
            IsWebFeatured = product.IsWebFeatured;
            IsWebPublished = product.IsWebPublished;
            ItemDimensions = product.ItemDimensions;
            LabelLayoutId = product.LabelLayoutId;
            LastPrice = product.LastPrice;
            Margin = product.Margin;
            MarkupCost = product.MarkupCost;
            MarkupCostMaintain = product.MarkupCostMaintain;
            MarkupCostPercent = product.MarkupCostPercent;
            MfgPartNum = product.MfgPartNum;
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
            SoldAs = other.SoldAs;
            SubCategoryCode = other.SubCategoryCode;
            CategoryCode = other.CategoryCode;
            DepartmentCode = other.DepartmentCode;
            Description = other.Description;
            Description2 = other.Description2;
            Description3 = other.Description3;
            Description4 = other.Description4;
            UDF1 = other.UDF1;
            UDF2 = other.UDF2;
            UDF3 = other.UDF3;
            UDF4 = other.UDF4;
            UDF5 = other.UDF5;
            UDF6 = other.UDF6;
            Dimensions = other.Dimensions;
            WeightUnit = other.WeightUnit;
            BrandId = other.BrandId;
            Size1Description = other.Size1Description;
            Size2Description = other.Size2Description;
            CatalogPrice = other.CatalogPrice;
            MinAdvertisedPrice = other.MinAdvertisedPrice;
            WholesalePrice = other.WholesalePrice;
            AverageCost = other.AverageCost;
            LastCost = other.LastCost;
            Sku = other.Sku;
            UDF7 = other.UDF7;
            UDF8 = other.UDF8;
            Price = other.Price;
            MSRP = other.MSRP;
            VariableMaxPrice = other.VariableMaxPrice;
            VariableMinPrice = other.VariableMinPrice;
            IsVariablePrice = other.IsVariablePrice;
            AllowPriceChange = other.AllowPriceChange;
            AllowPriceLevels = other.AllowPriceLevels;
            IsStyleItem = other.IsStyleItem;
            IsNonDiscount = other.IsNonDiscount;
            IsNonInventory = other.IsNonInventory;
            IsNonReturnable = other.IsNonReturnable;
            IsFood = other.IsFood;
            IsTaxable = other.IsTaxable;
            IsTobacco = other.IsTobacco;
            IsUOM = other.IsUOM;
            IsWebItem = other.IsWebItem;
            IsCaseProduct = other.IsCaseProduct;
            IsAgeRestricted = other.IsAgeRestricted;
            MinAgeRestriction = other.MinAgeRestriction;
            EnableSN = other.EnableSN;
            EnforceSN = other.EnforceSN;
            ProductStatusId = other.ProductStatusId;
            Inactive = other.Inactive;
            Orig_VendorCost = other.Orig_VendorCost;
            Department = other.Department;
            Category = other.Category;
            SubCategory = other.SubCategory;
            Brand = other.Brand;
            ApplyRestockingFee = other.ApplyRestockingFee;
            NonCommission = other.NonCommission;
            PrimaryImage = other.PrimaryImage;
            SkuGenerationType = other.SkuGenerationType;
            SpiffAmount = other.SpiffAmount;
            InternalNotes = other.InternalNotes;
            Notes = other.Notes;
            PreferredMargin = other.PreferredMargin;
            DefaultMin = other.DefaultMin;
            DefaultMax = other.DefaultMax;
            DefaultReturnType = other.DefaultReturnType;
            InitialPrice = other.InitialPrice;
            IsWebFeatured = other.IsWebFeatured;
            IsWebPublished = other.IsWebPublished;
            ItemDimensions = other.ItemDimensions;
            LabelLayoutId = other.LabelLayoutId;
            LastPrice = other.LastPrice;
            Margin = other.Margin;
            MarkupCost = other.MarkupCost;
            MarkupCostMaintain = other.MarkupCostMaintain;
            MarkupCostPercent = other.MarkupCostPercent;
            MfgPartNum = other.MfgPartNum;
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
            SubCategoryCode = viewProductCatalog.SubCategoryCode;
            CategoryCode = viewProductCatalog.CategoryCode;
            DepartmentCode = viewProductCatalog.DepartmentCode;
            Description = viewProductCatalog.Description;
            Description2 = viewProductCatalog.Description2;
            Description3 = viewProductCatalog.Description3;
            Description4 = viewProductCatalog.Description4;
            Size1Description = viewProductCatalog.Size1Description;
            Size2Description = viewProductCatalog.Size2Description;
            CatalogPrice = viewProductCatalog.CatalogPrice ?? default(decimal);
            AverageCost = viewProductCatalog.AverageCost ?? default(decimal);
            Sku = viewProductCatalog.Sku;
            VariableMaxPrice = viewProductCatalog.VariableMaxPrice ?? default(decimal);
            VariableMinPrice = viewProductCatalog.VariableMinPrice ?? default(decimal);
            IsTaxable = viewProductCatalog.IsTaxable;
            IsTobacco = viewProductCatalog.IsTobacco;
            IsWebItem = viewProductCatalog.IsWebItem;
            IsAgeRestricted = viewProductCatalog.IsAgeRestricted;
            EnforceSN = viewProductCatalog.EnforceSN;
            Inactive = viewProductCatalog.Inactive;
            NonCommission = viewProductCatalog.NonCommission;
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
        public long PrimaryVendorId { get => Get<long>(); set => Set(value); }
        public decimal VendorCost { get => Get<decimal>(); set => Set(value); }
        public string PrimaryVendorItemNum { get => Get<string>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public string SoldAs { get => Get<string>(); set => Set(value); }
        public string SubCategoryCode { get => Get<string>(); set => Set(value); }
        public string CategoryCode { get => Get<string>(); set => Set(value); }
        public string DepartmentCode { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Description2 { get => Get<string>(); set => Set(value); }
        public string Description3 { get => Get<string>(); set => Set(value); }
        public string Description4 { get => Get<string>(); set => Set(value); }
        public string UDF1 { get => Get<string>(); set => Set(value); }
        public string UDF2 { get => Get<string>(); set => Set(value); }
        public string UDF3 { get => Get<string>(); set => Set(value); }
        public string UDF4 { get => Get<string>(); set => Set(value); }
        public string UDF5 { get => Get<string>(); set => Set(value); }
        public string UDF6 { get => Get<string>(); set => Set(value); }
        public string Dimensions { get => Get<string>(); set => Set(value); }
        public string WeightUnit { get => Get<string>(); set => Set(value); }
        public long? BrandId { get => Get<long?>(); set => Set(value); }
        public string Size1Description { get => Get<string>(); set => Set(value); }
        public string Size2Description { get => Get<string>(); set => Set(value); }
        public decimal CatalogPrice { get => Get<decimal>(); set => Set(value); }
        public decimal MinAdvertisedPrice { get => Get<decimal>(); set => Set(value); }
        public decimal WholesalePrice { get => Get<decimal>(); set => Set(value); }
        public decimal AverageCost { get => Get<decimal>(); set => Set(value); }
        public decimal LastCost { get => Get<decimal>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string UDF7 { get => Get<string>(); set => Set(value); }
        public string UDF8 { get => Get<string>(); set => Set(value); }
        public decimal? Price { get => Get<decimal?>(); set => Set(value); }
        public decimal MSRP { get => Get<decimal>(); set => Set(value); }
        public decimal VariableMaxPrice { get => Get<decimal>(); set => Set(value); }
        public decimal VariableMinPrice { get => Get<decimal>(); set => Set(value); }
        public bool IsVariablePrice { get => Get<bool>(); set => Set(value); }
        public bool AllowPriceChange { get => Get<bool>(); set => Set(value); }
        public bool AllowPriceLevels { get => Get<bool>(); set => Set(value); }
        public bool IsStyleItem { get => Get<bool>(); set => Set(value); }
        public bool IsNonDiscount { get => Get<bool>(); set => Set(value); }
        public bool IsNonInventory { get => Get<bool>(); set => Set(value); }
        public bool IsNonReturnable { get => Get<bool>(); set => Set(value); }
        public bool IsFood { get => Get<bool>(); set => Set(value); }
        public bool IsTaxable { get => Get<bool>(); set => Set(value); }
        public bool IsTobacco { get => Get<bool>(); set => Set(value); }
        public bool IsUOM { get => Get<bool>(); set => Set(value); }
        public bool IsWebItem { get => Get<bool>(); set => Set(value); }
        public bool IsCaseProduct { get => Get<bool>(); set => Set(value); }
        public bool IsAgeRestricted { get => Get<bool>(); set => Set(value); }
        public int MinAgeRestriction { get => Get<int>(); set => Set(value); }
        public bool EnableSN { get => Get<bool>(); set => Set(value); }
        public bool EnforceSN { get => Get<bool>(); set => Set(value); }
        public object ProductStatusId { get => Get<object>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public decimal Orig_VendorCost { get => Get<decimal>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Category { get => Get<string>(); set => Set(value); }
        public string SubCategory { get => Get<string>(); set => Set(value); }
        public string Brand { get => Get<string>(); set => Set(value); }
        public bool ApplyRestockingFee { get => Get<bool>(); set => Set(value); }
        public bool NonCommission { get => Get<bool>(); set => Set(value); }
        public string PrimaryImage { get => Get<string>(); set => Set(value); }
        public short SkuGenerationType { get => Get<short>(); set => Set(value); }
        public decimal SpiffAmount { get => Get<decimal>(); set => Set(value); }
        public string InternalNotes { get => Get<string>(); set => Set(value); }
        public string Notes { get => Get<string>(); set => Set(value); }
        public decimal PreferredMargin { get => Get<decimal>(); set => Set(value); }
        public decimal DefaultMin { get => Get<decimal>(); set => Set(value); }
        public decimal DefaultMax { get => Get<decimal>(); set => Set(value); }
        public int DefaultReturnType { get => Get<int>(); set => Set(value); }
        public decimal InitialPrice { get => Get<decimal>(); set => Set(value); }
        public bool IsWebFeatured { get => Get<bool>(); set => Set(value); }
        public bool IsWebPublished { get => Get<bool>(); set => Set(value); }
        public string ItemDimensions { get => Get<string>(); set => Set(value); }
        public long LabelLayoutId { get => Get<long>(); set => Set(value); }
        public decimal? LastPrice { get => Get<decimal?>(); set => Set(value); }
        public decimal Margin { get => Get<decimal>(); set => Set(value); }
        public decimal MarkupCost { get => Get<decimal>(); set => Set(value); }
        public decimal MarkupCostMaintain { get => Get<decimal>(); set => Set(value); }
        public decimal MarkupCostPercent { get => Get<decimal>(); set => Set(value); }
        public string MfgPartNum { get => Get<string>(); set => Set(value); }
    }
}
