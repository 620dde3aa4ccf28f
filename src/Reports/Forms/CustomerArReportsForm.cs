/*
 * Shows each customer's AR balance by last name, first name and company. The balance uses a Max
 * summary rather than a sum, so balances from several rows are not added together.
 */
using HeadOffice2_5.Reports.Models;
using System.Collections;

namespace HeadOffice2_5.Reports.Forms
{
    /// <summary>
    /// The AR balance changes of each customer.
    /// </summary>
    public partial class CustomerArReportsForm : ReportPivotForm
    {
        public CustomerArReportsForm(string reportName, bool useDateRange) : base("Customer AR", useDateRange)
        {
            InitializeComponent();
        }

        protected override IList LoadRows()
        {
            // TimeStamp, not a transaction date, is the date column here, matching the filter
            // field.
            return Query<viewCustomerArReport>(viewCustomerArReport.CompanyCodeEntityColumn, viewCustomerArReport.TimeStampEntityColumn);
        }
    }
}
