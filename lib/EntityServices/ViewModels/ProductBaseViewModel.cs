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
    public class ProductBaseViewModel : BaseViewModel
    {
        public ProductBaseViewModel(Product product)
        {
            ProductId = product.ProductId;
            UomBaseQtyMultiplier = product.UomBaseQtyMultiplier;
            Description = product.Description;
            Description2 = product.Description2;
            Description3 = product.Description3;
            Description4 = product.Description4;
            Sku = product.Sku;
            SkuExtended = product.SkuExtended;
            UDF1 = product.UDF1;
            UDF2 = product.UDF2;
            UDF3 = product.UDF3;
            UDF4 = product.UDF4;
            UDF5 = product.UDF5;
            UDF6 = product.UDF6;
            UDF7 = product.UDF7;
            UDF8 = product.UDF8;
            Size1 = product.Size1;
            Size1Description = product.Size1Description;
            Size2 = product.Size2;
            Size2Description = product.Size2Description;
            Color = product.Color;
            AverageCost = product.AverageCost;
            WholesalePrice = product.WholesalePrice;
            MinAdvertisedPrice = product.MinAdvertisedPrice;
            Notes = product.Notes;
            ItemDimensions = product.ItemDimensions;
            BrandId = product.BrandId;
            Margin = product.Margin;
            WeightUnit = product.WeightUnit;
            PromoTag = product.PromoTag;
            Inactive = product.Inactive;
            SupplementalTaxRequired = product.SupplementalTaxRequired;
            IsAgeRestricted = product.IsAgeRestricted;
            MinAgeRestriction = product.MinAgeRestriction;
            IsStyleItem = product.IsStyleItem;
            IsFood = product.IsFood;
            IsNonInventory = product.IsNonInventory;
            IsTaxable = product.IsTaxable;
            IsTobacco = product.IsTobacco;
            ProductStatusId = product.ProductStatusId;
            ProductStatusName = product.ProductStatusName;
            AllowPriceChange = product.AllowPriceChange;
            AllowPriceLevels = product.AllowPriceLevels;
            SpiffAmount = product.SpiffAmount;
            MfgPartNum = product.MfgPartNum;
            NonCommission = product.NonCommission;
            ApplyRestockingFee = product.ApplyRestockingFee;
            EnforceSN = product.EnforceSN;
            SoldAs = product.SoldAs;
            ProductTypeId = product.ProductType;
            PrimaryVendor = product.PrimaryVendor;
            PrimaryVendorId = product.PrimaryVendorId;
            IsVariablePrice = product.IsVariablePrice;
            VariableMinPrice = product.VariableMinPrice ?? default(decimal);
            VariableMaxPrice = product.VariableMaxPrice ?? default(decimal);
            IsWebItem = product.IsWebItem;
            ItemWeight = product.ItemWeight;
            LastCost = product.LastCost;
            DefaultReturnType = product.DefaultReturnType;
            Price = product.Price;
            LastPrice = product.LastPrice;
            PreferredMargin = product.PreferredMargin;
            IsWebPublished = product.IsWebPublished;
            PrimaryVendorItemNum = product.PrimaryVendorItemNum;
            IsWebFeatured = product.IsWebFeatured;
        }
        public ProductBaseViewModel(viewProductMinimal viewProductMinimal)
        {
            Sku = viewProductMinimal.Sku;
        }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public decimal UomBaseQtyMultiplier { get => Get<decimal>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Description2 { get => Get<string>(); set => Set(value); }
        public string Description3 { get => Get<string>(); set => Set(value); }
        public string Description4 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string Brand { get => Get<string>(); set => Set(value); }
        public string UDF1 { get => Get<string>(); set => Set(value); }
        public string UDF2 { get => Get<string>(); set => Set(value); }
        public string UDF3 { get => Get<string>(); set => Set(value); }
        public string UDF4 { get => Get<string>(); set => Set(value); }
        public string UDF5 { get => Get<string>(); set => Set(value); }
        public string UDF6 { get => Get<string>(); set => Set(value); }
        public string UDF7 { get => Get<string>(); set => Set(value); }
        public string UDF8 { get => Get<string>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size1Description { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Size2Description { get => Get<string>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Category { get => Get<string>(); set => Set(value); }
        public string SubCategory { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public decimal MSRP { get => Get<decimal>(); set => Set(value); }
        public decimal AverageCost { get => Get<decimal>(); set => Set(value); }
        public decimal WholesalePrice { get => Get<decimal>(); set => Set(value); }
        public decimal MinAdvertisedPrice { get => Get<decimal>(); set => Set(value); }
        public long? DepartmentCode { get => Get<long?>(); set => Set(value); }
        public long? CategoryCode { get => Get<long?>(); set => Set(value); }
        public long? SubCategoryCode { get => Get<long?>(); set => Set(value); }
        public decimal CatalogPrice { get => Get<decimal>(); set => Set(value); }
        public string Notes { get => Get<string>(); set => Set(value); }
        public string InternalNotes { get => Get<string>(); set => Set(value); }
        public string ItemDimensions { get => Get<string>(); set => Set(value); }
        public long? BrandId { get => Get<long?>(); set => Set(value); }
        public decimal Margin { get => Get<decimal>(); set => Set(value); }
        public string WeightUnit { get => Get<string>(); set => Set(value); }
        public string PromoTag { get => Get<string>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public bool SupplementalTaxRequired { get => Get<bool>(); set => Set(value); }
        public bool IsAgeRestricted { get => Get<bool>(); set => Set(value); }
        public int MinAgeRestriction { get => Get<int>(); set => Set(value); }
        public bool IsStyleItem { get => Get<bool>(); set => Set(value); }
        public bool IsFood { get => Get<bool>(); set => Set(value); }
        public bool IsNonDiscount { get => Get<bool>(); set => Set(value); }
        public bool IsNonInventory { get => Get<bool>(); set => Set(value); }
        public bool IsNonReturnable { get => Get<bool>(); set => Set(value); }
        public bool IsTaxable { get => Get<bool>(); set => Set(value); }
        public bool IsTobacco { get => Get<bool>(); set => Set(value); }
        public long? ProductStatusId { get => Get<long?>(); set => Set(value); }
        public string ProductStatusName { get => Get<string>(); set => Set(value); }
        public bool AllowPriceChange { get => Get<bool>(); set => Set(value); }
        public bool AllowPriceLevels { get => Get<bool>(); set => Set(value); }
        public decimal SpiffAmount { get => Get<decimal>(); set => Set(value); }
        public string MfgPartNum { get => Get<string>(); set => Set(value); }
        public bool NonCommission { get => Get<bool>(); set => Set(value); }
        public bool ApplyRestockingFee { get => Get<bool>(); set => Set(value); }
        public bool EnforceSN { get => Get<bool>(); set => Set(value); }
        public string SoldAs { get => Get<string>(); set => Set(value); }
        public long ProductTypeId { get => Get<long>(); set => Set(value); }
        public int DefaultMin { get => Get<int>(); set => Set(value); }
        public int DefaultMax { get => Get<int>(); set => Set(value); }
        public string PrimaryVendor { get => Get<string>(); set => Set(value); }
        public long? PrimaryVendorId { get => Get<long?>(); set => Set(value); }
        public bool IsVariablePrice { get => Get<bool>(); set => Set(value); }
        public decimal VariableMinPrice { get => Get<decimal>(); set => Set(value); }
        public decimal VariableMaxPrice { get => Get<decimal>(); set => Set(value); }
        public bool IsWebItem { get => Get<bool>(); set => Set(value); }
        public decimal ItemWeight { get => Get<decimal>(); set => Set(value); }
        public decimal LastCost { get => Get<decimal>(); set => Set(value); }
        public int DefaultReturnType { get => Get<int>(); set => Set(value); }
        public decimal Price { get => Get<decimal>(); set => Set(value); }
        public decimal LastPrice { get => Get<decimal>(); set => Set(value); }
        public decimal PreferredMargin { get => Get<decimal>(); set => Set(value); }
        public bool IsWebPublished { get => Get<bool>(); set => Set(value); }
        public string PrimaryVendorItemNum { get => Get<string>(); set => Set(value); }
        public bool IsWebFeatured { get => Get<bool>(); set => Set(value); }
    }
}
