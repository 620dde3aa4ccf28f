/*
 * Pushes accounts-receivable data to QuickBooks as invoices or credit memos, and starts the sync
 * of received goods as bills. SyncARBalance selects active, AR-enabled customers and sends each
 * one, as a view model, through SyncARInvoice. SyncARInvoice and SyncARCM first skip any
 * transaction that already has a sync-history row. Otherwise they check the customer, build one
 * item line, fill the shared retData and ItemInfo fields, and call the QuickBooks create method.
 * They then save a history row or an error row in one batch. Because retData, ItemInfo,
 * CustomerID, TxnID and SyncToken are form fields that every call reuses, syncs must run one at a
 * time. SyncBillStart asks for a date range, loads receiving rows and sends each one to SyncBill
 * or SyncBillCredit, depending on the sign of its cost.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using QBCls;
using HeadOffice2_5.QBExportClasses;
using QBConsole.BAL;
using QBConsole.BOL;
using QBConsole.HelperClass;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using HeadOffice2_5.QB_ApiClasses;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Services;
using EntityServices.ViewModels;
using Newtonsoft.Json;
using System.Diagnostics.Eventing.Reader;
using DevExpress.XtraEditors;
using HeadOffice2_5.QB_ApiClasses.HelperClass;
using RT_Shopify_Integration;

namespace HeadOffice2_5.QB_ApiClasses
{
    public partial class QB_ApiSyncForm : DevExpress.XtraEditors.XtraForm
    {
        #region A/R INVOICES AND CM Methods

        /// <summary>
        /// Sends one AR record to QuickBooks as an invoice. Exceptions never escape except from the
        /// error save in the catch block, so a caller's loop keeps going after one record fails.
        /// </summary>
        private void SyncARInvoice(viewQuickBooksCustomerArViewModel dr, int rowCount = 1, int rowCountTotal = 1)
        {
            // Only the catch block appends to this, so the trace at the end is empty after a
            // normal run.
            string logMessage = string.Empty;
            // The same value filters the history lookup and is stored on history and error rows,
            // so changing it would stop earlier invoices from being recognised as synced.
            string type = "Invoice";
            try
            {
                EntityList<Entity> objEntitySaveChanges = new EntityList<Entity>();
                // This query strategy is reused by the retry and invalid-customer checks further
                // down.
                var qs = GlobalPM.Instance.GetQueryStrategy();
                string transactionNumber = dr.TransactionNumber;
                using (QB_SyncHistoryService service = new QB_SyncHistoryService())
                {
                    //Determine if we need to bother with this estimate                    
                    var syncSearchDTO = new QB_SyncHistorySearchDTO(GlobalPM.Instance.CompanyCode);
                    syncSearchDTO.Type = type;
                    syncSearchDTO.PkId = transactionNumber;
                    // A transaction counts as synced when a history row exists for this company
                    // with the same type and transaction number. Error-log rows are not checked,
                    // so failed records are tried again on the next run.
                    var syncEntityList = service.SearchBy(GlobalPM.Instance.PersistenceManager,
                        syncSearchDTO, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), _loggingLevel);

                    // Jumping here leaves the batch empty, so nothing is saved and no error is
                    // recorded for a skipped record.
                    if (syncEntityList != null && syncEntityList.Any())
                    {
                        //This has already been synchronized, skip it
                        goto SkipToSave;
                    }
                }

                // These shared fields still hold the previous record's values, so they must be
                // reset before anything is added.
                retData.Clear();
                ItemInfo.Clear();
                QB_ApiCustomerInfo qbCustomer = new QB_ApiCustomerInfo(dr);
                // On success CheckCustomer sets CustomerID by reference. On failure the reason is
                // read from _customerErrorMsg below.
                bool Chk = CheckCustomer(qbCustomer, ref CustomerID, true);
                if (Chk == false)
                {
                    // A customer failure stops the record before any QuickBooks call, and only
                    // this error row is saved.
                    QB_ErrorLog qbErrorItem = QB_ErrorLog.Create(GlobalPM.Instance.PersistenceManager, _qbCredential.CompanyCode,LoggingService.Instance, _loggingLevel);
                    qbErrorItem.PkId = dr.TransactionNumber;
                    qbErrorItem.Operation = type;
                    qbErrorItem.SetError("Customer Error: " + _customerErrorMsg);
                    qbErrorItem.Date = DateTime.Now;
                    qbErrorItem.StoreName = dr.StoreName;
                    qbErrorItem.CustomerName = dr.CustomerFullName;
                    qbErrorItem.VendorName = string.Empty;
                    qbErrorItem.DocNumber = dr.TransactionNumber;
                    objEntitySaveChanges.Add(qbErrorItem);
                }
                else
                {
                    //Get Items Info
                    bool ChkItems = ItemsARInfo(dr, ref ItemInfo);
                    // ItemsARInfo returns false only when it threw, and in that case
                    // _itemsErrorMsg holds the exception text.
                    if (ChkItems == false)
                    {
                        QB_ErrorLog qbErrorItem = QB_ErrorLog.Create(GlobalPM.Instance.PersistenceManager, _qbCredential.CompanyCode, LoggingService.Instance, _loggingLevel);
                        qbErrorItem.PkId = dr.TransactionNumber;
                        qbErrorItem.Operation = type;
                        qbErrorItem.SetError("Item Error: " + _itemsErrorMsg);
                        qbErrorItem.Date = DateTime.Now;
                        qbErrorItem.StoreName = dr.StoreName;
                        qbErrorItem.CustomerName = dr.CustomerFullName;
                        qbErrorItem.VendorName = string.Empty;
                        qbErrorItem.DocNumber = dr.TransactionNumber;
                        objEntitySaveChanges.Add(qbErrorItem);
                    }
                    else
                    {
                        //START-Common Data For Estimate/Invoice
                        retData.Add("CustomerRefID", CustomerID);
                        // The item line built by ItemsARInfo is passed as a single string.
                        retData.Add("ItemsInfo", ItemInfo.ToString());
                        // When there is no EndDate the TxnDate key is left out of retData
                        // entirely.
                        if (dr.EndDate.HasValue)
                        {
                            retData.Add("TxnDate", clsCommon.ConvertDate_QBFormat(dr.EndDate.Value.ToString()));
                        }
                        // DocNumber and Memo both come from the transaction number, cleaned with
                        // different mode strings.
                        retData.Add("DocNumber", clsCommon.RemoveSpecialCharacters(dr.TransactionNumber, "REFNUMBER"));
                        retData.Add("Memo", clsCommon.RemoveSpecialCharacters(dr.TransactionNumber, "Memo"));
                        // For invoices a missing deposit account just leaves the key out, while
                        // SyncARCM treats it as an error.
                        if (!string.IsNullOrWhiteSpace(_qbCredential.DepositId))
                        {
                            retData.Add("DepositToAccountRef", _qbCredential.DepositId);
                        }

                        var qbCredentialsViewModel = new QBCredentialViewModel(_qbCredential);
                        // Create_Invoice returns its status as a string and sets TxnID and
                        // SyncToken by reference. Success requires the exact text "Done" and a
                        // non-empty TxnID, and any other result is treated as error text.
                        string result = QBInvoice.Create_Invoice(retData, ref TxnID, ref SyncToken, qbCredentialsViewModel);
                        if (result == "Done" && TxnID != "")
                        {
                            QB_SyncHistory syncHistItem = QB_SyncHistory.Create(GlobalPM.Instance.PersistenceManager, _qbCredential.CompanyCode, LoggingService.Instance, _loggingLevel);
                            syncHistItem.PkId = dr.TransactionNumber;
                            syncHistItem.TxnID = TxnID;
                            // If SyncToken is a non-numeric string, Convert.ToInt32 throws and
                            // control goes to the catch block, which saves an error row instead of
                            // this history row.
                            syncHistItem.SyncToken = Convert.ToInt32(SyncToken);
                            syncHistItem.Type = type;
                            // A null ArCharges is recorded as 0.
                            syncHistItem.SyncAmount = dr.ArCharges.GetValueOrDefault();
                            syncHistItem.StoreName = dr.StoreName;
                            syncHistItem.CustomerName = dr.CustomerFullName;
                            syncHistItem.VendorName = string.Empty;
                            syncHistItem.DocNumber = dr.TransactionNumber;
                            // SyncDate copies EndDate and may be null.
                            syncHistItem.SyncDate = dr.EndDate;
                            objEntitySaveChanges.Add(syncHistItem);
                        }
                        else
                        {                            
                            //Check the error message for an error we want to retry
                            var hasRetryError = CheckArSyncError(dr, GlobalPM.Instance.PersistenceManager, _qbCredential, qs, result);
                            // The null-conditional check treats both a null and an empty result as
                            // "no retry entities", which falls through to the generic error row.
                            if (hasRetryError?.Count > 0)
                            {                                
                                // When retry entities come back, they are saved instead of a "Sync
                                // Error" row.
                                objEntitySaveChanges.AddRange(hasRetryError);
                            }
                            else
                            {
                                //check for bad customer numbers so this can be excluded from the next sync without the need for these errors. 
                                CheckArInvalidCustomerId(dr, GlobalPM.Instance.PersistenceManager, _qbCredential, qs, result);
                                QB_ErrorLog qbErrorItem = QB_ErrorLog.Create(GlobalPM.Instance.PersistenceManager, _qbCredential.CompanyCode, LoggingService.Instance, _loggingLevel);
                                qbErrorItem.PkId = dr.TransactionNumber;
                                qbErrorItem.Operation = type;
                                qbErrorItem.SetError("Sync Error: " + result);
                                qbErrorItem.Date = DateTime.Now;
                                qbErrorItem.StoreName = dr.StoreName;
                                qbErrorItem.CustomerName = dr.CustomerFullName;
                                qbErrorItem.VendorName = string.Empty;
                                qbErrorItem.DocNumber = dr.TransactionNumber;
                                objEntitySaveChanges.Add(qbErrorItem);
                            }
                        }
                    }
                }

                // Every path reaches this label, including the early skip, so each call does at
                // most one SaveChanges.
                SkipToSave:
                if (objEntitySaveChanges.Count > 0)
                {
                    // History and error rows are saved together in a single call.
                    GlobalPM.Instance.PersistenceManager.SaveChanges(objEntitySaveChanges);
                }
            }
            catch (Exception ex)
            {                
                // The batch list was declared inside the try block, so nothing queued in it is
                // saved here. Only the new error row below is written.
                LoggingService.Instance.LogException(ex, _loggingLevel);
                logMessage += Environment.NewLine + "SyncARInvoice Exception: " + ex.Message;

                // The error row gets its own one-item list. If this save also throws, the
                // exception leaves the method.
                QB_ErrorLog qbErrorItem = QB_ErrorLog.Create(GlobalPM.Instance.PersistenceManager, _qbCredential.CompanyCode, LoggingService.Instance, _loggingLevel);
                qbErrorItem.PkId = dr.TransactionNumber;
                qbErrorItem.Operation = type;
                qbErrorItem.SetError($"Exception: {ex.Message}");
                qbErrorItem.Date = DateTime.Now;
                qbErrorItem.StoreName = dr.StoreName;
                qbErrorItem.CustomerName = dr.CustomerFullName;
                qbErrorItem.VendorName = string.Empty;
                qbErrorItem.DocNumber = dr.TransactionNumber;

                var persistenceManager = GlobalPM.Instance.PersistenceManager;
                var errorToSave = new EntityList<Entity> { qbErrorItem };
                persistenceManager.SaveChanges(errorToSave);
            }

            // The trace is written on every call, even when the message is empty.
            LoggingService.Instance.LogTrace(logMessage, GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Sends each selected customer's AR balance to QuickBooks through SyncARInvoice, then
        /// shows a completion message.
        /// </summary>
        private void SyncARBalance()
        {
            try
            {
                var globals = GlobalPM.Instance;
                LoggingService.Instance.LogTrace("Beggining Sync of Customer AR Balances", GlobalPM.Instance.LoggingLevel);
                using (CustomerService service = new())
                {
                    var query = new RdbQuery(typeof(Customer));
                    // The base filter keeps customers of the current company that are AR-enabled
                    // and not inactive.
                    query.AddClause(CustomerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, globals.CompanyCode);                    
                    query.AddClause(CustomerDataRow.AREnabledEntityColumn, EntityQueryOp.EQ, true);
                    query.AddClause(CustomerDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    // The positive and negative flags each add their own balance clause, so a
                    // customer with a zero balance is excluded when either flag is set.
                    if (_positiveBalanceOnly)
                    {
                        query.AddClause(CustomerDataRow.ARBalanceEntityColumn, EntityQueryOp.GT, 0m);
                    }
                    if (_negativeBalanceOnly)
                    {
                        query.AddClause(CustomerDataRow.ARBalanceEntityColumn, EntityQueryOp.LT, 0m);
                    }

                    // Loads the matching customers using the global persistence manager and query
                    // strategy.
                    var customers = service.ToEntityList(globals.PersistenceManager, LoggingService.Instance, query, globals.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    // The null-coalescing count keeps this log line from failing on a null list.
                    // The foreach below would throw on null, though, and that lands in the catch
                    // block.
                    LoggingService.Instance.LogTrace($"Starting Sync of {customers?.Count ?? 0} Customers", GlobalPM.Instance.LoggingLevel);

                    int cnt = 0;
                    // cnt and total are passed to SyncARInvoice as its row-count arguments.
                    var total = customers?.Count ?? 0;
                    foreach (Customer customer in customers)
                    {
                        cnt++;
                        // Each customer becomes an AR view model built with the company name,
                        // InvGroup, Workstation and the literal "Balance".
                        viewQuickBooksCustomerArViewModel dr = new(customer, globals.CompanyName, globals.InvGroup, globals.Workstation, "Balance");
                        // SyncARInvoice handles its own errors, so one bad customer does not stop
                        // the loop. Its history check also skips customers already synced under
                        // the same transaction number.
                        SyncARInvoice(dr, cnt, total);
                    }
                }                
                // The message appears only when the whole loop finished without an exception
                // reaching this block.
                XtraMessageBox.Show("Sync Done");
            }
            catch (Exception ex)
            {
                // Failures here are only logged, and no message box is shown.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Sends one AR record to QuickBooks as a credit memo. It follows the invoice flow, with
        /// four differences: it uses the credit-memo item builder, sends a TotalAmt, requires a
        /// deposit account, and does no retry-error check.
        /// </summary>
        private void SyncARCM(viewQuickBooksCustomerArViewModel dr)
        {
            string logMessage = string.Empty;
            try
            {
                EntityList<Entity> objEntitySaveChanges = new EntityList<Entity>();
                // These local aliases hold the shared credential, persistence manager and query
                // strategy for the rest of the method.
                QBCredential qbCredential = _qbCredential;
                var pm = GlobalPM.Instance.PersistenceManager;
                var qs = GlobalPM.Instance.GetQueryStrategy();

                string type = "CreditMemo";
                string transactionNumber = dr.TransactionNumber;
                using (QB_SyncHistoryService service = new QB_SyncHistoryService())
                {
                    //Determine if we need to bother with this estimate                    
                    var syncSearchDTO = new QB_SyncHistorySearchDTO(qbCredential.CompanyCode);
                    syncSearchDTO.Type = type;
                    syncSearchDTO.PkId = transactionNumber;
                    // Duplicates are detected by a history row with type "CreditMemo" and this
                    // transaction number.
                    var syncEntityList = service.SearchBy(pm,
                        syncSearchDTO, LoggingService.Instance, qs, _loggingLevel);

                    if (syncEntityList != null && syncEntityList.Any())
                    {
                        //This has already been synchronized, skip it
                        goto SkipToSave;
                    }
                }

                // The shared fields are reset so that nothing from the previous record leaks into
                // this request.
                retData.Clear();
                ItemInfo.Clear();
                QB_ApiCustomerInfo qbCustomer = new QB_ApiCustomerInfo(dr);
                bool Chk = CheckCustomer(qbCustomer, ref CustomerID, true);
                if (Chk == false)
                {
                    QB_ErrorLog qbErrorItem = QB_ErrorLog.Create( pm, qbCredential.CompanyCode, LoggingService.Instance, _loggingLevel);
                    qbErrorItem.PkId = dr.TransactionNumber;
                    qbErrorItem.Operation = type;
                    qbErrorItem.SetError("Customer Error: " + _customerErrorMsg);
                    qbErrorItem.Date = DateTime.Now;
                    qbErrorItem.StoreName = dr.StoreName;
                    qbErrorItem.CustomerName = dr.CustomerFullName;
                    qbErrorItem.VendorName = string.Empty;
                    qbErrorItem.DocNumber = dr.TransactionNumber;
                    objEntitySaveChanges.Add(qbErrorItem);
                }
                else
                {
                    //Get Items Info
                    bool ChkItems = ItemsARCMInfo(dr, ref ItemInfo, qbCredential.ItemId);
                    if (ChkItems == false)
                    {
                        QB_ErrorLog qbErrorItem = QB_ErrorLog.Create(pm, qbCredential.CompanyCode, LoggingService.Instance, _loggingLevel);
                        qbErrorItem.PkId = dr.TransactionNumber;
                        qbErrorItem.Operation = type;
                        qbErrorItem.SetError("Item Error: " + _itemsErrorMsg);
                        qbErrorItem.Date = DateTime.Now;
                        qbErrorItem.StoreName = dr.StoreName;
                        qbErrorItem.CustomerName = dr.CustomerFullName;
                        qbErrorItem.VendorName = string.Empty;
                        qbErrorItem.DocNumber = dr.TransactionNumber;
                        objEntitySaveChanges.Add(qbErrorItem);
                    }
                    else
                    {
                        //START-Common Data For Estimate/Invoice
                        retData.Add("CustomerRefID", CustomerID);
                        retData.Add("ItemsInfo", ItemInfo.ToString());
                        if (dr.EndDate.HasValue)
                        {
                            retData.Add("TxnDate", clsCommon.ConvertDate_QBFormat(dr.EndDate.Value.ToString()));
                        }
                        retData.Add("DocNumber", clsCommon.RemoveSpecialCharacters(dr.TransactionNumber, "REFNUMBER"));
                        retData.Add("Memo", clsCommon.RemoveSpecialCharacters(dr.TransactionNumber, "Memo"));
                        // The amount is sent as a positive string with two decimals and no
                        // separators. For example, -1234.5 becomes 1234.5, then "1,234.50", then
                        // "1234.50". A null amount gives "0.00".
                        retData.Add("TotalAmt", Math.Abs(dr.ArCharges.GetValueOrDefault()).ToString("N2", System.Globalization.CultureInfo.InvariantCulture).Replace(",", "").Replace("-", ""));

                        // A credit memo cannot be sent without a deposit account. In that case an
                        // error row is saved and the QuickBooks call is skipped.
                        if (!string.IsNullOrWhiteSpace(qbCredential.DepositId))
                        {
                            retData.Add("DepositToAccountRef", qbCredential.DepositId);
                        }
                        else
                        {
                            QB_ErrorLog qbErrorItem = QB_ErrorLog.Create(pm, qbCredential.CompanyCode, LoggingService.Instance, _loggingLevel);
                            qbErrorItem.PkId = transactionNumber;
                            qbErrorItem.Operation = type;
                            qbErrorItem.SetError("Deposit Account Must Be Set");
                            qbErrorItem.Date = DateTime.Now;
                            qbErrorItem.StoreName = dr.StoreName;
                            qbErrorItem.CustomerName = dr.CustomerFullName;
                            qbErrorItem.VendorName = string.Empty;
                            qbErrorItem.DocNumber = dr.TransactionNumber;
                            objEntitySaveChanges.Add(qbErrorItem);

                            // retData is left partly filled here, which is harmless because the
                            // next call clears it first.
                            goto SkipToSave;
                        }
                        var qbCredentialsViewModel = new QBCredentialViewModel(qbCredential);
                        // Success is judged the same way as for invoices: the result must be
                        // "Done" and TxnID must be non-empty.
                        string result = QBCreditMemo.Create_CreditMemo(retData, ref TxnID, ref SyncToken, qbCredentialsViewModel);
                        if (result == "Done" && TxnID != "")
                        {
                            QB_SyncHistory syncHistItem = QB_SyncHistory.Create(pm, qbCredential.CompanyCode, LoggingService.Instance, _loggingLevel);
                            syncHistItem.PkId = dr.TransactionNumber;
                            syncHistItem.TxnID = TxnID;
                            syncHistItem.SyncToken = Convert.ToInt32(SyncToken);
                            syncHistItem.Type = type;
                            // SyncAmount keeps the original signed ArCharges, not the absolute
                            // value that was sent as TotalAmt.
                            syncHistItem.SyncAmount = dr.ArCharges.GetValueOrDefault();
                            syncHistItem.StoreName = dr.StoreName;
                            syncHistItem.CustomerName = dr.CustomerFullName;
                            syncHistItem.VendorName = string.Empty;
                            syncHistItem.DocNumber = dr.TransactionNumber;
                            syncHistItem.SyncDate = dr.EndDate;
                            objEntitySaveChanges.Add(syncHistItem);
                        }
                        else
                        {
                            //check for bad customer numbers so this can be excluded from the next sync without the need for these errors. 
                            CheckArInvalidCustomerId(dr, pm, qbCredential, qs, result);
                            QB_ErrorLog qbErrorItem = QB_ErrorLog.Create(pm, qbCredential.CompanyCode, LoggingService.Instance, _loggingLevel);
                            qbErrorItem.PkId = dr.TransactionNumber;
                            qbErrorItem.Operation = type;
                            qbErrorItem.SetError("Sync Error: " + result);
                            qbErrorItem.Date = DateTime.Now;
                            qbErrorItem.StoreName = dr.StoreName;
                            qbErrorItem.CustomerName = dr.CustomerFullName;
                            qbErrorItem.VendorName = string.Empty;
                            qbErrorItem.DocNumber = dr.TransactionNumber;
                            objEntitySaveChanges.Add(qbErrorItem);
                        }
                    }
                }

                // Every path meets at this label, and the batch is saved once if it holds
                // anything.
                SkipToSave:
                if (objEntitySaveChanges.Count > 0)
                {
                    pm.SaveChanges(objEntitySaveChanges);
                }
            }
            catch (Exception ex)
            {
                // Unlike SyncARInvoice, an exception here is only logged, and no error-log row is
                // saved for the record.
                LoggingService.Instance.LogException(ex, _loggingLevel);
                logMessage += Environment.NewLine + "SyncARCM Exception: " + ex.Message;
            }
        }

        /// <summary>
        /// Appends one item line for an AR invoice to the caller's builder and returns true. It
        /// returns false only if an exception occurs, and then it also sets _itemsErrorMsg.
        /// </summary>
        private bool ItemsARInfo(viewQuickBooksCustomerArViewModel dr, ref StringBuilder ItemInfos)
        {
            bool Result = false;
            try          
            {
                decimal amount;
                amount = 0;
                string strDesc = "NON";

                // A null or zero charge leaves the amount at 0, so the line is still built and
                // shows "0.00".
                if (dr.ArCharges != null && dr.ArCharges != 0)
                {
                    amount = dr.ArCharges.GetValueOrDefault();
                }

                // Items are always given as quantity 1 with the fixed description "NON". For
                // example, with a charge of -250.75 the amount becomes "250.75", because the
                // separators and minus sign are removed. The builder is not cleared here, which is
                // why callers clear ItemInfo first.
                ItemInfos.Append(_qbItemId + "==1=" + amount.ToString("N2", System.Globalization.CultureInfo.InvariantCulture).Replace(",", "").Replace("-", "") + "=" + strDesc);
                Result = true;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                _itemsErrorMsg = "ItemsARInfo Exception: " + ex.Message;
            }
            return Result;
        }

        #endregion

        #region A/P Methods

        /// <summary>
        /// Runs the bill sync over a chosen receiving date range and reports progress through
        /// _bgSyncBill.
        /// </summary>
        private void SyncBillStart()
        {
            try
            {
                EntityList<Entity> objEntitySaveChanges = new EntityList<Entity>();
                // New BAL and BOL objects replace the form-level history and error helpers at the
                // start of every run.
                objHistoryBAL = new BALSyncHistory();
                objHistoryBOL = new BOLSyncHistory();
                objErrorBAL = new BALErrorLog();
                objErrorBOL = new BOLErrorLog();

                // The prompt opens with yesterday as its start date, and today is the end date if
                // the dialog keeps its defaults.
                var startSearchDate = DateTime.Today.AddDays(-1);
                var endDate = DateTime.Today;
                var proceed = false;

                using (var dlg = new QbExportThroughDatePrompt(startSearchDate))
                {
                    _bgSyncBill.ReportProgress(0, "Prompting for Date Range");
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        proceed = true;
                        startSearchDate = dlg.SelectedStartDate;
                        endDate = dlg.SelectedEndDate;
                    }
                }

                // Cancelling the dialog ends the run before any data is loaded, without a message.
                if (proceed == false)
                {
                    return;
                }

                var qbItems = new List<viewQuickBooksReceivingViewModel>();
                using (viewQuickBooksReceivingService service = new viewQuickBooksReceivingService())
                {
                    _bgSyncBill.ReportProgress(0, "Retrieving Data");
                    var search = new viewQuickBooksReceivingSearchDTO(GlobalPM.Instance.CompanyCode);
                    search.DateRangeStart = startSearchDate;
                    search.DateRangeEnd = endDate;

                    // Receiving rows are searched for the current company between the two chosen
                    // dates.
                    var results = service.SearchBy(GlobalPM.Instance.PersistenceManager, search, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    foreach (viewQuickBooksReceiving data in results)
                    {
                        qbItems.Add(new viewQuickBooksReceivingViewModel(data));
                    }
                }

                int rowCount = 0;
                int rowTotal = qbItems.Count;

                // The first progress message always reads "0 of N", before any row is processed.
                _bgSyncBill.ReportProgress(0, $"Processing Record {rowCount} of {rowTotal}");

                // The same batch list is passed to every call. The running row count is threaded
                // through the calls' return values.
                foreach (var qbItem in qbItems)
                {
                    // Only a strictly positive TotalCost becomes a bill. Zero and negative costs
                    // both go to SyncBillCredit.
                    if (qbItem.TotalCost > 0)
                    {
                        rowCount = SyncBill(objEntitySaveChanges, rowCount, rowTotal, qbItem);
                    }
                    else
                    {
                        rowCount = SyncBillCredit(objEntitySaveChanges, rowCount, rowTotal, qbItem);
                    }
                }

                // The completion message appears only when the loop ran without an exception
                // reaching this method.
                XtraMessageBox.Show("Bill Sync Complete.");
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, so a failure stops the run without a message to the
                // user.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
        #endregion

    }
}
