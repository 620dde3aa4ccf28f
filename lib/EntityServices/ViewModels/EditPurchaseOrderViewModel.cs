/*
 * Assembles the edit screen for one purchase order. It takes the order entity plus pre-fetched
 * rows for its header and lines, vendor item numbers, stores, workstation, vendor and status,
 * flattens them into bindable properties, and wraps each invoice and each order line in its own
 * view model. The constructor reads everything at once, so data fetched later won't show until a
 * new instance is built. Cleanup empties the two child lists when the screen is done with them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class EditPurchaseOrderViewModel : BaseViewModel
    {
        // The order's header, its lines from the full-detail view (with the vendor's item numbers by product vendor id), its stores and the workstation it was made on.
        public EditPurchaseOrderViewModel(PurchaseOrder purchaseOrder, viewPurchaseOrdersFullDetail header, List<viewPurchaseOrdersFullDetail> details, Dictionary<long, string> vendorItemNums,
            viewInvGroupDetails destination, viewInvGroupDetails billTo, viewInvGroupDetails creatingStore, Workstation createdOn, Vendor vendor, OrderStatus orderStatus)
        {
            // A null vendor or status argument falls back to the order's own navigation property,
            // so callers may pass null when they have nothing pre-fetched.
            vendor = vendor ?? purchaseOrder.Vendor;
            orderStatus = orderStatus ?? purchaseOrder.OrderStatus;
            Id = purchaseOrder.Id;
            PurchaseOrderNum = purchaseOrder.PONumber;
            VendorId = purchaseOrder.VendorId;
            // With neither a passed vendor nor a related one, VendorName becomes null instead of
            // throwing.
            VendorName = vendor?.Name;
            DestinationInvGroupId = purchaseOrder.DestinationInvGroupId;
            // The store and workstation names tolerate null rows and then come out null, while the
            // matching ids always come from the order entity.
            DestinationInvGroupName = destination?.InvGroupName;
            BillToInvGroupId = purchaseOrder.BillToInvGroupId;
            BillToInvGroupName = billTo?.InvGroupName;
            WorkstationName = createdOn?.WorkstationName;
            OrderDate = purchaseOrder.OrderDate;
            CancelAfter = purchaseOrder.CancelAfterDate;
            ShipBy = purchaseOrder.ShipByDate;
            Comment = purchaseOrder.Comment;
            InternalNotes = purchaseOrder.InternalNotes;
            OrderTotal = purchaseOrder.OrderTotal;
            OrderTypeId = purchaseOrder.OrderTypeId;
            ReferenceNumber = purchaseOrder.ReferenceNumber;
            SeasonCode = purchaseOrder.SeasonCode;
            ShipToWarehouse = purchaseOrder.ShipToWarehouse;
            Terms = purchaseOrder.Terms;
            // Every invoice in the order's POInvoices collection becomes a POInvoiceViewModel, in
            // the collection's order.
            Invoices = purchaseOrder.POInvoices.Select(i => new POInvoiceViewModel(i)).ToList();
            // A null status or one flagged IsNullEntity leaves OrderStatus unset, so bindings must
            // cope with no status.
            if (orderStatus != null && !orderStatus.IsNullEntity) OrderStatus = new OrderStatusViewModel(orderStatus);
            // Detail rows whose PODId is 0 are left out; each remaining row gets its vendor item
            // number by PODProductVendorId, e.g. a map holding {7: "AB-1"} gives "AB-1" to a row
            // with id 7 and null to id 8, and a null map gives null to all.
            ProductsToOrder = details.Where(d => d.PODId != 0).Select(d => new VendorProductOrderViewModel(d,
                vendorItemNums != null && vendorItemNums.TryGetValue(d.PODProductVendorId, out var num) ? num : null, destination?.InvGroupName)).ToList();
        }
        /// <summary>
        /// The bill-to, drop-ship, shipping and warehouse address properties are not filled by the
        /// constructor and are set by callers.
        /// </summary>
        public string BillToAddress { get => Get<string>(); set => Set(value); }
        public string BillToCity { get => Get<string>(); set => Set(value); }
        public long BillToInvGroupId { get => Get<long>(); set => Set(value); }
        public string BillToInvGroupName { get => Get<string>(); set => Set(value); }
        public string BillToState { get => Get<string>(); set => Set(value); }
        public string BillToZip { get => Get<string>(); set => Set(value); }
        public DateTime? CancelAfter { get => Get<DateTime?>(); set => Set(value); }
        public string Comment { get => Get<string>(); set => Set(value); }
        public long DestinationInvGroupId { get => Get<long>(); set => Set(value); }
        public string DestinationInvGroupName { get => Get<string>(); set => Set(value); }
        public string DropShipAddress1 { get => Get<string>(); set => Set(value); }
        public string DropShipCityStateZip { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string InternalNotes { get => Get<string>(); set => Set(value); }
        public List<POInvoiceViewModel> Invoices { get => GetList<List<POInvoiceViewModel>>(); set => Set(value); }
        public DateTime? OrderDate { get => Get<DateTime?>(); set => Set(value); }
        public OrderStatusViewModel OrderStatus { get => Get<OrderStatusViewModel>(); set => Set(value); }
        public decimal OrderTotal { get => Get<decimal>(); set => Set(value); }
        public long OrderTypeId { get => Get<long>(); set => Set(value); }
        public List<VendorProductOrderViewModel> ProductsToOrder { get => GetList<List<VendorProductOrderViewModel>>(); set => Set(value); }
        public string PurchaseOrderNum { get => Get<string>(); set => Set(value); }
        public string ReferenceNumber { get => Get<string>(); set => Set(value); }
        public string SeasonCode { get => Get<string>(); set => Set(value); }
        public DateTime? ShipBy { get => Get<DateTime?>(); set => Set(value); }
        public bool ShipToWarehouse { get => Get<bool>(); set => Set(value); }
        public string ShippingAddress { get => Get<string>(); set => Set(value); }
        public string ShippingCityStateZip { get => Get<string>(); set => Set(value); }
        public string Terms { get => Get<string>(); set => Set(value); }
        public long VendorId { get => Get<long>(); set => Set(value); }
        public string VendorName { get => Get<string>(); set => Set(value); }
        public string WarehouseAddress { get => Get<string>(); set => Set(value); }
        public string WarehouseCityStateZip { get => Get<string>(); set => Set(value); }
        public string WarehouseName { get => Get<string>(); set => Set(value); }
        public string WorkstationName { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Clear empties both lists in place rather than assigning new ones.
        /// </summary>
        public void Cleanup()
        {
            ProductsToOrder.Clear();
            Invoices.Clear();
        }
    }
}
