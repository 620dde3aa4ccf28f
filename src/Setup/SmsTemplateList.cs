/*
 * Loads the current company's templates once, on Load, into a list shared by the grid and the
 * buttons, so Load must come first. Add creates an entity with the company code set and registers
 * it with the persistence manager. Save writes only rows marked Added or Modified. Close reverts
 * exactly those rows.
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
    // The company's SMS text templates; Add puts a new row in the grid, Save stores the new and changed rows.
    public partial class SmsTemplateList : XtraForm
    {
        /// <summary>
        /// The grid's binding source; edits in the grid go straight into these entities.
        /// </summary>
        private EntityList<SmsTemplate> _templates;

        public SmsTemplateList()
        {
            InitializeComponent();
        }

        private void SmsTemplateList_Load(object sender, EventArgs e)
        {
            using (var service = new SmsTemplateService())
            {
                _templates = service.GetByCompanyCode(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
            }
            bsItems.DataSource = _templates;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The company code must be set so the row belongs to the company whose list is shown.
            var template = GlobalPM.Instance.PersistenceManager.CreateEntity<SmsTemplate>();
            template.CompanyCode = GlobalPM.Instance.CompanyCode;
            GlobalPM.Instance.PersistenceManager.AddEntity(template);
            _templates.Add(template);
            // The list changed behind the binding source, so the grid needs this refresh to show
            // the row.
            bsItems.ResetBindings(false);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Pushes the open cell's value into its entity before RowState is checked.
            gvItems.PostEditor();
            var changed = new EntityList<Entity>(_templates.Where(c => c.RowState == System.Data.DataRowState.Added || c.RowState == System.Data.DataRowState.Modified));
            // A failed or missing save result keeps the form open; nothing changed closes it at
            // once with OK.
            if (changed.Count > 0 && GlobalPM.Instance.SaveEntitesSafely(changed, LoggingService.Instance, GlobalPM.Instance.LoggingLevel)?.SaveResult?.Ok != true) return;
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Iterates a copy because entities are removed inside the loop.
            foreach (var row in _templates.ToList())
            {
                // New rows are dropped and edited rows reset, so nothing unsaved outlives the
                // form.
                if (row.RowState == System.Data.DataRowState.Added) GlobalPM.Instance.PersistenceManager.RemoveEntities(new Entity[] { row });
                else if (row.RowState == System.Data.DataRowState.Modified) row.RejectChanges();
            }
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
