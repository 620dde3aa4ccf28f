/*
 * Presents one product for viewing and editing. It can be built from a product entity, from any of
 * three catalogue views, or as a copy of another instance. The entity path goes through Update,
 * which can also be called later to refresh an existing instance. Several properties here are
 * second names for inherited ones, and the margin figures are computed on each read from Price and
 * AverageCost. Orig_VendorCost keeps a starting vendor cost that VendorCostHasChanged compares
 * against.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ProductViewModel : ProductBaseViewModel
    {
        public ProductViewModel()
        {
        }
        /// <summary>
        /// Delegates to Update, so the product and its ProductStatus must be non-null.
        /// </summary>
        public ProductViewModel(Product product)
        {
            Update(product);
        }
        /// <summary>
        /// The base constructor handles what it copies, and this one then copies the listed
        /// properties. Of the properties declared in this class, CompanyQty, DeptShortName,
        /// LastRcvd and PrimaryVendorAbvName are not copied and stay at their defaults on the new
        /// instance.
        /// </summary>
        public ProductViewModel(ProductViewModel other) : base(other)
        {
            CalculatedPrice = other.CalculatedPrice;
            Dimensions = other.Dimensions;
            EnableSN = other.EnableSN;
            InitialPrice = other.InitialPrice;
            IsCaseProduct = other.IsCaseProduct;
            IsUOM = other.IsUOM;
            LabelLayoutId = other.LabelLayoutId;
            MarkupCost = other.MarkupCost;
            MarkupCostMaintain = other.MarkupCostMaintain;
            MarkupCostPercent = other.MarkupCostPercent;
            OrigInactiveStatus = other.OrigInactiveStatus;
            Orig_CatalogPrice = other.Orig_CatalogPrice;
            Orig_VendorCost = other.Orig_VendorCost;
            PrimaryImage = other.PrimaryImage;
            SkuGenerationType = other.SkuGenerationType;
            VendorCost = other.VendorCost;
        }
        /// <summary>
        /// Fills the shared catalogue fields through the base constructor, then sets the fields
        /// declared here.
        /// </summary>
        public ProductViewModel(viewProductCatalog viewProductCatalog) : base(viewProductCatalog)
        {
            IsUOM = viewProductCatalog.IsUOM;
            // OrigInactiveStatus is a plain copy of the loaded value and is not tied to Inactive
            // afterwards.
            OrigInactiveStatus = viewProductCatalog.Inactive;
            // Both start from the same value, so VendorCostHasChanged reads false until VendorCost
            // is edited. A missing primary vendor cost becomes 0, giving VendorCost 0 and
            // Orig_VendorCost 0.
            VendorCost = Orig_VendorCost = viewProductCatalog.PrimaryVendorCost ?? default(decimal);
            LastRcvd = viewProductCatalog.LastRcvd;
            DeptShortName = viewProductCatalog.DeptShortName;
            PrimaryVendorAbvName = viewProductCatalog.PrimaryVendorAbvName;
        }
        /// <summary>
        /// Takes the price-change columns only. CalculatedPrice and CatalogPrice both start at the
        /// view's CatalogPrice, and the view's Id becomes ProductId. Price is not assigned here, so
        /// MarginPerc and MarkupPerc use whatever Price holds by default.
        /// </summary>
        public ProductViewModel(viewProductPriceChange viewProductPriceChange)
        {
            AverageCost = viewProductPriceChange.AverageCost;
            Brand = viewProductPriceChange.Brand;
            CalculatedPrice = viewProductPriceChange.CatalogPrice;
            CatalogPrice = viewProductPriceChange.CatalogPrice;
            Category = viewProductPriceChange.Category;
            Color = viewProductPriceChange.Color;
            Department = viewProductPriceChange.Department;
            Description = viewProductPriceChange.Description;
            Description2 = viewProductPriceChange.Description2;
            Description3 = viewProductPriceChange.Description3;
            Description4 = viewProductPriceChange.Description4;
            Inactive = viewProductPriceChange.Inactive;
            InitialPrice = viewProductPriceChange.InitialPrice;
            IsVariablePrice = viewProductPriceChange.IsVariablePrice;
            IsWebItem = viewProductPriceChange.IsWebItem;
            LastCost = viewProductPriceChange.LastCost;
            MinAdvertisedPrice = viewProductPriceChange.MinAdvertisedPrice;
            ProductId = viewProductPriceChange.Id;
            Size1 = viewProductPriceChange.Size1;
            Size2 = viewProductPriceChange.Size2;
            Sku = viewProductPriceChange.Sku;
            SkuExtended = viewProductPriceChange.SkuExtended;
            SubCategory = viewProductPriceChange.SubCategory;
            WholesalePrice = viewProductPriceChange.WholesalePrice;
        }
        /// <summary>
        /// A light form that sets identity, size, colour and CatalogPrice only; AverageCost and
        /// Price are not set.
        /// </summary>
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
        public int CompanyQty { get => Get<int>(); set => Set(value); }
        public string DeptShortName { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// IsNonCommission, VendorItemNum and Weight are second names for NonCommission,
        /// PrimaryVendorItemNum and ItemWeight. They store nothing themselves, so setting either
        /// name changes both.
        /// </summary>
        public bool IsNonCommission { get => NonCommission; set => NonCommission = value; }
        public System.DateTime? LastRcvd { get => Get<System.DateTime?>(); set => Set(value); }
        // As the product editor shows them: the margin (price less average cost) over the price, and over the average cost.
        public decimal MarginPerc => Price != 0 ? (Price - AverageCost) / Price : 0;
        /// <summary>
        /// Both results are fractions, not percentages, and read 0 when the divisor is 0. With
        /// Price 10 and AverageCost 6, MarginPerc is 4 / 10 = 0.4 and MarkupPerc is 4 / 6 ≈ 0.667.
        /// With Price 0, MarginPerc is 0 rather than a division error.
        /// </summary>
        public decimal MarkupPerc => AverageCost != 0 ? (Price - AverageCost) / AverageCost : 0;
        public string PrimaryVendorAbvName { get => Get<string>(); set => Set(value); }
        public bool OrigInactiveStatus { get => Get<bool>(); set => Set(value); }
        public decimal VendorCost { get => Get<decimal>(); set => Set(value); }
        public string VendorItemNum { get => PrimaryVendorItemNum; set => PrimaryVendorItemNum = value; }
        public decimal Weight { get => ItemWeight; set => ItemWeight = value; }
        /// <summary>
        /// Recomputed on each read. It turns true as soon as VendorCost differs from
        /// Orig_VendorCost, and turns false again if VendorCost is set back.
        /// </summary>
        public bool VendorCostHasChanged => VendorCost != Orig_VendorCost;
        /// <summary>
        /// Overwrites every listed property from the product, including the status flags read from
        /// product.ProductStatus, which must be non-null. Properties it does not assign, such as
        /// CalculatedPrice, VendorCost and Orig_VendorCost, keep whatever values they had when it
        /// is called on an existing instance.
        /// </summary>
        public void Update(Product product)
        {
            var status = product.ProductStatus;
            AllowOnNormPo = status.AllowOnNormPo;
            AllowOnSales = status.AllowOnSales;
            AllowOnSalesOrder = status.AllowOnSalesOrder;
            AllowOnSalesPo = status.AllowOnSalesPo;
            AllowOnServiceOrder = status.AllowOnServiceOrder;
            AllowOnTransfer = status.AllowOnTransfer;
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
            // Several source names differ here: NotesInternal, Nondiscount and NonReturnable feed
            // InternalNotes, IsNonDiscount and IsNonReturnable, and ProductType feeds
            // ProductTypeId.
            InternalNotes = product.NotesInternal;
            IsAgeRestricted = product.IsAgeRestricted;
            IsCaseProduct = product.IsCaseProduct;
            IsFood = product.IsFood;
            IsNonDiscount = product.Nondiscount;
            IsNonInventory = product.IsNonInventory;
            IsNonReturnable = product.NonReturnable;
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
            // A missing variable price bound becomes 0.
            VariableMaxPrice = product.VariableMaxPrice ?? default(decimal);
            VariableMinPrice = product.VariableMinPrice ?? default(decimal);
            WeightUnit = product.WeightUnit;
            WholesalePrice = product.WholesalePrice;
            // CatalogPrice is set to the product's Price, not to a separate catalogue field.
            CatalogPrice = product.Price;
        }
    }
}
