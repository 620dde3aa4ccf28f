/*
 * Shows cost changes per SKU, then description, then reason, taking the Max of new cost and new
 * average cost. Previous average cost is hidden, and no date filter field is set up.
 */
using HeadOffice2_5.Reports.Models;
using System.Collections;

namespace HeadOffice2_5.Reports.Forms
{
    /// <summary>
    /// The cost changes of each product.
    /// </summary>
    public partial class ProductCostChangeAuditReportsForm : ReportPivotForm
    {
        public ProductCostChangeAuditReportsForm(string reportName) : base("Product Cost Change Audit", false)
        {
            InitializeComponent();
        }

        protected override IList LoadRows()
        {
            // Passes null as the date column, in line with the false date-range flag given to the
            // base constructor.
            return Query<viewProductCostChangeAuditReport>(viewProductCostChangeAuditReport.CompanyCodeEntityColumn, null);
        }
    }
}
