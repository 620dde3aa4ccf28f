/*
 * Shows a page name, prefilled from the caller, and hands back the trimmed entry in
 * SelectedPageName after OK; blank input keeps the dialog open.
 */
using System;
using System.Windows.Forms;

namespace HeadOffice2_5.SpeedMenu
{
    /// <summary>
    /// Asks for the name of a speed menu page.
    /// </summary>
    public partial class GetSpeedMenuPageNameForm : DevExpress.XtraEditors.XtraForm
    {
        public GetSpeedMenuPageNameForm(string pageName)
        {
            InitializeComponent();
            txtPageName.Text = pageName;
        }

        /// <summary>
        /// Stays null unless OK was pressed with a non-blank name.
        /// </summary>
        public string SelectedPageName { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtPageName.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please enter a page name.");
                return;
            }
            SelectedPageName = txtPageName.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
