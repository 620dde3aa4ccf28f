using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class VendorProductOrderViewModel : BaseViewModel
    {
        public bool IsVariablePrice { get => Get<bool>(); set => Set(value); }
        public decimal CalculatedPrice { get => Get<decimal>(); set => Set(value); }
        public decimal OrigCalculatedPrice { get => Get<decimal>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public decimal Quantity { get => Get<decimal>(); set => Set(value); }
        public decimal Cost { get => Get<decimal>(); set => Set(value); }
        public bool ByPalletOnly { get => Get<bool>(); set => Set(value); }
        public decimal QtyOnPallet { get => Get<decimal>(); set => Set(value); }
        public decimal PalletPrice { get => Get<decimal>(); set => Set(value); }
        public bool IsUOM { get => Get<bool>(); set => Set(value); }
        public string LocationName { get => Get<string>(); set => Set(value); }
        public int CaseQty { get => Get<int>(); set => Set(value); }
        public bool DeleteMe { get => Get<bool>(); set => Set(value); }
        public int UOMAvailableQty { get => Get<int>(); set => Set(value); }
        public decimal OnOrderQty { get => Get<decimal>(); set => Set(value); }
        public int TotalSoldInRange { get => Get<int>(); set => Set(value); }
        public DateTime? SelectTimeStamp { get => Get<DateTime?>(); set => Set(value); }
        public string Min { get => Get<string>(); set => Set(value); }
        public string Max { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public object PurchaseOrderDetailId { get => Get<object>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public int Quantity_Int { get => Get<int>(); set => Set(value); }
        public decimal UOMQuantity { get => Get<decimal>(); set => Set(value); }
        public string Notes1 { get => Get<string>(); set => Set(value); }
        public string Notes2 { get => Get<string>(); set => Set(value); }
        public long? UomBaseProductId { get => Get<long?>(); set => Set(value); }
        public decimal UomBaseQtyMultiplier { get => Get<decimal>(); set => Set(value); }
        public long ProductVendorId { get => Get<long>(); set => Set(value); }
        public string Notes { get => Get<string>(); set => Set(value); }
        public decimal AverageCost { get => Get<decimal>(); set => Set(value); }
        public decimal AvailableQty { get => Get<decimal>(); set => Set(value); }
        public decimal ExtCost { get => Get<decimal>(); set => Set(value); }
        public bool IsNonInventory { get => Get<bool>(); set => Set(value); }
        public decimal CatalogPrice { get => Get<decimal>(); set => Set(value); }
        public decimal VarMinPrice { get => Get<decimal>(); set => Set(value); }
        public bool PrintLabels { get => Get<bool>(); set => Set(value); }
        public string VendorItemNum { get => Get<string>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
    }
}
