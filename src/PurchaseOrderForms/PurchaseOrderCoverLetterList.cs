/*
 * Lists report definitions by name in a grid for editing and deletion. LoadData runs at
 * construction and again after every save or delete, replacing _coverLetters and rebinding the
 * grid so it shows what was stored. Save gathers the edited rows and saves them as one batch,
 * while Delete confirms and then saves the single removed row on its own.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;

namespace HeadOffice2_5.PurchaseOrderForms
{
    public partial class PurchaseOrderCoverLetterList : XtraForm
    {
        /// <summary>
        /// The list currently bound to the grid; each reload replaces it.
        /// </summary>
        private EntityList<ReportDefinition> _coverLetters;

        public PurchaseOrderCoverLetterList()
        {
            InitializeComponent();
            LoadData();
        }

        private void LoadData()
        {
            var query = new RdbQuery(typeof(ReportDefinition));
            query.AddOrderBy(ReportDefinition.ReportNameEntityColumn);
            // DataSourceThenCache sends every reload to the data source, so changes saved
            // elsewhere show up after a save or delete.
            _coverLetters = GlobalPM.Instance.PersistenceManager.GetEntities<ReportDefinition>(query, QueryStrategy.DataSourceThenCache);
            bsCoverLetters.DataSource = _coverLetters;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var changed = new EntityList<Entity>();
            // Only rows whose RowState is Modified are collected, so when nothing was edited an
            // empty list is passed on.
            foreach (var letter in _coverLetters)
                if (letter.RowState == DataRowState.Modified)
                    changed.Add(letter);
            Save(changed);
        }

        private void Save(EntityList<Entity> changed)
        {
            GlobalPM.Instance.SaveEntitesSafely(changed, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            LoadData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // When no row is focused, the pattern match fails and no prompt is shown.
            if (gvCoverLetters.GetFocusedRow() is ReportDefinition letter
                && XtraMessageBox.Show($"Delete {letter.ReportName}?", "Confirm Deletion", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // SaveEntitesSafely sends added and modified rows only, so the deletion is saved directly.
                letter.Delete();
                GlobalPM.Instance.PersistenceManager.SaveChanges(new Entity[] { letter });
                LoadData();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing this way does not save, so any edits made since the last Save are left
            // unsaved.
            this.DialogResult = DialogResult.OK;
        }
    }
}
