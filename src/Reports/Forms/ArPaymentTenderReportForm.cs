/*
 * Shows AR payment tenders in the inherited pivot grid. The designer part sums Amount by store and
 * then tender type, and keeps transaction date in the filter area. Receipt and name fields are
 * loaded but hidden.
 */
using HeadOffice2_5.Reports.Models;
using System.Collections;

namespace HeadOffice2_5.Reports.Forms
{
    /// <summary>
    /// The tenders taken on AR payment receipts.
    /// </summary>
    public partial class ArPaymentTenderReportForm : ReportPivotForm
    {
        public ArPaymentTenderReportForm(string reportName, bool useDateRange) : base("AR Payment Tenders", useDateRange)
        {
            InitializeComponent();
        }

        protected override IList LoadRows()
        {
            // Rows come from the base Query, given the view's company code column and transaction
            // date column.
            return Query<viewArPaymentTenderReport>(viewArPaymentTenderReport.CompanyCodeEntityColumn, viewArPaymentTenderReport.TransactionDateEntityColumn);
        }
    }
}
