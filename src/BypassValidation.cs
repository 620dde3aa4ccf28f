using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace HeadOffice2_5
{
    // Asked, after the licence check has passed, for the company id of a remote persistence server
    // when neither the licence nor the server's answer names one.
    public partial class BypassValidation : XtraForm
    {
        public BypassValidation()
        {
            InitializeComponent();
            Text = "Company";
        }

        public string BypassResult { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(txtCompanyId.Text.Trim(), out int companyId) || companyId <= 0)
            {
                XtraMessageBox.Show("Enter the company id.");
                return;
            }
            BypassResult = companyId.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
