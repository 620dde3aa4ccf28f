/*
 * Shows sent text messages in the inherited pivot grid.
 */
using HeadOffice2_5.Reports.Models;
using System.Collections;

namespace HeadOffice2_5.Reports.Forms
{
    /// <summary>
    /// The text messages sent.
    /// </summary>
    public partial class SmsAuditReportForm : ReportPivotForm
    {
        public SmsAuditReportForm() : base("SMS Audit History", false)
        {
            InitializeComponent();
        }

        protected override IList LoadRows()
        {
            // Passes null as the date column; this report has no date field and passes false to
            // the base.
            return Query<viewSmsAuditReport>(viewSmsAuditReport.CompanyCodeEntityColumn, null);
        }
    }
}
