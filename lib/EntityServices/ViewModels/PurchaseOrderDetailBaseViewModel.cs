/*
 * Holds one purchase order line for display, filled one of three ways: from a stored
 * PurchaseOrderDetail plus the product reached through its product-vendor link, from a row of the
 * full purchase-order detail view, or with nothing but a cost format. Every property is kept
 * through the base class's Get and Set. The received and remaining totals are worked out on each
 * read from the whole-unit and unit-of-measure quantities. The printed unit cost uses whichever of
 * the two cost format strings was supplied.
 */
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
    public class PurchaseOrderDetailBaseViewModel : BaseViewModel
    {
        // A stored line, with its product's sku, description, colour and sizes.
        public PurchaseOrderDetailBaseViewModel(PurchaseOrderDetail purchaseOrderDetail, string costFormatString)
        {
            CostFormatString = costFormatString;
            Id = purchaseOrderDetail.Id;
            ProductId = purchaseOrderDetail.ProductId;
            OrderQuantity = purchaseOrderDetail.OrderQuantity;
            // The cast narrows the stored received quantity to the int held here; unit-of-measure
            // received quantities are carried apart in UOMQtyReceived and joined only in
            // QuantityReceived_Total.
            QuantityReceived = (int)purchaseOrderDetail.QuantityReceived;
            UOMOrderQty = purchaseOrderDetail.UOMOrderQuantity;
            UOMQtyReceived = purchaseOrderDetail.UOMQtyReceived;
            UnitCost = purchaseOrderDetail.UnitCost;
            SkuExtended = purchaseOrderDetail.SkuExtended;
            ProductDescription = purchaseOrderDetail.Description;
            VendorItemNum = purchaseOrderDetail.VendorItemNum;
            Notes1 = purchaseOrderDetail.Notes1;
            Notes2 = purchaseOrderDetail.Notes2;
            // ProductVendor and its Product must both be present: if either is null, the member
            // access throws a NullReferenceException and no model is built.
            var product = purchaseOrderDetail.ProductVendor.Product;
            Sku = product.Sku;
            Color = product.Color;
            Size1 = product.Size1;
            Size2 = product.Size2;
            MfgPartNum = product.MfgPartNum;
        }
        /// <summary>
        /// Only the cost formatter is set; every other property is left at whatever the base class
        /// gives for an unset value.
        /// </summary>
        public PurchaseOrderDetailBaseViewModel(string costStringFormatter)
        {
            CostStringFormatter = costStringFormatter;
        }
        /// <summary>
        /// Same as the workstation overload, with no creating workstation.
        /// </summary>
        public PurchaseOrderDetailBaseViewModel(viewPurchaseOrdersFullDetail viewPurchaseOrdersFullDetail, string costStringFormatter) : this(viewPurchaseOrdersFullDetail, null, costStringFormatter)
        {
        }
        /// <summary>
        /// Maps the view's POD and Product columns. This overload does not assign the
        /// unit-of-measure quantities, the vendor item number or the manufacturer part number.
        /// </summary>
        public PurchaseOrderDetailBaseViewModel(viewPurchaseOrdersFullDetail viewPurchaseOrdersFullDetail, Workstation creatingWorkstation, string costStringFormatter)
        {
            CreatingWorkstation = creatingWorkstation;
            CostStringFormatter = costStringFormatter;
            Id = viewPurchaseOrdersFullDetail.PODId;
            ProductId = viewPurchaseOrdersFullDetail.PODProductId;
            OrderQuantity = (int)viewPurchaseOrdersFullDetail.PODQuantity;
            QuantityReceived = viewPurchaseOrdersFullDetail.PODQtyReceivied;
            UnitCost = viewPurchaseOrdersFullDetail.PODCost;
            SkuExtended = viewPurchaseOrdersFullDetail.ProductSkuExtended;
            Sku = viewPurchaseOrdersFullDetail.ProductSku;
            ProductDescription = viewPurchaseOrdersFullDetail.ProductDescription;
            Color = viewPurchaseOrdersFullDetail.ProductColor;
            Size1 = viewPurchaseOrdersFullDetail.ProductSize1;
            Size2 = viewPurchaseOrdersFullDetail.ProductSize2;
            Notes1 = viewPurchaseOrdersFullDetail.PODNotes1;
            Notes2 = viewPurchaseOrdersFullDetail.PODNotes2;
        }
        public string Color { get => Get<string>(); set => Set(value); }
        public string CostFormatString { get => Get<string>(); set => Set(value); }
        public string CostStringFormatter { get => Get<string>(); set => Set(value); }
        public Workstation CreatingWorkstation { get => Get<Workstation>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string MfgPartNum { get => Get<string>(); set => Set(value); }
        public string Notes1 { get => Get<string>(); set => Set(value); }
        public string Notes2 { get => Get<string>(); set => Set(value); }
        public int OrderQuantity { get => Get<int>(); set => Set(value); }
        public string ProductDescription { get => Get<string>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public int QuantityReceived { get => Get<int>(); set => Set(value); }
        /// <summary>
        /// Recomputed on every read; for example, 3 whole units plus 0.5 by unit of measure gives
        /// 3.5.
        /// </summary>
        public decimal QuantityReceived_Total => QuantityReceived + UOMQtyReceived;
        /// <summary>
        /// Ordered minus received across both kinds of quantity: an order of 10 plus 0 by unit of
        /// measure with 3.5 received leaves 6.5. Receiving more than was ordered makes it negative.
        /// </summary>
        public decimal QuantityRemaining_Total => OrderQuantity + UOMOrderQty - QuantityReceived_Total;
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public decimal UnitCost { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// Prefers CostStringFormatter, which the view-row and formatter-only constructors set, and
        /// falls back to CostFormatString, which the stored-line constructor sets. If both are
        /// null, decimal.ToString(null) uses the general format, so 12.5 prints as 12.5.
        /// </summary>
        public string UnitCostPrint => UnitCost.ToString(CostStringFormatter ?? CostFormatString);
        public decimal UOMOrderQty { get => Get<decimal>(); set => Set(value); }
        public decimal UOMQtyReceived { get => Get<decimal>(); set => Set(value); }
        public string VendorItemNum { get => Get<string>(); set => Set(value); }
    }
}
