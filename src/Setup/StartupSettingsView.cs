using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HeadOffice2_5.Configuration;

namespace HeadOffice2_5.Setup
{
    // The start-up settings (which lists the loading screen fetches), as the settings file holds them.
    public partial class StartupSettingsView : XtraForm
    {
        public StartupSettingsView()
        {
            InitializeComponent();
        }

        private void StartupSettingsView_Load(object sender, EventArgs e)
        {
            pgSettings.SelectedObject = StartupConfiguration.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
