/*
 * Represents one product's stock record in one inventory group, built from whichever source a
 * screen holds: the InvStoreQty entity, another instance, a Product with a chosen group, or one of
 * two database views. Every property goes through BaseViewModel's Get and Set. Each constructor
 * fills only the subset its source provides and leaves the rest unset. Two values are derived
 * rather than copied: Defective chooses between the unit-of-measure and plain defective counts,
 * and StoreQuantity_Decimal formats the stock quantity as display text.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class InvStoreQtyViewModel : BaseViewModel
    {
        /// <summary>
        /// Takes the entity's ids, store price, bin and on-order figures and UOMStoreQty. It does
        /// not set StoreQuantity, Min, Max or any product text such as Sku or Description.
        /// </summary>
        public InvStoreQtyViewModel(InvStoreQty invStoreQty)
        {
            BinInfo = invStoreQty.BinInfo;
            Id = invStoreQty.Id;
            InvGroupId = invStoreQty.InvGroupId;
            IsOrderable = invStoreQty.IsOrderable;
            OnOrderQty = invStoreQty.OnOrderQty;
            ProductId = invStoreQty.ProductId;
            SkuExtended = invStoreQty.SkuExtended;
            StorePrice = invStoreQty.StorePrice;
            UOMStoreQty = invStoreQty.UOMStoreQty;
            UseStorePrice = invStoreQty.UseStorePrice;
        }
        /// <summary>
        /// Copies every property of other, including Selected and the fill-to quantities, except
        /// Defective and PrimaryVendor, which this constructor never sets.
        /// </summary>
        public InvStoreQtyViewModel(InvStoreQtyViewModel other)
        {
            AverageCost = other.AverageCost;
            BinInfo = other.BinInfo;
            Brand = other.Brand;
            CatalogPrice = other.CatalogPrice;
            Color = other.Color;
            Department = other.Department;
            Category = other.Category;
            Description = other.Description;
            FillToMaxQty = other.FillToMaxQty;
            FillToMinQty = other.FillToMinQty;
            Id = other.Id;
            InitialPrice = other.InitialPrice;
            InvGroupId = other.InvGroupId;
            InvGroupName = other.InvGroupName;
            IsOrderable = other.IsOrderable;
            LastCost = other.LastCost;
            Max = other.Max;
            Min = other.Min;
            MinAdvertisedPrice = other.MinAdvertisedPrice;
            Msrp = other.Msrp;
            OnOrderQty = other.OnOrderQty;
            ProductId = other.ProductId;
            Selected = other.Selected;
            Size1 = other.Size1;
            Size2 = other.Size2;
            Sku = other.Sku;
            SkuExtended = other.SkuExtended;
            StorePrice = other.StorePrice;
            StoreQuantity = other.StoreQuantity;
            StoreQuantity_Decimal = other.StoreQuantity_Decimal;
            UOMStoreQty = other.UOMStoreQty;
            UseStorePrice = other.UseStorePrice;
            WholesalePrice = other.WholesalePrice;
        }
        /// <summary>
        /// Builds a row from the product alone plus the caller's group. Id, StoreQuantity, Min,
        /// Max, BinInfo and the store price fields stay unset, and the group id and name come from
        /// the caller rather than the product.
        /// </summary>
        public InvStoreQtyViewModel(Product product, long invGroupId, string invGroupName)
        {
            AverageCost = product.AverageCost;
            Color = product.Color;
            Description = product.Description;
            LastCost = product.LastCost;
            MinAdvertisedPrice = product.MinAdvertisedPrice;
            ProductId = product.ProductId;
            Size1 = product.Size1;
            Size2 = product.Size2;
            Sku = product.Sku;
            SkuExtended = product.SkuExtended;
            WholesalePrice = product.WholesalePrice;
            // The product's Price is stored as CatalogPrice, while StorePrice and UseStorePrice
            // are left unset.
            CatalogPrice = product.Price;
            InvGroupId = invGroupId;
            InvGroupName = invGroupName;
        }
        public InvStoreQtyViewModel(viewInvStoreQty viewInvStoreQty)
        {
            Brand = viewInvStoreQty.Brand;
            CatalogPrice = viewInvStoreQty.CatalogPrice;
            Color = viewInvStoreQty.Color;
            Department = viewInvStoreQty.Department;
            Category = viewInvStoreQty.Category;
            Description = viewInvStoreQty.Description;
            Id = viewInvStoreQty.Id;
            InvGroupId = viewInvStoreQty.InvGroupId;
            // The view calls the group name StoreName, and it is stored in InvGroupName.
            InvGroupName = viewInvStoreQty.StoreName;
            LastCost = viewInvStoreQty.LastCost;
            AverageCost = viewInvStoreQty.AverageCost;
            WholesalePrice = viewInvStoreQty.WholesalePrice;
            Min = viewInvStoreQty.Min;
            Max = viewInvStoreQty.Max;
            MinAdvertisedPrice = viewInvStoreQty.MinAdvertisedPrice;
            Msrp = viewInvStoreQty.Msrp;
            InitialPrice = viewInvStoreQty.InitialPrice;
            OnOrderQty = viewInvStoreQty.OnOrderQty;
            ProductId = viewInvStoreQty.ProductId;
            Size1 = viewInvStoreQty.Size1;
            Size2 = viewInvStoreQty.Size2;
            Sku = viewInvStoreQty.Sku;
            SkuExtended = viewInvStoreQty.SkuExtended;
            StorePrice = viewInvStoreQty.StorePrice;
            UseStorePrice = viewInvStoreQty.UseStorePrice;
            UOMStoreQty = viewInvStoreQty.UOMStoreQty;
            StoreQuantity = viewInvStoreQty.StoreQuantity;
            PrimaryVendor = viewInvStoreQty.PrimaryVendor;
            // Defective takes UOMDefectiveQty when the row is a unit-of-measure item and
            // DeffectiveQuantity otherwise. For example, IsUOM true with UOMDefectiveQty 1.5 gives
            // 1.5 whatever DeffectiveQuantity holds.
            Defective = viewInvStoreQty.IsUOM ? viewInvStoreQty.UOMDefectiveQty : viewInvStoreQty.DeffectiveQuantity;
            IsOrderable = viewInvStoreQty.IsOrderable;
        }
        public InvStoreQtyViewModel(viewInventoryStockLevel viewInventoryStockLevel)
        {
            BinInfo = viewInventoryStockLevel.BinInfo;
            Id = viewInventoryStockLevel.Id;
            InvGroupId = viewInventoryStockLevel.InvGroupId;
            InvGroupName = viewInventoryStockLevel.InvGroupName;
            IsOrderable = viewInventoryStockLevel.IsOrderable;
            // Max and Min are narrowed by an explicit cast to the int these properties hold.
            Max = (int)viewInventoryStockLevel.Max;
            Min = (int)viewInventoryStockLevel.Min;
            OnOrderQty = viewInventoryStockLevel.OnOrderQty;
            ProductId = viewInventoryStockLevel.ProductId;
            SkuExtended = viewInventoryStockLevel.SkuExtended;
            StorePrice = viewInventoryStockLevel.StorePrice;
            StoreQuantity = viewInventoryStockLevel.StoreQuantity;
            // For unit-of-measure items, UOMStoreQty is formatted with at most four decimal places
            // and no trailing zeros: 2.50 gives "2.5", 3.0000 gives "3" and 1.23456 rounds to
            // "1.2346". Other items show the whole-number StoreQuantity, such as "12". Both use
            // the current culture's decimal separator.
            StoreQuantity_Decimal = viewInventoryStockLevel.IsUOM ? viewInventoryStockLevel.UOMStoreQty.ToString("0.####") : viewInventoryStockLevel.StoreQuantity.ToString();
            UOMStoreQty = viewInventoryStockLevel.UOMStoreQty;
            UseStorePrice = viewInventoryStockLevel.UseStorePrice;
        }
        public decimal AverageCost { get => Get<decimal>(); set => Set(value); }
        public string BinInfo { get => Get<string>(); set => Set(value); }
        public string Brand { get => Get<string>(); set => Set(value); }
        public decimal CatalogPrice { get => Get<decimal>(); set => Set(value); }
        public string Category { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public decimal Defective { get => Get<decimal>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// FillToMaxQty and FillToMinQty are nullable, and only the copy constructor assigns them,
        /// so callers fill them in.
        /// </summary>
        public int? FillToMaxQty { get => Get<int?>(); set => Set(value); }
        public int? FillToMinQty { get => Get<int?>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public decimal InitialPrice { get => Get<decimal>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string InvGroupName { get => Get<string>(); set => Set(value); }
        public bool IsOrderable { get => Get<bool>(); set => Set(value); }
        public decimal LastCost { get => Get<decimal>(); set => Set(value); }
        public int Max { get => Get<int>(); set => Set(value); }
        public int Min { get => Get<int>(); set => Set(value); }
        public decimal MinAdvertisedPrice { get => Get<decimal>(); set => Set(value); }
        public decimal Msrp { get => Get<decimal>(); set => Set(value); }
        public decimal OnOrderQty { get => Get<decimal>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        /// <summary>
        /// PrimaryVendor is set only from viewInvStoreQty.
        /// </summary>
        public string PrimaryVendor { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// No source constructor sets Selected, and only the copy constructor carries it over.
        /// </summary>
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public decimal StorePrice { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// StoreQuantity is a whole number, while UOMStoreQty keeps the fractional unit-of-measure
        /// quantity. StoreQuantity_Decimal picks between them as text.
        /// </summary>
        public int StoreQuantity { get => Get<int>(); set => Set(value); }
        public string StoreQuantity_Decimal { get => Get<string>(); set => Set(value); }
        public decimal UOMStoreQty { get => Get<decimal>(); set => Set(value); }
        public bool UseStorePrice { get => Get<bool>(); set => Set(value); }
        public decimal WholesalePrice { get => Get<decimal>(); set => Set(value); }
    }
}
