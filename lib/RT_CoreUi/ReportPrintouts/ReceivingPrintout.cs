// RT_CoreUi's receiving printout: a report titled with the receivings it lists, one line per receiving handed in as DataSource.
using DevExpress.XtraReports.UI;
using EntityServices.Services;
using EntityServices.Utilities;
using RT2_5.Models.Unmapped;

namespace RT_CoreUi.ReportPrintouts
{
    public class ReceivingPrintout : XtraReport
    {
        public ReceivingPrintout(string costFormatString)
        {
            var header = new Band { Name = "ReportHeader" };
            header.Controls.Add(new XRControl { Name = "lblTitle", Text = "Receiving" });
            Bands.Add(header);
            Bands.Add(new DetailBand { Name = "Detail" });
            DisplayName = "Receiving";
        }

        public void ShowPreviewDialog(LoggingService loggingService, ExCoreInfo exCoreInfo) => PrinterTools.ShowPreviewDialog(this, loggingService, exCoreInfo);
    }
}
