/*
 * Shows shipped receipt items in the inherited pivot grid; LoadRows supplies the rows.
 */
using HeadOffice2_5.Reports.Models;
using System.Collections;

namespace HeadOffice2_5.Reports.Forms
{
    /// <summary>
    /// The items of the receipts that were shipped.
    /// </summary>
    public partial class ShippedItemsReportsForm : ReportPivotForm
    {
        public ShippedItemsReportsForm(string reportName) : base("Shipped Items", true)
        {
            InitializeComponent();
        }

        protected override IList LoadRows()
        {
            // TimeStamp, not a transaction date, is the date column here, matching the TimeStamp
            // filter field.
            return Query<viewShippedItemsReport>(viewShippedItemsReport.CompanyCodeEntityColumn, viewShippedItemsReport.TimeStampEntityColumn);
        }
    }
}
