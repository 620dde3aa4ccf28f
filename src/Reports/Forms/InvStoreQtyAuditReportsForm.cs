/*
 * Lists quantity changes per store, then SKU, then description in the inherited pivot grid,
 * summing Quantity Changed. Initial and resulting quantities are bound but hidden.
 */
using HeadOffice2_5.Reports.Models;
using System.Collections;

namespace HeadOffice2_5.Reports.Forms
{
    /// <summary>
    /// The quantity changes of each product in each store.
    /// </summary>
    public partial class InvStoreQtyAuditReportsForm : ReportPivotForm
    {
        /// <summary>
        /// The date-range flag is always true.
        /// </summary>
        public InvStoreQtyAuditReportsForm(string reportName) : base("Store Quantity Audit", true)
        {
            InitializeComponent();
        }

        protected override IList LoadRows()
        {
            // Rows are keyed on company code and create date.
            return Query<viewInvStoreQtyAuditReport>(viewInvStoreQtyAuditReport.CompanyCodeEntityColumn, viewInvStoreQtyAuditReport.CreateDateEntityColumn);
        }
    }
}
