using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ProductViewModel : ProductBaseViewModel
    {
        public ProductViewModel()
        {
        }
        public ProductViewModel(Product product)
        {
            Update(product);
        }
        public ProductViewModel(ProductViewModel other)
        {
            AllowPriceChange = other.AllowPriceChange;
            AllowPriceLevels = other.AllowPriceLevels;
            ApplyRestockingFee = other.ApplyRestockingFee;
            AverageCost = other.AverageCost;
            Brand = other.Brand;
            BrandId = other.BrandId;
            CalculatedPrice = other.CalculatedPrice;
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
            Dimensions = other.Dimensions;
            EnableSN = other.EnableSN;
            EnforceSN = other.EnforceSN;
            Inactive = other.Inactive;
            InitialPrice = other.InitialPrice;
            InternalNotes = other.InternalNotes;
            IsAgeRestricted = other.IsAgeRestricted;
            IsCaseProduct = other.IsCaseProduct;
            IsFood = other.IsFood;
            IsNonDiscount = other.IsNonDiscount;
            IsNonInventory = other.IsNonInventory;
            IsNonReturnable = other.IsNonReturnable;
            IsStyleItem = other.IsStyleItem;
            IsTaxable = other.IsTaxable;
            IsTobacco = other.IsTobacco;
            IsUOM = other.IsUOM;
            IsVariablePrice = other.IsVariablePrice;
            IsWebFeatured = other.IsWebFeatured;
            IsWebItem = other.IsWebItem;
            IsWebPublished = other.IsWebPublished;
            ItemDimensions = other.ItemDimensions;
            ItemWeight = other.ItemWeight;
            LabelLayoutId = other.LabelLayoutId;
            LastCost = other.LastCost;
            LastPrice = other.LastPrice;
            MSRP = other.MSRP;
            Margin = other.Margin;
            MarkupCost = other.MarkupCost;
            MarkupCostMaintain = other.MarkupCostMaintain;
            MarkupCostPercent = other.MarkupCostPercent;
            MfgPartNum = other.MfgPartNum;
            MinAdvertisedPrice = other.MinAdvertisedPrice;
            MinAgeRestriction = other.MinAgeRestriction;
            NonCommission = other.NonCommission;
            Notes = other.Notes;
            OrigInactiveStatus = other.OrigInactiveStatus;
            Orig_CatalogPrice = other.Orig_CatalogPrice;
            Orig_VendorCost = other.Orig_VendorCost;
            PreferredMargin = other.PreferredMargin;
            Price = other.Price;
            PrimaryImage = other.PrimaryImage;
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
            SkuGenerationType = other.SkuGenerationType;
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
            VariableMaxPrice = other.VariableMaxPrice;
            VariableMinPrice = other.VariableMinPrice;
            VendorCost = other.VendorCost;
            VendorCostHasChanged = other.VendorCostHasChanged;
            WeightUnit = other.WeightUnit;
            WholesalePrice = other.WholesalePrice;
        }
        public ProductViewModel(viewProductCatalog viewProductCatalog)
        {
            AllowPriceChange = viewProductCatalog.AllowPriceChange;
            AllowPriceLevels = viewProductCatalog.AllowPriceLevels;
            ApplyRestockingFee = viewProductCatalog.ApplyRestockingFee;
            AverageCost = viewProductCatalog.AverageCost;
            Brand = viewProductCatalog.Brand;
            BrandId = viewProductCatalog.BrandId;
            CatalogPrice = viewProductCatalog.CatalogPrice;
            Color = viewProductCatalog.Color;
            DefaultMax = viewProductCatalog.DefaultMax;
            DefaultMin = viewProductCatalog.DefaultMin;
            Description = viewProductCatalog.Description;
            Description2 = viewProductCatalog.Description2;
            Description3 = viewProductCatalog.Description3;
            Description4 = viewProductCatalog.Description4;
            EnforceSN = viewProductCatalog.EnforceSN;
            Inactive = viewProductCatalog.Inactive;
            IsAgeRestricted = viewProductCatalog.IsAgeRestricted;
            IsFood = viewProductCatalog.IsFood;
            IsNonInventory = viewProductCatalog.IsNonInventory;
            IsStyleItem = viewProductCatalog.IsStyleItem;
            IsTaxable = viewProductCatalog.IsTaxable;
            IsTobacco = viewProductCatalog.IsTobacco;
            IsUOM = viewProductCatalog.IsUOM;
            IsVariablePrice = viewProductCatalog.IsVariablePrice;
            IsWebItem = viewProductCatalog.IsWebItem;
            ItemDimensions = viewProductCatalog.ItemDimensions;
            Margin = viewProductCatalog.Margin;
            MfgPartNum = viewProductCatalog.MfgPartNum;
            MinAdvertisedPrice = viewProductCatalog.MinAdvertisedPrice;
            NonCommission = viewProductCatalog.NonCommission;
            Notes = viewProductCatalog.Notes;
            PrimaryVendor = viewProductCatalog.PrimaryVendor;
            PrimaryVendorId = viewProductCatalog.PrimaryVendorId;
            ProductId = viewProductCatalog.ProductId;
            ProductStatusId = viewProductCatalog.ProductStatusId;
            ProductStatusName = viewProductCatalog.ProductStatusName;
            PromoTag = viewProductCatalog.PromoTag;
            Selected = viewProductCatalog.Selected;
            Size1 = viewProductCatalog.Size1;
            Size1Description = viewProductCatalog.Size1Description;
            Size2 = viewProductCatalog.Size2;
            Size2Description = viewProductCatalog.Size2Description;
            Sku = viewProductCatalog.Sku;
            SkuExtended = viewProductCatalog.SkuExtended;
            SoldAs = viewProductCatalog.SoldAs;
            SpiffAmount = viewProductCatalog.SpiffAmount;
            SupplementalTaxRequired = viewProductCatalog.SupplementalTaxRequired;
            VariableMaxPrice = viewProductCatalog.VariableMaxPrice ?? default(decimal);
            VariableMinPrice = viewProductCatalog.VariableMinPrice ?? default(decimal);
            WeightUnit = viewProductCatalog.WeightUnit;
            WholesalePrice = viewProductCatalog.WholesalePrice;
        }
        public ProductViewModel(viewProductPriceChange viewProductPriceChange)
        {
            Inactive = viewProductPriceChange.Inactive;
        }
        public ProductViewModel(viewProductQuickInfo viewProductQuickInfo)
        {
            CatalogPrice = viewProductQuickInfo.CatalogPrice;
            Color = viewProductQuickInfo.Color;
            Description = viewProductQuickInfo.Description;
            IsUOM = viewProductQuickInfo.IsUOM;
            ProductId = viewProductQuickInfo.ProductId;
            Size1 = viewProductQuickInfo.Size1;
            Size2 = viewProductQuickInfo.Size2;
            Sku = viewProductQuickInfo.Sku;
            SkuExtended = viewProductQuickInfo.SkuExtended;
        }
        public decimal CalculatedPrice { get => Get<decimal>(); set => Set(value); }
        public string Dimensions { get => Get<string>(); set => Set(value); }
        public bool EnableSN { get => Get<bool>(); set => Set(value); }
        public decimal InitialPrice { get => Get<decimal>(); set => Set(value); }
        public bool IsCaseProduct { get => Get<bool>(); set => Set(value); }
        public bool IsUOM { get => Get<bool>(); set => Set(value); }
        public long? LabelLayoutId { get => Get<long?>(); set => Set(value); }
        public decimal MarkupCost { get => Get<decimal>(); set => Set(value); }
        public decimal MarkupCostMaintain { get => Get<decimal>(); set => Set(value); }
        public decimal MarkupCostPercent { get => Get<decimal>(); set => Set(value); }
        public bool OrigInactiveStatus { get => Get<bool>(); set => Set(value); }
        public decimal Orig_CatalogPrice { get => Get<decimal>(); set => Set(value); }
        public decimal? Orig_VendorCost { get => Get<decimal?>(); set => Set(value); }
        public string PrimaryImage { get => Get<string>(); set => Set(value); }
        public short SkuGenerationType { get => Get<short>(); set => Set(value); }
        public decimal? VendorCost { get => Get<decimal?>(); set => Set(value); }
        public bool VendorCostHasChanged { get => Get<bool>(); set => Set(value); }
        public void Update(Product product)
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
            EnableSN = product.EnableSN;
            EnforceSN = product.EnforceSN;
            Inactive = product.Inactive;
            InitialPrice = product.InitialPrice;
            IsAgeRestricted = product.IsAgeRestricted;
            IsCaseProduct = product.IsCaseProduct;
            IsFood = product.IsFood;
            IsNonInventory = product.IsNonInventory;
            IsStyleItem = product.IsStyleItem;
            IsTaxable = product.IsTaxable;
            IsTobacco = product.IsTobacco;
            IsUOM = product.IsUOM;
            IsVariablePrice = product.IsVariablePrice;
            IsWebFeatured = product.IsWebFeatured;
            IsWebItem = product.IsWebItem;
            IsWebPublished = product.IsWebPublished;
            ItemDimensions = product.ItemDimensions;
            ItemWeight = product.ItemWeight;
            LabelLayoutId = product.LabelLayoutId;
            LastCost = product.LastCost;
            LastPrice = product.LastPrice;
            Margin = product.Margin;
            MarkupCost = product.MarkupCost;
            MarkupCostMaintain = product.MarkupCostMaintain;
            MarkupCostPercent = product.MarkupCostPercent;
            MfgPartNum = product.MfgPartNum;
            MinAdvertisedPrice = product.MinAdvertisedPrice;
            MinAgeRestriction = product.MinAgeRestriction;
            NonCommission = product.NonCommission;
            Notes = product.Notes;
            PreferredMargin = product.PreferredMargin;
            Price = product.Price;
            PrimaryVendor = product.PrimaryVendor;
            PrimaryVendorId = product.PrimaryVendorId;
            PrimaryVendorItemNum = product.PrimaryVendorItemNum;
            ProductId = product.ProductId;
            ProductStatusId = product.ProductStatusId;
            ProductStatusName = product.ProductStatusName;
            ProductTypeId = product.ProductType;
            PromoTag = product.PromoTag;
            Size1 = product.Size1;
            Size1Description = product.Size1Description;
            Size2 = product.Size2;
            Size2Description = product.Size2Description;
            Sku = product.Sku;
            SkuExtended = product.SkuExtended;
            SkuGenerationType = product.SkuGenerationType;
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
            VariableMaxPrice = product.VariableMaxPrice ?? default(decimal);
            VariableMinPrice = product.VariableMinPrice ?? default(decimal);
            WeightUnit = product.WeightUnit;
            WholesalePrice = product.WholesalePrice;
            CatalogPrice = product.Price;
        }
    }
}
