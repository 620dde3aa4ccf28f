/*
 * Shows price field changes per SKU, then description, then modified field. New Value is
 * summarized by Max, the original value is hidden, and create date sits in the filter area.
 */
using HeadOffice2_5.Reports.Models;
using System.Collections;

namespace HeadOffice2_5.Reports.Forms
{
    /// <summary>
    /// The price changes made to each product.
    /// </summary>
    public partial class PriceChangeAuditReportsForm : ReportPivotForm
    {
        public PriceChangeAuditReportsForm(string reportName) : base("Price Change Audit", true)
        {
            InitializeComponent();
        }

        protected override IList LoadRows()
        {
            // Create date is the date column passed here.
            return Query<viewPriceChangeAuditReport>(viewPriceChangeAuditReport.CompanyCodeEntityColumn, viewPriceChangeAuditReport.CreateDateEntityColumn);
        }
    }
}
