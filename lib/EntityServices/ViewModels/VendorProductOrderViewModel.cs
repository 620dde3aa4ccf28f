using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class VendorProductOrderViewModel : BaseViewModel
    {
        public VendorProductOrderViewModel(ProductVendor productVendor, long invGroupId, string invGroupName, bool canSeeCost)
        {
            ByPalletOnly = productVendor.ByPalletOnly;
            Cost = productVendor.Cost;
            PalletPrice = productVendor.PalletPrice;
            ProductId = productVendor.ProductId;
            QtyOnPallet = productVendor.QtyOnPallet;
            Quantity = productVendor.Quantity;
            VendorItemNum = productVendor.VendorItemNum;
            ProductVendorId = productVendor.Id;
            InvGroupId = invGroupId;
            InvGroupName = invGroupName;
            CanSeeCost = canSeeCost;
        }
        public VendorProductOrderViewModel(VendorProductOrderViewModel other)
        {
            IsVariablePrice = other.IsVariablePrice;
            CalculatedPrice = other.CalculatedPrice;
            OrigCalculatedPrice = other.OrigCalculatedPrice;
            ProductId = other.ProductId;
            SkuExtended = other.SkuExtended;
            Quantity = other.Quantity;
            Cost = other.Cost;
            ByPalletOnly = other.ByPalletOnly;
            QtyOnPallet = other.QtyOnPallet;
            PalletPrice = other.PalletPrice;
            IsUOM = other.IsUOM;
            IsNonInventory = other.IsNonInventory;
            Description = other.Description;
            LocationName = other.LocationName;
            CaseQty = other.CaseQty;
            DeleteMe = other.DeleteMe;
            SelectTimeStamp = other.SelectTimeStamp;
            UOMAvailableQty = other.UOMAvailableQty;
            OnOrderQty = other.OnOrderQty;
            TotalSoldInRange = other.TotalSoldInRange;
            Min = other.Min;
            Max = other.Max;
            Sku = other.Sku;
            PurchaseOrderDetailId = other.PurchaseOrderDetailId;
            Quantity_Int = other.Quantity_Int;
            UOMQuantity = other.UOMQuantity;
            Notes1 = other.Notes1;
            Notes2 = other.Notes2;
            UomBaseProductId = other.UomBaseProductId;
            UomBaseQtyMultiplier = other.UomBaseQtyMultiplier;
            ProductVendorId = other.ProductVendorId;
            Notes = other.Notes;
            AverageCost = other.AverageCost;
            AvailableQty = other.AvailableQty;
            ExtCost = other.ExtCost;
            EnforceSN = other.EnforceSN;
            CatalogPrice = other.CatalogPrice;
            VarMinPrice = other.VarMinPrice;
            PrintLabels = other.PrintLabels;
            FreightSpreadAmount = other.FreightSpreadAmount;
            DiscountSpreadAmount = other.DiscountSpreadAmount;
            CalculatedPriceChanged = other.CalculatedPriceChanged;
            VendorItemNum = other.VendorItemNum;
            Size1 = other.Size1;
            Size2 = other.Size2;
            Color = other.Color;
            InvGroupId = other.InvGroupId;
            InvGroupName = other.InvGroupName;
            CanSeeCost = other.CanSeeCost;
        }
        public VendorProductOrderViewModel(viewProductVendorFullDetail viewProductVendorFullDetail, long invGroupId, string invGroupName, bool canSeeCost)
        {
            AverageCost = viewProductVendorFullDetail.AverageCost;
            ProductId = viewProductVendorFullDetail.ProductId;
            ProductVendorId = viewProductVendorFullDetail.ProductVendorId;
            InvGroupId = invGroupId;
            InvGroupName = invGroupName;
            CanSeeCost = canSeeCost;
        }
        public VendorProductOrderViewModel(viewProductVendorSimple viewProductVendorSimple, decimal storeQty, decimal min, decimal max)
        {
            AverageCost = viewProductVendorSimple.AverageCost;
            CatalogPrice = viewProductVendorSimple.CatalogPrice;
            Color = viewProductVendorSimple.Color;
            Description = viewProductVendorSimple.Description;
            IsNonInventory = viewProductVendorSimple.IsNonInventory;
            Max = viewProductVendorSimple.Max;
            Min = viewProductVendorSimple.Min;
            ProductId = viewProductVendorSimple.ProductId;
            ProductVendorId = viewProductVendorSimple.ProductVendorId;
            Size1 = viewProductVendorSimple.Size1;
            Size2 = viewProductVendorSimple.Size2;
            Sku = viewProductVendorSimple.Sku;
            SkuExtended = viewProductVendorSimple.SkuExtended;
            StoreQty = storeQty;
            Min = min;
            Max = max;
        }
        public VendorProductOrderViewModel(viewProductVendorSimple viewProductVendorSimple, decimal storeQty, decimal min, decimal max, bool canSeeCost)
        {
            AverageCost = viewProductVendorSimple.AverageCost;
            CatalogPrice = viewProductVendorSimple.CatalogPrice;
            Color = viewProductVendorSimple.Color;
            Description = viewProductVendorSimple.Description;
            IsNonInventory = viewProductVendorSimple.IsNonInventory;
            Max = viewProductVendorSimple.Max;
            Min = viewProductVendorSimple.Min;
            ProductId = viewProductVendorSimple.ProductId;
            ProductVendorId = viewProductVendorSimple.ProductVendorId;
            Size1 = viewProductVendorSimple.Size1;
            Size2 = viewProductVendorSimple.Size2;
            Sku = viewProductVendorSimple.Sku;
            SkuExtended = viewProductVendorSimple.SkuExtended;
            StoreQty = storeQty;
            Min = min;
            Max = max;
            CanSeeCost = canSeeCost;
        }
        public decimal AvailableQty { get => Get<decimal>(); set => Set(value); }
        public decimal AverageCost { get => Get<decimal>(); set => Set(value); }
        public bool ByPalletOnly { get => Get<bool>(); set => Set(value); }
        public decimal CalculatedPrice { get => Get<decimal>(); set => Set(value); }
        public bool CalculatedPriceChanged { get => Get<bool>(); set => Set(value); }
        public bool CanSeeCost { get => Get<bool>(); set => Set(value); }
        public decimal CaseQty { get => Get<decimal>(); set => Set(value); }
        public decimal CatalogPrice { get => Get<decimal>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public decimal Cost { get => Get<decimal>(); set => Set(value); }
        public bool DeleteMe { get => Get<bool>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public decimal DiscountSpreadAmount { get => Get<decimal>(); set => Set(value); }
        public string EnforceSN { get => Get<string>(); set => Set(value); }
        public decimal ExtCost { get => Get<decimal>(); set => Set(value); }
        public decimal FreightSpreadAmount { get => Get<decimal>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string InvGroupName { get => Get<string>(); set => Set(value); }
        public bool IsNonInventory { get => Get<bool>(); set => Set(value); }
        public bool IsUOM { get => Get<bool>(); set => Set(value); }
        public bool IsVariablePrice { get => Get<bool>(); set => Set(value); }
        public string LocationName { get => Get<string>(); set => Set(value); }
        public decimal Max { get => Get<decimal>(); set => Set(value); }
        public decimal Min { get => Get<decimal>(); set => Set(value); }
        public string Notes { get => Get<string>(); set => Set(value); }
        public string Notes1 { get => Get<string>(); set => Set(value); }
        public string Notes2 { get => Get<string>(); set => Set(value); }
        public decimal OnOrderQty { get => Get<decimal>(); set => Set(value); }
        public decimal OrigCalculatedPrice { get => Get<decimal>(); set => Set(value); }
        public decimal PalletPrice { get => Get<decimal>(); set => Set(value); }
        public bool PrintLabels { get => Get<bool>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public long ProductVendorId { get => Get<long>(); set => Set(value); }
        public long PurchaseOrderDetailId { get => Get<long>(); set => Set(value); }
        public decimal QtyOnPallet { get => Get<decimal>(); set => Set(value); }
        public decimal Quantity { get => Get<decimal>(); set => Set(value); }
        public int Quantity_Int { get => Get<int>(); set => Set(value); }
        public DateTime? SelectTimeStamp { get => Get<DateTime?>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public decimal StoreQty { get => Get<decimal>(); set => Set(value); }
        public int TotalSoldInRange { get => Get<int>(); set => Set(value); }
        public decimal UOMAvailableQty { get => Get<decimal>(); set => Set(value); }
        public decimal UOMQuantity { get => Get<decimal>(); set => Set(value); }
        public long? UomBaseProductId { get => Get<long?>(); set => Set(value); }
        public decimal UomBaseQtyMultiplier { get => Get<decimal>(); set => Set(value); }
        public decimal VarMinPrice { get => Get<decimal>(); set => Set(value); }
        public string VendorItemNum { get => Get<string>(); set => Set(value); }
    }
}
