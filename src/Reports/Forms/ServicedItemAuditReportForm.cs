/*
 * Shows serviced-item audit rows in the inherited pivot grid; InitializeComponent adds its fields
 * and LoadRows supplies the rows.
 */
using HeadOffice2_5.Reports.Models;
using System.Collections;

namespace HeadOffice2_5.Reports.Forms
{
    /// <summary>
    /// The receipts that took items in for service.
    /// </summary>
    public partial class ServicedItemAuditReportForm : ReportPivotForm
    {
        public ServicedItemAuditReportForm(string reportName) : base("Serviced Item Audit", true)
        {
            InitializeComponent();
        }

        protected override IList LoadRows()
        {
            // Uses the company code and transaction date columns; pivot fields bind to view
            // properties by FieldName.
            return Query<viewServicedItemAuditReport>(viewServicedItemAuditReport.CompanyCodeEntityColumn, viewServicedItemAuditReport.TransactionDateEntityColumn);
        }
    }
}
