/*
 * Offers today's month and year in two spinners; OK copies them into Month and Year, which
 * otherwise stay 0.
 */
using System;
using System.Windows.Forms;

namespace HeadOffice2_5.OpenToBuy
{
    /// <summary>
    /// Asks for a month of a year; this month is offered first.
    /// </summary>
    public partial class SelectMonthAndYear : DevExpress.XtraEditors.XtraForm
    {
        public SelectMonthAndYear()
        {
            InitializeComponent();
            spinMonth.Value = DateTime.Today.Month;
            spinYear.Value = DateTime.Today.Year;
        }

        public int Month { get; private set; }

        public int Year { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 rounds the decimal spinner value, halves to even, rather than
            // truncating it.
            Month = Convert.ToInt32(spinMonth.Value);
            Year = Convert.ToInt32(spinYear.Value);
            DialogResult = DialogResult.OK;
        }
    }
}
