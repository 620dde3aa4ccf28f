using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class InvStoreQtyViewModel : BaseViewModel
    {
        public InvStoreQtyViewModel(InvStoreQty invStoreQty)
        {
            InvGroupId = invStoreQty.InvGroupId;
            Id = invStoreQty.Id;
            StorePrice = invStoreQty.StorePrice;
            UseStorePrice = invStoreQty.UseStorePrice;
            Min = invStoreQty.Min;
            Max = invStoreQty.Max;
            BinInfo = invStoreQty.BinInfo;
            ProductId = invStoreQty.ProductId;
            SkuExtended = invStoreQty.SkuExtended;
            IsOrderable = invStoreQty.IsOrderable;
            UOMStoreQty = invStoreQty.UOMStoreQty;
            OnOrderQty = invStoreQty.OnOrderQty;
        }
        public InvStoreQtyViewModel(Product product, long invGroupId, string invGroupName)
        {
            ProductId = product.ProductId;
            SkuExtended = product.SkuExtended;
            Sku = product.Sku;
            MinAdvertisedPrice = product.MinAdvertisedPrice;
            AverageCost = product.AverageCost;
            LastCost = product.LastCost;
            WholesalePrice = product.WholesalePrice;
            Description = product.Description;
            Size1 = product.Size1;
            Size2 = product.Size2;
            Color = product.Color;
            InvGroupId = invGroupId;
            InvGroupName = invGroupName;
        }
        public InvStoreQtyViewModel(viewInvStoreQty viewInvStoreQty)
        {
            InvGroupId = viewInvStoreQty.InvGroupId;
            Id = viewInvStoreQty.Id;
            StorePrice = viewInvStoreQty.StorePrice;
            Min = viewInvStoreQty.Min;
            ProductId = viewInvStoreQty.ProductId;
            SkuExtended = viewInvStoreQty.SkuExtended;
            UOMStoreQty = viewInvStoreQty.UOMStoreQty;
            OnOrderQty = viewInvStoreQty.OnOrderQty;
            Sku = viewInvStoreQty.Sku;
            CatalogPrice = viewInvStoreQty.CatalogPrice;
            MinAdvertisedPrice = viewInvStoreQty.MinAdvertisedPrice;
            LastCost = viewInvStoreQty.LastCost;
            Description = viewInvStoreQty.Description;
            Size1 = viewInvStoreQty.Size1;
            Size2 = viewInvStoreQty.Size2;
            Color = viewInvStoreQty.Color;
        }
        public InvStoreQtyViewModel(viewInventoryStockLevel viewInventoryStockLevel)
        {
        }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public decimal StorePrice { get => Get<decimal>(); set => Set(value); }
        public bool UseStorePrice { get => Get<bool>(); set => Set(value); }
        public decimal Min { get => Get<decimal>(); set => Set(value); }
        public decimal Max { get => Get<decimal>(); set => Set(value); }
        public string BinInfo { get => Get<string>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public int StoreQuantity { get => Get<int>(); set => Set(value); }
        public int FillToMinQty { get => Get<int>(); set => Set(value); }
        public int FillToMaxQty { get => Get<int>(); set => Set(value); }
        public string InvGroupName { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public bool IsOrderable { get => Get<bool>(); set => Set(value); }
        public string StoreQuantity_Decimal { get => Get<string>(); set => Set(value); }
        public decimal UOMStoreQty { get => Get<decimal>(); set => Set(value); }
        public decimal OnOrderQty { get => Get<decimal>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public decimal CatalogPrice { get => Get<decimal>(); set => Set(value); }
        public decimal MinAdvertisedPrice { get => Get<decimal>(); set => Set(value); }
        public decimal AverageCost { get => Get<decimal>(); set => Set(value); }
        public decimal LastCost { get => Get<decimal>(); set => Set(value); }
        public decimal WholesalePrice { get => Get<decimal>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
    }
}
