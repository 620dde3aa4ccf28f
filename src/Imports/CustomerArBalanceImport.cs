/*
 * Loads a CSV or text file of customer AR balances into a grid, then on Submit applies them to
 * customer entities on a background worker and saves everything in one batch. Browse parses the
 * file into _imports, which the grid binds to. Submit clears _eList and starts bgwImport; its
 * DoWork runs PerformUpdate, which finds each row's customer, queues an AR audit record and the
 * changed customer in _eList, and reports progress text to the status label. RunWorkerCompleted
 * saves _eList only if the worker finished without an error, and the buttons stay locked from
 * Submit until then. Discard rolls back the persistence checkpoint and empties both lists.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using EntityServices.Services;
using EntityServices.Utilities;
using HeadOffice2_5.Imports.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Imports
{
    public partial class CustomerArBalanceImport : XtraForm
    {
        private List<string> _availableColumns;
        /// <summary>
        /// Rows parsed from the chosen file, and the grid's data source; replaced on each browse
        /// and cleared on discard.
        /// </summary>
        private List<CustomerARBalance> _imports;
        /// <summary>
        /// Pending entities for the single save in RunWorkerCompleted: AR audit records and
        /// modified customers, in the order PerformUpdate queued them.
        /// </summary>
        private EntityList<Entity> _eList;
        /// <summary>
        /// Reset at the start of each update run and incremented only when a row is matched by name
        /// or company, not by CustomerId.
        /// </summary>
        private int _updateCount;

        public CustomerArBalanceImport()
        {
            InitializeComponent();
            _imports = new List<CustomerARBalance>();

            _availableColumns = new List<string>
            {
                "CustomerId", "ARBalance"
            };

            _eList = new EntityList<Entity>();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Browse stays disabled while the dialog and the parse run, and every exit path
            // enables it again.
            btnBrowse.Enabled = false;
            var filename = GetFileName();

            // An empty name means the dialog was cancelled or threw, so the grid keeps its current
            // rows.
            if (string.IsNullOrWhiteSpace(filename))
            {
                btnBrowse.Enabled = true;
                return;
            }

            txtFilePath.Text = filename;

            // The path is shown first and cleared again if the file is missing, so the box never
            // keeps a path that could not be loaded.
            if (!File.Exists(filename))
            {
                txtFilePath.Text = string.Empty;
                XtraMessageBox.Show("File Does Not Exist");
                btnBrowse.Enabled = true;
                return;
            }

            // The parsed list replaces the previous import outright; rows from an earlier file are
            // not merged in.
            var list = FileUtilities.ParseFile<CustomerARBalance>(filename, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, "");

            _imports = list;

            bsImports.DataSource = _imports;
            gvImports.RefreshData();

            btnBrowse.Enabled = true;
            // Submit is enabled only after a file has been parsed.
            btnSubmit.Enabled = true;
        }

        /// <summary>
        /// Returns the chosen path, or an empty string when the dialog is cancelled or throws;
        /// exceptions are logged here and never reach the caller.
        /// </summary>
        private static string GetFileName()
        {
            try
            {
                var filePath = new OpenFileDialog
                {
                    DefaultExt = ".csv",
                    Filter = "CSV files (*.csv)|*.csv|Txt files (*.txt)|*.txt",
                    RestoreDirectory = true
                };

                var result = filePath.ShowDialog();

                if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    return filePath.FileName;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return string.Empty;
            }

            return string.Empty;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
        }

        // The change of a customer's AR balance to the imported one, as an AR audit row queued with the customer.
        private void AuditArBalance(Customer customer, decimal balance)
        {
            // Example: a stored balance of 100 and an imported 150 give 50, a charge of 50 with no
            // payment; an imported 40 gives -60, a payment of 60 with no charge. This must run
            // before ARBalance is overwritten, because it reads the old value.
            var change = balance - customer.ARBalance;
            if (change == 0) return;
            _eList.Add(ArAuditUtility.CreateArAuditRecord(new EntityServices.Models.ArAuditParams(GlobalPM.Instance.PersistenceManager, customer, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo)
            {
                ChargeAmount = Math.Max(change, 0), PaymentAmount = Math.Max(-change, 0), InvGroupId = GlobalPM.Instance.InvGroupId,
                WorkstationId = GlobalPM.Instance.Workstation?.WorkstationId ?? 0, EmployeeId = GlobalPM.Instance.Employee?.EmployeeId ?? 0,
                ArNonTransType = (int)EntityServices.Models.ArNonTransType.OnAccount,
            }));
        }

        /// <summary>
        /// Runs on the worker thread. Rows with a CustomerId are found by id; rows without one are
        /// found by first and last name and company. Rows with none of these are skipped without a
        /// message.
        /// </summary>
        private void PerformUpdate()
        {
            try
            {
                _updateCount = 0;

                foreach (var row in _imports)
                {
                    if (!string.IsNullOrWhiteSpace(row.CustomerId))
                    {
                        // Lookup by id; a missing customer may come back as null or as a null
                        // entity, and both are reported as not found.
                        var customer = EntityTools.GetCustomerByCustomerId(GlobalPM.Instance.PersistenceManager, row.CustomerId, LoggingService.Instance,
                            GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo.LoggingLevel);

                        if (customer != null && !customer.IsNullEntity)
                        {
                            AuditArBalance(customer, row.ARBalance);
                            customer.ARBalance = row.ARBalance;

                            // ARLimit is optional text; a blank or unparsable value leaves the
                            // stored limit as it is.
                            if (!string.IsNullOrWhiteSpace(row.ARLimit))
                            {
                                decimal limit;
                                if (decimal.TryParse(row.ARLimit, out limit))
                                {
                                    customer.ARLimit = limit;
                                }
                            }

                            // Only customers whose values actually changed are queued, so
                            // importing an unchanged balance saves nothing for that row.
                            if (customer.RowState == DataRowState.Modified)
                            {
                                _eList.Add(customer);
                            }

                            // The progress value is always 0; only the message is used by the
                            // status label.
                            bgwImport.ReportProgress(0, $"Updated: {customer.FullName}'s ARBalance: {customer.ARBalance}");
                        }
                        else
                        {
                            bgwImport.ReportProgress(0, $"CustomerId:{row.CustomerId} WAS NOT FOUND!");
                        }
                    }
                    else if (!(string.IsNullOrWhiteSpace(row.FirstName) && string.IsNullOrWhiteSpace(row.LastName)) || !string.IsNullOrWhiteSpace(row.CompanyName))
                    {
                        using (var service = new CustomerService())
                        {
                            var query = new RdbQuery(typeof(Customer));
                            query.AddClause(Customer.FirstNameEntityColumn, EntityQueryOp.EQ, row.FirstName);
                            query.AddClause(Customer.LastNameEntityColumn, EntityQueryOp.EQ, row.LastName);
                            query.AddClause(Customer.CustomerCompanyEntityColumn, EntityQueryOp.EQ, row.CompanyName);

                            // With no company in the row, a second company clause for null is
                            // joined with Or, so a customer stored with a null company can also
                            // match.
                            if (string.IsNullOrWhiteSpace(row.CompanyName))
                            {
                                query.AddClause(Customer.CustomerCompanyEntityColumn, EntityQueryOp.EQ, null);
                                query.AddOperator(EntityBooleanOp.Or);
                            }

                            var custList = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query,
                                    GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                            // If several customers match the names, only the first returned is
                            // updated.
                            var customer = custList?.FirstOrDefault();

                            if (customer != null && !customer.IsNullEntity)
                            {
                                _updateCount++;

                                AuditArBalance(customer, row.ARBalance);
                                customer.ARBalance = row.ARBalance;

                                if (!string.IsNullOrWhiteSpace(row.ARLimit))
                                {
                                    decimal limit;
                                    if (decimal.TryParse(row.ARLimit, out limit))
                                    {
                                        customer.ARLimit = limit;
                                    }
                                }

                                if (customer.RowState == DataRowState.Modified)
                                {
                                    _eList.Add(customer);
                                }

                                bgwImport.ReportProgress(0, $"Updated: {customer.FullName}'s ARBalance: {customer.ARBalance}");
                            }
                            else
                            {
                                bgwImport.ReportProgress(0, $"CustomerId:{row.CustomerId} WAS NOT FOUND!");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // Rethrown so the worker completes with e.Error set, which makes
                // RunWorkerCompleted skip the save.
                throw;
            }
        }

        private void bgwImport_DoWork(object sender, DoWorkEventArgs e)
        {
            PerformUpdate();
            // Sent only if PerformUpdate returned without throwing.
            bgwImport.ReportProgress(0, "Update Complete");
        }

        /// <summary>
        /// Runs back on the UI thread once DoWork ends, whether it succeeded or failed.
        /// </summary>
        private void bgwImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                XtraMessageBox.Show("AR Balance import did not finish; nothing was saved.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                UnlockUI();
                return;
            }

            // Audit records and customer changes are saved together in one call.
            var result = GlobalPM.Instance.SaveEntitesSafely(_eList, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);

            // Success is shown, and the form's DialogResult set to OK, only when the save result
            // reports an update; otherwise the form stays open with the buttons unlocked.
            if (result?.SaveResult != null && result.SaveResult.SaveOperation.Equals(SaveOperation.Update))
            {
                XtraMessageBox.Show($"AR Balances Updated!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.OK;
            }

            UnlockUI();
        }

        private void bgwImport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lblStatus.Visible = true;
            lblStatus.Text = $"Status: {e.UserState}";
            // Pumps pending UI messages so the new status text is drawn at once.
            Application.DoEvents();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The buttons are locked even when the worker is already busy; the running job's
            // completion handler unlocks them.
            LockUI();
            if (!bgwImport.IsBusy)
            {
                // Clearing first keeps entities queued by an earlier failed run from being saved
                // with this one.
                _eList.Clear();
                bgwImport.RunWorkerAsync();
            }
        }

        private void btnDiscard_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Are you sure you want to discard import data?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            // Rolls back through the persistence manager's checkpoint before the local lists are
            // cleared.
            GlobalPM.Instance.RollbackCheckpoint();
            _eList.Clear();
            _imports.Clear();
            // Rebinding the emptied list empties the grid.
            bsImports.DataSource = _imports;
            gvImports.RefreshData();
        }

        /// <summary>
        /// Locks browse, discard and submit while an update runs, so none of them can change
        /// _imports or _eList mid-run.
        /// </summary>
        private void LockUI()
        {
            btnBrowse.Enabled = false;
            btnDiscard.Enabled = false;
            btnSubmit.Enabled = false;
        }

        /// <summary>
        /// Re-enables all three buttons, including Submit, even when no rows remain to import.
        /// </summary>
        private void UnlockUI()
        {
            btnBrowse.Enabled = true;
            btnDiscard.Enabled = true;
            btnSubmit.Enabled = true;
        }
    }
}
