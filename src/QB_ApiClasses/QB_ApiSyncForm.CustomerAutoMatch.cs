/*
 * Matches QuickBooks customers to local customers, retries or repairs accounts-receivable syncs
 * after known QuickBooks errors, and runs a one-record AR sync in the background.
 * LoadAutoMatchRtCustomerData fills _rtCustomers, and AutoMatchRtCustomer then searches that list
 * in memory, so the load must run first or every match returns null. The error helpers read the
 * response text from QuickBooks. CheckArSyncError builds sync-history records for documents that
 * already exist, and CheckArInvalidCustomerId deletes stale customer-master rows. For a manual
 * sync, the menu click stores the chosen row in _unsyncedArItem, DoWork reads it and sets
 * _arInvoiceUpdateResult, and RunWorkerCompleted saves changes, shows that message and unlocks the
 * UI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using Customer = RT2_5.Models.Customer;
using RT2_5.Models.Unmapped.QbXml;
using EntityServices.Services;
using RT2_5.Models.Utilities;
using DevExpress.XtraGrid.Views.Grid;
using QBCls;
using QBCls.Models;
using EntityServices.ViewModels;
using EntityServices.Models;
using HeadOffice2_5.ViewModels;
using EntityServices.Utilities;
using DevExpress.Utils;
using Newtonsoft.Json;
using RT2_5.Models.Interfaces;

namespace HeadOffice2_5.QB_ApiClasses
{
    public partial class QB_ApiSyncForm : XtraForm
    {
        /// <summary>
        /// Rebuilds the in-memory list of local customers that auto-matching searches, wrapping
        /// each Customer entity in a mapping view model.
        /// </summary>
        private void LoadAutoMatchRtCustomerData(PersistenceManager pm)
        {
            try
            {
                // The list is replaced rather than cleared, so calling this again never leaves
                // duplicates from an earlier load. If the query throws, the list stays empty or
                // partly filled and the exception is only logged.
                _rtCustomers = new List<RtCustomerMappingViewModel>();
                customerEntities = new EntityList<Customer>(); // must start by creating a new object!!
                using (CustomerService service = new CustomerService())
                {
                    var clause = new RdbQuery(typeof(Customer));
                    // The span asks the query to bring each customer's related CustomerAddress
                    // rows in the same fetch.
                    clause.AddSpan(RT2_5.Models.EntityRelations.Customer_CustomerAddress);
                    customerEntities = service.ToEntityList(pm, LoggingService.Instance, clause, QueryStrategy.Normal, _loggingLevel);
                    foreach (Customer customer in customerEntities.ToList<Customer>())
                    {
                        _rtCustomers.Add(new RtCustomerMappingViewModel(customer, false));
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Returns the CustomerCode of the first local customer that matches the QuickBooks
        /// customer, or null. The tiers run from the most specific key set to the weakest single
        /// field, and the first tier with any hit wins.
        /// </summary>
        private long? AutoMatchRtCustomer(PersistenceManager pm, QBCustomerMappingViewModel qbCustomer)
        {
            RtCustomerMappingViewModel match = null;
            try
            {
                #region Match algorithm
                // The loop always runs exactly once. Each break jumps past the remaining, weaker
                // tiers as soon as a match is found, and the final break ends the search with
                // match still null.
                while (true)
                {
                    string Other = qbCustomer.Other;
                    string companyName = qbCustomer.CompanyName;
                    string displayName = qbCustomer.DisplayName;
                    // The phone is reduced with AlphaNumOnly and has its spaces removed. Local
                    // phones get the same treatment in the comparisons below, so formatting that
                    // these steps strip does not prevent a match.
                    string primaryPhone = StringTools.AlphaNumOnly(qbCustomer.PrimaryPhone).Replace(" ", "");
                    string primaryEmail = qbCustomer.PrimaryEmailAddr;
                    string postalCode = qbCustomer.PostalCode;

                    // Tier 1 checks whether the QuickBooks Other field holds a local CustomerId.
                    // That is a direct link, so it is tried before any fuzzy comparison.
                    if (!string.IsNullOrWhiteSpace(Other))
                    {
                        match = _rtCustomers.FirstOrDefault(f => BoolCompare.IsEqual(f.CustomerId, Other));
                        if (match is not null)
                        {
                            break;
                        }
                    }

                    // Tier 2 is the strictest content match: company, normalized phone, email and
                    // postal code must all agree. Each tier runs only when all of its QuickBooks
                    // inputs are non-blank, so blank values on both sides never count as a match.
                    if (!string.IsNullOrWhiteSpace(companyName) && !string.IsNullOrWhiteSpace(primaryPhone) && !string.IsNullOrWhiteSpace(primaryEmail) && !string.IsNullOrWhiteSpace(postalCode))
                    {
                        match = _rtCustomers.FirstOrDefault(f => BoolCompare.IsEqual(f.CustomerCompany, companyName) && StringTools.AlphaNumOnly(f.Phone).Replace(" ","").Equals(primaryPhone) && BoolCompare.IsEqual(f.Email, primaryEmail) && BoolCompare.IsEqual(f.PrimaryZip, postalCode));
                        if (match is not null)
                        {
                            break;
                        }
                    }

                    // Tiers 3 and 4 relax the phone requirement, and then the postal code, while
                    // still needing company and email.
                    if (!string.IsNullOrWhiteSpace(companyName) && !string.IsNullOrWhiteSpace(primaryEmail) && !string.IsNullOrWhiteSpace(postalCode))
                    {
                        match = _rtCustomers.FirstOrDefault(f => BoolCompare.IsEqual(f.CustomerCompany, companyName) && BoolCompare.IsEqual(f.Email, primaryEmail) && BoolCompare.IsEqual(f.PrimaryZip, postalCode));
                        if (match is not null)
                        {
                            break;
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(companyName) && !string.IsNullOrWhiteSpace(primaryEmail))
                    {
                        match = _rtCustomers.FirstOrDefault(f => BoolCompare.IsEqual(f.CustomerCompany, companyName) && BoolCompare.IsEqual(f.Email, primaryEmail));
                        if (match is not null)
                        {
                            break;
                        }
                    }

                    // Email alone is trusted before company plus phone plus zip. A customer whose
                    // email matches a different local company is linked here before the later
                    // tiers are tried.
                    if (!string.IsNullOrWhiteSpace(primaryEmail))
                    {
                        match = _rtCustomers.FirstOrDefault(f => BoolCompare.IsEqual(f.Email, primaryEmail));
                        if (match is not null)
                        {
                            break;
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(companyName) && !string.IsNullOrWhiteSpace(primaryPhone) && !string.IsNullOrWhiteSpace(postalCode))
                    {
                        match = _rtCustomers.FirstOrDefault(f => BoolCompare.IsEqual(f.CustomerCompany, companyName) && StringTools.AlphaNumOnly(f.Phone).Replace(" ", "").Equals(primaryPhone) && BoolCompare.IsEqual(f.PrimaryZip, postalCode));
                        if (match is not null)
                        {
                            break;
                        }
                    }

                    // Person-name tier: every non-blank part of the local FirstName and LastName
                    // must appear in the lower-cased display name. For example, with FirstName
                    // "Ann", LastName "Lee" and display name "Ann Lee Bakery", both parts are
                    // found. At least one name must be non-blank, because an empty string is
                    // contained in any text.
                    if (!string.IsNullOrWhiteSpace(displayName) && !string.IsNullOrWhiteSpace(primaryPhone) && !string.IsNullOrWhiteSpace(postalCode))
                    {
                        match = _rtCustomers.FirstOrDefault(f => (!string.IsNullOrWhiteSpace(f.FirstName.Trim().ToLower()) || (!string.IsNullOrWhiteSpace(f.LastName.Trim().ToLower()))) && (displayName.Trim().ToLower().Contains(f.FirstName.Trim().ToLower()) && displayName.Trim().ToLower().Contains(f.LastName.Trim().ToLower()) && StringTools.AlphaNumOnly(f.Phone).Equals(primaryPhone)) && BoolCompare.IsEqual(f.PrimaryZip, postalCode));
                        if (match is not null)
                        {
                            break;
                        }
                        // This is the same name test as above, retried without the postal-code
                        // condition, so a customer with a changed or missing local zip can still
                        // match on name and phone.
                        match = _rtCustomers.FirstOrDefault(f => (!string.IsNullOrWhiteSpace(f.FirstName.Trim().ToLower()) || (!string.IsNullOrWhiteSpace(f.LastName.Trim().ToLower()))) && (displayName.Trim().ToLower().Contains(f.FirstName.Trim().ToLower()) && displayName.Trim().ToLower().Contains(f.LastName.Trim().ToLower())) && StringTools.AlphaNumOnly(f.Phone).Equals(primaryPhone));
                        if (match is not null)
                        {
                            break;
                        }
                    }

                    // The last three tiers each rely on a single field: phone, then the stored
                    // QuickBooks display name, then company name. Where several local customers
                    // share that value, FirstOrDefault takes the first one in list order.
                    if (!string.IsNullOrWhiteSpace(primaryPhone))
                    {
                        match = _rtCustomers.FirstOrDefault(f => StringTools.AlphaNumOnly(f.Phone).Replace(" ", "").Equals(primaryPhone));
                        if (match is not null)
                        {
                            break;
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(displayName))
                    {
                        match = _rtCustomers.FirstOrDefault(f => BoolCompare.IsEqual(f.CustomerQbDisplayName, displayName));
                        if (match is not null)
                        {
                            break;
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(companyName))
                    {
                        match = _rtCustomers.FirstOrDefault(f => BoolCompare.IsEqual(f.CustomerCompany, companyName));
                        if (match is not null)
                        {
                            break;
                        }
                    }

                    break;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Every non-null match is followed at once by a break, so an exception inside a
                // tier's lambda leaves match null. The method then logs the exception and returns
                // null.
                LoggingService.Instance.LogException(ex, _loggingLevel, string.Empty, string.Empty, string.Empty, false);
            }
            return match is not null ? match.CustomerCode : null;
        }

        private void tileJournalTest_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                QBCredentialViewModel vm = new QBCredentialViewModel(_qbCredential);

                // The query covers the range starting one month before today and asks for an XML
                // response.
                Dictionary<string, XmlNode> journalEntries = QBJournalEntry.Query_Range(vm, DateTime.Today.AddMonths(-1), "application/xml"); //Xml Only since the API Query_Range only excepts an Xml or Csv Response
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// For a "Duplicate Document Number Error" response, this checks that the document already
        /// exists in QuickBooks and returns a sync-history record for it. The list is empty when
        /// the text does not match or the invoice can't be confirmed.
        /// </summary>
        private EntityList<Entity> CheckArSyncError(viewQuickBooksCustomerArViewModel dr, PersistenceManager pm, QBCredential qbCredential, QueryStrategy strategy, string Response)
        {
            EntityList<Entity> syncHistories = new EntityList<Entity>();
            if (Response.Contains("Duplicate Document Number Error"))
            {
                // The fixed phrases are replaced with commas so the message splits into number,
                // type and id. For example, "...DocNumber=1001 is assigned to TxnType=Invoice with
                // TxnId=57" becomes "1001,Invoice,57". Any text outside the known phrases stays
                // attached to these parts.
                string errResponse = Response.Replace("Duplicate Document Number Error : You must specify a different number. This number has already been used. DocNumber=", "");
                errResponse = errResponse.Replace(" is assigned to TxnType=", ",");
                errResponse = errResponse.Replace(" with TxnId=", ",");
                string[] args = errResponse.Split(',');
                string Trxn = args.Length > 0 ? args[0] : string.Empty;
                string Typ = args.Length > 1 ? args[1] : string.Empty;
                string TxnID = args.Length > 2 ? args[2] : string.Empty;

                // Without a document number and a QuickBooks id there is nothing to look up. An
                // empty type, however, is still allowed through.
                if (!string.IsNullOrWhiteSpace(Trxn) && !string.IsNullOrWhiteSpace(TxnID))
                {
                    QBCredentialViewModel vm = new QBCredentialViewModel(qbCredential);

                    List<Invoice> invoices = QBInvoice.QueryInvoice(TxnID, vm);
                    if(invoices?.Count > 0)
                    {
                        Invoice invoice = invoices.FirstOrDefault();

                        // The record is created only when the invoice fetched by id has the same
                        // DocNumber as the error reported. This stops the id from being attached
                        // to an unrelated document.
                        if (invoice != null && invoice.DocNumber.Equals(Trxn))
                        {
                            //Record the AR Sales Order Sync Data
                            QB_SyncHistory syncHistory = QB_SyncHistory.Create(pm, qbCredential.CompanyCode, LoggingService.Instance, _loggingLevel);
                            syncHistory.PkId = Trxn;
                            syncHistory.TxnID = invoice.Id;
                            // Convert.ToInt32 throws if the token is not numeric, and nothing in
                            // this method catches it, so the exception goes to the caller.
                            syncHistory.SyncToken = Convert.ToInt32(invoice.SyncToken);
                            syncHistory.Type = Typ;
                            decimal InvoiceTotal;
                            // If TotalAmt does not parse, the amount is stored as 0 and no error
                            // is raised.
                            decimal.TryParse(invoice.TotalAmt, out InvoiceTotal);
                            syncHistory.SyncAmount = InvoiceTotal;
                            syncHistory.StoreName = dr.StoreName;
                            syncHistory.CustomerName = invoice.CustomerRef;
                            syncHistory.VendorName = string.Empty;
                            syncHistory.DocNumber = Trxn;

                            DateTime ReposinseDate;
                            // If TxnDate does not parse, SyncDate becomes DateTime.MinValue.
                            DateTime.TryParse(invoice.TxnDate, out ReposinseDate);

                            syncHistory.SyncDate = ReposinseDate;
                            syncHistories.Add(syncHistory);
                        }
                    }

                }
            }
            return syncHistories;
        }

        /// <summary>
        /// Handles the "Invalid Reference Id" error by deleting every local QB_CustomerMaster row
        /// that points to the QuickBooks customer id QuickBooks no longer knows. It returns true
        /// only when at least one row was deleted and saved.
        /// </summary>
        private bool CheckArInvalidCustomerId(viewQuickBooksCustomerArViewModel dr, PersistenceManager pm, QBCredential qbCredential, QueryStrategy strategy, string Response)
        {
            bool dataChanged = false;
            if (Response.Contains("Invalid Reference Id : Names element id"))
            {
                // For example, "Sync Error: Invalid Reference Id : Names element id 42 not found"
                // is trimmed down to "42". Any other leftover text makes TryParse fail, and then
                // nothing is deleted.
                string errResponse = Response.Replace("Sync Error:", "");
                errResponse = errResponse.Replace("Invalid Reference Id : Names element id", "");
                errResponse = errResponse.Replace("not found", "");
                errResponse = errResponse.Trim();
                int qbCustomerId;
                if (int.TryParse(errResponse, out qbCustomerId))
                {
                    using (QB_CustomerMasterService service = new QB_CustomerMasterService())
                    {
                        var clause = new RdbQuery(typeof(QB_CustomerMaster));
                        clause.AddClause(QB_CustomerMasterDataRow.QuickBookIdEntityColumn, EntityQueryOp.EQ, qbCustomerId);
                        EntityList<QB_CustomerMaster> qBCustomerMasters = pm.GetEntities<QB_CustomerMaster>(clause, strategy);
                        if (qBCustomerMasters is not null)
                        {
                            int count = 0;
                            // Each entity is taken off the front of the list before it is deleted,
                            // so the loop drains the list one row at a time instead of walking it
                            // by index.
                            while (qBCustomerMasters.Count > 0)
                            {
                                QB_CustomerMaster qBCustomerMaster = qBCustomerMasters[0];
                                qBCustomerMasters.RemoveAt(0);
                                qBCustomerMaster.Delete();
                                count++;
                            }
                            // All deletions are saved in one SaveChanges call, and only if
                            // something was deleted.
                            if (count > 0)
                            {
                                pm.SaveChanges();
                                dataChanged = true;
                            }
                        }
                    }
                }
            }
            return dataChanged;
        }

        /// <summary>
        /// Appends the invoice lines from the deserialized ArInvoiceBlob XML to the caller's
        /// builder. It returns true on success, including when the blob is blank and nothing is
        /// appended. It returns false after an exception, and then _buildInvoiceError holds the
        /// message.
        /// </summary>
        private bool BuildInvoiceInfo(viewQuickBooksCustomerArViewModel dr, ref StringBuilder ItemInfos)
        {
            bool validResponse = false;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(QbArInvoice));
                QbArInvoice qbInvoice = null;

                if (!string.IsNullOrWhiteSpace(dr.ArInvoiceBlob))
                {
                    using (StringReader reader = new StringReader(dr.ArInvoiceBlob))
                    {
                        qbInvoice = (QbArInvoice)serializer.Deserialize(reader);
                    }

                    // Deserializing can yield an object with no ArInvoiceInfo entries, and that
                    // case adds nothing.
                    if (qbInvoice is not null && qbInvoice.ArInvoiceInfo is not null && qbInvoice.ArInvoiceInfo.Length > 0)
                    {
                        foreach (ArInvoiceInfo ii in qbInvoice.ArInvoiceInfo.ToList())
                        {
                            //e.g. TranactionNumber=Amount;
                            if (ItemInfo.ToString() == "")
                            {
                                // Each entry is written as id=amount with two decimals, and "^"
                                // separates the entries. For example, "1001=25.00^1002=4.50". The
                                // invariant "N2" format can add group separators, such as 1,250.00.
                                ItemInfos.Append(ii.Id + "=" + ii.Amount.ToString("N2", System.Globalization.CultureInfo.InvariantCulture));
                            }
                            else
                            {
                                ItemInfos.Append("^" + ii.Id + "=" + ii.Amount.ToString("N2", System.Globalization.CultureInfo.InvariantCulture));
                            }
                        }
                    }
                }
                validResponse = true;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, _loggingLevel);
                _buildInvoiceError = "AccountInfoJournal Exception: " + ex.Message;
            }
            return validResponse;
        }

        /// <summary>
        /// Starts a background sync for the focused unsynced-AR row. The UI is locked and the
        /// progress panel shown first, and both are released here only when no worker is started
        /// for a reason this method detects.
        /// </summary>
        private void syncThisRecordToolStripMenuItem_Click(object sender,EventArgs e)
        {
            LockActionUI(true, false);
            progressAction.Show();

            try
            {
                int focusedRowIndex = gvUnsyncedAr.GetFocusedDataSourceRowIndex();
                // The data-source row index is checked against _unsyncedAr, because -1 means no
                // row is focused.
                if (focusedRowIndex > -1 && focusedRowIndex < _unsyncedAr.Count)
                {
                    procQbUnsyncedArViewModel unsyncedArItem = _unsyncedAr[focusedRowIndex];
                    // Only rows with non-zero charges or positive payments count as AR activity.
                    // These are the same three cases that DoWork dispatches on.
                    if (unsyncedArItem.ArCharges > 0 || unsyncedArItem.ArCharges < 0 || unsyncedArItem.ArPayments > 0)
                    {
                        // Only one worker is allowed at a time. If one is still running, this
                        // click does nothing, and the running worker's completion handler unlocks
                        // the UI.
                        if (_bgwSyncUnsyncedAr == null)
                        {
                            // The row is handed to the worker through a field, which must be set
                            // before RunWorkerAsync because DoWork reads it on the background
                            // thread.
                            _unsyncedArItem = unsyncedArItem;

                            _bgwSyncUnsyncedAr = new BackgroundWorker();
                            _bgwSyncUnsyncedAr.WorkerReportsProgress = true;
                            _bgwSyncUnsyncedAr.DoWork += _bgwSyncUnsyncedAr_DoWork;
                            _bgwSyncUnsyncedAr.ProgressChanged += _bgwSyncUnsyncedAr_ProgressChanged;
                            _bgwSyncUnsyncedAr.RunWorkerCompleted += _bgwSyncUnsyncedAr_RunWorkerCompleted;
                            _bgwSyncUnsyncedAr.RunWorkerAsync();
                        }
                    }
                    else
                    {
                        progressAction.Hide();
                        UnlockUI();
                    }
                }
                else
                {
                    progressAction.Hide();
                    UnlockUI();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Runs on the worker thread. It loads the full AR record for the stored transaction number
        /// and sends it to the invoice, credit, or payment sync, choosing by the signs of the
        /// amounts.
        /// </summary>
        private void _bgwSyncUnsyncedAr_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (_unsyncedArItem is not null)
                {
                    viewQuickBooksCustomerArViewModel viewQuickBooksCustomerArViewModel = null;

                    using (viewQuickBooksCustomerArService service = new viewQuickBooksCustomerArService())
                    {
                        string transactionNumber = _unsyncedArItem.TransactionNumber;
                        viewQuickBooksCustomerAr workViewQuickBooksCustomerAr = service.GetByTransactionNumber(GlobalPM.Instance.PersistenceManager, transactionNumber, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                        if (workViewQuickBooksCustomerAr is not null && !workViewQuickBooksCustomerAr.IsNullEntity)
                        {
                            viewQuickBooksCustomerArViewModel = new viewQuickBooksCustomerArViewModel(workViewQuickBooksCustomerAr);
                        }
                    }
                    // The sales-order view is looked up second. When it has the transaction, its
                    // view model replaces the one built from the customer-AR view.
                    using (viewQuickBooksCustomerArSalesOrderService service = new viewQuickBooksCustomerArSalesOrderService())
                    {
                        string transactionNumber = _unsyncedArItem.TransactionNumber;
                        viewQuickBooksCustomerArSalesOrder workViewQuickBooksCustomerArSalesOrder = service.GetByTransactionNumber(GlobalPM.Instance.PersistenceManager, transactionNumber, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                        if (workViewQuickBooksCustomerArSalesOrder is not null && !workViewQuickBooksCustomerArSalesOrder.IsNullEntity)
                        {
                            viewQuickBooksCustomerArViewModel = new viewQuickBooksCustomerArViewModel(workViewQuickBooksCustomerArSalesOrder);
                        }
                    }
                    if (viewQuickBooksCustomerArViewModel is not null)
                    {
                        // Positive charges are synced as an invoice, negative charges with
                        // SyncARCM, and positive payments with SyncPayment. The charges checks
                        // come first, so a row with both charges and payments is handled only by
                        // its charges.
                        if (_unsyncedArItem.ArCharges > 0)
                        {
                            SyncARInvoice(viewQuickBooksCustomerArViewModel, 1, 1);
                        }
                        else if (_unsyncedArItem.ArCharges < 0)
                        {
                            SyncARCM(viewQuickBooksCustomerArViewModel);
                        }
                        else if (_unsyncedArItem.ArPayments > 0)
                        {
                            SyncPayment(viewQuickBooksCustomerArViewModel);
                        }
                        else
                        {
                            // These messages go to _arInvoiceUpdateResult, which the completion
                            // handler shows to the user.
                            _arInvoiceUpdateResult = "Item Is Not Valid AR Activity";
                        }
                    }
                    else
                    {
                        _arInvoiceUpdateResult = "No Item To Sync";
                    }
                }
                else
                {
                    _arInvoiceUpdateResult = "No Unsynced Item To Sync";
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the UI thread, so the progress panel can be updated
        /// directly.
        /// </summary>
        private void _bgwSyncUnsyncedAr_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressAction.Description = e.UserState.ToString();
        }

        /// <summary>
        /// Runs on the UI thread when DoWork finishes, whether or not it threw. The handlers are
        /// detached, and the worker is disposed and set to null so the next menu click can start a
        /// new one.
        /// </summary>
        private void _bgwSyncUnsyncedAr_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _bgwSyncUnsyncedAr.DoWork -= _bgwSyncUnsyncedAr_DoWork;
            _bgwSyncUnsyncedAr.RunWorkerCompleted -= _bgwSyncUnsyncedAr_RunWorkerCompleted;
            _bgwSyncUnsyncedAr.ProgressChanged -= _bgwSyncUnsyncedAr_ProgressChanged;

            _bgwSyncUnsyncedAr.Dispose();
            _bgwSyncUnsyncedAr = null;

            // Commits the pending changes on the shared persistence manager once, after the sync.
            GlobalPM.Instance.PersistenceManager.SaveChanges();

            progressAction.Hide();

            // A blank result shows no message box. The UI is unlocked in every case.
            if (!string.IsNullOrWhiteSpace(_arInvoiceUpdateResult))
            {
                XtraMessageBox.Show(_arInvoiceUpdateResult);
            }
            UnlockUI();
        }

        /// <summary>
        /// The component container is disposed only on an explicit Dispose call, before the base
        /// form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
