using HeadOffice2_5.Reports.Models;
using System.Collections;

namespace HeadOffice2_5.Reports.Forms
{
    /// <summary>
    /// The money put into or taken out of each till: tenders on receipts without items.
    /// </summary>
    public partial class TillAdjustReportsForm : ReportPivotForm
    {
        public TillAdjustReportsForm(string reportName) : base("Till Adjustments", true)
        {
            InitializeComponent();
        }

        protected override IList LoadRows()
        {
            return Query<viewTillAdjustReport>(viewTillAdjustReport.CompanyCodeEntityColumn, viewTillAdjustReport.TransactionDateEntityColumn);
        }
    }
}
