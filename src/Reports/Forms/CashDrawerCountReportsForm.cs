/*
 * Sums drawer amounts by store, then workstation, then tender type in the inherited pivot grid,
 * with transaction date in the filter area.
 */
using HeadOffice2_5.Reports.Models;
using System.Collections;

namespace HeadOffice2_5.Reports.Forms
{
    /// <summary>
    /// What each drawer took in, by tender.
    /// </summary>
    public partial class CashDrawerCountReportsForm : ReportPivotForm
    {
        /// <summary>
        /// The date-range flag given to the base is always true here.
        /// </summary>
        public CashDrawerCountReportsForm(string reportName) : base("Cash Drawer Counts", true)
        {
            InitializeComponent();
        }

        protected override IList LoadRows()
        {
            return Query<viewCashDrawerCountReport>(viewCashDrawerCountReport.CompanyCodeEntityColumn, viewCashDrawerCountReport.TransactionDateEntityColumn);
        }
    }
}
