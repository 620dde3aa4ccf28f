/*
 * Loads the company's web store providers into the grid when the form is built and, on Save,
 * writes every loaded provider back in one batch. The form closes with OK only when the save
 * reports success; otherwise a message is shown and the form stays open. Grid edits go straight
 * into the bound entity list, so the save sends no separate copy.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.DTO;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.Web.Settings
{
    /// <summary>
    /// The company's web store providers: their keys, and which one is Selected (that one drives the
    /// web order tiles).
    /// </summary>
    public partial class WebSettings : XtraForm
    {
        private EntityList<WebStoreProvider> _providers;

        public WebSettings()
        {
            InitializeComponent();
            using (var service = new WebStoreProviderService())
            {
                _providers = service.SearchBy(GlobalPM.Instance.PersistenceManager, new WebStoreProviderSearchDTO(GlobalPM.Instance.CompanyCode), LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
            }
            bsProviders.DataSource = _providers;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits any cell still being edited to its provider, so an unfinished edit, such
                // as a Selected box just ticked, is included in the save.
                gvProviders.CloseEditor();
                var save = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity>(_providers), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                if (save?.SaveResult != null && save.SaveResult.Ok)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    XtraMessageBox.Show("The web store settings could not be saved. Please check the log file for details.");
                }
            }
            catch (Exception ex)
            {
                // A thrown exception is only logged, and the form stays open with no message.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
