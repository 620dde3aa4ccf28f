/*
 * Shows workstation sales in the designer's pivot, with each amount summed per store and
 * workstation. LoadRows queries the view with its CompanyCode and TransactionDate columns.
 */
using HeadOffice2_5.Reports.Models;
using System.Collections;

namespace HeadOffice2_5.Reports.Forms
{
    /// <summary>
    /// The sales of each workstation.
    /// </summary>
    public partial class WorkstationSalesReportsForm : ReportPivotForm
    {
        public WorkstationSalesReportsForm(string reportName) : base("Workstation Sales", true)
        {
            InitializeComponent();
        }

        protected override IList LoadRows()
        {
            return Query<viewWorkstationSalesReport>(viewWorkstationSalesReport.CompanyCodeEntityColumn, viewWorkstationSalesReport.TransactionDateEntityColumn);
        }
    }
}
