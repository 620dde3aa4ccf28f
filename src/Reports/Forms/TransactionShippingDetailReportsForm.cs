/*
 * Shows shipping rows in the designer's pivot, grouped by store, method, receipt and charge.
 * LoadRows queries the view with its CompanyCode and TimeStamp columns.
 */
using HeadOffice2_5.Reports.Models;
using System.Collections;

namespace HeadOffice2_5.Reports.Forms
{
    /// <summary>
    /// The shipping of each receipt.
    /// </summary>
    public partial class TransactionShippingDetailReportsForm : ReportPivotForm
    {
        public TransactionShippingDetailReportsForm(string reportName) : base("Transaction Shipping Detail", true)
        {
            InitializeComponent();
        }

        protected override IList LoadRows()
        {
            return Query<viewTransactionShippingReport>(viewTransactionShippingReport.CompanyCodeEntityColumn, viewTransactionShippingReport.TimeStampEntityColumn);
        }
    }
}
