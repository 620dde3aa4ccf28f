/*
 * Shows the date range widget as a dialog. OK copies the widget's start and end into the two
 * properties and closes with OK. Cancel leaves both at default(DateTime), so callers should read
 * them only after an OK result.
 */
using System;
using System.Windows.Forms;

namespace HeadOffice2_5.Technician
{
    /// <summary>
    /// Asks for a range of whole days.
    /// </summary>
    public partial class SelectDateRangeForm : DevExpress.XtraEditors.XtraForm
    {
        public SelectDateRangeForm()
        {
            InitializeComponent();
        }

        public DateTime SelectedDateStart { get; private set; }

        public DateTime SelectedDateEnd { get; private set; }

        /// <summary>
        /// Enter also triggers this handler, because the form's AcceptButton is btnOk.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            SelectedDateStart = dateRangeWidget1.GetStartDate();
            SelectedDateEnd = dateRangeWidget1.GetEndDate();
            DialogResult = DialogResult.OK;
        }
    }
}
