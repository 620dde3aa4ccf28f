/*
 * Shows store credit changes in the designer's pivot, with Amount summed. LoadRows fetches the
 * rows through the base Query, passing the view's CompanyCode and TimeStamp columns.
 */
using HeadOffice2_5.Reports.Models;
using System.Collections;

namespace HeadOffice2_5.Reports.Forms
{
    /// <summary>
    /// The store credit changes of each customer.
    /// </summary>
    public partial class StoreCreditAuditReportsForm : ReportPivotForm
    {
        public StoreCreditAuditReportsForm(string reportName) : base("Store Credit Audit", true)
        {
            InitializeComponent();
        }

        protected override IList LoadRows()
        {
            return Query<viewStoreCreditAuditReport>(viewStoreCreditAuditReport.CompanyCodeEntityColumn, viewStoreCreditAuditReport.TimeStampEntityColumn);
        }
    }
}
