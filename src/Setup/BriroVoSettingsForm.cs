/*
 * Edits one BriroVoSettings entity in a property grid, then either saves it or undoes the edits
 * when the form closes. The constructor takes the given entity, or makes a new one and adds it to
 * the shared persistence manager. Load binds that entity to the grid. Save sets DialogResult to OK
 * only when the save succeeds, and OnFormClosed checks that value to decide whether to undo.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.Setup
{
    // The company's BriroVo settings: a new row for the company, saved on Save (UpdateBriroVoSettings edits a stored one).
    public partial class BriroVoSettingsForm : XtraForm
    {
        private readonly BriroVoSettings _settings;

        public BriroVoSettingsForm() : this(null) { }

        /// <summary>
        /// A null entity, which the public constructor always passes, makes a new row stamped with
        /// the current company code and tracked as Added.
        /// </summary>
        protected BriroVoSettingsForm(BriroVoSettings settings)
        {
            InitializeComponent();
            _settings = settings;
            if (_settings == null)
            {
                _settings = GlobalPM.Instance.PersistenceManager.CreateEntity<BriroVoSettings>();
                _settings.CompanyCode = GlobalPM.Instance.CompanyCode;
                GlobalPM.Instance.PersistenceManager.AddEntity(_settings);
            }
        }

        private void BriroVoSettingsForm_Load(object sender, EventArgs e)
        {
            // The grid writes straight into the tracked entity, so every edit is live until
            // OnFormClosed undoes it.
            pgSettings.SelectedObject = _settings;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var result = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { _settings }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            // A null result or a failed save leaves DialogResult unset, so the form stays open for
            // another try or Cancel.
            if (result?.SaveResult?.Ok == true)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        // Closed without a save (Cancel or the window's close box), the edits are dropped.
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                // An Added row has no stored values to return to, so it is removed from the
                // manager instead of rejected.
                if (_settings.RowState == System.Data.DataRowState.Added) GlobalPM.Instance.PersistenceManager.RemoveEntities(new Entity[] { _settings });
                else _settings.RejectChanges();
            }
            base.OnFormClosed(e);
        }
    }

    public class UpdateBriroVoSettings : BriroVoSettingsForm
    {
        public UpdateBriroVoSettings(BriroVoSettings settings) : base(settings) { }
    }
}
