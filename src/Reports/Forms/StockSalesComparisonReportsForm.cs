using HeadOffice2_5.Reports.Models;
using System.Collections;

namespace HeadOffice2_5.Reports.Forms
{
    /// <summary>
    /// The sales of each department beside its stock.
    /// </summary>
    public partial class StockSalesComparisonReportsForm : ReportPivotForm
    {
        public StockSalesComparisonReportsForm(string reportName) : base("Stock and Sales Comparison", true)
        {
            InitializeComponent();
        }

        protected override IList LoadRows()
        {
            return Query<viewSalesOnHandReport>(viewSalesOnHandReport.CompanyCodeEntityColumn, viewSalesOnHandReport.TransactionDateEntityColumn);
        }
    }
}
