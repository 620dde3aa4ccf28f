/*
 * Loads customer loyalty rows from a chosen CSV or text file into a read-only grid, then applies
 * them to customers when Submit is pressed. Submit starts a background worker that matches each
 * row to a customer, by CustomerId when present and otherwise by first, last and company name.
 * Matched customers are changed in memory, and their new loyalty audits and the changed customers
 * are gathered in _eList. Once the worker finishes without an error, _eList is saved in a single
 * call on the UI thread. Progress text reaches lblStatus through ReportProgress, and Discard rolls
 * back the shared checkpoint and empties both lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using HeadOffice2_5.Imports.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using Application = System.Windows.Forms.Application;
using Exception = System.Exception;

namespace HeadOffice2_5.Imports {
    public partial class CustomerLoyaltyImport : XtraForm {
        private List<string> _availableColumns;
        /// <summary>
        /// Parsed file rows bound to the grid; Browse replaces the whole list, and the worker
        /// thread reads it during Submit.
        /// </summary>
        private List<CustomerLoyaltyBalance> _imports;
        private int _updateCount;
        /// <summary>
        /// Entities waiting to be saved, both new LoyaltyAudit records and modified customers; it
        /// is filled by the worker, cleared on Submit and Discard, and saved in
        /// bgwImport_RunWorkerCompleted.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Entity> _eList;

        // Init
        public CustomerLoyaltyImport() {
            InitializeComponent();
            _imports = new List<CustomerLoyaltyBalance>();
            _availableColumns = new List<string> { "CustomerId", "ARBalance" };
            _eList = new IdeaBlade.Persistence.EntityList<Entity>();
        }

        /// <summary>
        /// Browse stays disabled while the dialog is open. A successful pick replaces the grid
        /// contents and enables Submit; a path that does not exist clears the text box.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e) {
            btnBrowse.Enabled = false;
            var fileName = GetFileName();
            if (string.IsNullOrWhiteSpace(fileName)) {
                // User didn't pick a file
                btnBrowse.Enabled = true;
            }
            else {
                txtFilePath.Text = fileName;
                
                if (File.Exists(fileName)) {
                    // Get Loyalty Balances From Text File
                    var parseFile = FileUtilities.ParseFile<CustomerLoyaltyBalance>(fileName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, "");
                    _imports = parseFile;
                    bsImports.DataSource = _imports;
                    gvImports.RefreshData();
                    btnBrowse.Enabled = true;
                    btnSubmit.Enabled = true;
                }
                else {
                    txtFilePath.Text = string.Empty;
                    XtraMessageBox.Show("File Does Not Exist");
                    btnBrowse.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Returns an empty string when the dialog is cancelled or throws, and the caller treats
        /// that as no file chosen.
        /// </summary>
        private static string GetFileName() {
            try {
                var openFileDialog = new OpenFileDialog {
                    DefaultExt = ".csv",
                    Filter = "CSV files (*.csv)|*.csv|" + "Txt files (*.txt)|*.txt",
                    RestoreDirectory = true
                };

                var results = openFileDialog.ShowDialog();

                if (results == DialogResult.OK || results == DialogResult.Yes) {
                    return openFileDialog.FileName;
                }
            }
            catch (Exception fail) {
                LoggingService.Instance.LogException(fail, GlobalPM.Instance.ExCoreInfo, false);
                return string.Empty;
            }

            return string.Empty;
        }

        /// <summary>
        /// Runs on the worker thread. Any exception is logged and rethrown so that it reaches
        /// RunWorkerCompleted as e.Error, which skips the save.
        /// </summary>
        private void PerformUpdate() {
            try {
                _updateCount = 0;
                var results       = _imports;
                bool addToBalance = chkAddToCurrentBalance.Checked;

                foreach (var @record in results) {
                    // Try by Id
                    if (@record.CustomerId != null && @record.CustomerId.Trim() != string.Empty) {
                        // Get Record From Database

                        var customer = EntityTools.GetCustomerByCustomerId(GlobalPM.Instance.PersistenceManager, @record.CustomerId, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo.LoggingLevel);

                        if (customer != null && !(customer.IsNullEntity)) {
                            UpdateCustomer(customer, @record);
                        }
                        else {
                            bgwImport.ReportProgress(0, "CustomerId:" + @record.CustomerId + " WAS NOT FOUND!");
                        }
                    }
                    else {
                        // A row with no CustomerId and all three name fields blank is skipped
                        // without a progress message.
                        if (string.IsNullOrWhiteSpace(@record.FirstName) && string.IsNullOrWhiteSpace(@record.LastName) && string.IsNullOrWhiteSpace(@record.CompanyName)) continue;
                        //Get Customers Matching Name
                        using (var cs = new CustomerService()) {
                            var custQuery = new RdbQuery(typeof(Customer));
                            custQuery.AddClause(CustomerDataRow.FirstNameEntityColumn, EntityQueryOp.EQ, @record.FirstName);
                            custQuery.AddClause(CustomerDataRow.LastNameEntityColumn, EntityQueryOp.EQ, @record.LastName);
                            custQuery.AddClause(CustomerDataRow.CustomerCompanyEntityColumn, EntityQueryOp.EQ, @record.CompanyName);
                                

                            // When the company is blank, a clause for a null company is added and
                            // joined by Or to the company clause, so customers stored with no
                            // company can match as well as those with an empty one.
                            if (string.IsNullOrWhiteSpace(@record.CompanyName)) {
                                custQuery.AddClause(CustomerDataRow.CustomerCompanyEntityColumn, EntityQueryOp.EQ, null);
                                custQuery.AddOperator(EntityBooleanOp.Or);
                            }   

                            var customers = cs.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, custQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                                
                            // When several customers share the same names, only the first one
                            // returned is updated.
                            var customer = customers?.FirstOrDefault();

                            if (customer != null && !(customer.IsNullEntity)) {
                                UpdateCustomer(customer, @record);
                            }
                            else {
                                bgwImport.ReportProgress(0, "CustomerId:" + @record.CustomerId + " WAS NOT FOUND!");
                            }
                        }
                    }
                }
            }
            catch (Exception fail) {
                LoggingService.Instance.LogException(fail, GlobalPM.Instance.ExCoreInfo, false);
                throw;
            }
        }

        /// <summary>
        /// Computes PointsChanged from the checkbox: it adds the imported value or replaces the
        /// balance with it. For example, with a balance of 100 and an import of 40, add mode gives
        /// a change of +40 and replace mode gives -60. Earned points also move by that change, so
        /// in replace mode a decrease lowers them.
        /// </summary>
        private void UpdateCustomer(Customer customer, CustomerLoyaltyBalance @record) {
            _updateCount++;
            
            // Fractional points are dropped toward zero, not rounded: 12.9 becomes 12 and -3.7
            // becomes -3. A value beyond the int range throws here, which stops the import and
            // nothing is saved.
            var convertedBalance = Convert.ToInt32(Math.Truncate(record.LoyaltyBalance));
            
            // Update Record
            var audit = new LoyaltyAuditParams {
                CustomerCode = customer.CustomerCode,
                PointsBefore = customer.RtLoyaltyPointsBalance,
                PointsChanged = chkAddToCurrentBalance.Checked ? convertedBalance : convertedBalance - customer.RtLoyaltyPointsBalance,
                AuditType = "Loyalty Import",
                EmployeeId = GlobalPM.Instance.Employee.EmployeeId,
                TransactionId = null
            };

            // Rows that leave points unchanged get no loyalty audit; their store credit is still
            // applied.
            if (audit.PointsChanged != 0) {
                // The Contains check keeps the same audit from being queued twice for one save.
                var la = LoyaltyAudit.Create(GlobalPM.Instance.PersistenceManager ,audit);
                if(!_eList.Contains(la))
                    _eList.Add(la);
                
                customer.RtLoyaltyPointsBalance = audit.PointsAfter;
                customer.RtLoyaltyPointsEarned  += audit.PointsChanged;
                customer.RtLoyaltyEnabled       = true;
            }
                
            // A null StoreCredit leaves credit untouched. In add mode, a null current credit
            // counts as 0, so null plus 25 gives 25.
            if (record.StoreCredit != null) {
                if (chkAddToCurrentBalance.Checked) {
                    customer.StoreCredit = (customer.StoreCredit ?? 0) + record.StoreCredit;
                }
                else {
                    customer.StoreCredit = record.StoreCredit;
                }
            }

            // Only customers whose row state became Modified are queued for saving; all others are
            // just reported.
            if (customer.RowState == DataRowState.Modified) {
                _eList.Add(customer);
                bgwImport.ReportProgress(0, $"Updated: {customer.FullName}'s LoyaltyBalance: {customer.RtLoyaltyPointsBalance}");
            }  else {
                bgwImport.ReportProgress(0, customer.FullName + " No Update Needed");
            }
        }

        /// <summary>
        /// "Update Complete" is posted only when PerformUpdate returned without throwing.
        /// </summary>
        private void bgwImport_DoWork(object sender, DoWorkEventArgs e) {
            PerformUpdate();
            bgwImport.ReportProgress(0, "Update Complete");
        }

        /// <summary>
        /// Runs on the UI thread after the worker ends. The success message appears, and
        /// DialogResult is set, only when the save reports an Inserted operation; setting
        /// DialogResult closes the form when it was shown as a dialog.
        /// </summary>
        private void bgwImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (e.Error != null) {
                XtraMessageBox.Show("Loyalty balance import did not finish; nothing was saved.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                UnlockUI();
                return;
            }
            var saveResults = GlobalPM.Instance.SaveEntitesSafely(_eList, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
            if (saveResults?.SaveResult != null && saveResults.SaveResult.SaveOperation.Equals(SaveOperation.Inserted)) {
                XtraMessageBox.Show("Loyalty Balances Updated!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
            }
            UnlockUI();
        }

        /// <summary>
        /// Application.DoEvents pumps pending messages so the label repaints between rapid progress
        /// reports.
        /// </summary>
        private void bgwImport_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            lblStatus.Visible = true;
            lblStatus.Text = "Status: " + e.UserState;
            Application.DoEvents();
        }

        /// <summary>
        /// The buttons are locked before the busy check, so a click during a run leaves them locked
        /// until the running job completes. Clearing _eList first means each Submit saves only the
        /// changes from its own run.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e) {
            LockUI();
            if (!bgwImport.IsBusy) {
                // Clear Old Records From List
                _eList.Clear();
                
                // Begin Async Task
                bgwImport.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Answering No keeps everything. Otherwise the shared GlobalPM checkpoint is rolled back
        /// before the queued entities and grid rows are cleared.
        /// </summary>
        private void btnDiscard_Click(object sender, EventArgs e) {
            if (XtraMessageBox.Show("Are you sure you want to discard import data?", "Confirm", MessageBoxButtons.YesNo,
                                      MessageBoxIcon.Question) == DialogResult.No) return; 
            
            GlobalPM.Instance.RollbackCheckpoint();

            _eList.Clear();
            _imports.Clear();
            bsImports.DataSource = _imports;
            gvImports.RefreshData();
        }

        private void LockUI() {
            btnBrowse.Enabled = false;
            btnDiscard.Enabled = false;
            btnSubmit.Enabled = false;
        }

        /// <summary>
        /// Re-enables Submit as well, so the same rows can be submitted again after a failure or a
        /// save.
        /// </summary>
        private void UnlockUI() {
            btnBrowse.Enabled = true;
            btnDiscard.Enabled = true;
            btnSubmit.Enabled = true;
        }
    }
}
