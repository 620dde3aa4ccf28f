/*
 * Looks up one transaction by its number within the current company code and shows its start date
 * and total. It then lets the status and the voided flag be edited and saved. Find stores the
 * match in _transaction, and Save writes to that same entity, so Save works only after a
 * successful Find.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;

namespace HeadOffice2_5.Technician
{
    public partial class TechMaintainTransactionsForm : XtraForm
    {
        /// <summary>
        /// Holds the last Find result. When it is null, Save stays disabled.
        /// </summary>
        private Transaction _transaction;

        public TechMaintainTransactionsForm()
        {
            InitializeComponent();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            var query = new RdbQuery(typeof(Transaction));
            query.AddClause(TransactionDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            // The typed number is trimmed before matching, so surrounding spaces don't cause a
            // miss.
            query.AddClause(TransactionDataRow.TransactionNumberEntityColumn, EntityQueryOp.EQ, txtTransactionNumber.Text.Trim());
            // If nothing matches, FirstOrDefault gives null. If several match, the first one
            // returned is used.
            _transaction = GlobalPM.Instance.PersistenceManager.GetEntities<Transaction>(query, GlobalPM.Instance.GetQueryStrategy()).FirstOrDefault();
            btnSave.Enabled = _transaction != null;
            // Uses "g" for short date and time, and "C" for currency in the current culture.
            lblInfo.Text = _transaction == null ? "Transaction Not Found" : $"{_transaction.StartDate:g}  Total: {_transaction.Total:C}";
            txtStatus.Text = _transaction?.TransactionStatus;
            chkVoided.Checked = _transaction?.IsVoided ?? false;
        }

        // The status, and a void with who and when, are written back to the transaction.
        private void btnSave_Click(object sender, EventArgs e)
        {
            _transaction.TransactionStatus = txtStatus.Text;
            // Who, when and why are stamped only when the box goes from unchecked to checked.
            // Re-saving an already voided transaction keeps its first stamp. Unchecking clears
            // only IsVoided.
            if (chkVoided.Checked && !_transaction.IsVoided)
            {
                // If no employee is set, VoidedBy is stored as null.
                _transaction.VoidedBy = GlobalPM.Instance.Employee?.EmployeeId;
                _transaction.VoidedDate = DateTime.Now;
                _transaction.VoidedReason = "Technician Maintenance";
            }
            _transaction.IsVoided = chkVoided.Checked;
            var result = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { _transaction }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            // The success message appears only when the save reports a Save operation. Any other
            // outcome, including a null result, shows nothing here.
            if (result?.SaveResult?.SaveOperation == SaveOperation.Save)
                XtraMessageBox.Show("Transaction Saved", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
