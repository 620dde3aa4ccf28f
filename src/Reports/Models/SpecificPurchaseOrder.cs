/*
 * The print model for one purchase order, with its header, addresses, lock state and detail lines.
 * It can be filled in two ways. One constructor reads an RT2_5 entity and walks its navigation
 * properties. The other copies an already loaded PurchaseOrderViewModel and takes the lines to
 * print as given. Both store the lines in PurchaseOrderDetails. The quantity totals and the
 * percent received are recomputed from that list on every read.
 */
namespace HeadOffice2_5.Reports.Models
{
    using HeadOffice2_5.ViewModels;

    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class SpecificPurchaseOrder
    {
        /// <summary>
        /// Reads Vendor, CompanyInfo, DestinationInvGroup, CreatingWorkstation, BillToInvGroup,
        /// LockedByEmployee, LockedByWorkstation, OrderStatus, OrderType and POCreatedBy with no
        /// null checks. Each of them must be loaded and non-null, or a NullReferenceException is
        /// thrown. WarehouseInvGroup is read only when ShipToWarehouse is true.
        /// </summary>
        public SpecificPurchaseOrder(RT2_5.Models.PurchaseOrder purchase, string costStringFormatter, RT2_5.Models.PrinterLayout printerLayout)
        {
            PrinterLayout = printerLayout;
            VendorEmail = purchase.Vendor.Email;
            //load header info
            CompanyName = purchase.CompanyInfo.CompanyName;
            VendorName = purchase.Vendor.Name;
            LocationName = purchase.DestinationInvGroup.DisplayName;
            WorkstationName = purchase.CreatingWorkstation.WorkstationName;

            SalesOrderNumber = purchase.SalesOrderNumber;
            PONumber = purchase.PONumber;
            OrderDate = purchase.OrderDate;
            ShipByDate = purchase.ShipByDate;
            ShippedOn = purchase.ShippedOn;
            CancelAfterDate = purchase.CancelAfterDate;
            CancelledDate = purchase.CancelledDate;
            ////check ShipTo
            if (purchase.ShipToWarehouse)
            {
                // Address1 and Address2 are joined by a space and then trimmed, so an empty or
                // null Address2 leaves no trailing space. For example, "12 Main St" and "" give
                // "12 Main St".
                ShippingAddress = (purchase.WarehouseInvGroup.Address1 + " " + purchase.WarehouseInvGroup.Address2).Trim();
                ShippingCity = purchase.WarehouseInvGroup.City;
                ShippingState = purchase.WarehouseInvGroup.State;
                ShippingZip = purchase.WarehouseInvGroup.Zip;
            }
            else
            {
                ShippingAddress = (purchase.DestinationInvGroup.Address1 + " " + purchase.DestinationInvGroup.Address2).Trim();
                ShippingCity = purchase.DestinationInvGroup.City;
                ShippingState = purchase.DestinationInvGroup.State;
                ShippingZip = purchase.DestinationInvGroup.Zip;
            }
            ////bill to
            BillToLocation = purchase.BillToInvGroup.DisplayName;
            BillToAddress = (purchase.BillToInvGroup.Address1 + " " + purchase.BillToInvGroup.Address2).Trim();
            BillToCity = purchase.BillToInvGroup.City;
            BillToState = purchase.BillToInvGroup.State;
            BillToZip = purchase.BillToInvGroup.Zip;

            IsLocked = purchase.IsLocked;
            LockedByEmployeeId = purchase.LockedByEmployeeId;
            LockedByEmployeeName = purchase.LockedByEmployee.UserName;
            LockedByWorkstatoionId = purchase.LockedByWorkstationId;
            LockedByWorkstatoionName = purchase.LockedByWorkstation.WorkstationName;
            LockedTimeStamp = purchase.LockedTimeStamp;

            Terms = purchase.Terms;
            Comment = purchase.Comment;
            OrderTotal = purchase.OrderTotal;

            OrderStatus = purchase.OrderStatus.StatusName;
            OrderType = purchase.OrderType.Description;

            ConfirmationNumber = purchase.ConfirmationNumber;
            PrintedDate = purchase.PrintedDate;

            CreatedByUserName = purchase.POCreatedBy.UserName;
            CreatedBy = purchase.POCreatedBy.CreatedBy;

            //now detail info
            PurchaseOrderDetails = new List<EntityServices.ViewModels.PurchaseOrderDetailBaseViewModel>();

            // ToList iterates a copy of the detail collection. Each line is wrapped in a
            // PurchaseOrderDetailViewModel that uses the cost format string.
            foreach (RT2_5.Models.PurchaseOrderDetail item in purchase.PurchaseOrderDetails.ToList())
            {
                PurchaseOrderDetails.Add(new PurchaseOrderDetailViewModel(item, costStringFormatter));
            }
        }

        // An order already loaded into its view model, with the lines to print.
        public SpecificPurchaseOrder(PurchaseOrderViewModel purchase, List<EntityServices.ViewModels.PurchaseOrderDetailBaseViewModel> lines, RT2_5.Models.PrinterLayout printerLayout, string costStringFormatter)
        {
            // This path copies fewer values than the entity constructor. The separate shipping and
            // bill-to city, state and zip stay null. So do SalesOrderNumber, CancelledDate, the
            // lock values, OrderType, ConfirmationNumber and the creator values, and IsLocked
            // stays false. ShippingAddress and BillToAddress are taken as already formatted
            // strings.
            PrinterLayout = printerLayout;
            // The company name comes from the global singleton. The ?. operator gives null instead
            // of throwing when CompanyInfo is missing.
            CompanyName = GlobalPM.Instance.CompanyInfo?.CompanyName;
            VendorName = purchase.Vendor;
            VendorEmail = purchase.VendorEmail;
            LocationName = purchase.DestinationInvGroupName;
            WorkstationName = purchase.WorkstationName;
            PONumber = purchase.PONumber;
            OrderDate = purchase.OrderDate;
            ShipByDate = purchase.ShipByDate;
            ShippedOn = purchase.ShippedOn;
            CancelAfterDate = purchase.CancelAfterDate;
            ShippingAddress = purchase.ShippingAddress;
            BillToLocation = purchase.BillToInvGroupName;
            BillToAddress = purchase.BillToAddress;
            Terms = purchase.Terms;
            Comment = purchase.Comment;
            OrderTotal = purchase.OrderTotal;
            OrderStatus = purchase.OrderStatus;
            // The caller's list is stored as the same instance, so later changes to it also change
            // the computed totals.
            PurchaseOrderDetails = lines;
        }

        public RT2_5.Models.PrinterLayout PrinterLayout { get; private set; }
        public string VendorEmail { get; private set; }
        /// <summary>
        /// No constructor sets DocTrailer or LinkedTransactionNumbers. Callers assign them after
        /// construction.
        /// </summary>
        public string DocTrailer { get; set; }
        public string LinkedTransactionNumbers { get; set; }
        public string CompanyName { get; set; }
        public string VendorName { get; set; }
        public string LocationName { get; set; }
        public string WorkstationName { get; private set; }
        public string SalesOrderNumber { get; private set; }
        public string PONumber { get; private set; }
        public DateTime? OrderDate { get; private set; }
        public DateTime? ShipByDate { get; private set; }
        public DateTime? ShippedOn { get; private set; }
        public DateTime? CancelAfterDate { get; private set; }
        public DateTime? CancelledDate { get; private set; }
        public string ShippingAddress { get; private set; }
        public string ShippingCity { get; private set; }
        public string ShippingState { get; private set; }
        public string ShippingZip { get; private set; }
        public string BillToLocation { get; private set; }
        public string BillToAddress { get; private set; }
        public string BillToCity { get; private set; }
        public string BillToState { get; private set; }
        public string BillToZip { get; private set; }
        public bool IsLocked { get; private set; }
        public long? LockedByEmployeeId { get; private set; }
        public string LockedByEmployeeName { get; private set; }
        public long? LockedByWorkstatoionId { get; private set; }
        public string LockedByWorkstatoionName { get; private set; }
        public DateTime? LockedTimeStamp { get; private set; }
        public string Terms { get; private set; }
        public string Conditions { get; private set; }
        public string Comment { get; private set; }
        public decimal OrderTotal { get; private set; }
        public string OrderStatus { get; private set; }
        public string OrderType { get; private set; }
        public decimal FreightCost { get; private set; }
        public string FreightOnBoard { get; private set; }
        public string ConfirmationNumber { get; private set; }
        public DateTime? PrintedDate { get; private set; }
        public string CreatedByUserName { get; private set; }
        public long CreatedBy { get; private set; }
        /// <summary>
        /// Sums OrderQuantity over the lines. A null list gives 0 through ??, and an empty list
        /// also sums to 0.
        /// </summary>
        public int TotalOrderCount => this.PurchaseOrderDetails?.Sum(i => i.OrderQuantity) ?? 0;
        public int TotalOrderCountReceived => this.PurchaseOrderDetails?.Sum(i => i.QuantityReceived) ?? 0;
        /// <summary>
        /// For example, 10 ordered and 4 received gives 6. The result goes negative if more was
        /// received than ordered.
        /// </summary>
        public int TotalRemaining => this.TotalOrderCount - this.TotalOrderCountReceived;

        /// <summary>
        /// Returns a fraction, not a percentage: 4 received of 10 ordered gives 0.4. Casting to
        /// decimal before dividing keeps the fraction instead of truncating to 0. The zero check
        /// returns 0 rather than dividing by zero.
        /// </summary>
        public decimal PercentReceived => this.TotalOrderCount == 0 ? 0m : (decimal)this.TotalOrderCountReceived / this.TotalOrderCount;

        /// <summary>
        /// The setter is private, so only the constructors choose which lines are printed and
        /// counted.
        /// </summary>
        public List<EntityServices.ViewModels.PurchaseOrderDetailBaseViewModel> PurchaseOrderDetails { get; private set; }
    }
}
