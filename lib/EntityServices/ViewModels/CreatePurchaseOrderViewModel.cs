/*
 * Gathers the inputs for a new purchase order. The store, vendor, workstation and order type are
 * given at construction; dates, terms, notes and the products to order are set later.
 */
using System;
using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class CreatePurchaseOrderViewModel : BaseViewModel
    {
        public CreatePurchaseOrderViewModel(InvGroup invGroup, Vendor vendor, Workstation workstation, OrderType orderType)
        {
            InvGroup = invGroup;
            Vendor = vendor;
            Workstation = workstation;
            OrderType = orderType;
        }
        // The store's next purchase order number, taken.
        public long GetAndIncrementNextPurchaseOrderSequenceNum() =>
            Utilities.EntityTools.TakeNextId(InvGroup.PersistenceManager ?? IdeaBlade.Persistence.PersistenceManager.DefaultManager, "PURCHASEORDER", "InvGroup:" + InvGroup.Id);
        public DateTime? CancelAfter { get => Get<DateTime?>(); set => Set(value); }
        public string Comments { get => Get<string>(); set => Set(value); }
        public InvGroup InvGroup { get => Get<InvGroup>(); set => Set(value); }
        public string InternalNotes { get => Get<string>(); set => Set(value); }
        public DateTime? OrderDate { get => Get<DateTime?>(); set => Set(value); }
        public OrderStatusViewModel OrderStatus { get => Get<OrderStatusViewModel>(); set => Set(value); }
        public OrderType OrderType { get => Get<OrderType>(); set => Set(value); }
        /// <summary>
        /// The constructor does not fill this; it sets only the OrderType entity, and this class
        /// does not keep the two in step.
        /// </summary>
        public long OrderTypeId { get => Get<long>(); set => Set(value); }
        public List<VendorProductOrderViewModel> ProductsToOrder { get => GetList<List<VendorProductOrderViewModel>>(); set => Set(value); }
        public DateTime? ShipBy { get => Get<DateTime?>(); set => Set(value); }
        public string Terms { get => Get<string>(); set => Set(value); }
        public Vendor Vendor { get => Get<Vendor>(); set => Set(value); }
        public Workstation Workstation { get => Get<Workstation>(); set => Set(value); }
        /// <summary>
        /// Likewise separate from Workstation, and left at 0 by the constructor.
        /// </summary>
        public long WorkstationId { get => Get<long>(); set => Set(value); }
    }
}
