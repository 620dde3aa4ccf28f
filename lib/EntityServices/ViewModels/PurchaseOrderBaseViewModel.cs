/*
 * Carries a purchase order's header for display. It can be filled from the order entity with its
 * related records, from a list view that yields only the id, or from a full-detail row plus
 * related records the caller has already loaded. The entity path builds the shipping and billing
 * address lines, using CityStateZip for the city line. The full-detail path keeps the related
 * records themselves and looks the vendor up by the order id. Properties that a path does not set
 * keep their defaults.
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
    public class PurchaseOrderBaseViewModel : BaseViewModel
    {
        public PurchaseOrderBaseViewModel()
        {
        }
        // The order's header with the names of its vendor, status, stores and workstation.
        public PurchaseOrderBaseViewModel(PurchaseOrder purchaseOrder)
        {
            Id = purchaseOrder.Id;
            PONumber = purchaseOrder.PONumber;
            CreateDate = purchaseOrder.CreateDate;
            OrderDate = purchaseOrder.OrderDate;
            CancelAfterDate = purchaseOrder.CancelAfterDate;
            ShipByDate = purchaseOrder.ShipByDate;
            ShippedOn = purchaseOrder.ShippedOn;
            Comment = purchaseOrder.Comment;
            InternalNotes = purchaseOrder.InternalNotes;
            OrderTotal = purchaseOrder.OrderTotal;
            ReferenceNumber = purchaseOrder.ReferenceNumber;
            SeasonCode = purchaseOrder.SeasonCode;
            Terms = purchaseOrder.Terms;
            // Vendor, OrderStatus, CreatingWorkstation, DestinationInvGroup and BillToInvGroup are
            // dereferenced with no null check. The order must have all of them loaded, or a
            // NullReferenceException is thrown.
            Vendor = purchaseOrder.Vendor.Name;
            VendorEmail = purchaseOrder.Vendor.Email;
            OrderStatus = purchaseOrder.OrderStatus.StatusName;
            WorkstationName = purchaseOrder.CreatingWorkstation.WorkstationName;
            var destination = purchaseOrder.DestinationInvGroup;
            DestinationInvGroupName = destination.DisplayName;
            // The shipping lines use the warehouse group when ShipToWarehouse is true and the
            // destination otherwise; the group chosen must then be non-null too.
            var shipTo = purchaseOrder.ShipToWarehouse ? purchaseOrder.WarehouseInvGroup : destination;
            // Null address parts concatenate as empty strings, and Trim drops the leftover space:
            // Address1 "12 Main St" with a null Address2 gives "12 Main St".
            ShippingAddress = (shipTo.Address1 + " " + shipTo.Address2).Trim();
            ShippingCityStateZip = CityStateZip(shipTo);
            var billTo = purchaseOrder.BillToInvGroup;
            BillToInvGroupName = billTo.DisplayName;
            BillToAddress = (billTo.Address1 + " " + billTo.Address2).Trim();
            BillToCityStateZip = CityStateZip(billTo);
        }
        /// <summary>
        /// Only Id is set; every other property keeps its default.
        /// </summary>
        public PurchaseOrderBaseViewModel(viewPurchaseOrder viewPurchaseOrder)
        {
            Id = viewPurchaseOrder.Id;
        }
        /// <summary>
        /// The related records may be null: each name is read with ?. and is then null. Dates,
        /// totals, status, notes and addresses are not set on this path.
        /// </summary>
        public PurchaseOrderBaseViewModel(viewPurchaseOrdersFullDetail viewPurchaseOrdersFullDetail, List<viewPurchaseOrdersFullDetail> list, viewInvGroupDetails destinationInvGroup, viewInvGroupDetails billingInvGroup, viewInvGroupDetails creatingInvGroup, Workstation creatingWorkstation, Employee lockingEmployee, Workstation lockingWorkstation)
        {
            // Id must be assigned before the vendor lookup below, which queries PurchaseOrder by
            // it through the row's PersistenceManager.
            Id = viewPurchaseOrdersFullDetail.POId;
            PONumber = viewPurchaseOrdersFullDetail.PONumber;
            ReferenceNumber = viewPurchaseOrdersFullDetail.ReferenceNumber;
            DestinationInvGroupName = destinationInvGroup?.InvGroupName;
            BillToInvGroupName = billingInvGroup?.InvGroupName;
            WorkstationName = creatingWorkstation?.WorkstationName;
            List = list;
            DestinationInvGroup = destinationInvGroup;
            BillingInvGroup = billingInvGroup;
            CreatingInvGroup = creatingInvGroup;
            CreatingWorkstation = creatingWorkstation;
            LockingEmployee = lockingEmployee;
            LockingWorkstation = lockingWorkstation;
            // The vendor comes from the order the row belongs to.
            var vendor = Utilities.EntityTools.First<PurchaseOrder>(viewPurchaseOrdersFullDetail.PersistenceManager, IdeaBlade.Persistence.QueryStrategy.Normal, null, null, ("Id", Id))?.Vendor;
            // If no order is found, or the order has no vendor, Vendor and VendorEmail are both
            // null.
            Vendor = vendor?.Name;
            VendorEmail = vendor?.Email;
        }
        /// <summary>
        /// Joins city, state and zip, then trims spaces and commas from both ends only. "Austin",
        /// "TX", "78701" gives "Austin, TX 78701". "Austin" with empty state and zip gives
        /// "Austin". All parts empty gives an empty string.
        /// </summary>
        static string CityStateZip(InvGroup invGroup) => (invGroup.City + ", " + invGroup.State + " " + invGroup.Zip).Trim(' ', ',');
        public string BillToAddress { get => Get<string>(); set => Set(value); }
        public string BillToCityStateZip { get => Get<string>(); set => Set(value); }
        public string BillToInvGroupName { get => Get<string>(); set => Set(value); }
        public DateTime? CancelAfterDate { get => Get<DateTime?>(); set => Set(value); }
        public string Comment { get => Get<string>(); set => Set(value); }
        public DateTime CreateDate { get => Get<DateTime>(); set => Set(value); }
        public string DestinationInvGroupName { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// DiscountAmount, FreightCost, DropShipAddress1 and DropShipCityStateZip are set by no
        /// constructor here and change only through their setters.
        /// </summary>
        public decimal DiscountAmount { get => Get<decimal>(); set => Set(value); }
        public string DropShipAddress1 { get => Get<string>(); set => Set(value); }
        public string DropShipCityStateZip { get => Get<string>(); set => Set(value); }
        public decimal FreightCost { get => Get<decimal>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string InternalNotes { get => Get<string>(); set => Set(value); }
        public DateTime? OrderDate { get => Get<DateTime?>(); set => Set(value); }
        public string OrderStatus { get => Get<string>(); set => Set(value); }
        public decimal OrderTotal { get => Get<decimal>(); set => Set(value); }
        public string PONumber { get => Get<string>(); set => Set(value); }
        public string ReferenceNumber { get => Get<string>(); set => Set(value); }
        public string SeasonCode { get => Get<string>(); set => Set(value); }
        public DateTime? ShipByDate { get => Get<DateTime?>(); set => Set(value); }
        public DateTime? ShippedOn { get => Get<DateTime?>(); set => Set(value); }
        public string ShippingAddress { get => Get<string>(); set => Set(value); }
        public string ShippingCityStateZip { get => Get<string>(); set => Set(value); }
        public string Terms { get => Get<string>(); set => Set(value); }
        public string Vendor { get => Get<string>(); set => Set(value); }
        public string VendorEmail { get => Get<string>(); set => Set(value); }
        public string WorkstationName { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// These related records, and List, are assigned only by the full-detail constructor, from
        /// its arguments.
        /// </summary>
        public viewInvGroupDetails BillingInvGroup { get => Get<viewInvGroupDetails>(); set => Set(value); }
        public viewInvGroupDetails CreatingInvGroup { get => Get<viewInvGroupDetails>(); set => Set(value); }
        public Workstation CreatingWorkstation { get => Get<Workstation>(); set => Set(value); }
        public viewInvGroupDetails DestinationInvGroup { get => Get<viewInvGroupDetails>(); set => Set(value); }
        public List<viewPurchaseOrdersFullDetail> List { get => GetList<List<viewPurchaseOrdersFullDetail>>(); set => Set(value); }
        public Employee LockingEmployee { get => Get<Employee>(); set => Set(value); }
        public Workstation LockingWorkstation { get => Get<Workstation>(); set => Set(value); }
    }
}
