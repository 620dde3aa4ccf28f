/*
 * Loads the company's transaction types on form load and binds them to the grid. Save sends only
 * the Modified rows to one shared save and closes with OK once it reports success; Close rolls
 * those rows back and closes with Cancel, so edits never linger in the loaded entities.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.DTO;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.Setup
{
    // The transaction types with the receipt title each prints; titles are edited in the grid and saved together.
    public partial class TransactionTypeList : XtraForm
    {
        private EntityList<TransactionType> _transactionTypes;

        public TransactionTypeList()
        {
            InitializeComponent();
        }

        private void TransactionTypeList_Load(object sender, EventArgs e)
        {
            using (var service = new TransactionTypeService())
            {
                _transactionTypes = service.SearchBy(GlobalPM.Instance.PersistenceManager, new TransactionTypeSearchDTO { CompanyCode = GlobalPM.Instance.CompanyCode },
                    LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
            }
            bsItems.DataSource = _transactionTypes;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the value still in the active cell editor, or the last edit would not yet
            // count as Modified and would miss the save.
            gvItems.PostEditor();
            var changed = new EntityList<Entity>(_transactionTypes.Where(t => t.RowState == System.Data.DataRowState.Modified));
            if (changed.Count > 0)
            {
                var result = GlobalPM.Instance.SaveEntitesSafely(changed, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                // A null result or a failed save keeps the form open with the edits intact.
                if (result?.SaveResult?.Ok != true) return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            foreach (var type in _transactionTypes.Where(t => t.RowState == System.Data.DataRowState.Modified)) type.RejectChanges();
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
