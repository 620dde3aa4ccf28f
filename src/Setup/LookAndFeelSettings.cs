using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using HeadOffice2_5.Properties;

namespace HeadOffice2_5.Setup
{
    // The user's settings, the theme (AppTheme) among them: saved to the user's settings and the theme applied at once.
    public partial class LookAndFeelSettings : XtraForm
    {
        public LookAndFeelSettings()
        {
            InitializeComponent();
        }

        private void LookAndFeelSettings_Load(object sender, EventArgs e)
        {
            pgSettings.SelectedObject = Settings.Default;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Settings.Default.Save();
            UserLookAndFeel.Default.SetSkinStyle(Settings.Default.AppTheme);
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Settings.Default.Reload();
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
