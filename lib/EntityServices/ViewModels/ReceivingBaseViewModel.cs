/*
 * Holds one receiving document for printing or display. This covers the header (location and
 * vendor addresses, numbers, totals, reversal flag), its detail lines, whether the user sees cost,
 * the cost format and the printer layout. Of the four constructors, only the one taking
 * full-detail view rows copies the header and builds the lines. The other three store the given
 * settings and, in two cases, a ready list of detail models. Details holds the lines as a List,
 * and ReceivingDetailsView holds the same line objects in an ObservableCollection.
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
    public class ReceivingBaseViewModel : BaseViewModel
    {
        /// <summary>
        /// Takes ready detail models with the cost and layout settings. No header field is copied,
        /// and ReceivingDetailsView is not built here.
        /// </summary>
        public ReceivingBaseViewModel(Receiving receiving, List<ReceivingDetailBaseViewModel> details, bool userSeesCost, string costStringFormat, PrinterLayout printerLayout)
        {
            Details = details;
            UserSeesCost = userSeesCost;
            CostStringFormat = costStringFormat;
            PrinterLayout = printerLayout;
        }
        /// <summary>
        /// Builds with no details at all. This overload sets CostStringFormatter, not the
        /// CostStringFormat that the other constructors set.
        /// </summary>
        public ReceivingBaseViewModel(Receiving receiving, bool userSeesCost, string costStringFormatter, PrinterLayout printerLayout)
        {
            UserSeesCost = userSeesCost;
            CostStringFormatter = costStringFormatter;
            PrinterLayout = printerLayout;
        }
        /// <summary>
        /// Like the first constructor but taking a view row. Again, only the given details and
        /// settings are stored.
        /// </summary>
        public ReceivingBaseViewModel(viewReceivingFullDetail viewReceivingFullDetail, List<ReceivingDetailBaseViewModel> details, bool userSeesCost, string costStringFormat, PrinterLayout printerLayout)
        {
            Details = details;
            UserSeesCost = userSeesCost;
            CostStringFormat = costStringFormat;
            PrinterLayout = printerLayout;
        }
        // A receiving document from its rows of the full-detail view: the header from the first, a line from each.
        public ReceivingBaseViewModel(viewReceivingFullDetail viewReceivingFullDetail, List<viewReceivingFullDetail> details, bool userSeesCost, string costStringFormat, PrinterLayout printerLayout)
        {
            // Every header field comes from the single row passed first. The lines come only from
            // the details list, so that row becomes a line only if it is also in that list.
            ReceivingId = viewReceivingFullDetail.ReceivingId;
            InvGroupId = viewReceivingFullDetail.InvGroupId;
            CompanyName = viewReceivingFullDetail.CompanyName;
            ReceiveDateTime = viewReceivingFullDetail.ReceiveDateTime;
            IsReversed = viewReceivingFullDetail.IsReversed;
            ReceivingNum = viewReceivingFullDetail.ReceivingNum;
            PurchaseOrderNum = viewReceivingFullDetail.PONum;
            InvoiceNum = viewReceivingFullDetail.InvoiceNum;
            TotalCost = viewReceivingFullDetail.TotalCost;
            TotalFreight = viewReceivingFullDetail.TotalFreight;
            DiscountAmount = viewReceivingFullDetail.DiscountAmount;
            // The view's location name column fills InvGroupName.
            InvGroupName = viewReceivingFullDetail.LocationName;
            InvGroupAddress1 = viewReceivingFullDetail.InvGroupAddress1;
            InvGroupAddress2 = viewReceivingFullDetail.InvGroupAddress2;
            InvGroupCity = viewReceivingFullDetail.InvGroupCity;
            InvGroupState = viewReceivingFullDetail.InvGroupState;
            InvGroupZip = viewReceivingFullDetail.InvGroupZip;
            VendorName = viewReceivingFullDetail.Vendor;
            VendorAddress1 = viewReceivingFullDetail.VendorAddress1;
            VendorAddress2 = viewReceivingFullDetail.VendorAddress2;
            VendorCity = viewReceivingFullDetail.VendorCity;
            VendorState = viewReceivingFullDetail.VendorState;
            VendorZip = viewReceivingFullDetail.VendorZip;
            VendorBillingTerms = viewReceivingFullDetail.VendorBillingTerms;
            // Makes one detail model per row, in list order. An empty list gives empty Details,
            // and a null list makes Select throw an ArgumentNullException.
            Details = details.Select(d => new ReceivingDetailBaseViewModel(d)).ToList();
            // The ObservableCollection constructor copies the items once. Adding to or removing
            // from Details afterwards does not change this collection, nor the reverse, though the
            // line objects themselves are shared.
            ReceivingDetailsView = new ObservableCollection<ReceivingDetailBaseViewModel>(Details);
            UserSeesCost = userSeesCost;
            CostStringFormat = costStringFormat;
            PrinterLayout = printerLayout;
        }
        public string CompanyName { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Three constructors set this; the second sets CostStringFormatter instead, so cost
        /// formatting must read whichever of the two its constructor filled.
        /// </summary>
        public string CostStringFormat { get => Get<string>(); set => Set(value); }
        public string CostStringFormatter { get => Get<string>(); set => Set(value); }
        public string CreatedByUsername { get => Get<string>(); set => Set(value); }
        public List<ReceivingDetailBaseViewModel> Details { get => GetList<List<ReceivingDetailBaseViewModel>>(); set => Set(value); }
        public decimal DiscountAmount { get => Get<decimal>(); set => Set(value); }
        public string InvGroupAddress1 { get => Get<string>(); set => Set(value); }
        public string InvGroupAddress2 { get => Get<string>(); set => Set(value); }
        public string InvGroupCity { get => Get<string>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string InvGroupName { get => Get<string>(); set => Set(value); }
        public string InvGroupState { get => Get<string>(); set => Set(value); }
        public string InvGroupZip { get => Get<string>(); set => Set(value); }
        public string InvoiceNum { get => Get<string>(); set => Set(value); }
        public bool IsReversed { get => Get<bool>(); set => Set(value); }
        public long POWorkstationId { get => Get<long>(); set => Set(value); }
        public PrinterLayout PrinterLayout { get => Get<PrinterLayout>(); set => Set(value); }
        /// <summary>
        /// Returns the same layout as the PrinterLayout property.
        /// </summary>
        public PrinterLayout GetPrinterLayout() => PrinterLayout;
        public long? PurchaseOrderId { get => Get<long?>(); set => Set(value); }
        public string PurchaseOrderNum { get => Get<string>(); set => Set(value); }
        public DateTime ReceiveDateTime { get => Get<DateTime>(); set => Set(value); }
        public ObservableCollection<ReceivingDetailBaseViewModel> ReceivingDetailsView { get => Get<ObservableCollection<ReceivingDetailBaseViewModel>>(); set => Set(value); }
        public long ReceivingId { get => Get<long>(); set => Set(value); }
        public string ReceivingNum { get => Get<string>(); set => Set(value); }
        public string SerialNumbers { get => Get<string>(); set => Set(value); }
        public decimal TotalCost { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// Computed on each read; for example, a total cost of 100 with a discount of 5 and freight
        /// of 12 gives 107.
        /// </summary>
        public decimal TotalCostMinusDiscountPlusFreight => TotalCost - DiscountAmount + TotalFreight;
        public decimal TotalFreight { get => Get<decimal>(); set => Set(value); }
        public bool UserSeesCost { get => Get<bool>(); set => Set(value); }
        public string VendorAddress1 { get => Get<string>(); set => Set(value); }
        public string VendorAddress2 { get => Get<string>(); set => Set(value); }
        public string VendorBillingTerms { get => Get<string>(); set => Set(value); }
        public string VendorCity { get => Get<string>(); set => Set(value); }
        public string VendorName { get => Get<string>(); set => Set(value); }
        public string VendorState { get => Get<string>(); set => Set(value); }
        public string VendorZip { get => Get<string>(); set => Set(value); }
    }
}
