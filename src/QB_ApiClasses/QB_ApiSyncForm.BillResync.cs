/*
 * Resyncs selected accounts-receivable payments and receiving bills with the remote service
 * reached through QBCls, and loads the unsynced AR grid for a date range. A background worker
 * reloads the chosen AR records by id from two views and passes each one to SyncARPayment_Update,
 * and its completion handler saves the shared persistence manager and unlocks the UI. The menu
 * handler resyncs the focused sync-history row. Bill rows go through UpdateReceivingBill, which
 * calls SyncBill_Update when the receiving's total cost is positive and SyncBillCredit_Update
 * otherwise. Both of those look up the remote record by the last stored TxnID, send a
 * modification, and record either a QB_SyncHistory or a QB_ErrorLog entity.
 */
using EntityServices.Services;
using EntityServices.DTO;
using EntityServices.ViewModels;
using RT2_5.Models;
using QBConsole.HelperClass;
using QBCls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using System.ComponentModel;

namespace HeadOffice2_5.QB_ApiClasses
{
    public partial class QB_ApiSyncForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs on the worker thread. _resyncList must already hold the rows to resync, because
        /// their PkId values are the lookup keys. Exceptions are logged and swallowed, so
        /// RunWorkerCompleted still runs and saves whatever changes are pending.
        /// </summary>
        private void _bgwSyncArPaymentBatch_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The percent argument is always 0 here, because ProgressChanged only shows the
                // text in UserState.
                _bgwSyncArPaymentBatch.ReportProgress(0, "Loading Data");
                GlobalPM qbPM = GlobalPM.Instance;
                List<string> resyncIds = _resyncList.Select(s => s.PkId).ToList();

                List<viewQuickBooksCustomerArViewModel> syncList = new List<viewQuickBooksCustomerArViewModel>();
                using (viewQuickBooksCustomerArService qbService = new viewQuickBooksCustomerArService())
                {
                    // The same id list is run against both the plain AR view and the sales-order
                    // AR view, and their results are appended to one list. An id found in both
                    // views is therefore resynced twice and counted twice in itemCount.
                    EntityList<viewQuickBooksCustomerAr> arItems = qbService.GetByIdList(qbPM.PersistenceManager, resyncIds.ToList(), LoggingService.Instance, qbPM.GetQueryStrategy(), qbPM.ExCoreInfo);
                    foreach (viewQuickBooksCustomerAr item in arItems)
                    {
                        syncList.Add(new viewQuickBooksCustomerArViewModel(item));
                    }
                }
                using (viewQuickBooksCustomerArSalesOrderService qbService = new viewQuickBooksCustomerArSalesOrderService())
                {
                    EntityList<viewQuickBooksCustomerArSalesOrder> arItems = qbService.GetByIdList(qbPM.PersistenceManager, resyncIds.ToList(), LoggingService.Instance, qbPM.GetQueryStrategy(), qbPM.ExCoreInfo);
                    foreach (viewQuickBooksCustomerArSalesOrder item in arItems)
                    {
                        syncList.Add(new viewQuickBooksCustomerArViewModel(item));
                    }
                }


                // Gives a 1-based counter for the progress text. With three loaded items it shows
                // "Resync 1 of 3" through "Resync 3 of 3".
                Int32 itemNumber = 0;
                Int32 itemCount = syncList.Count;

                foreach (viewQuickBooksCustomerArViewModel syncitem in syncList)
                {
                    itemNumber = itemNumber + 1;
                    _bgwSyncArPaymentBatch.ReportProgress(0, string.Format("Resync {0} of {1}", itemNumber, itemCount));

                    // Points the shared _resyncItem at the list entry whose PkId equals this
                    // item's TransactionNumber before each update call. It is null when no entry
                    // matches.
                    _resyncItem = _resyncList.FirstOrDefault(f => f.PkId.Equals(syncitem.TransactionNumber));
                    SyncARPayment_Update(qbPM.PersistenceManager, syncitem, _qbCredential, qbPM.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                }
                XtraMessageBox.Show("Payment Sync Complete.");
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Raised on the UI thread. Every ReportProgress call in this worker passes a string, so
        /// UserState is never null here.
        /// </summary>
        private void _bgwSyncArPaymentBatch_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressAction.Description = e.UserState.ToString();
        }

        private void _bgwSyncArPaymentBatch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Detaches all three handlers before disposing, so the disposed worker keeps no
            // references to this form's methods. The field is left null afterwards.
            _bgwSyncArPaymentBatch.DoWork -= _bgwSyncArPaymentBatch_DoWork;
            _bgwSyncArPaymentBatch.RunWorkerCompleted -= _bgwSyncArPaymentBatch_RunWorkerCompleted;
            _bgwSyncArPaymentBatch.ProgressChanged -= _bgwSyncArPaymentBatch_ProgressChanged;
            _bgwSyncArPaymentBatch.Dispose();

            _bgwSyncArPaymentBatch = null;

            // Runs on the UI thread after the worker ends, and commits whatever the batch left
            // pending in the shared persistence manager.
            GlobalPM.Instance.PersistenceManager.SaveChanges();

            this.progressAction.Hide();
            UnlockUI();
        }

        /// <summary>
        /// Resyncs the focused sync-history row by its Type. Each branch that finishes, and the
        /// catch block, hides the progress panel and calls UnlockUI to undo the lock taken at the
        /// start.
        /// </summary>
        private void testCustomerQueryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LockActionUI();
            this.progressAction.Show();
            try
            {
                // GetFocusedDataSourceRowIndex returns -1 when no row is focused. The bounds check
                // also rejects an index past the end of _syncHistory.
                Int32 _syncIndex = gvSyncHistory.GetFocusedDataSourceRowIndex();
                if (_syncIndex > -1 && _syncIndex < _syncHistory.Count)
                {
                    QB_SyncHistoryViewModel syncItem = _syncHistory[_syncIndex];

                    // A null Type throws here, and the catch block below logs the exception and
                    // releases the UI.
                    if (syncItem.Type.Equals("Invoice"))
                    {
                        if (_bgwSyncArInvoice == null)
                        {
                            _resyncItem = syncItem;
                            QBCredentialViewModel qbCredVM = new QBCredentialViewModel(_qbCredential);
                            // No worker is started here, so the UI is released at once.
                            this.progressAction.Hide();
                            UnlockUI();
                        }
                    }
                    else if (syncItem.Type.Equals("Bill"))
                    {
                        UpdateReceivingBill(syncItem);
                        // Saves after the bill resync, so any entities that UpdateReceivingBill
                        // created through the shared persistence manager are committed here.
                        GlobalPM.Instance.PersistenceManager.SaveChanges();
                        this.progressAction.Hide();
                        UnlockUI();
                    }
                    else
                    {
                        XtraMessageBox.Show("Not configured for " + syncItem.Type + " syncs");
                        this.progressAction.Hide();
                        UnlockUI();
                    }
                }
                else
                {
                    this.progressAction.Hide();
                    UnlockUI();
                }
            }
            catch (Exception Ex)
            {
                LoggingService.Instance.LogException(Ex, GlobalPM.Instance.ExCoreInfo, false);
                this.progressAction.Hide();
                UnlockUI();
            }
        }

        /// <summary>
        /// Returns 0 for any text Int32.TryParse rejects: null, empty, non-numeric or out of range.
        /// For example "123" gives 123, "-5" gives -5, and "12a" gives 0.
        /// </summary>
        private int QbIdToInt(String quickBooksId)
        {
            int qbIntResult;

            if (Int32.TryParse(quickBooksId, out qbIntResult))
                return qbIntResult;
            return 0;
        }

        /// <summary>
        /// Returns the editor's DateTime as it stands, so the start is not truncated to midnight.
        /// </summary>
        private DateTime GetStartDate_Unsynced() { return dateUnsynced_Start.DateTime; }
        /// <summary>
        /// Returns the last millisecond of the chosen end day, so the range covers that whole day.
        /// A chosen day yields that day at 23:59:59.999, and an empty editor yields the same moment
        /// of today.
        /// </summary>
        private DateTime GetEndDate_Unsynced()
        {
            if (dateUnsynced_End.EditValue == null)
                return DateTime.Today.AddDays(1).AddMilliseconds(-1);
            else
                return dateUnsynced_End.DateTime.Date.AddDays(1).AddMilliseconds(-1);
        }
        /// <summary>
        /// Only writes the two editors. The grid is not reloaded until LoadUnsynced runs, for
        /// example from the refresh button.
        /// </summary>
        public void SetDates_Unsynced(DateTime startDate, DateTime endDate)
        {
            dateUnsynced_Start.DateTime = startDate;
            dateUnsynced_End.DateTime = endDate;
        }

        private void btnRefreshUnsynced_Click(object sender, EventArgs e)
        {
            LoadUnsynced();
        }

        /// <summary>
        /// Clears _unsyncedAr first, so stale rows are gone even if the query fails. On an
        /// exception the list may be empty or partly filled, and the binding and refresh below are
        /// skipped.
        /// </summary>
        private void LoadUnsynced()
        {
            try
            {
                _unsyncedAr.Clear();

                using (procQbUnsyncedArService procQbUnsyncedArSvc = new procQbUnsyncedArService())
                {
                    // The search range comes from the two date helpers, so the end bound always
                    // includes the whole last day.
                    procQbUnsyncedArSearchDTO dto = new procQbUnsyncedArSearchDTO(GetStartDate_Unsynced(), GetEndDate_Unsynced());
                    EntityList<procQbUnsyncedAr> qbItems = procQbUnsyncedArSvc.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach (procQbUnsyncedAr procItem in qbItems)
                    {
                        _unsyncedAr.Add(new procQbUnsyncedArViewModel(procItem));
                    }
                }
                // Rebinds the same list instance and refreshes the view so the grid shows the
                // newly added rows.
                bsUnsyncedAr.DataSource = _unsyncedAr;
                gvUnsyncedAr.RefreshData();
            }

            catch (Exception Ex)
            {
                LoggingService.Instance.LogException(Ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Looks up the receiving whose Id equals the history row's PkId and picks the update path
        /// by sign. A receiving that is not found does nothing, and exceptions are logged and
        /// swallowed.
        /// </summary>
        private void UpdateReceivingBill(QB_SyncHistoryViewModel syncItem)
        {
            try
            {
                using (viewQuickBooksReceivingService qbService = new viewQuickBooksReceivingService())
                {
                    RdbQuery qry = new RdbQuery(typeof(viewQuickBooksReceiving));
                    qry.AddClause(viewQuickBooksReceivingDataRow.IdEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, syncItem.PkId);

                    EntityList<viewQuickBooksReceiving> receivings = qbService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, qry, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    viewQuickBooksReceiving qbReceivingItem = receivings?.FirstOrDefault();
                    if (qbReceivingItem != null && !qbReceivingItem.IsNullEntity)
                    {
                        // Only a strictly positive TotalCost takes the bill path. Zero, a negative
                        // cost and a null cost (a lifted comparison with null is false) all go to
                        // the vendor-credit path; for example a cost of 0 is sent as a vendor
                        // credit.
                        if (qbReceivingItem.TotalCost > 0)
                            SyncBill_Update(GlobalPM.Instance.PersistenceManager, _qbCredential, GlobalPM.Instance.GetQueryStrategy(), new viewQuickBooksReceivingViewModel(qbReceivingItem), GlobalPM.Instance.LoggingLevel);
                        else
                        {
                            SyncBillCredit_Update(GlobalPM.Instance.PersistenceManager, _qbCredential, GlobalPM.Instance.GetQueryStrategy(), new viewQuickBooksReceivingViewModel(qbReceivingItem), GlobalPM.Instance.LoggingLevel);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                LoggingService.Instance.LogException(Ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Modifies an existing remote bill for receiving dr. Both the reloaded receiving row and
        /// an earlier sync-history row are required, since the stored TxnID is the remote lookup
        /// key. Exceptions are logged and swallowed.
        /// </summary>
        private void SyncBill_Update(PersistenceManager pm, QBCredential qbCredential, QueryStrategy strategy, viewQuickBooksReceivingViewModel dr, string loggingLevel)
        {
            QB_SyncHistoryViewModel syncItem = null;
            EntityList<Entity> upsertEntityList = new EntityList<Entity>();

            try
            {
                QBCredentialViewModel _qbCredVM = new QBCredentialViewModel(qbCredential);

                viewQuickBooksReceiving qbReceivingItem = null;
                using (viewQuickBooksReceivingService qbService = new viewQuickBooksReceivingService())
                {
                    RdbQuery qry = new RdbQuery(typeof(viewQuickBooksReceiving));
                    // Reloads the receiving by dr.Id, so the entity fields used for the history
                    // and error entries come from the data source rather than from the passed view
                    // model.
                    qry.AddClause(viewQuickBooksReceivingDataRow.IdEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, dr.Id);

                    EntityList<viewQuickBooksReceiving> receivings = qbService.ToEntityList(pm, LoggingService.Instance, qry, strategy, loggingLevel);
                    qbReceivingItem = receivings?.FirstOrDefault();
                }
                
                using (QB_SyncHistoryService qbSSservice = new QB_SyncHistoryService())
                {
                    RdbQuery qryQbSS = new RdbQuery(typeof(QB_SyncHistory));
                    // Sync history stores PkId as text, so the receiving id is converted with
                    // ToString. LastOrDefault takes the last row in the order the query returns,
                    // and no ordering clause is added.
                    qryQbSS.AddClause(QB_SyncHistoryDataRow.PkIdEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, dr.Id.ToString());

                    EntityList<QB_SyncHistory> qbItems = qbSSservice.ToEntityList(pm, LoggingService.Instance, qryQbSS, strategy, loggingLevel);
                    QB_SyncHistory qbSyncItem = qbItems?.LastOrDefault();
                    if (qbSyncItem != null && !qbSyncItem.IsNullEntity)
                    {
                        syncItem = new QB_SyncHistoryViewModel(qbSyncItem);
                    }
                }

                if (qbReceivingItem != null && !qbReceivingItem.IsNullEntity && syncItem != null)
                {
                    string qbId = string.Empty;
                    string syncToken = string.Empty;
                    string vendorId = string.Empty;
                    string lineId = string.Empty;
                    string lineDescription = string.Empty;
                    string lineCost = string.Empty;
                    // Query_Bill fills qbId, syncToken, vendorId and lineId through the ref
                    // parameters. Only the exact result "Done" continues; any other result ends
                    // the method without a history or error entry.
                    string inMessage = QBCls.QBBill.Query_Bill(syncItem.TxnID, ref qbId, ref syncToken, ref vendorId, ref lineId, _qbCredVM);
                    string syncMessage = string.Empty;
                    

                    if (inMessage.Equals("Done"))
                    {
                        System.Collections.Specialized.NameValueCollection param = new System.Collections.Specialized.NameValueCollection();
                        param.Add("ID", qbId);
                        LoggingService.Instance.LogTrace("SyncToken: " + syncToken, loggingLevel);
                        // The SyncToken parameter is added only when the query returned a
                        // non-blank token.
                        if (!string.IsNullOrWhiteSpace(syncToken))
                        {
                            param.Add("SyncToken", syncToken);
                        }
                        param.Add("VendorRefID", vendorId);

                        // InvoiceNum becomes the doc number only when it is non-blank and the
                        // credential's BillSyncInvoiceNumAsRefNum is set; otherwise ReceivingNum
                        // is used. With InvoiceNum "A-1" and the flag off, DocNumber is
                        // ReceivingNum while the Memo below is "A-1".
                        string docNumber = (!string.IsNullOrWhiteSpace(dr.InvoiceNum) && qbCredential.BillSyncInvoiceNumAsRefNum) ? dr.InvoiceNum : dr.ReceivingNum;
                        param.Add("DocNumber", QBConsole.HelperClass.clsCommon.RemoveSpecialCharacters(docNumber, enTelAPISendDataType.REFNUMBER.ToString()));


                        // Unlike DocNumber, the memo ignores the credential flag and prefers any
                        // non-blank InvoiceNum.
                        string prLorravanBillMemo = (!string.IsNullOrWhiteSpace(dr.InvoiceNum)) ? dr.InvoiceNum : dr.ReceivingNum;
                        param.Add("Memo", QBConsole.HelperClass.clsCommon.RemoveSpecialCharacters(prLorravanBillMemo, enTelAPISendDataType.Memo.ToString()));

                        // The line id and line cost are sent only when the query returned a line
                        // id. A null TotalCost is sent as 0, and decimal.ToString formats it with
                        // the current culture.
                        if (!string.IsNullOrWhiteSpace(lineId))
                        {
                            param.Add("TxnLineID", lineId);
                            param.Add("LineCost", dr.TotalCost.GetValueOrDefault().ToString());
                        }

                        // Modify_Bill returns a status string and writes back lineDescription and
                        // lineCost through the ref parameters.
                        syncMessage = QBCls.QBBill.Modify_Bill(param, ref lineDescription, ref lineCost, _qbCredVM);
                        if (syncMessage.Equals("Done"))
                        {
                            // Records the success as a new history row of Type "Bill Update" for
                            // this receiving. TxnID is set from the lineDescription that
                            // Modify_Bill returned, and SyncToken is cleared.
                            QB_SyncHistory syncHist = QB_SyncHistory.Create(pm, qbCredential.CompanyCode, LoggingService.Instance, loggingLevel);
                            syncHist.PkId = qbReceivingItem.Id.ToString();
                            syncHist.TxnID = lineDescription;
                            syncHist.SyncToken = null;
                            syncHist.Type = "Bill Update";
                            syncHist.SyncAmount = qbReceivingItem.TotalCost.GetValueOrDefault();
                            syncHist.StoreName = qbReceivingItem.StoreName;
                            syncHist.CustomerName = string.Empty;
                            syncHist.VendorName = qbReceivingItem.Vendor;
                            syncHist.DocNumber = qbReceivingItem.ReceivingNum;
                            syncHist.SyncDate = qbReceivingItem.ReceiveDateTime;
                            upsertEntityList.Add(syncHist);
                        }
                        else
                        {
                            // Any status other than "Done" is stored as an error-log row whose
                            // error text starts with "Sync Error: ", stamped with the local
                            // current time.
                            QB_ErrorLog errLog = QB_ErrorLog.Create(pm, qbCredential.CompanyCode, LoggingService.Instance, loggingLevel);
                            errLog.PkId = qbReceivingItem.Id.ToString();
                            errLog.Operation = "Bill Update";
                            errLog.SetError("Sync Error: " + syncMessage);
                            errLog.Date = DateTime.Now;
                            errLog.StoreName = qbReceivingItem.StoreName;
                            errLog.CustomerName = string.Empty;
                            errLog.VendorName = qbReceivingItem.Vendor;
                            errLog.DocNumber = qbReceivingItem.ReceivingNum;
                            upsertEntityList.Add(errLog);
                        }
                    }
                }
                else
                {
                    // Reached when the receiving cannot be reloaded or it has no earlier
                    // sync-history row to take a TxnID from.
                    LoggingService.Instance.LogTrace("Bill Modify Sync", "No SyncItem To Resync", loggingLevel);
                }
            }
            catch (Exception Ex)
            {
                LoggingService.Instance.LogException(Ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }


        /// <summary>
        /// Same flow as SyncBill_Update, but it queries and modifies a vendor credit, which is used
        /// for receivings whose total cost is not positive. Exceptions are logged and swallowed.
        /// </summary>
        private void SyncBillCredit_Update(PersistenceManager pm, QBCredential qbCredential, QueryStrategy strategy, viewQuickBooksReceivingViewModel dr, string loggingLevel)
        {
            QB_SyncHistoryViewModel qbSyncItem = null;
            EntityList<Entity> upsertEntityList = new EntityList<Entity>();
            try
            {
                QBCredentialViewModel _qbCredVM = new QBCredentialViewModel(qbCredential);

                viewQuickBooksReceiving qbSyncReceivingItem = null;
                using (viewQuickBooksReceivingService qbSyncReceivingSvc = new viewQuickBooksReceivingService())
                {
                    RdbQuery qry = new RdbQuery(typeof(viewQuickBooksReceiving));
                    qry.AddClause(viewQuickBooksReceivingDataRow.IdEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, dr.Id);

                    EntityList<viewQuickBooksReceiving> receivings = qbSyncReceivingSvc.ToEntityList(pm, LoggingService.Instance, qry, strategy, loggingLevel);
                    qbSyncReceivingItem = receivings?.FirstOrDefault();
                }
                using (QB_SyncHistoryService qbSSservice = new QB_SyncHistoryService())
                {
                    RdbQuery qryQbSS = new RdbQuery(typeof(QB_SyncHistory));
                    // The key is converted to text to match the string PkId column, and the last
                    // returned history row supplies the TxnID for the vendor-credit query.
                    qryQbSS.AddClause(QB_SyncHistoryDataRow.PkIdEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, dr.Id.ToString());

                    EntityList<QB_SyncHistory> qbItems = qbSSservice.ToEntityList(pm, LoggingService.Instance, qryQbSS, strategy, loggingLevel);
                    QB_SyncHistory lastSyncHistory = qbItems?.LastOrDefault();
                    if (lastSyncHistory != null && !lastSyncHistory.IsNullEntity)
                    {
                        qbSyncItem = new QB_SyncHistoryViewModel(lastSyncHistory);
                    }
                }


                if (qbSyncReceivingItem != null && !qbSyncReceivingItem.IsNullEntity && qbSyncItem != null)
                {
                    string qbID = string.Empty;
                    string syncToken = string.Empty;
                    string vendorId = string.Empty;
                    string lineId = string.Empty;
                    string lineDescription = string.Empty;
                    string lineCost = string.Empty;
                    // Query_VendorCredit fills the ID, token, vendor and line id through the ref
                    // parameters. Only "Done" continues; any other result ends the method without
                    // any entry.
                    string queryVendorCredit = QBCls.QBVendorCredit.Query_VendorCredit(qbSyncItem.TxnID, ref qbID, ref syncToken, ref vendorId, ref lineId, _qbCredVM);
                    string syncMessage = string.Empty;


                    if (queryVendorCredit.Equals("Done"))
                    {
                        System.Collections.Specialized.NameValueCollection param = new System.Collections.Specialized.NameValueCollection();
                        param.Add("ID", qbID);
                        LoggingService.Instance.LogTrace("SyncToken: " + syncToken, loggingLevel);
                        if (!string.IsNullOrWhiteSpace(syncToken))
                        {
                            param.Add("SyncToken", syncToken);
                        }
                        param.Add("VendorRefID", vendorId);

                        // Uses the same doc-number and memo rules as the bill path: the credential
                        // flag governs DocNumber only.
                        string docNumber = (!string.IsNullOrWhiteSpace(dr.InvoiceNum) && qbCredential.BillSyncInvoiceNumAsRefNum) ? dr.InvoiceNum : dr.ReceivingNum;
                        param.Add("DocNumber", QBConsole.HelperClass.clsCommon.RemoveSpecialCharacters(docNumber, enTelAPISendDataType.REFNUMBER.ToString()));


                        string prLorravanBillMemo = (!string.IsNullOrWhiteSpace(dr.InvoiceNum)) ? dr.InvoiceNum : dr.ReceivingNum;
                        param.Add("Memo", QBConsole.HelperClass.clsCommon.RemoveSpecialCharacters(prLorravanBillMemo, enTelAPISendDataType.Memo.ToString()));

                        if (!string.IsNullOrWhiteSpace(lineId))
                        {
                            param.Add("TxnLineID", lineId);
                            // The vendor credit takes a non-negative line amount, so a negative
                            // cost is negated: -25.50 becomes 25.50, and 0 or a null cost stays 0.
                            decimal lineTotalCost = dr.TotalCost.GetValueOrDefault();
                            if (lineTotalCost < 0)
                                lineTotalCost = 0 - lineTotalCost;


                            param.Add("LineCost", lineTotalCost.ToString());
                        }

                        // Modify_VendorCredit returns a status string and writes back
                        // lineDescription and lineCost through the ref parameters.
                        syncMessage = QBCls.QBVendorCredit.Modify_VendorCredit(param, ref lineDescription, ref lineCost, _qbCredVM);
                        if (syncMessage.Equals("Done"))
                        {
                            // Success is recorded with Type "Bill Update", the same as the bill
                            // path. SyncAmount keeps the signed TotalCost, so a credit of -25.50
                            // is stored as -25.50.
                            QB_SyncHistory syncHist = QB_SyncHistory.Create(pm, qbCredential.CompanyCode, LoggingService.Instance, loggingLevel);
                            syncHist.PkId = qbSyncReceivingItem.Id.ToString();
                            syncHist.TxnID = lineDescription;
                            syncHist.SyncToken = null;
                            syncHist.Type = "Bill Update";
                            syncHist.SyncAmount = qbSyncReceivingItem.TotalCost.GetValueOrDefault();
                            syncHist.StoreName = qbSyncReceivingItem.StoreName;
                            syncHist.CustomerName = string.Empty;
                            syncHist.VendorName = qbSyncReceivingItem.Vendor;
                            syncHist.DocNumber = qbSyncReceivingItem.ReceivingNum;
                            syncHist.SyncDate = qbSyncReceivingItem.ReceiveDateTime;
                            upsertEntityList.Add(syncHist);
                        }
                        else
                        {
                            // A failed modification is logged under the operation "Bill Update",
                            // so bill and vendor-credit failures share one label.
                            QB_ErrorLog errLog = QB_ErrorLog.Create(pm, qbCredential.CompanyCode, LoggingService.Instance, loggingLevel);
                            errLog.PkId = qbSyncReceivingItem.Id.ToString();
                            errLog.Operation = "Bill Update";
                            errLog.SetError("Sync Error: " + syncMessage);
                            errLog.Date = DateTime.Now;
                            errLog.StoreName = qbSyncReceivingItem.StoreName;
                            errLog.CustomerName = string.Empty;
                            errLog.VendorName = qbSyncReceivingItem.Vendor;
                            errLog.DocNumber = qbSyncReceivingItem.ReceivingNum;
                            upsertEntityList.Add(errLog);
                        }
                    }
                }
                else
                {
                    // Reached when the receiving is not found or it has no prior sync-history row.
                    LoggingService.Instance.LogTrace("VendorCredit Modify Sync", "No SyncItem To Resync", loggingLevel);
                }


            }
            catch (Exception Ex)
            {
                LoggingService.Instance.LogException(Ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
    }
}
