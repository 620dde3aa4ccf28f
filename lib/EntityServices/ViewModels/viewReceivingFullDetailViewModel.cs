/*
 * Holds one received line of the full receiving-detail view, joining the receiving header, the
 * inventory group and location, the product, its costs and the vendor. The constructor copies
 * every column from a viewReceivingFullDetail row into a property stored through BaseViewModel's
 * Get and Set, in declaration order, and calculates nothing. Adding a column means adding the
 * property and its assignment by hand, and a type change in the row class has to be matched here
 * for the assignment to compile.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewReceivingFullDetailViewModel : BaseViewModel
    {
        /// <summary>
        /// Needs a non-null row; otherwise the first read, viewReceivingFullDetail.Id, throws
        /// NullReferenceException. Every value lands as the row holds it, so figures that look
        /// derived, such as CostExtDisplay, stay exactly as the view computed them.
        /// </summary>
        public viewReceivingFullDetailViewModel(viewReceivingFullDetail viewReceivingFullDetail)
        {
            Id = viewReceivingFullDetail.Id;
            CompanyName = viewReceivingFullDetail.CompanyName;
            InvGroupId = viewReceivingFullDetail.InvGroupId;
            // ReceivingId and ReceivingNum are separate columns copied independently; nothing here
            // checks that they refer to the same receiving.
            ReceivingId = viewReceivingFullDetail.ReceivingId;
            ReceiveDateTime = viewReceivingFullDetail.ReceiveDateTime;
            // IsReversed is copied as a flag only; the quantities and costs below are not negated
            // or zeroed for a reversed line.
            IsReversed = viewReceivingFullDetail.IsReversed;
            // SkuExtended and ProductSkuExtended are two columns of the view; this class copies
            // both and does not compare them.
            SkuExtended = viewReceivingFullDetail.SkuExtended;
            ProductSkuExtended = viewReceivingFullDetail.ProductSkuExtended;
            // Key is taken from the row as an opaque string.
            Key = viewReceivingFullDetail.Key;
            // ReceivedQty is an int while ReceivedQtyDisplay is a decimal; each comes from its own
            // column, so neither is derived from the other.
            ReceivedQty = viewReceivingFullDetail.ReceivedQty;
            CompanyCode = viewReceivingFullDetail.CompanyCode;
            ReceivingNum = viewReceivingFullDetail.ReceivingNum;
            PONum = viewReceivingFullDetail.PONum;
            InvoiceNum = viewReceivingFullDetail.InvoiceNum;
            // Non-nullable here, unlike the nullable freight in the QuickBooks receiving view, so
            // the row must supply a plain decimal.
            TotalFreight = viewReceivingFullDetail.TotalFreight;
            WorkstationName = viewReceivingFullDetail.WorkstationName;
            LocationName = viewReceivingFullDetail.LocationName;
            // The InvGroup address columns are kept apart from the vendor's address columns
            // further down.
            InvGroupAddress1 = viewReceivingFullDetail.InvGroupAddress1;
            InvGroupAddress2 = viewReceivingFullDetail.InvGroupAddress2;
            InvGroupCity = viewReceivingFullDetail.InvGroupCity;
            InvGroupState = viewReceivingFullDetail.InvGroupState;
            InvGroupZip = viewReceivingFullDetail.InvGroupZip;
            ProductId = viewReceivingFullDetail.ProductId;
            Sku = viewReceivingFullDetail.Sku;
            ProductDescription = viewReceivingFullDetail.ProductDescription;
            ProductDescription2 = viewReceivingFullDetail.ProductDescription2;
            ProductDescription3 = viewReceivingFullDetail.ProductDescription3;
            ProductDescription4 = viewReceivingFullDetail.ProductDescription4;
            // Each size value travels with its own description column; Size1 and Size1Description
            // are not linked by this class.
            Size1 = viewReceivingFullDetail.Size1;
            Size1Description = viewReceivingFullDetail.Size1Description;
            Size2 = viewReceivingFullDetail.Size2;
            Size2Description = viewReceivingFullDetail.Size2Description;
            Color = viewReceivingFullDetail.Color;
            Department = viewReceivingFullDetail.Department;
            Category = viewReceivingFullDetail.Category;
            SubCategory = viewReceivingFullDetail.SubCategory;
            // The six Udf columns are copied verbatim, with no meaning attached here.
            Udf1 = viewReceivingFullDetail.Udf1;
            Udf2 = viewReceivingFullDetail.Udf2;
            Udf3 = viewReceivingFullDetail.Udf3;
            Udf4 = viewReceivingFullDetail.Udf4;
            Udf5 = viewReceivingFullDetail.Udf5;
            Udf6 = viewReceivingFullDetail.Udf6;
            // AverageCost, LastCost, CatalogPrice, UnitCost and VendorCost are five separate
            // columns; none is chosen or computed from the others here.
            AverageCost = viewReceivingFullDetail.AverageCost;
            LastCost = viewReceivingFullDetail.LastCost;
            CatalogPrice = viewReceivingFullDetail.CatalogPrice;
            UnitCost = viewReceivingFullDetail.UnitCost;
            VendorCost = viewReceivingFullDetail.VendorCost;
            // For example, with ReceivedQtyDisplay 4 and UnitCost 2.50, CostExtDisplay is whatever
            // the row holds, not 10.00 computed here.
            ReceivedQtyDisplay = viewReceivingFullDetail.ReceivedQtyDisplay;
            CostExtDisplay = viewReceivingFullDetail.CostExtDisplay;
            // PreviousOnHand, LocationQuantity and PreviouslyReceived are copied as snapshots from
            // the row; later changes to ReceivedQty do not update them.
            PreviousOnHand = viewReceivingFullDetail.PreviousOnHand;
            LocationQuantity = viewReceivingFullDetail.LocationQuantity;
            PreviouslyReceived = viewReceivingFullDetail.PreviouslyReceived;
            // The vendor columns close the copy; all are strings and stay null when the row holds
            // null.
            Vendor = viewReceivingFullDetail.Vendor;
            VendorAcctNum = viewReceivingFullDetail.VendorAcctNum;
            VendorAddress1 = viewReceivingFullDetail.VendorAddress1;
            VendorAddress2 = viewReceivingFullDetail.VendorAddress2;
            VendorCity = viewReceivingFullDetail.VendorCity;
            VendorState = viewReceivingFullDetail.VendorState;
            VendorZip = viewReceivingFullDetail.VendorZip;
            VendorPhone = viewReceivingFullDetail.VendorPhone;
            VendorPhoneExt = viewReceivingFullDetail.VendorPhoneExt;
            VendorCell = viewReceivingFullDetail.VendorCell;
            VendorBillingTerms = viewReceivingFullDetail.VendorBillingTerms;
            VendorStyleGroup = viewReceivingFullDetail.VendorStyleGroup;
        }
        /// <summary>
        /// Like every property here, Id keeps no field of its own: it is read through
        /// Get&lt;long&gt; and written through Set.
        /// </summary>
        public long Id { get => Get<long>(); set => Set(value); }
        public string CompanyName { get => Get<string>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public long ReceivingId { get => Get<long>(); set => Set(value); }
        /// <summary>
        /// Non-nullable DateTime, so the row's ReceiveDateTime must be a plain DateTime for the
        /// assignment to compile.
        /// </summary>
        public DateTime ReceiveDateTime { get => Get<DateTime>(); set => Set(value); }
        public bool IsReversed { get => Get<bool>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string ProductSkuExtended { get => Get<string>(); set => Set(value); }
        public string Key { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// An int, so it cannot hold fractional received quantities, while ReceivedQtyDisplay, a
        /// decimal, can.
        /// </summary>
        public int ReceivedQty { get => Get<int>(); set => Set(value); }
        public long CompanyCode { get => Get<long>(); set => Set(value); }
        public string ReceivingNum { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// PONum and InvoiceNum are strings, so leading zeros or letters in them survive the copy.
        /// </summary>
        public string PONum { get => Get<string>(); set => Set(value); }
        public string InvoiceNum { get => Get<string>(); set => Set(value); }
        public decimal TotalFreight { get => Get<decimal>(); set => Set(value); }
        public string WorkstationName { get => Get<string>(); set => Set(value); }
        public string LocationName { get => Get<string>(); set => Set(value); }
        public string InvGroupAddress1 { get => Get<string>(); set => Set(value); }
        public string InvGroupAddress2 { get => Get<string>(); set => Set(value); }
        public string InvGroupCity { get => Get<string>(); set => Set(value); }
        public string InvGroupState { get => Get<string>(); set => Set(value); }
        public string InvGroupZip { get => Get<string>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string ProductDescription { get => Get<string>(); set => Set(value); }
        public string ProductDescription2 { get => Get<string>(); set => Set(value); }
        public string ProductDescription3 { get => Get<string>(); set => Set(value); }
        public string ProductDescription4 { get => Get<string>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size1Description { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Size2Description { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Category { get => Get<string>(); set => Set(value); }
        public string SubCategory { get => Get<string>(); set => Set(value); }
        public string Udf1 { get => Get<string>(); set => Set(value); }
        public string Udf2 { get => Get<string>(); set => Set(value); }
        public string Udf3 { get => Get<string>(); set => Set(value); }
        public string Udf4 { get => Get<string>(); set => Set(value); }
        public string Udf5 { get => Get<string>(); set => Set(value); }
        public string Udf6 { get => Get<string>(); set => Set(value); }
        public decimal AverageCost { get => Get<decimal>(); set => Set(value); }
        public decimal LastCost { get => Get<decimal>(); set => Set(value); }
        public decimal CatalogPrice { get => Get<decimal>(); set => Set(value); }
        public decimal UnitCost { get => Get<decimal>(); set => Set(value); }
        public decimal VendorCost { get => Get<decimal>(); set => Set(value); }
        public decimal ReceivedQtyDisplay { get => Get<decimal>(); set => Set(value); }
        public decimal CostExtDisplay { get => Get<decimal>(); set => Set(value); }
        public decimal PreviousOnHand { get => Get<decimal>(); set => Set(value); }
        public decimal LocationQuantity { get => Get<decimal>(); set => Set(value); }
        public decimal PreviouslyReceived { get => Get<decimal>(); set => Set(value); }
        public string Vendor { get => Get<string>(); set => Set(value); }
        public string VendorAcctNum { get => Get<string>(); set => Set(value); }
        public string VendorAddress1 { get => Get<string>(); set => Set(value); }
        public string VendorAddress2 { get => Get<string>(); set => Set(value); }
        public string VendorCity { get => Get<string>(); set => Set(value); }
        public string VendorState { get => Get<string>(); set => Set(value); }
        public string VendorZip { get => Get<string>(); set => Set(value); }
        public string VendorPhone { get => Get<string>(); set => Set(value); }
        public string VendorPhoneExt { get => Get<string>(); set => Set(value); }
        public string VendorCell { get => Get<string>(); set => Set(value); }
        public string VendorBillingTerms { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// VendorStyleGroup is the last column copied; a new vendor column needs both a property
        /// here and an assignment in the constructor.
        /// </summary>
        public string VendorStyleGroup { get => Get<string>(); set => Set(value); }
    }
}
