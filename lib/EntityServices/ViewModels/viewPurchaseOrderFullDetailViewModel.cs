using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewPurchaseOrderFullDetailViewModel : BaseViewModel
    {
        public viewPurchaseOrderFullDetailViewModel(viewPurchaseOrdersFullDetail viewPurchaseOrdersFullDetail, string costFormatString)
        {
            CostFormatString = costFormatString;
            DestinationInvGroupId = viewPurchaseOrdersFullDetail.PODestInvGroupId;
            ProductId = viewPurchaseOrdersFullDetail.PODProductId;
            QuantityRemaining = viewPurchaseOrdersFullDetail.PODQuantity - viewPurchaseOrdersFullDetail.PODQtyReceivied;
            PONumber = viewPurchaseOrdersFullDetail.PONumber;
            OrderDate = viewPurchaseOrdersFullDetail.OrderDate;
            Vendor = viewPurchaseOrdersFullDetail.Vendor;
            VendorItemNum = viewPurchaseOrdersFullDetail.VendorItemNum;
            DestinationInvGroupName = viewPurchaseOrdersFullDetail.DestinationInvGroupName;
            Sku = viewPurchaseOrdersFullDetail.ProductSku;
            SkuExtended = viewPurchaseOrdersFullDetail.ProductSkuExtended;
            ProductDescription = viewPurchaseOrdersFullDetail.ProductDescription;
            Size1 = viewPurchaseOrdersFullDetail.ProductSize1;
            Size2 = viewPurchaseOrdersFullDetail.ProductSize2;
            Color = viewPurchaseOrdersFullDetail.ProductColor;
            Notes = viewPurchaseOrdersFullDetail.PODNotes1;
            Terms = viewPurchaseOrdersFullDetail.Terms;
            Comment = viewPurchaseOrdersFullDetail.Comment;
            ShipByDate = viewPurchaseOrdersFullDetail.ShipByDate;
            CancelAfterDate = viewPurchaseOrdersFullDetail.CancelAfterDate;
            OrderQuantity = viewPurchaseOrdersFullDetail.PODQuantity;
            QuantityReceived = viewPurchaseOrdersFullDetail.PODQtyReceivied;
            UnitCost = viewPurchaseOrdersFullDetail.PODCost;
            ProductCatalogPrice = viewPurchaseOrdersFullDetail.ProductCatalogPrice;
        }
        public string CostFormatString { get => Get<string>(); set => Set(value); }
        public long DestinationInvGroupId { get => Get<long>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public decimal QuantityRemaining { get => Get<decimal>(); set => Set(value); }
        public string PONumber { get => Get<string>(); set => Set(value); }
        public DateTime? OrderDate { get => Get<DateTime?>(); set => Set(value); }
        public string Vendor { get => Get<string>(); set => Set(value); }
        public string VendorItemNum { get => Get<string>(); set => Set(value); }
        public string DestinationInvGroupName { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string ProductDescription { get => Get<string>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public string Notes { get => Get<string>(); set => Set(value); }
        public string Terms { get => Get<string>(); set => Set(value); }
        public string Comment { get => Get<string>(); set => Set(value); }
        public DateTime? ShipByDate { get => Get<DateTime?>(); set => Set(value); }
        public DateTime? CancelAfterDate { get => Get<DateTime?>(); set => Set(value); }
        public decimal OrderQuantity { get => Get<decimal>(); set => Set(value); }
        public decimal QuantityReceived { get => Get<decimal>(); set => Set(value); }
        public decimal UnitCost { get => Get<decimal>(); set => Set(value); }
        public decimal ProductCatalogPrice { get => Get<decimal>(); set => Set(value); }
        public decimal TotalLineCost => UnitCost * OrderQuantity;
        public decimal CostReceivedExt => UnitCost * QuantityReceived;
        public decimal CostRemainingExt => UnitCost * QuantityRemaining;
        public decimal ExtPrice_Order => ProductCatalogPrice * OrderQuantity;
        public decimal ExtPrice_Received => ProductCatalogPrice * QuantityReceived;
        public decimal ExtPrice_Remaining => ProductCatalogPrice * QuantityRemaining;
    }
}
