/*
 * Lets a user choose which item fields the kiosk shows and whether customers may add themselves,
 * editing a company settings entity owned by the caller. The constructor captions each checkbox
 * with the company's own field label and loads the current flags. Save copies every checkbox back
 * onto that same entity and saves only it through the persistence manager, closing with OK on
 * success. Cancel closes without writing anything.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.Setup
{
    public partial class ConfigureKioskDisplay : XtraForm
    {
        /// <summary>
        /// Used only by Save, to save the settings entity.
        /// </summary>
        private readonly PersistenceManager _pm;
        /// <summary>
        /// The caller's own instance, edited in place, so the caller sees the new flags once Save
        /// succeeds.
        /// </summary>
        private readonly CompanySettings _settings;

        public ConfigureKioskDisplay(PersistenceManager pm, CompanyLabel labels, CompanySettings settings)
        {
            InitializeComponent();
            _pm = pm;
            _settings = settings;
            // Each field shows under the name the company gave it.
            chkShowDesc1.Properties.Caption = "Show " + labels?.Description1Label;
            // If labels is null, each ?. gives null, which string concatenation treats as empty,
            // so the captions read just "Show " instead of throwing.
            chkShowDesc2.Properties.Caption = "Show " + labels?.Description2Label;
            chkShowDesc3.Properties.Caption = "Show " + labels?.Description3Label;
            chkShowDesc4.Properties.Caption = "Show " + labels?.Description4Label;
            chkShowUDF1.Properties.Caption = "Show " + labels?.UDF1Label;
            chkShowUDF2.Properties.Caption = "Show " + labels?.UDF2Label;
            chkShowUDF3.Properties.Caption = "Show " + labels?.UDF3Label;
            chkShowUDF4.Properties.Caption = "Show " + labels?.UDF4Label;
            chkShowUDF5.Properties.Caption = "Show " + labels?.UDF5Label;
            chkShowUDF6.Properties.Caption = "Show " + labels?.UDF6Label;
            chkShowUDF7.Properties.Caption = "Show " + labels?.UDF7Label;
            chkShowUDF8.Properties.Caption = "Show " + labels?.UDF8Label;
            // Unlike labels, settings is used without ?., so it must not be null.
            chkCustomerSelfAdd.Checked = settings.KioskCustomerSelfAddEnabled;
            chkShowDesc1.Checked = settings.KioskShowDesc1;
            chkShowDesc2.Checked = settings.KioskShowDesc2;
            chkShowDesc3.Checked = settings.KioskShowDesc3;
            chkShowDesc4.Checked = settings.KioskShowDesc4;
            chkShowUDF1.Checked = settings.KioskShowUDF1;
            chkShowUDF2.Checked = settings.KioskShowUDF2;
            chkShowUDF3.Checked = settings.KioskShowUDF3;
            chkShowUDF4.Checked = settings.KioskShowUDF4;
            chkShowUDF5.Checked = settings.KioskShowUDF5;
            chkShowUDF6.Checked = settings.KioskShowUDF6;
            chkShowUDF7.Checked = settings.KioskShowUDF7;
            chkShowUDF8.Checked = settings.KioskShowUDF8;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // All flags are written onto the entity before the save is tried, so they are already
            // set if the save then fails.
            _settings.KioskCustomerSelfAddEnabled = chkCustomerSelfAdd.Checked;
            _settings.KioskShowDesc1 = chkShowDesc1.Checked;
            _settings.KioskShowDesc2 = chkShowDesc2.Checked;
            _settings.KioskShowDesc3 = chkShowDesc3.Checked;
            _settings.KioskShowDesc4 = chkShowDesc4.Checked;
            _settings.KioskShowUDF1 = chkShowUDF1.Checked;
            _settings.KioskShowUDF2 = chkShowUDF2.Checked;
            _settings.KioskShowUDF3 = chkShowUDF3.Checked;
            _settings.KioskShowUDF4 = chkShowUDF4.Checked;
            _settings.KioskShowUDF5 = chkShowUDF5.Checked;
            _settings.KioskShowUDF6 = chkShowUDF6.Checked;
            _settings.KioskShowUDF7 = chkShowUDF7.Checked;
            _settings.KioskShowUDF8 = chkShowUDF8.Checked;
            try
            {
                // Only the settings entity is passed, so other pending changes held by the manager
                // are not saved here.
                _pm.SaveChanges(new EntityList<Entity> { _settings });
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // DialogResult stays unset on failure, so the form stays open and the user can
                // retry or cancel.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves the entity as it was, since only Save writes to it.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
