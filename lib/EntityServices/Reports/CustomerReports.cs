using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using EntityServices.Models;
using EntityServices.ViewModels;
using RT2_5.Models;

namespace EntityServices.Reports
{
    // A sale's receipt: its rows, with the store, the layout's discount choices and any shipping details.
    public class ReceiptReport : TitledReport
    {
        protected readonly ReceiptPrintParams Params;

        public ReceiptReport(ReceiptPrintParams receiptParams, CompanyLabel label = null) : this("Receipt", receiptParams, label) { }

        protected ReceiptReport(string title, ReceiptPrintParams receiptParams, CompanyLabel label) : base(title)
        {
            Params = receiptParams;
        }

        // The printer layout's name over the receipt, where the receipt shows the store.
        public void LoadLogo()
        {
            if (Params.ShowStoreName && Params.PrinterLayout != null)
                Bands[0].Controls.Insert(0, new XRControl { Name = "lblLogo", Text = Params.PrinterLayout.Name });
        }

        public void LoadShippingDetailReport(List<TransactionShippingDetailViewModel> details)
        {
            var band = new Band { Name = "ShippingDetails" };
            band.Controls.Add(new XRControl { Name = "lblShipping", Text = $"Shipments: {details.Count}" });
            Bands.Add(band);
        }
    }

    // The receipt on letter paper, as an invoice page of an AR statement.
    public class ReceiptLetterReport : ReceiptReport
    {
        public ReceiptLetterReport(ReceiptPrintParams receiptParams, CompanyLabel label) : base("Invoice", receiptParams, label) { }
    }

    public class ArStatementReport : TitledReport
    {
        public ArStatementReport() : base("AR Statement") { }
    }

    public class CustomerHistoryPrintout : TitledReport
    {
        public CustomerHistoryPrintout() : base("Customer History") { }
    }
}
