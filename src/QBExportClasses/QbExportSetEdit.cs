/*
 * Edits one export set and the stores attached to it. The constructor lists every store of the
 * current company and checks those that have an active row for the set. OK saves the set first,
 * then matches the checked list against the set's store rows and saves only the rows that changed.
 * Rows are never deleted: an unchecked store keeps its row marked inactive, and checking it again
 * reactivates that same row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.QBExportClasses
{
    // One export set's name, file type and the stores it exports; with no set given, OK creates one for the company.
    public partial class QbExportSetEdit : XtraForm
    {
        /// <summary>
        /// Null for a new set until OK creates one. It is then replaced by the created entity, so
        /// the later save and the new store rows use it.
        /// </summary>
        private QbExportSet _exportSet;

        public QbExportSetEdit(QbExportSet exportSet)
        {
            InitializeComponent();
            cboExportType.Properties.Items.AddRange(new object[] { ".iif File", ".csv File" });
            _exportSet = exportSet;
            txtDisplayName.Text = exportSet?.DisplayName;
            // .iif File is the default when there is no set or the set has no file type.
            cboExportType.EditValue = exportSet?.ExportType ?? ".iif File";
            var pm = GlobalPM.Instance.PersistenceManager;
            // StoreRows reads _exportSet.Id, so it is only called for an existing set. A new set
            // starts with no store checked.
            var chosen = exportSet == null ? new long[0] : StoreRows(pm).Where(g => !g.Inactive).Select(g => g.InvGroupId).ToArray();
            var stores = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(InvGroup));
            stores.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            // DataSourceOnly reads the stores from the database, and they are listed in
            // display-name order.
            foreach (var store in pm.GetEntities<InvGroup>(stores, QueryStrategy.DataSourceOnly).OrderBy(g => g.DisplayName))
                lstStores.Items.Add(new Store(store), chosen.Contains(store.Id));
        }

        // The set's store rows (QbExportInvGroup): a store taken off the set stays as an inactive row.
        private EntityList<QbExportInvGroup> StoreRows(PersistenceManager pm)
        {
            var query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(QbExportInvGroup));
            query.AddClause(QbExportInvGroupDataRow.QbExportSetIdEntityColumn, EntityQueryOp.EQ, _exportSet.Id);
            return pm.GetEntities<QbExportInvGroup>(query, QueryStrategy.DataSourceOnly);
        }

        /// <summary>
        /// Wraps a store so the checked list shows its DisplayName while keeping the entity for OK
        /// to read back.
        /// </summary>
        private sealed class Store
        {
            public Store(InvGroup group) { Group = group; }
            public InvGroup Group { get; }
            public override string ToString() => Group.DisplayName;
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
                // A null entity counts as no set, so it is replaced by a newly created set for the
                // company.
                if (_exportSet == null || _exportSet.IsNullEntity)
                {
                    _exportSet = pm.CreateEntity<QbExportSet>();
                    _exportSet.CompanyCode = GlobalPM.Instance.CompanyCode;
                    pm.AddEntity(_exportSet);
                }
                _exportSet.DisplayName = txtDisplayName.Text.Trim();
                _exportSet.ExportType = cboExportType.EditValue as string;
                // The set is saved before any store row is built. If that save fails, OK returns
                // without closing and no rows are touched.
                var result = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity>(_exportSet), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                if (result.SaveResult == null || !result.SaveResult.Ok) return;
                // Rows are read again from the database after the set save, and inactive rows are
                // included.
                var rows = StoreRows(pm);
                var changed = new EntityList<Entity>();
                for (int i = 0; i < lstStores.Items.Count; i++)
                {
                    var store = ((Store)lstStores.Items[i]).Group;
                    var row = rows.FirstOrDefault(r => r.InvGroupId == store.Id);
                    // A checked store without a row gets a new row. An unchecked store without a
                    // row is skipped on the next line.
                    if (row == null && lstStores.GetItemChecked(i))
                    {
                        row = pm.CreateEntity<QbExportInvGroup>();
                        row.CompanyCode = GlobalPM.Instance.CompanyCode;
                        row.QbExportSetId = _exportSet.Id;
                        row.InvGroupId = store.Id;
                        pm.AddEntity(row);
                    }
                    if (row == null) continue;
                    // For example, a store with an inactive row that is now checked gets Inactive
                    // false, its row state becomes Modified, and it is added to changed.
                    row.Inactive = !lstStores.GetItemChecked(i);
                    // A row whose flag did not change stays Unchanged and is left out of the save.
                    if (row.RowState != System.Data.DataRowState.Unchanged) changed.Add(row);
                }
                // When no row changed, the result of the set save decides the outcome.
                result = changed.Count == 0 ? result : GlobalPM.Instance.SaveEntitesSafely(changed, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                // Setting DialogResult closes the modal form. If the row save fails, the form
                // stays open.
                if (result.SaveResult != null && result.SaveResult.Ok)
                    DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, with no message shown, and the form stays open.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
