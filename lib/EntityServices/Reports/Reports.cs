/*
 * Defines printable DevExpress reports that all share the layout TitledReport builds: a header
 * band holding a title label, then a detail band that repeats over whatever DataSource is set.
 * Each subclass only chooses its title, paper kind and page size. The web order documents can also
 * add a reprint label to the header through WebOrderLines.
 */
using DevExpress.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace EntityServices.Reports
{
    // A printout with a title band over the rows of its data source.
    public abstract class TitledReport : XtraReport
    {
        /// <summary>
        /// Bands are added header first, so Bands[0] is always the header, and WebOrderLines
        /// depends on that index; the paper is Letter unless a label passes Custom.
        /// </summary>
        protected TitledReport(string title, DXPaperKind paperKind = DXPaperKind.Letter)
        {
            DisplayName = title;
            PaperKind = paperKind;
            var header = new Band { Name = "ReportHeader" };
            header.Controls.Add(new XRControl { Name = "lblTitle", Text = title });
            Bands.Add(header);
            Bands.Add(new DetailBand { Name = "Detail" });
        }
    }

    // Web order documents; a reprint is marked as one. (The store's name comes with the order rows.)
    public class WebOrderPickTicketLetterReport : TitledReport
    {
        public WebOrderPickTicketLetterReport(bool printStoreName, bool reprint) : base("Pick Ticket") { WebOrderLines.Add(this, reprint); }
    }

    public class WebOrderPackingSlip : TitledReport
    {
        public WebOrderPackingSlip(bool printStoreName, bool reprint) : base("Packing Slip") { WebOrderLines.Add(this, reprint); }
    }

    public class WebOrderReceiptLetterReport : TitledReport
    {
        public WebOrderReceiptLetterReport(bool reprint) : base("Receipt") { WebOrderLines.Add(this, reprint); }
    }

    static class WebOrderLines
    {
        /// <summary>
        /// Runs in the derived constructor body, after the base constructor has built the bands, so
        /// the header already exists at index 0; a first print (reprint false) adds nothing.
        /// </summary>
        public static void Add(XtraReport report, bool reprint)
        {
            if (reprint) report.Bands[0].Controls.Add(new XRControl { Name = "lblReprint", Text = "REPRINT" });
        }
    }

    // The card payment slip of a 40-column receipt printer.
    public class EpsReceipt40ColSub : TitledReport
    {
        /// <summary>
        /// PageWidth is in the report's units; under XtraReport's default of hundredths of an inch,
        /// 300 gives a 3-inch-wide slip.
        /// </summary>
        public EpsReceipt40ColSub() : base("Card Payment") { PageWidth = 300; }
    }

    public class ZoutPrintout : TitledReport
    {
        public ZoutPrintout() : base("Z-Out") { }
    }
}

namespace EntityServices.Reports.Labels
{
    public class TransferLabel4x6 : TitledReport
    {
        /// <summary>
        /// Custom paper lets the explicit size take effect: 400 by 600 hundredths of an inch is a 4
        /// by 6 inch label.
        /// </summary>
        public TransferLabel4x6() : base("Transfer", DXPaperKind.Custom) { PageWidth = 400; PageHeight = 600; }
    }

    public class TransferPrintout : TitledReport
    {
        public TransferPrintout() : base("Transfer") { }
    }

    public class CustomerAddressAvery5160Label : TitledReport
    {
        public CustomerAddressAvery5160Label() : base("Customer Address Labels (Avery 5160)") { }
    }

    public class LabelAvery5160Products : TitledReport
    {
        public LabelAvery5160Products() : base("Product Labels (Avery 5160)") { }
    }

    public class LabelReport1By1_25 : TitledReport
    {
        /// <summary>
        /// 125 wide by 100 high, in hundredths of an inch, gives a 1.25 by 1 inch label.
        /// </summary>
        public LabelReport1By1_25() : base("Product Label 1 x 1.25", DXPaperKind.Custom) { PageWidth = 125; PageHeight = 100; }
    }
}

namespace EntityServices.Reports
{
    // A purchase order: its number over its detail lines.
    public class PurchaseOrderPrintout : TitledReport
    {
        /// <summary>
        /// The number is appended to the title, so number 1042 prints as Purchase Order 1042;
        /// details become the rows the detail band repeats over.
        /// </summary>
        public PurchaseOrderPrintout(string poNumber, object details) : base("Purchase Order " + poNumber) { DataSource = details; }
    }
}
