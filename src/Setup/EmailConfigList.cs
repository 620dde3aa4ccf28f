/*
 * Loads the configuration entities once, on Load, into a list that both backs the grid and is
 * shared by every button handler, so Load must run before any of them. Add creates an entity
 * stamped with the current company code and registers it with the persistence manager. Save writes
 * only rows whose RowState is Added or Modified. Close undoes unsaved work by the same two states.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.Setup
{
    // The e-mail configurations; Add puts a new row in the grid, Save stores the new and changed rows.
    public partial class EmailConfigList : XtraForm
    {
        /// <summary>
        /// Null until Load. Grid edits change these entities directly because the list is the
        /// binding source.
        /// </summary>
        private EntityList<EmailConfig> _configs;

        public EmailConfigList()
        {
            InitializeComponent();
        }

        private void EmailConfigList_Load(object sender, EventArgs e)
        {
            using (var service = new EmailConfigService())
            {
                _configs = service.SearchBy(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
            }
            bsItems.DataSource = _configs;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Save and Close both find unsaved new rows by RowState Added.
            var config = GlobalPM.Instance.PersistenceManager.CreateEntity<EmailConfig>();
            config.CompanyCode = GlobalPM.Instance.CompanyCode;
            GlobalPM.Instance.PersistenceManager.AddEntity(config);
            _configs.Add(config);
            // The row was added to the list, not through the binding source, so the grid is told
            // to refresh; false keeps the column layout.
            bsItems.ResetBindings(false);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so its value is in the entity before row states
            // are read below.
            gvItems.PostEditor();
            var changed = new EntityList<Entity>(_configs.Where(c => c.RowState == System.Data.DataRowState.Added || c.RowState == System.Data.DataRowState.Modified));
            // The form stays open if the save result is null or not Ok. With no changed rows it
            // closes with OK and makes no save call.
            if (changed.Count > 0 && GlobalPM.Instance.SaveEntitesSafely(changed, LoggingService.Instance, GlobalPM.Instance.LoggingLevel)?.SaveResult?.Ok != true) return;
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Loops over a snapshot, so removing entities cannot disturb the enumeration.
            foreach (var row in _configs.ToList())
            {
                // Added rows leave the persistence manager and Modified rows get their old values
                // back; unchanged rows are not touched.
                if (row.RowState == System.Data.DataRowState.Added) GlobalPM.Instance.PersistenceManager.RemoveEntities(new Entity[] { row });
                else if (row.RowState == System.Data.DataRowState.Modified) row.RejectChanges();
            }
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
