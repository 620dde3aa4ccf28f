using System;
using System.Windows.Forms;

namespace HeadOffice2_5.QBExportClasses
{
    /// <summary>
    /// Asks for the days to export, from the given start (or yesterday) to yesterday by default.
    /// </summary>
    public partial class QbExportThroughDatePrompt : DevExpress.XtraEditors.XtraForm
    {
        public QbExportThroughDatePrompt(DateTime? startDate)
        {
            InitializeComponent();
            dateRangeWidget1.SetGroupHeader("Export Date Range");
            dateRangeWidget1.SetDates(startDate ?? DateTime.Today.AddDays(-1), DateTime.Today.AddDays(-1));
        }

        public DateTime SelectedStartDate { get; private set; }

        public DateTime SelectedEndDate { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SelectedStartDate = dateRangeWidget1.GetStartDate();
            SelectedEndDate = dateRangeWidget1.GetEndDate();
            DialogResult = DialogResult.OK;
        }
    }
}
