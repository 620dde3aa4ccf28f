using HeadOffice2_5.Reports.Models;
using System.Collections;

namespace HeadOffice2_5.Reports.Forms
{
    /// <summary>
    /// The quantity sold of each product beside its quantity on hand.
    /// </summary>
    public partial class SalesOnHandTurnReportForm : ReportPivotForm
    {
        public SalesOnHandTurnReportForm(string reportName) : base("Sales, On Hand and Turn", true)
        {
            InitializeComponent();
        }

        protected override IList LoadRows()
        {
            return Query<viewSalesOnHandReport>(viewSalesOnHandReport.CompanyCodeEntityColumn, viewSalesOnHandReport.TransactionDateEntityColumn);
        }
    }
}
