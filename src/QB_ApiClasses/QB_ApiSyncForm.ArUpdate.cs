/*
 * Re-sends the customer reference of AR transactions already listed in the sync history grid to
 * QuickBooks, so each invoice or payment points at the customer found for its AR record. A menu
 * click gathers the visible grid rows of one type into _resyncList and starts a background worker.
 * The worker loads the matching AR rows, sets _resyncItem to each row's history entry, then calls
 * the update method for that type. The update methods share form fields: CustomerID from the
 * customer check, retData as the request, and TxnID and SyncToken filled by the QuickBooks call.
 * Success and failure are written as sync history or error records and saved.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.QB_ApiClasses.HelperClass;
using IdeaBlade.Persistence;
using ProgressPanel = DevExpress.XtraWaitForm.ProgressPanel;
using Newtonsoft.Json;
using QBCls;
using QBCls.Models;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using QBDCls;

using InvoiceViewModel = EntityServices.ViewModels.InvoiceViewModel;


namespace HeadOffice2_5.QB_ApiClasses
{
    public partial class QB_ApiSyncForm : XtraForm
    {
        /// <summary>
        /// Resync Invoice
        /// </summary>
        private string SyncARInvoice_Update(PersistenceManager pm, viewQuickBooksCustomerArViewModel dr,
            QBCredential qbCredential, QueryStrategy strategy, LoggingService _logger, string _loggingLevel)
        {
            // ret stays empty unless the customer check fails (error text appended) or the update
            // succeeds ("Resync Complete"). A failed QuickBooks update only produces an error
            // record, so the return value alone does not tell it apart from a skipped row.
            var ret = string.Empty;
            // _operation labels both the error record's Operation and the history record's Type,
            // so records from this method can be told apart from the payment and credit memo
            // variants.
            var _operation = "Invoice Update";
            // Holds each history or error record created in this call; it is read only for its
            // Count, which decides whether to save at the end.
            var errorlogs = new EntityList<Entity>();
            try
            {
                // _resyncItem is the sync history row picked by the batch worker before this call.
                // When it is null, because no history row matched the AR record, the method does
                // nothing and returns an empty string.
                if (_resyncItem != null)
                {
                    var customerInfo = new QB_ApiCustomerInfo(dr);
                    // CheckCustomer writes into the shared CustomerID field, which becomes the
                    // CustomerRefID sent below; the update runs only when it returns true.
                    var bCustomerFound = CheckCustomer(customerInfo, ref CustomerID, true);

                    if (!bCustomerFound)
                    {
                        // This error record is created on the global persistence manager and
                        // company code instead of pm and qbCredential; in the batch path pm is
                        // that same global manager, so the save at the end covers it.
                        var err = QB_ErrorLog.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode,
                            LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        err.PkId = dr.TransactionNumber;
                        err.Operation = _operation;
                        err.SetError("Customer is not found");
                        err.Date = DateTime.Now;
                        err.StoreName = dr.StoreName;
                        err.CustomerName = dr.CustomerFullName;
                        err.VendorName = string.Empty;
                        err.DocNumber = dr.TransactionNumber;
                        errorlogs.Add(err);

                        // ret is still empty here, so the returned text begins with a newline
                        // followed by the message read back from err.Error.
                        ret += Environment.NewLine + "Error on Customer Check: " + err.Error;
                    }
                    else
                    {
                        // The history row's TxnID identifies the QuickBooks invoice to fetch; the
                        // shared TxnID field of the same name is overwritten by the update call
                        // below.
                        var InvoiceId = _resyncItem.TxnID;
                        // The credential view model is built from the form's _qbCredential field,
                        // while the qbCredential parameter only supplies the company code for the
                        // records created below.
                        var QBCredentialViewModel = new QBCredentialViewModel(_qbCredential);
                        // The invoice is queried again to get its current Id and SyncToken. A null
                        // or empty result fails the Count test, leaving no record and an empty
                        // return.
                        var invoices = QBCls.QBInvoice.QueryInvoice(InvoiceId, QBCredentialViewModel);
                        if (invoices?.Count > 0)
                        {
                            var qbInvoice = invoices[0];
                            if (qbInvoice != null)
                            {
                                var Id = qbInvoice.Id;

                                // retData is a form field shared by all three update methods, so
                                // it is cleared and refilled with exactly this record's Id,
                                // current SyncToken and CustomerID before each request.
                                retData.Clear();
                                retData.Add("TxnId", Id);
                                retData.Add("SyncToken", qbInvoice.SyncToken);
                                retData.Add("CustomerRefID", CustomerID);

                                // The call returns a status string and writes the resulting
                                // transaction ID and sync token into the shared TxnID and
                                // SyncToken fields through ref. Only the literal "Done" with a
                                // TxnID other than "" counts as success.
                                var syncUp = QBCls.QBInvoice.UpdateInvoice_Customer(retData, ref TxnID, ref SyncToken,
                                    QBCredentialViewModel);

                                if (syncUp == "Done" && TxnID != "")
                                {
                                    // On success a history record ties the AR transaction number
                                    // to the updated QuickBooks transaction. It stores the AR
                                    // charges (0 when null) as the amount and the AR end date as
                                    // the sync date.
                                    var syncHistory = QB_SyncHistory.Create(pm,
                                        qbCredential.CompanyCode,
                                        LoggingService.Instance,
                                        _loggingLevel);
                                    syncHistory.PkId = dr.TransactionNumber;
                                    syncHistory.TxnID = TxnID;
                                    // Convert.ToInt32 throws on a non-numeric token. The catch
                                    // below then logs it, pm.SaveChanges is not reached, and ret
                                    // is still empty because its assignment comes later.
                                    syncHistory.SyncToken = Convert.ToInt32(SyncToken);
                                    syncHistory.Type = _operation;
                                    syncHistory.SyncAmount = dr.ArCharges.GetValueOrDefault();
                                    syncHistory.StoreName = dr.StoreName;
                                    syncHistory.CustomerName = dr.CustomerFullName;
                                    syncHistory.VendorName = string.Empty;
                                    syncHistory.DocNumber = dr.TransactionNumber;
                                    syncHistory.SyncDate = dr.EndDate;
                                    errorlogs.Add(syncHistory);
                                    ret = "Resync Complete";
                                }
                                else
                                {
                                    // On failure the status string returned by the update call is
                                    // kept in the error text, and ret is left empty.
                                    var err = QB_ErrorLog.Create(pm,
                                        qbCredential.CompanyCode,
                                        LoggingService.Instance,
                                        _loggingLevel);
                                    err.PkId = dr.TransactionNumber;
                                    err.Operation = _operation;
                                    err.SetError("Sync Error: " + syncUp);
                                    err.Date = DateTime.Now;
                                    err.StoreName = dr.StoreName;
                                    err.CustomerName = dr.CustomerFullName;
                                    err.VendorName = string.Empty;
                                    err.DocNumber = dr.TransactionNumber;
                                    errorlogs.Add(err);
                                }
                            }
                        }
                    }
                }

                // A save happens only when this call created a record, so a skipped row (no
                // history entry or no invoice found) triggers none.
                if (errorlogs.Count > 0)
                {
                    pm.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed; the method returns whatever ret held when
                // the throw happened.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            return ret;
        }
        
        /// <summary>
        /// Resync Payment
        /// </summary>
        private string SyncARPayment_Update(PersistenceManager pm, viewQuickBooksCustomerArViewModel dr,
            QBCredential qbCredential, QueryStrategy strategy, LoggingService _logger, string _loggingLevel)
        {
            // Follows SyncARInvoice_Update step for step but fetches and updates a QuickBooks
            // payment; the return value follows the same rules.
            var ret = string.Empty;
            var _operation = "Payment Update";
            var errorlogs = new EntityList<Entity>();
            try
            {
                // With no history entry set by the worker, nothing is queried and an empty string
                // comes back.
                if (_resyncItem != null)
                {
                    var customerInfo = new QB_ApiCustomerInfo(dr);
                    var bCustomerFound = CheckCustomer(customerInfo, ref CustomerID, true);

                    if (!bCustomerFound)
                    {
                        var err = QB_ErrorLog.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode,
                            LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        err.PkId = dr.TransactionNumber;
                        err.Operation = _operation;
                        err.SetError("Customer is not found");
                        err.Date = DateTime.Now;
                        err.StoreName = dr.StoreName;
                        err.CustomerName = dr.CustomerFullName;
                        err.VendorName = string.Empty;
                        err.DocNumber = dr.TransactionNumber;
                        errorlogs.Add(err);

                        ret += Environment.NewLine + "Error on Customer Check: " + err.Error;
                    }
                    else 
                    {
                        var TxnId = _resyncItem.TxnID;
                        var QBCredentialViewModel = new QBCredentialViewModel(_qbCredential);
                        // The history row's TxnID is looked up as a payment; the Id and SyncToken
                        // of the first result drive the update.
                        var payments = QBCls.QBPayment.QueryPayment(TxnId, QBCredentialViewModel);
                        if (payments?.Count > 0)
                        {
                            var qbPayment = payments[0];
                            if (qbPayment != null)
                            {
                                var Id = qbPayment.Id;

                                retData.Clear();
                                retData.Add("TxnId", Id);
                                retData.Add("SyncToken", qbPayment.SyncToken);
                                retData.Add("CustomerRefID", CustomerID);

                                // UpdatePayment_Customer replaces the shared TxnID and SyncToken
                                // fields on return, and both the success test and the history
                                // record read those new values.
                                var syncUp = QBCls.QBPayment.UpdatePayment_Customer(retData, ref TxnID, ref SyncToken,
                                    QBCredentialViewModel);

                                if (syncUp == "Done" && TxnID != "")
                                {
                                    var syncHistory = QB_SyncHistory.Create(pm,
                                        qbCredential.CompanyCode,
                                        LoggingService.Instance,
                                        _loggingLevel);
                                    syncHistory.PkId = dr.TransactionNumber;
                                    syncHistory.TxnID = TxnID;
                                    syncHistory.SyncToken = Convert.ToInt32(SyncToken);
                                    syncHistory.Type = _operation;
                                    // The amount recorded is the AR charges of the row (0 when
                                    // null), not an amount read from the QuickBooks payment.
                                    syncHistory.SyncAmount = dr.ArCharges.GetValueOrDefault();
                                    syncHistory.StoreName = dr.StoreName;
                                    syncHistory.CustomerName = dr.CustomerFullName;
                                    syncHistory.VendorName = string.Empty;
                                    syncHistory.DocNumber = dr.TransactionNumber;
                                    syncHistory.SyncDate = dr.EndDate;
                                    errorlogs.Add(syncHistory);
                                    ret = "Resync Complete";
                                }
                                else
                                {
                                    var err = QB_ErrorLog.Create(pm,
                                       qbCredential.CompanyCode,
                                       LoggingService.Instance,
                                       _loggingLevel);
                                    err.PkId = dr.TransactionNumber;
                                    err.Operation = _operation;
                                    err.SetError("Sync Error: " + syncUp);
                                    err.Date = DateTime.Now;
                                    err.StoreName = dr.StoreName;
                                    err.CustomerName = dr.CustomerFullName;
                                    err.VendorName = string.Empty;
                                    err.DocNumber = dr.TransactionNumber;
                                    errorlogs.Add(err);
                                }
                            }
                        }
                    }
                }

                // As in the invoice variant, no record created means no save.
                if (errorlogs.Count > 0)
                {
                    pm.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            return ret;
        }

        /// <summary>
        /// Resync credit
        /// </summary>
        private string SyncARCreditMemo_Update(PersistenceManager pm, viewQuickBooksCustomerArViewModel dr,
            QBCredential qbCredential, QueryStrategy strategy, LoggingService _logger, string _loggingLevel)
        {
            var ret = string.Empty;
            // Records from this method carry the "CreditMemo Update" label even though the
            // QuickBooks calls below are payment calls.
            var _operation = "CreditMemo Update";
            var errorlogs = new EntityList<Entity>();
            try
            {
                if (_resyncItem != null)
                {
                    var customerInfo = new QB_ApiCustomerInfo(dr);
                    var bCustomerFound = CheckCustomer(customerInfo, ref CustomerID, true);

                    if (!bCustomerFound)
                    {
                        var err = QB_ErrorLog.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode,
                            LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        err.PkId = dr.TransactionNumber;
                        err.Operation = _operation;
                        err.SetError("Customer is not found");
                        err.Date = DateTime.Now;
                        err.StoreName = dr.StoreName;
                        err.CustomerName = dr.CustomerFullName;
                        err.VendorName = string.Empty;
                        err.DocNumber = dr.TransactionNumber;
                        errorlogs.Add(err);

                        ret += Environment.NewLine + "Error on Customer Check: " + err.Error;
                    }
                    else
                    {
                        var TxnId = _resyncItem.TxnID;
                        var QBCredentialViewModel = new QBCredentialViewModel(_qbCredential);
                        // The transaction is looked up through the payment query only to read a
                        // sync token: the SyncToken of the first result is written into the shared
                        // SyncToken field.
                        var payments = QBCls.QBPayment.QueryPayment(TxnId, QBCredentialViewModel);
                        if (payments?.Count > 0)
                        {
                            var qbPayment = payments[0];
                            SyncToken = qbPayment.SyncToken;
                        }

                        // A blank token skips the update entirely, so no record is created and
                        // nothing is saved.
                        if (!string.IsNullOrWhiteSpace(SyncToken))
                        {
                            retData.Clear();
                            // Unlike the invoice and payment paths, the request sends the history
                            // row's TxnID directly instead of an Id read from the query result.
                            retData.Add("TxnId", TxnId);
                            retData.Add("SyncToken", SyncToken);
                            retData.Add("CustomerRefID", CustomerID);

                            // The update goes through the payment update call, which again
                            // overwrites the shared TxnID and SyncToken fields before the success
                            // test reads them.
                            var syncUp = QBCls.QBPayment.UpdatePayment_Customer(retData, ref TxnID, ref SyncToken,
                                QBCredentialViewModel);

                            if (syncUp == "Done" && TxnID != "")
                            {
                                var syncHistory = QB_SyncHistory.Create(pm,
                                    qbCredential.CompanyCode,
                                    LoggingService.Instance,
                                    _loggingLevel);
                                syncHistory.PkId = dr.TransactionNumber;
                                syncHistory.TxnID = TxnID;
                                syncHistory.SyncToken = Convert.ToInt32(SyncToken);
                                syncHistory.Type = _operation;
                                syncHistory.SyncAmount = dr.ArCharges.GetValueOrDefault();
                                syncHistory.StoreName = dr.StoreName;
                                syncHistory.CustomerName = dr.CustomerFullName;
                                syncHistory.VendorName = string.Empty;
                                syncHistory.DocNumber = dr.TransactionNumber;
                                syncHistory.SyncDate = dr.EndDate;
                                errorlogs.Add(syncHistory);
                                ret = "Resync Complete";
                            }
                            else
                            {
                                var err = QB_ErrorLog.Create(pm,
                                    qbCredential.CompanyCode,
                                    LoggingService.Instance,
                                    _loggingLevel);
                                err.PkId = dr.TransactionNumber;
                                err.Operation = _operation;
                                err.SetError("Sync Error: " + syncUp);
                                err.Date = DateTime.Now;
                                err.StoreName = dr.StoreName;
                                err.CustomerName = dr.CustomerFullName;
                                err.VendorName = string.Empty;
                                err.DocNumber = dr.TransactionNumber;
                                errorlogs.Add(err);
                            }
                        }
                    }
                }

                if (errorlogs.Count > 0)
                {
                    pm.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            return ret;
        }

        private void invoicesUpdateVisibleCustomersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The UI is locked before the worker starts. It is unlocked in RunWorkerCompleted, or
            // below when no batch runs.
            LockActionUI(true, false);
            progressAction.Show();


            try
            {
                // _resyncList is shared with the worker, which reads it for both the ID list and
                // the per-row lookup, so it is rebuilt from scratch on every click.
                _resyncList.Clear();
                // RowCount counts what the grid currently shows after filtering, group rows
                // included. For example, visible data rows typed Invoice, Payment, Invoice add two
                // entries.
                var filteredRows = gvSyncHistory.RowCount;
                for (int i = 0; i < filteredRows; i++)
                {
                    int FilterRowHandle = gvSyncHistory.GetVisibleRowHandle(i);
                    // Group rows have negative handles, so this keeps only data rows.
                    if (FilterRowHandle > -1)
                    {
                        var masterHandle = gvSyncHistory.GetDataSourceRowIndex(FilterRowHandle);
                        // The data source index maps the grid row back to _syncHistory; the range
                        // check keeps the indexer from running past the list.
                        if (masterHandle > -1 && masterHandle < _syncHistory.Count)
                        {
                            var r = _syncHistory[masterHandle];
                            // Exact, case-sensitive match. A row with a null Type throws here; the
                            // catch logs it, and no worker is started for the partly filled list.
                            if (r.Type.Equals("Invoice"))
                            {
                                _resyncList.Add(r);
                            }
                        }
                    }
                }

                // A worker is built only when something was selected and no invoice batch exists.
                // It is created fresh each time because the completion handler disposes it and
                // sets the field back to null.
                if (_resyncList.Count > 0 && _bgwSyncArInvoiceBatch == null)
                {
                    _bgwSyncArInvoiceBatch = new BackgroundWorker();
                    _bgwSyncArInvoiceBatch.WorkerReportsProgress = true;
                    _bgwSyncArInvoiceBatch.DoWork += _bgwSyncArInvoiceBatch_DoWork;
                    _bgwSyncArInvoiceBatch.ProgressChanged += _bgwSyncArInvoiceBatch_ProgressChanged;
                    _bgwSyncArInvoiceBatch.RunWorkerCompleted += _bgwSyncArInvoiceBatch_RunWorkerCompleted;
                    // RunWorkerAsync returns at once; DoWork runs on a pool thread while progress
                    // and completion events are raised on the UI thread that created the worker.
                    _bgwSyncArInvoiceBatch.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            // With no batch running, no completion handler will release the UI.
            if (_bgwSyncArInvoiceBatch == null && _bgwSyncArPaymentBatch == null)
            {
                // For example, when no Invoice row is visible but the payment batch is still
                // running, this step is skipped and the UI stays locked until that batch
                // completes.
                progressAction.Hide();
                UnlockUI();
            }
        }

        private void _bgwSyncArInvoiceBatch_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The percentage is always 0; only the text passed as UserState is used, and the
                // ProgressChanged handler shows it.
                _bgwSyncArInvoiceBatch.ReportProgress(0, "Loading Data");

                var gpm = GlobalPM.Instance;
                // The PkId of each selected history row is used as the AR transaction number to
                // look up.
                var ids = _resyncList.Select(s => s.PkId).ToList();

                var arItems = new List<viewQuickBooksCustomerArViewModel>();

                // AR rows are read from two services with the same ID list and appended into one
                // list, so an ID returned by both is resynced twice.
                using (var viewCustomerAr = new viewQuickBooksCustomerArService())
                {
                    var invoices = viewCustomerAr.GetByIdList(gpm.PersistenceManager, ids.ToList(),
                        LoggingService.Instance, gpm.GetQueryStrategy(), gpm.ExCoreInfo);
                    foreach (var item in invoices)
                    {
                        // Wrapping entities from both sources in the same view model type lets one
                        // loop handle them all.
                        arItems.Add(new viewQuickBooksCustomerArViewModel(item));
                    }
                }

                using (var viewCustomerAr = new viewQuickBooksCustomerArSalesOrderService())
                {
                    var invoices = viewCustomerAr.GetByIdList(gpm.PersistenceManager, ids.ToList(),
                        LoggingService.Instance, gpm.GetQueryStrategy(), gpm.ExCoreInfo);
                    foreach (var item in invoices)
                    {
                        arItems.Add(new viewQuickBooksCustomerArViewModel(item));
                    }
                }

                var count = 0;
                // totalCount is the number of AR rows found, which can differ from the selection:
                // 5 selected history rows with 4 AR rows found show "Resync 1 of 4" through
                // "Resync 4 of 4".
                var totalCount = arItems.Count;
                foreach (var syncitem in arItems)
                {
                    count++;
                    _bgwSyncArInvoiceBatch.ReportProgress(0, string.Format("Resync {0} of {1}", count, totalCount));

                    // Links the AR row back to its history entry by transaction number. The first
                    // match wins for duplicate PkIds, and a miss leaves _resyncItem null, so the
                    // update call skips that row.
                    var item = _resyncList.FirstOrDefault(f => f.PkId.Equals(syncitem.TransactionNumber));
                    // This must be set before the call because SyncARInvoice_Update reads the
                    // history entry from this field, not from a parameter.
                    _resyncItem = item;
                    // The returned status string is discarded; results show only through the
                    // history and error records.
                    SyncARInvoice_Update(gpm.PersistenceManager, syncitem, _qbCredential, gpm.GetQueryStrategy(),
                        LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                }

                // Reached only when the loop finishes without an exception; a failure jumps to the
                // catch, which logs it and shows no message.
                XtraMessageBox.Show("Invoice Sync Complete.");
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void _bgwSyncArInvoiceBatch_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread, so it may update the progress panel directly. Both
            // ReportProgress calls in DoWork pass a string, so UserState is never null here.
            progressAction.Description = e.UserState.ToString();
        }

        private void _bgwSyncArInvoiceBatch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Handlers are detached and the worker disposed and nulled, so the click handlers'
            // null checks see no invoice batch and a later click builds a new worker.
            _bgwSyncArInvoiceBatch.DoWork -= _bgwSyncArInvoiceBatch_DoWork;
            _bgwSyncArInvoiceBatch.RunWorkerCompleted -= _bgwSyncArInvoiceBatch_RunWorkerCompleted;
            _bgwSyncArInvoiceBatch.ProgressChanged -= _bgwSyncArInvoiceBatch_ProgressChanged;
            _bgwSyncArInvoiceBatch.Dispose();
            _bgwSyncArInvoiceBatch = null;

            // Saves any pending changes on the global persistence manager, the same manager the
            // batch passed to each update call.
            GlobalPM.Instance.PersistenceManager.SaveChanges();

            progressAction.Hide();
            // This releases the UI that the click handler locked when it started the worker.
            UnlockUI();
        }

        private void paymentsUpdateVisibleCustomersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same selection flow as the invoice click handler, but it keeps rows typed "Payment"
            // and drives the payment batch worker.
            LockActionUI(true, false);
            progressAction.Show();

            try
            {
                _resyncList.Clear();
                var filteredRows = gvSyncHistory.RowCount;
                for (int i = 0; i < filteredRows; i++)
                {
                    int FilterRowHandle = gvSyncHistory.GetVisibleRowHandle(i);
                    if (FilterRowHandle > -1)
                    {
                        var masterHandle = gvSyncHistory.GetDataSourceRowIndex(FilterRowHandle);
                        if (masterHandle > -1 && masterHandle < _syncHistory.Count)
                        {
                            var r = _syncHistory[masterHandle];
                            // Exact, case-sensitive match, so credit memo or invoice rows are
                            // never picked up here.
                            if (r.Type.Equals("Payment"))
                            {
                                _resyncList.Add(r);
                            }
                        }
                    }
                }

                // The payment worker has its own field, so this guard is independent of whether an
                // invoice batch exists.
                if (_resyncList.Count > 0 && _bgwSyncArPaymentBatch == null)
                {
                    _bgwSyncArPaymentBatch = new BackgroundWorker();
                    _bgwSyncArPaymentBatch.WorkerReportsProgress = true;
                    _bgwSyncArPaymentBatch.DoWork += _bgwSyncArPaymentBatch_DoWork;
                    _bgwSyncArPaymentBatch.ProgressChanged += _bgwSyncArPaymentBatch_ProgressChanged;
                    _bgwSyncArPaymentBatch.RunWorkerCompleted += _bgwSyncArPaymentBatch_RunWorkerCompleted;
                    _bgwSyncArPaymentBatch.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            // With no batch running, no completion handler will release the UI.
            if (_bgwSyncArInvoiceBatch == null && _bgwSyncArPaymentBatch == null)
            {
                // Reached only when neither worker exists, for instance when no visible row is
                // typed "Payment".
                progressAction.Hide();
                UnlockUI();
            }
        }
    }
}
