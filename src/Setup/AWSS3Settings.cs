/*
 * Loads the AWSS3 row linked to the company, or creates and adds a new one with
 * UseTheseCredentials turned on. The row is shown in a property grid that edits the entity
 * directly. Save writes it through SaveEntitesSafely, together with the company when the row is
 * new, and the form closes with OK only when the save reports success. Any other close undoes the
 * edits: a new row is removed from the manager, and an existing row has its changes rejected.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;

namespace HeadOffice2_5.Setup
{
    // The company's own AWS S3 credentials and bucket (a new row, linked to the company, when it has none yet).
    public partial class AWSS3Settings : XtraForm
    {
        private AWSS3 _settings;

        public AWSS3Settings()
        {
            InitializeComponent();
        }

        private void AWSS3Settings_Load(object sender, EventArgs e)
        {
            var pm = GlobalPM.Instance.PersistenceManager;
            var company = GlobalPM.Instance.CompanyInfo;
            if (company.AWSS3Id != null)
            {
                RdbQuery query = new RdbQuery(typeof(AWSS3));
                query.AddClause(AWSS3DataRow.IdEntityColumn, EntityQueryOp.EQ, company.AWSS3Id.Value);
                _settings = pm.GetEntity<AWSS3>(query);
            }
            // An id that matches no row also gets a fresh row.
            if (_settings == null || _settings.IsNullEntity)
            {
                _settings = pm.CreateEntity<AWSS3>();
                _settings.UseTheseCredentials = true;
                pm.AddEntity(_settings);
            }
            pgSettings.SelectedObject = _settings;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                var company = GlobalPM.Instance.CompanyInfo;
                var entities = new EntityList<Entity> { _settings };
                if (_settings.RowState == System.Data.DataRowState.Added)
                {
                    // This runs before the id is copied, so the company receives the row's final
                    // id rather than a temporary one. The company is then saved along with the row
                    // to keep the link.
                    GlobalPM.Instance.PersistenceManager.ForceIdFixup();
                    company.AWSS3Id = _settings.Id;
                    entities.Add(company);
                }
                var result = GlobalPM.Instance.SaveEntitesSafely(entities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                // A failed or null result leaves DialogResult unset, so the form stays open for
                // another try.
                if (result?.SaveResult?.Ok == true)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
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
                if (_settings.RowState == System.Data.DataRowState.Added) GlobalPM.Instance.PersistenceManager.RemoveEntities(new Entity[] { _settings });
                else _settings.RejectChanges();
            }
            base.OnFormClosed(e);
        }
    }
}
