/*
 * Handles the QuickBooks sync form's tiles, buttons and tab events. Tax codes and classes are
 * pulled from QuickBooks on the UI thread and compared by QuickBooks id with the rows already
 * stored for the current company. Only the missing rows are created, and they are saved in one
 * batch. Invoice, AR and bill syncs each run on a BackgroundWorker held in a form field; the field
 * stays null between runs, and each completion handler unhooks, disposes and clears its worker
 * before hiding progress and unlocking the UI. SyncJournal uses shared form fields (_journals,
 * retData, ItemInfo, TxnID, SyncToken) to skip, link or push one store daily summary as a journal
 * entry.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using QBCls;
using QBCls.Models;
using QBConsole;
using QBConsole.HelperClass;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace HeadOffice2_5.QB_ApiClasses
{
    public partial class QB_ApiSyncForm : XtraForm
    {
        /// <summary>
        /// Runs the tax import straight on the UI thread, so the form does not respond to input
        /// until GetTaxes returns.
        /// </summary>
        private void tileGetTaxes_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            GetTaxes();
        }

        /// <summary>
        /// Imports QuickBooks tax codes that have no stored counterpart yet. It locks the action UI
        /// and shows progress, then fetches the remote list and loads the stored list for the
        /// company. It creates entities only for the unmatched ids and saves them together. Stored
        /// tax codes are never updated here, even when the remote name or active flag differs.
        /// </summary>
        private void GetTaxes()
        {
            LockActionUI(true, true);
            progressAction.Show();
            progressAction.Description = "Retrieving Taxes";

            try
            {
                // Collects only the newly created entities, so a single save call covers all of
                // them and an empty list means there is nothing to save.
                EntityList<Entity> entityList = new EntityList<Entity>();
                TaxCode taxCode = new TaxCode();
                QBCredentialViewModel QBCredential = new QBCredentialViewModel(_qbCredential);
                // A new, empty TaxCode is passed as the request argument; the returned list holds
                // the remote tax codes.
                List<TaxCode> lstTaxCode = QBTaxCode.GetItem(taxCode, QBCredential);

                List<QB_TaxCodeViewModel> lstTaxCodeVm = new List<QB_TaxCodeViewModel>();
                using (QB_TaxCodeService service = new QB_TaxCodeService())
                {
                    // The search is scoped to the current company code, and the results are
                    // wrapped in view models only so their QuickBookId can be matched against the
                    // remote ids.
                    QB_TaxCodeSearchDTO searchQBItemTaxCode = new QB_TaxCodeSearchDTO(GlobalPM.Instance.CompanyCode);
                    var results = service.SearchBy(GlobalPM.Instance.PersistenceManager, searchQBItemTaxCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach (var storedTaxCode in results)
                    {
                        lstTaxCodeVm.Add(new QB_TaxCodeViewModel(storedTaxCode));
                    }
                }

                foreach (TaxCode item in lstTaxCode)
                {
                    // Matches on QuickBooks id with a linear Find. For example, if QuickBooks
                    // returns ids 1, 2 and 3 and id 2 is already stored, entities are created for
                    // ids 1 and 3 only.
                    var existingTaxCode = lstTaxCodeVm.Find(x => x.QuickBookId == item.Id); if (existingTaxCode == null)
                    {
                        var _qb_TaxCode = QB_TaxCode.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, item.Id, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        _qb_TaxCode.Name = item.Name;
                        _qb_TaxCode.Active = item.Active;
                        entityList.Add(_qb_TaxCode);
                    }
                }
                // Saves only when something new was found; otherwise the user just sees the
                // "nothing new" message.
                if (entityList.Count > 0)
                {
                    SaveResultWrapper wrapper = GlobalPM.Instance.SaveEntitesSafely(entityList, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    // A null wrapper or a null SaveResult counts as a failed save, the same as a
                    // SaveResult that is not Ok.
                    if (wrapper != null && wrapper.SaveResult != null && wrapper.SaveResult.Ok)
                    {
                        XtraMessageBox.Show("TaxCodes Saved");
                    }
                    else
                    {
                        XtraMessageBox.Show("TaxCodes Could Not Be Saved");
                    }
                }
                else
                {
                    XtraMessageBox.Show("No New Items to save.");
                }
            }
            catch (Exception ex)
            {
                // The exception is only logged; the user gets no message box, and control falls
                // through to the cleanup below.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            // These lines sit after the try/catch, so progress is hidden and the UI is unlocked on
            // both the success path and the exception path.
            progressAction.Hide();
            LockActionUI(false);
        }

        /// <summary>
        /// Same flow as GetTaxes, applied to QuickBooks classes. SubClass is also copied onto each
        /// new class master row, and existing rows are left unchanged.
        /// </summary>
        private void GetClasses()
        {
            LockActionUI(true, true);
            progressAction.Show();
            progressAction.Description = "Retrieving Classes";

            try
            {
                EntityList<Entity> entityList = new EntityList<Entity>();

                Classes classes = new Classes();
                QBCredentialViewModel QBCredential = new QBCredentialViewModel(_qbCredential);
                List<QBCls.Models.Classes> lstClasses = QBClasses.GetClass(classes, QBCredential);

                List<QB_ClassMasterViewModel> lstClassMasterVm = new List<QB_ClassMasterViewModel>();
                using (QB_ClassMasterService service = new QB_ClassMasterService())
                {
                    QB_ClassMasterSearchDTO searchClassMaster = new QB_ClassMasterSearchDTO(GlobalPM.Instance.CompanyCode);
                    var results = service.SearchBy(GlobalPM.Instance.PersistenceManager, searchClassMaster, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach (var storedClass in results)
                    {
                        lstClassMasterVm.Add(new QB_ClassMasterViewModel(storedClass));
                    }
                }

                foreach (var item in lstClasses)
                {
                    // A class counts as existing when any stored row has the same QuickBooks id;
                    // only unmatched classes are created.
                    var existingClass = lstClassMasterVm.Find(x => x.QuickBookId == item.Id);
                    if (existingClass == null)
                    {
                        var _qb_ClassMaster = QB_ClassMaster.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, item.Id, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        _qb_ClassMaster.Name = item.Name;
                        _qb_ClassMaster.SubClass = item.SubClass;
                        _qb_ClassMaster.Active = item.Active;
                        entityList.Add(_qb_ClassMaster);
                    }
                }
                if (entityList.Count > 0)
                {
                    SaveResultWrapper wrapper = GlobalPM.Instance.SaveEntitesSafely(entityList, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    if (wrapper != null && wrapper.SaveResult != null && wrapper.SaveResult.Ok)
                    {
                        XtraMessageBox.Show("Classes Saved");
                    }
                    else
                    {
                        XtraMessageBox.Show("Classes Could Not Be Saved");
                    }
                }
                else
                {
                    XtraMessageBox.Show("No New Classes to save.");
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            progressAction.Hide();
            LockActionUI(false);
        }

        /// <summary>
        /// Locks the UI and shows progress before starting the worker. The unlock happens in
        /// _bgSyncInvoice_RunWorkerCompleted, not in this handler.
        /// </summary>
        private void tileSyncInvoices_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            LockActionUI(true);
            progressAction.Show();

            try
            {
                // A worker is created and started only when the field is null; the completion
                // handler sets it back to null after each run.
                if (_bgSyncInvoice == null)
                {
                    _bgSyncInvoice = new BackgroundWorker();
                    _bgSyncInvoice.DoWork += _bgSyncInvoice_DoWork;
                    _bgSyncInvoice.RunWorkerCompleted += _bgSyncInvoice_RunWorkerCompleted;
                    _bgSyncInvoice.ProgressChanged += _bgSyncInvoice_ProgressChanged;
                    // ReportProgress throws InvalidOperationException unless WorkerReportsProgress
                    // is true, so this must be set before the sync code reports status.
                    _bgSyncInvoice.WorkerReportsProgress = true;
                    _bgSyncInvoice.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// When the worker is started from the UI thread, ProgressChanged is raised on that thread,
        /// so the progress control can be updated here. UserState is expected to carry the status
        /// text, and a null value would throw here.
        /// </summary>
        private void _bgSyncInvoice_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressAction.Description = e.UserState.ToString();
        }

        /// <summary>
        /// Unhooks all three handlers, disposes the worker and clears the field, so the next tile
        /// click builds a fresh worker. Progress is hidden and the UI unlocked only after that.
        /// </summary>
        private void _bgSyncInvoice_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _bgSyncInvoice.DoWork -= _bgSyncInvoice_DoWork;
            _bgSyncInvoice.RunWorkerCompleted -= _bgSyncInvoice_RunWorkerCompleted;
            _bgSyncInvoice.ProgressChanged -= _bgSyncInvoice_ProgressChanged;
            _bgSyncInvoice.Dispose();
            _bgSyncInvoice = null;

            progressAction.Hide();
            LockActionUI(false);
        }

        /// <summary>
        /// Runs on a thread-pool thread, so SyncInvoiceStart must not touch form controls directly;
        /// status reaches the UI through ProgressChanged.
        /// </summary>
        private void _bgSyncInvoice_DoWork(object sender, DoWorkEventArgs e)
        {
            SyncInvoiceStart();
        }

        /// <summary>
        /// Same start pattern as the invoice sync, but it drives the AR (payments) process with its
        /// own worker field.
        /// </summary>
        private void tileSyncAr_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            LockActionUI(true);
            progressAction.Show();

            try
            {
                if (_bgSyncAr == null)
                {
                    _bgSyncAr = new BackgroundWorker();
                    _bgSyncAr.DoWork += _bgSyncAr_DoWork;
                    _bgSyncAr.RunWorkerCompleted += _bgSyncAr_RunWorkerCompleted;
                    _bgSyncAr.ProgressChanged += _bgSyncAr_ProgressChanged;
                    _bgSyncAr.WorkerReportsProgress = true;
                    _bgSyncAr.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void _bgSyncAr_DoWork(object sender, DoWorkEventArgs e)
        {
            SyncPaymentsProcessStart();
        }

        /// <summary>
        /// Apart from the cleanup shared with the other workers, this handler also surfaces
        /// failures from the AR run to the user.
        /// </summary>
        private void _bgSyncAr_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _bgSyncAr.DoWork -= _bgSyncAr_DoWork;
            _bgSyncAr.RunWorkerCompleted -= _bgSyncAr_RunWorkerCompleted;
            _bgSyncAr.ProgressChanged -= _bgSyncAr_ProgressChanged;
            _bgSyncAr.Dispose();
            _bgSyncAr = null;
            // BackgroundWorker catches an exception thrown by SyncPaymentsProcessStart and
            // delivers it in e.Error. That exception is logged and its message is shown.
            if (e.Error != null)
            {
                LoggingService.Instance.LogException(e.Error, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show("AR Sync Error: " + e.Error.Message);
            }

            progressAction.Hide();
            LockActionUI(false);
        }

        private void _bgSyncAr_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressAction.Description = e.UserState.ToString();
        }

        /// <summary>
        /// Same start pattern again, for bill sync, using the _bgSyncBill field.
        /// </summary>
        private void tileSyncBills_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            LockActionUI(true);
            progressAction.Show();

            try
            {
                if (_bgSyncBill == null)
                {
                    _bgSyncBill = new BackgroundWorker();
                    _bgSyncBill.DoWork += _bgSyncBill_DoWork;
                    _bgSyncBill.RunWorkerCompleted += _bgSyncBill_RunWorkerCompleted;
                    _bgSyncBill.ProgressChanged += _bgSyncBill_ProgressChanged;
                    _bgSyncBill.WorkerReportsProgress = true;
                    _bgSyncBill.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void _bgSyncBill_DoWork(object sender, DoWorkEventArgs e)
        {
            SyncBillStart();
        }

        /// <summary>
        /// Clears the bill worker in the same order as the invoice worker: unhook, dispose, set to
        /// null, then hide progress and unlock.
        /// </summary>
        private void _bgSyncBill_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _bgSyncBill.DoWork -= _bgSyncBill_DoWork;
            _bgSyncBill.RunWorkerCompleted -= _bgSyncBill_RunWorkerCompleted;
            _bgSyncBill.ProgressChanged -= _bgSyncBill_ProgressChanged;
            _bgSyncBill.Dispose();
            _bgSyncBill = null;

            progressAction.Hide();
            LockActionUI(false);
        }

        private void _bgSyncBill_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressAction.Description = e.UserState.ToString();
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it with Cancel.
        /// </summary>
        private void tileClose_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {

        }

        /// <summary>
        /// Sync history and the error log are reloaded each time their tab is selected; the two
        /// checks are independent and at most one can match a page.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == tabSyncHistory)
            {
                LoadSyncHistory();
            }
            if (e.Page == tabErrorLog)
            {
                LoadErrorLog();
            }
        }

        private void btnRefreshErrorLog_Click(object sender, EventArgs e)
        {
            LoadErrorLog();
        }

        private void btnRefreshSyncHistory_Click(object sender, EventArgs e)
        {
            LoadSyncHistory();
        }

        /// <summary>
        /// Any exception escaping GetAccounts is logged only.
        /// </summary>
        private void btnGetAccounts_Click(object sender, EventArgs e)
        {
            try
            {
                GetAccounts();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnCustomers_Click(object sender, EventArgs e)
        {
            try
            {
                // A Yes answer passes true to GetCustomers; any other answer passes false.
                var question = "Do you want to update the AR Balance for customers in DaldaRix from customers pulled from QuickBooks?";
                var updateAr = XtraMessageBox.Show(question, "Update AR", MessageBoxButtons.YesNo) == DialogResult.Yes;

                GetCustomers(updateAr);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnGetVendors_Click(object sender, EventArgs e)
        {
            try
            {
                // Always passes true; this button offers no choice for that argument.
                GetVendors(true);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnGetItems_Click(object sender, EventArgs e)
        {
            try
            {
                GetItems();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnGetTaxes_Click(object sender, EventArgs e)
        {
            try
            {
                // GetTaxes already catches its own exceptions, so this outer catch only sees
                // failures that escape that handler.
                GetTaxes();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Creates or links a store daily summary as a journal entry and saves its history or error
        /// rows. Returns an empty string unless an exception is thrown; then it
        /// holds a newline-prefixed message. A history match, a missing account and a rejected push
        /// all return an empty string too.
        /// </summary>
        public string SyncJournal(PersistenceManager pm,viewQuickBooksStoreDailySummaryViewModel dr, QBCredential qbCredential,
            QueryStrategy strategy,EntityServices.Services.LoggingService _logger, string _loggingLevel)
        {
            // Stays empty on every path except the catch block.
            var error = string.Empty;
            try
            {
                EntityList<Entity> entityList = new EntityList<Entity>();
                var TxnType = "JournalEntry";
                // PkId as a string is the lookup key for sync history, and it is stored on every
                // history and error row written below.
                var pkId = dr.PkId.ToString();
                using (var syncStorageService = new QB_SyncHistoryService())
                {
                    QB_SyncHistorySearchDTO syncSearchCriteria = new QB_SyncHistorySearchDTO(qbCredential.CompanyCode);
                    syncSearchCriteria.Type = TxnType;
                    syncSearchCriteria.PkId = pkId;
                    // Any existing history row with this type and PkId ends the call at once, with
                    // no QuickBooks request and no save.
                    var results = syncStorageService.SearchBy(pm, syncSearchCriteria, _logger, strategy, _loggingLevel);
                    if (results != null && results.Any())
                        return error;
                }

                // The reference number is "StoreSum_" followed by the PkId, passed through the
                // REFNUMBER cleanup; for PkId 42 the text before cleanup is "StoreSum_42". A hit
                // in _journals means a journal with this reference already exists remotely, so it
                // is linked rather than pushed again.
                var refnumber = clsCommon.RemoveSpecialCharacters(string.Format("StoreSum_{0}", dr.PkId), "REFNUMBER");
                if (_journals.TryGetValue(refnumber, out XmlNode node))
                {
                    // A missing Id or SyncToken element becomes an empty string. An empty
                    // SyncToken then makes Convert.ToInt32 throw a FormatException, and the catch
                    // turns that into the returned message.
                    TxnID = (node["Id"] != null ? node["Id"].InnerXml : string.Empty);
                    SyncToken = (node["SyncToken"] != null ? node["SyncToken"].InnerXml : string.Empty);

                    // The linked-journal history row also records the amount, store name and end
                    // date, so it shows up in sync history with the summary's details.
                    var od = QB_SyncHistory.Create(
                        pm,
                        qbCredential.CompanyCode,
                        _logger,
                        _loggingLevel);
                    od.PkId = dr.PkId.ToString();
                    od.TxnID = TxnID;
                    od.SyncToken = Convert.ToInt32(SyncToken);
                    od.Type = TxnType;
                    od.SyncAmount = dr.TransactionTotal.GetValueOrDefault();
                    od.StoreName = dr.StoreName;
                    od.CustomerName = string.Empty;
                    od.VendorName = string.Empty;
                    od.DocNumber = "Store Summary";
                    od.SyncDate = dr.EndDate;
                    entityList.Add(od);
                }
                else
                {
                    // retData and ItemInfo are form fields reused on every call; clearing them
                    // first keeps the previous summary's fields and lines out of this request.
                    retData.Clear();
                    ItemInfo.Clear();

                    // TxnDate is omitted entirely when the summary has no end date.
                    if (dr.EndDate.HasValue)
                    {
                        retData.Add("TxnDate", clsCommon.ConvertDate_QBFormat(dr.EndDate.ToString()));
                    }

                    retData.Add("DocNumber", clsCommon.RemoveSpecialCharacters(dr.PkId.ToString(), "REFNUMBER"));
                    // A null WorkstationName throws here, and the catch reports it in the returned
                    // string.
                    retData.Add("Memo", clsCommon.RemoveSpecialCharacters(dr.WorkstationName.ToString(), "Memo"));

                    // AccountInfoJournal fills ItemInfo by reference. When it returns false, an
                    // error row is written and no request is sent.
                    if (!AccountInfoJournal(dr, qbCredential,ref ItemInfo, _logger, _loggingLevel))
                    {
                        var ed = QB_ErrorLog.Create(
                                pm,
                                qbCredential.CompanyCode,
                                _logger,
                                _loggingLevel);
                        ed.PkId = dr.PkId.ToString();
                        ed.Operation = TxnType;
                        ed.SetError("Account is not found");
                        ed.Date = DateTime.Now;
                        entityList.Add(ed);
                    }
                    else
                    {
                        retData.Add("ItemsInfo", ItemInfo.ToString());
                        var QBCredential = new QBCredentialViewModel(qbCredential);

                        // TxnID and SyncToken are passed by reference so Create_Payment can set
                        // them; the returned string is the status text.
                        string rc = QBJournalEntry.Create_Payment(retData, ref TxnID, ref SyncToken, QBCredential);

                        // Success needs both the "Done" status and a non-empty TxnID. Any other
                        // outcome writes an error row that carries the status text.
                        if (rc == "Done" && TxnID != "")
                        {
                            var od = QB_SyncHistory.Create(
                                pm,
                                qbCredential.CompanyCode,
                                _logger,
                                _loggingLevel);
                            od.PkId = dr.PkId.ToString();
                            od.TxnID = TxnID;
                            od.SyncToken = Convert.ToInt32(SyncToken);
                            od.Type = TxnType;
                            entityList.Add(od);
                            // The last-sync time is set on the credential object passed in; that
                            // object is not in entityList, so this save does not persist it.
                            qbCredential.LastSyncInvoiceTime = dr.EndDate;

                        }
                        else
                        {
                            var ed = QB_ErrorLog.Create(
                                pm,
                                qbCredential.CompanyCode,
                                _logger,
                                _loggingLevel);
                            ed.PkId = dr.PkId.ToString();
                            ed.Operation = TxnType;
                            ed.SetError("Sync Error: " + rc);
                            ed.Date = DateTime.Now;
                            entityList.Add(ed);
                        }
                    }
                }
                // Every path past the history check adds exactly one row, either history or error,
                // so this save runs on all of them.
                if (entityList.Count > 0) pm.SaveChanges(entityList);
            }
            catch (Exception ex)
            {
                // The message is appended after a platform newline; for example, an exception with
                // message "X" yields Environment.NewLine + "SyncJournal Exception: X".
                LoggingService.Instance.LogException(ex, _loggingLevel);
                error += Environment.NewLine + "SyncJournal Exception: " + ex.Message;
            }

            return error;
        }
    }
}
