using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.QBExportClasses
{
    // One export set's name and file type; with no set given, OK creates one for the company.
    public partial class QbExportSetEdit : XtraForm
    {
        private QbExportSet _exportSet;

        public QbExportSetEdit(QbExportSet exportSet)
        {
            InitializeComponent();
            cboExportType.Properties.Items.AddRange(new object[] { ".iif File", ".csv File" });
            _exportSet = exportSet;
            txtDisplayName.Text = exportSet?.DisplayName;
            cboExportType.EditValue = exportSet?.ExportType ?? ".iif File";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(txtDisplayName.Text))
                {
                    XtraMessageBox.Show("Enter a name for the export set.");
                    return;
                }
                var pm = GlobalPM.Instance.PersistenceManager;
                if (_exportSet == null || _exportSet.IsNullEntity)
                {
                    _exportSet = pm.CreateEntity<QbExportSet>();
                    _exportSet.CompanyCode = GlobalPM.Instance.CompanyCode;
                    pm.AddEntity(_exportSet);
                }
                _exportSet.DisplayName = txtDisplayName.Text.Trim();
                _exportSet.ExportType = cboExportType.EditValue as string;
                var result = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity>(_exportSet), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                if (result.SaveResult != null && result.SaveResult.Ok)
                    DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
