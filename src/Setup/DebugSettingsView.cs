using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HeadOffice2_5.Configuration;

namespace HeadOffice2_5.Setup
{
    // The debug settings (logging level and debug switches), as the settings file holds them.
    public partial class DebugSettingsView : XtraForm
    {
        public DebugSettingsView()
        {
            InitializeComponent();
        }

        private void DebugSettingsView_Load(object sender, EventArgs e)
        {
            pgSettings.SelectedObject = DebugSettings.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
