using System;
using System.Windows.Forms;

namespace HeadOffice2_5.Prompts
{
    /// <summary>
    /// Asks for the first day of a range that ends today.
    /// </summary>
    public partial class DateToTodayRangePrompt : DevExpress.XtraEditors.XtraForm
    {
        public DateToTodayRangePrompt()
        {
            InitializeComponent();
            startDateWidget.SetHeaderTitle("Start Date");
            startDateWidget.SetDate(DateTime.Today.AddDays(-30));
        }

        /// <summary>
        /// The start of the picked day; the range runs from it to the end of today.
        /// </summary>
        public DateTime DateStart { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DateStart = startDateWidget.GetSelectedDate() ?? DateTime.Today;
            DialogResult = DialogResult.OK;
        }
    }
}
