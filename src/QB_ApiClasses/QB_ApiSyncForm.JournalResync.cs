/*
 * Updates an existing QuickBooks journal entry for a store daily summary, pulls unpaid invoices
 * from QuickBooks into local entities, reports the refresh token's age and starts background
 * invoice syncing. The journal update first reloads the summary and runs a find query to learn the
 * entry's Id and SyncToken. It then fills the form-level retData and ItemInfo fields, has
 * AccountInfoJournal build the "^"-separated journal lines into ItemInfo, and sends everything
 * through Modify_Payment. Outcomes become QB_SyncHistory or QB_ErrorLog entities. SyncToken,
 * TxnID, retData and ItemInfo live on the form, so overlapping calls would overwrite each other's
 * values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;
using System.Xml;
using System.IO;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using IdeaBlade.Persistence;
using IdeaBlade.Rdb;
using IdeaBlade.Util;
using QBConsole.HelperClass;

using RT2_5.Models;
using RT2_5.Models.Interfaces;
using EntityServices;
using EntityServices.ViewModels;
using EntityServices.Services;
using EntityServices.DTO;
using QBCls.Models;
using EntityServices.Interfaces;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Globalization;

namespace HeadOffice2_5.QB_ApiClasses
{
    public partial class QB_ApiSyncForm : XtraForm
    {
        #region Create API Queries and Sync with QBAPI

        /// <summary>
        /// Updates a store summary journal entry in QB and returns the resultant message
        /// </summary>
        /// <param name="dr">the store daily summary in question</param>
        /// <returns>The resultant message</returns>
        public string SyncJournal_Update(PersistenceManager pm, viewQuickBooksStoreDailySummaryViewModel dr, QBCredential qbCredential, QueryStrategy strategy, LoggingService _logger, string _loggingLevel)
        {
            // Err is the value returned to the caller. message only collects exception text for
            // the trace log. If an exception escapes the steps below, Err keeps whatever it held
            // at that moment, which is usually empty.
            string message = string.Empty;
            string Err = string.Empty;
            string Type = "JournalEntry Modify";
            // checkpoint records the last step reached, so the catch block can log how far the
            // method got before it failed.
            string checkpoint = "Start";
            try
            {
                // Both the error-log and sync-history entities are added to this list.
                EntityList<Entity> saveList = new EntityList<Entity>();
                QBCredentialViewModel qBCredentialViewModel = new QBCredentialViewModel(qbCredential);
                viewQuickBooksStoreDailySummary ResyncedOrder = null;
                using (var srv = new viewQuickBooksStoreDailySummaryService())
                {
                    long lngPkId = 0;
                    // The summary to reload is looked up by the form's _resyncItem.PkId, not by
                    // dr. A PkId that doesn't parse leaves the id at 0.
                    long.TryParse(_resyncItem.PkId, out lngPkId);
                    ResyncedOrder = srv.GetById(pm, lngPkId, _logger, strategy, _loggingLevel);
                }
                checkpoint = "Pulled SyncData";
                // The find query receives SyncToken by ref, so the form-level token can change
                // here before the modify call. A successful reply is expected to start with "OK_",
                // followed by the XML.
                string queryResponse = QBCls.QBJournalEntry.Query_Only(_resyncItem, ResyncedOrder, ref SyncToken, qBCredentialViewModel);
                checkpoint = "Ran Find Query";

                // A null response or one without the "OK_" prefix falls through to the "Bad
                // Response" message.
                if (queryResponse?.StartsWith("OK_") ?? false)
                {
                    string rawXmlResponse = queryResponse.Replace("OK_", "");
                    checkpoint = "Pulled XML Text";
                    XmlDocument vsDoc = new XmlDocument();
                    checkpoint = "Initialized XML Doc";
                    vsDoc.LoadXml(rawXmlResponse);
                    checkpoint = "Loaded XML Doc";

                    XmlNodeList vsNodeList = vsDoc.SelectNodes("/IntuitResponse/QueryResponse/JournalEntry");
                    checkpoint = "Selected XML JournalEntry Nodes";
                    XmlNodeList intuitResponseNodes = vsDoc.SelectNodes("/IntuitResponse");
                    checkpoint = "Selected XML IntuitResponse Nodes";
                    string Id = string.Empty;
                    string FoundSyncToken = string.Empty;
                    // The walk goes IntuitResponse, then QueryResponse, then JournalEntry, then
                    // that entry's children. If several JournalEntry nodes come back, each one
                    // overwrites Id and FoundSyncToken, so the last entry's values win.
                    if (vsDoc.ChildNodes?.Count > 0)
                    {
                        checkpoint = "Starting Look Through Child Nodes Layer 1";
                        foreach (XmlNode n in vsDoc.ChildNodes)
                        {
                            if (n?.Name == "IntuitResponse" && n.ChildNodes?.Count > 0)
                            {
                                checkpoint = "Starting Look Through Child Nodes Layer 2";
                                foreach (XmlNode v in n.ChildNodes)
                                {
                                    if (v?.Name == "QueryResponse" && v.ChildNodes?.Count > 0)
                                    {
                                        checkpoint = "Starting Look Through Child Nodes Layer 3";
                                        foreach (XmlNode x in v.ChildNodes)
                                        {
                                            if (x?.Name == "JournalEntry" && x.ChildNodes?.Count > 0)
                                            {
                                                checkpoint = "Starting Look Through Child Nodes Layer 4";
                                                foreach (XmlNode s in x.ChildNodes)
                                                {
                                                    if (s?.Name == "Id")
                                                    {
                                                        Id = s.InnerText;
                                                    }
                                                    else if (s?.Name == "SyncToken")
                                                    {
                                                        FoundSyncToken = s.InnerText;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    checkpoint = "Checking Id and SyncToken Retrieved From XML";
                    // Both values must be present. An entry that has an Id but no SyncToken is
                    // treated as unmatched, because a modify needs the current token.
                    if (!string.IsNullOrWhiteSpace(Id) && !string.IsNullOrWhiteSpace(FoundSyncToken))
                    {
                        // retData and ItemInfo are reused across calls. Clearing them keeps an
                        // earlier summary's keys and lines out of this request. It also lets
                        // AccountInfoJournal start its first line without a "^" separator.
                        retData.Clear();
                        ItemInfo.Clear();
                        retData.Add("Id", Id);
                        retData.Add("SyncToken", FoundSyncToken);
                        // TxnDate is sent only when the summary has an end date. Otherwise the key
                        // is left out entirely.
                        if (dr.EndDate.HasValue)
                        {
                            retData.Add("TxnDate", QBConsole.HelperClass.clsCommon.ConvertDate_QBFormat(dr.EndDate.ToString()));
                        }

                        // The document number is "StoreSum_" plus the summary PkId, for example
                        // "StoreSum_1042", with special characters then stripped under the
                        // REFNUMBER rules.
                        retData.Add("DocNumber", QBConsole.HelperClass.clsCommon.RemoveSpecialCharacters(string.Format("StoreSum_{0}", dr.PkId), "REFNUMBER"));
                        retData.Add("Memo", QBConsole.HelperClass.clsCommon.RemoveSpecialCharacters(dr.WorkstationName.ToString(), "Memo"));

                        // AccountInfoJournal appends lines to ItemInfo and returns false only when
                        // it throws. In that case ItemInfo may hold partial lines, but they are
                        // never sent, because the error branch below is taken instead.
                        var AccountInfoRes = AccountInfoJournal(dr, qbCredential, ref ItemInfo, _logger, _loggingLevel);
                        if (!AccountInfoRes)
                        {
                            var evl = RT2_5.Models.QB_ErrorLog.Create(pm, qbCredential.CompanyCode, _logger, _loggingLevel);
                            evl.PkId = dr.PkId.ToString();
                            evl.Operation = Type;
                            evl.SetError("Account is not found");
                            evl.Date = DateTime.Now;
                            saveList.Add(evl);
                            Err = evl.Error;
                        }
                        else
                        {
                            retData.Add("ItemsInfo", ItemInfo.ToString());
                            // TxnID and SyncToken are updated by ref from the QuickBooks reply.
                            // They are read back just below to build the history record.
                            string Response = QBCls.QBJournalEntry.Modify_Payment(retData, ref TxnID, ref SyncToken, qBCredentialViewModel);
                            // Success needs both the literal "Done" reply and a non-empty TxnID.
                            // Any other reply text is stored in the error log after "Sync Error:
                            // ".
                            if (Response == "Done" && TxnID != "")
                            {
                                var ev = QB_SyncHistory.Create(pm, qbCredential.CompanyCode, _logger, _loggingLevel);
                                ev.PkId = dr.PkId.ToString();
                                ev.TxnID = TxnID;
                                // Convert.ToInt32 throws on a non-numeric token. That sends
                                // control to the catch block with Err still empty.
                                ev.SyncToken = Convert.ToInt32(SyncToken);
                                ev.Type = Type;
                                ev.SyncAmount = dr.TransactionTotal.GetValueOrDefault();
                                ev.StoreName = dr.StoreName;
                                ev.DocNumber = "Store Summary";
                                ev.SyncDate = dr.EndDate;
                                saveList.Add(ev);

                                // The credential's last sync time moves to this summary's end date
                                // only after a successful modify.
                                qbCredential.LastSyncInvoiceTime = dr.EndDate;
                                Err = "Update Complete.";
                            }
                            else
                            {
                                var ev = QB_ErrorLog.Create(pm, qbCredential.CompanyCode, _logger, _loggingLevel);
                                ev.PkId = dr.PkId.ToString();
                                ev.Operation = Type;
                                ev.SetError("Sync Error: " + Response);
                                ev.Date = DateTime.Now;
                                saveList.Add(ev);
                                Err = ev.Error;
                            }
                        }
                    }
                    else
                    {
                        // The raw XML is traced so the unmatched reply can be inspected.
                        Err = "Could not match to Quickbooks Journal Entry. Response did not contain valid Id";
                        LoggingService.Instance.LogTrace("Resync Journal Find XML: " + rawXmlResponse, GlobalPM.Instance.LoggingLevel);
                    }
                }
                else
                {
                    Err = "Could not match to Quickbooks Journal Entry. Bad Response";
                }
            }
            catch (Exception ex)
            {
                // The exception is logged, and message carries its text into the trace below. The
                // caller sees only Err.
                LoggingService.Instance.LogException(ex, _loggingLevel);
                message += Environment.NewLine + "SyncJournal Exception: " + ex.Message;
                LoggingService.Instance.LogTrace("Resync Journal Checkpoint: " + checkpoint, GlobalPM.Instance.LoggingLevel);
            }
            LoggingService.Instance.LogTrace(message, GlobalPM.Instance.LoggingLevel);
            return Err;
        }

        /// <summary>
        /// Builds journal lines of the form Type=AccountId=StoreName=Amount, joined by "^", into
        /// ItemInfos. Each amount is an absolute value, and its sign decides Credit or Debit.
        /// Returns true unless an exception occurs. A null TendersBreakdown in the cash-account
        /// branch is one such case.
        /// </summary>
        private bool AccountInfoJournal(viewQuickBooksStoreDailySummaryViewModel dr, QBCredential qbCredential, ref StringBuilder ItemInfos, LoggingService _logger, string _loggingLevel)
        {
            var retVal = false;
            try
            {
                var credVal = "Credit";
                var debVal = "Debit";
                                
                // COGS is debited when zero or positive and credited when negative. A null value
                // compares as not below zero, so it gives a "Debit" line of 0.00.
                var cogsAmt = Math.Abs(dr.CostOfGoodsSold.GetValueOrDefault());
                var cogsType = dr.CostOfGoodsSold < 0 ? credVal : debVal;
                // "N2" gives two decimals with group separators, for example 1234.5 becomes
                // "1,234.50". Removing "," yields "1234.50". The separator and decimal mark follow
                // the invariant culture.
                if (ItemInfos.ToString() == "") ItemInfos.Append(cogsType + "=" + qbCredential.CogsAccountId + "=" + dr.StoreName + "=" + cogsAmt.ToString("N2", CultureInfo.InvariantCulture).Replace(",", "").Replace("-", "")); else ItemInfos.Append("^" + cogsType + "=" + qbCredential.CogsAccountId + "=" + dr.StoreName + "=" + cogsAmt.ToString("N2", CultureInfo.InvariantCulture).Replace(",", "").Replace("-", ""));

                // This is the mirror line for COGS. With COGS 120.5 the two lines are
                // "Debit=<cogs>=Store=120.50" and "Credit=<inventory>=Store=120.50", and with COGS
                // -50 the directions swap, so the pair always balances.
                var inventoryAssetAmt = Math.Abs(dr.CostOfGoodsSold.GetValueOrDefault());
                var inventoryAssetType = dr.CostOfGoodsSold < 0 ? debVal : credVal;
                if (ItemInfos.ToString() == "") ItemInfos.Append(inventoryAssetType + "=" + qbCredential.InventoryAssetAccountId + "=" + dr.StoreName + "=" + inventoryAssetAmt.ToString("N2", CultureInfo.InvariantCulture).Replace(",", "").Replace("-", "")); else ItemInfos.Append("^" + inventoryAssetType + "=" + qbCredential.InventoryAssetAccountId + "=" + dr.StoreName + "=" + inventoryAssetAmt.ToString("N2", CultureInfo.InvariantCulture).Replace(",", "").Replace("-", ""));

                // The subtotal is credited unless it is negative.
                var subTAmt = Math.Abs(dr.TransactionSubTotal.GetValueOrDefault());
                var subTType = dr.TransactionSubTotal < 0 ? debVal : credVal;
                if (ItemInfos.ToString() == "") ItemInfos.Append(subTType + "=" + qbCredential.SubTotalAccountId + "=" + dr.StoreName + "=" + subTAmt.ToString("N2", CultureInfo.InvariantCulture).Replace(",", "").Replace("-", "")); else ItemInfos.Append("^" + subTType + "=" + qbCredential.SubTotalAccountId + "=" + dr.StoreName + "=" + subTAmt.ToString("N2", CultureInfo.InvariantCulture).Replace(",", "").Replace("-", ""));
                                
                // Tax follows the same rule as the subtotal, credited unless negative.
                var taxAmt = Math.Abs(dr.Tax.GetValueOrDefault());
                var taxType = dr.Tax < 0 ? debVal : credVal;
                if (ItemInfos.ToString() == "") ItemInfos.Append(taxType + "=" + qbCredential.TaxCollectedAccountId + "=" + dr.StoreName + "=" + taxAmt.ToString("N2", CultureInfo.InvariantCulture).Replace(",", "").Replace("-", "")); else ItemInfos.Append("^" + taxType + "=" + qbCredential.TaxCollectedAccountId + "=" + dr.StoreName + "=" + taxAmt.ToString("N2", CultureInfo.InvariantCulture).Replace(",", "").Replace("-", ""));


                // The merchandise line offsets subtotal plus tax in the opposite direction.
                // Example: subtotal 100 and tax 8 give Credit 100.00, Credit 8.00 and Debit
                // 108.00.
                var MerchantTotal = dr.TransactionSubTotal.GetValueOrDefault() + dr.Tax.GetValueOrDefault();
                var mSalesAmt = Math.Abs(MerchantTotal);
                var mSalesType = MerchantTotal < 0 ? credVal : debVal;
                if (ItemInfos.ToString() == "") ItemInfos.Append(mSalesType + "=" + qbCredential.MerchandiseSalesAccountId + "=" + dr.StoreName + "=" + mSalesAmt.ToString("N2", CultureInfo.InvariantCulture).Replace(",", "").Replace("-", "")); else ItemInfos.Append("^" + mSalesType + "=" + qbCredential.MerchandiseSalesAccountId + "=" + dr.StoreName + "=" + mSalesAmt.ToString("N2", CultureInfo.InvariantCulture).Replace(",", "").Replace("-", ""));

                // Tender lines use one of two account setups. A tenders/counter pair takes
                // priority. The cash credit/debit pair is used only when the first pair is
                // incomplete. With neither pair configured, no tender lines are written and the
                // method still returns true.
                if (!string.IsNullOrWhiteSpace(qbCredential.TendersAccountId) && !string.IsNullOrWhiteSpace(qbCredential.TenderCounterAccountId))
                {
                    // TendersCollected is debited to the tenders account when zero or positive,
                    // and credited when negative.
                    var DaysTenders = Math.Abs(dr.TendersCollected);
                    var DaysTendersType = dr.TendersCollected < 0 ? credVal : debVal;
                    if (ItemInfos.ToString() == "") ItemInfos.Append(DaysTendersType + "=" + qbCredential.TendersAccountId + "=" + dr.StoreName + "=" + DaysTenders.ToString("N2", CultureInfo.InvariantCulture).Replace(",", "").Replace("-", "")); else ItemInfos.Append("^" + DaysTendersType + "=" + qbCredential.TendersAccountId + "=" + dr.StoreName + "=" + DaysTenders.ToString("N2", CultureInfo.InvariantCulture).Replace(",", "").Replace("-", ""));

                    // The counter account gets the same amount in the opposite direction, so these
                    // two lines balance.
                    var DaysTendersinOffset = Math.Abs(dr.TendersCollected);
                    var DaysTendersInOType = dr.TendersCollected < 0 ? debVal : credVal;
                    if (ItemInfos.ToString() == "") ItemInfos.Append(DaysTendersInOType + "=" + qbCredential.TenderCounterAccountId + "=" + dr.StoreName + "=" + DaysTendersinOffset.ToString("N2", CultureInfo.InvariantCulture).Replace(",", "").Replace("-", "")); else ItemInfos.Append("^" + DaysTendersInOType + "=" + qbCredential.TenderCounterAccountId + "=" + dr.StoreName + "=" + DaysTendersinOffset.ToString("N2", CultureInfo.InvariantCulture).Replace(",", "").Replace("-", ""));
                }
                else if(!string.IsNullOrWhiteSpace(qbCredential.CashCreditAccountId) && !string.IsNullOrWhiteSpace(qbCredential.CashDebitAccountId))
                {
                    // The two sums count only breakdown entries that have the respective account
                    // id, so they can differ. When they differ, no tender lines are written at
                    // all.
                    var creditSum = dr.TendersBreakdown
                        .Where(w => !string.IsNullOrWhiteSpace(w.CreditAccountId))
                        .Sum(s => s.Amount);
                    var debitSum = dr.TendersBreakdown
                        .Where(w => !string.IsNullOrWhiteSpace(w.DebitAccountId))
                        .Sum(s => s.Amount);

                    //Supporting qbs's  posting credits and debits to an account
                    // Should have no variances due to its nature of it being the same data set
                    if (creditSum == debitSum)
                    {
                        // Credit all tendering account ids grouping and summing to reduce calls to QBS api
                        var creditAccountIdGroupNSum = dr.TendersBreakdown
                            .Where(w => !string.IsNullOrWhiteSpace(w.CreditAccountId))
                            .GroupBy(g => g.CreditAccountId)
                            .ToDictionary(x => x.Key, y => y.Sum(s => s.Amount));
                        // Example: entries {30, credit A, debit X} and {20, credit A, debit Y}
                        // give one "Credit=A=Store=50.00" line here. A group total below zero
                        // flips that line to Debit.
                        foreach (var creditAg in creditAccountIdGroupNSum)
                        {
                            var creditAmt = Math.Abs(creditAg.Value);
                            var creditType = creditAg.Value < 0 ? debVal : credVal;
                            if (ItemInfos.ToString() == "") ItemInfos.Append(creditType + "=" + creditAg.Key + "=" + dr.StoreName + "=" + creditAmt.ToString("N2", CultureInfo.InvariantCulture).Replace(",", "").Replace("-", "")); else ItemInfos.Append("^" + creditType + "=" + creditAg.Key + "=" + dr.StoreName + "=" + creditAmt.ToString("N2", CultureInfo.InvariantCulture).Replace(",", "").Replace("-", ""));
                        }

                        // Debit all tendering account ids grouping and summing to reduce calls to QBS api
                        var debitAccountIdGroupNSum = dr.TendersBreakdown
                            .Where(w => !string.IsNullOrWhiteSpace(w.DebitAccountId))
                            .GroupBy(g => g.DebitAccountId)
                            .ToDictionary(x => x.Key, y => y.Sum(s => s.Amount));
                        foreach (var creditAg in debitAccountIdGroupNSum)
                        {
                            var creditAmt = Math.Abs(creditAg.Value);
                            // The test here is reversed from the credit loop. A positive group
                            // total is a Debit, while a zero or negative total is a Credit. The
                            // example above gives "Debit=X=Store=30.00" and "Debit=Y=Store=20.00".
                            var creditType = creditAg.Value > 0 ? debVal : credVal;
                            if (ItemInfos.ToString() == "") ItemInfos.Append(creditType + "=" + creditAg.Key + "=" + dr.StoreName + "=" + creditAmt.ToString("N2", CultureInfo.InvariantCulture).Replace(",", "").Replace("-", "")); else ItemInfos.Append("^" + creditType + "=" + creditAg.Key + "=" + dr.StoreName + "=" + creditAmt.ToString("N2", CultureInfo.InvariantCulture).Replace(",", "").Replace("-", ""));
                        }
                    }
                }                

                // This point is reached whether or not any tender lines were added.
                retVal = true;
            }
            catch (Exception ex)
            {
                _logger.LogException(ex, _loggingLevel);
            }
            return retVal;
        }

        #endregion

        #region TimeSpan Helpers

        private TimeSpan RefreshTokenAge
        {
            get
            {
                // A missing or null-entity credential gives a zero age. A null
                // RefreshTokenLastChange also gives roughly zero, since Now is subtracted from
                // Now. A change made three days ago gives about three days.
                return _qbCredential == null || _qbCredential.IsNullEntity ? new TimeSpan() : DateTime.Now.Subtract(_qbCredential.RefreshTokenLastChange ?? DateTime.Now);
            }
        }

        #endregion

        #region Sync Invoice

        private void btnSyncInvoices_Click(object sender, EventArgs e)
        {
            // The worker is created and started only while _bgSyncInvoice is null. A click while
            // it is still set does nothing.
            if (_bgSyncInvoice == null)
            {
                _bgSyncInvoice = new BackgroundWorker();
                _bgSyncInvoice.DoWork += new DoWorkEventHandler(_bgSyncInvoice_DoWork);
                _bgSyncInvoice.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_bgSyncInvoice_RunWorkerCompleted);
                _bgSyncInvoice.ProgressChanged += new ProgressChangedEventHandler(_bgSyncInvoice_ProgressChanged);
                // Progress reporting must be enabled before the work runs. BackgroundWorker throws
                // InvalidOperationException when ReportProgress is called without it.
                _bgSyncInvoice.WorkerReportsProgress = true;
                _bgSyncInvoice.RunWorkerAsync();
            }
        }

        #endregion

        #region Get Unpaid Invoices

        private void btnGetUnpaidInvoices_Click(object sender, EventArgs e)
        {
            try
            {
                Invoice emptyInvoice = new Invoice();
                QBCredentialViewModel qBCredentialViewModel = new QBCredentialViewModel(this._qbCredential);
                // Invoices are fetched starting from the credential's last unpaid-invoice time, or
                // from today when that time is not set.
                DateTime dateTime = this._qbCredential.LastUnpaidInvoiceTime ?? DateTime.Today;
                List<Invoice> invoices = QBCls.QBInvoice.Get_Invoice(dateTime, qBCredentialViewModel);
                EntityList<Entity> saveList = new EntityList<Entity>();
                using (QB_UnPaidInvoiceService _qB_UnPaidInvoiceService = new QB_UnPaidInvoiceService())
                {
                    QB_UnPaidInvoiceSearchDTO qB_UnPaidInvoiceSearchDTO = new QB_UnPaidInvoiceSearchDTO(GlobalPM.Instance.CompanyCode);
                    // All stored unpaid invoices for the company are loaded once and then matched
                    // in memory against each QuickBooks invoice.
                    EntityList<QB_UnPaidInvoice> entityLists = _qB_UnPaidInvoiceService.SearchBy(GlobalPM.Instance.PersistenceManager, qB_UnPaidInvoiceSearchDTO, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach (Invoice invoice in invoices)
                    {
                        int quickbookId;
                        // An Id that doesn't parse becomes 0 and is matched against stored records
                        // with QuickBookId 0.
                        int.TryParse(invoice.Id, out quickbookId);
                        QB_UnPaidInvoice qB_UnPaidInvoice = entityLists.Find((QB_UnPaidInvoice x) =>
                        {
                            int? existingId = x.QuickBookId;
                            int? searchId = quickbookId;
                            // The values must be equal and both must be non-null or both null.
                            // searchId is never null, so only stored records with a non-null
                            // matching QuickBookId are found.
                            return existingId.GetValueOrDefault() == searchId.GetValueOrDefault() & existingId != null == (searchId != null);
                        });
                        // No match means a new record is created with every field copied from
                        // QuickBooks. Amounts or ids that don't parse are stored as 0.
                        if (qB_UnPaidInvoice == null || qB_UnPaidInvoice.IsNullEntity)
                        {
                            qB_UnPaidInvoice = QB_UnPaidInvoice.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            decimal balance = new decimal();
                            decimal.TryParse(invoice.Balance, out balance);
                            qB_UnPaidInvoice.Balance = new decimal?(balance);
                            qB_UnPaidInvoice.CreateTime = new DateTime?(invoice.MetaData.CreateTime);
                            qB_UnPaidInvoice.Customer = invoice.CustomerRef;
                            int customerId = 0;
                            int.TryParse(invoice.CustomerID, out customerId);
                            qB_UnPaidInvoice.CustomerID = new int?(customerId);
                            qB_UnPaidInvoice.DocNumber = invoice.DocNumber;
                            qB_UnPaidInvoice.DueDate = invoice.DueDate;
                            qB_UnPaidInvoice.LastUpdatedTime = invoice.MetaData.LastUpdatedTime;
                            qB_UnPaidInvoice.QuickBookId = new int?(quickbookId);
                            int syncToken = 0;
                            int.TryParse(invoice.SyncToken, out syncToken);
                            qB_UnPaidInvoice.SyncToken = new int?(syncToken);
                            decimal totalAmt = new decimal();
                            decimal.TryParse(invoice.TotalAmt, out totalAmt);
                            qB_UnPaidInvoice.TotalAmt = new decimal?(totalAmt);
                            qB_UnPaidInvoice.TxnDate = invoice.TxnDate;
                            saveList.Add(qB_UnPaidInvoice);
                        }
                        else
                        {
                            DateTime? lastUpdatedTime = qB_UnPaidInvoice.LastUpdatedTime;
                            DateTime? qbLastUpdatedTime = invoice.MetaData.LastUpdatedTime;
                            // An existing record is refreshed only when both timestamps exist and
                            // the stored one is strictly older. Equal times, or a missing time on
                            // either side, leave it unchanged and out of the save list.
                            if ((!lastUpdatedTime.HasValue || !qbLastUpdatedTime.HasValue ? false : lastUpdatedTime.GetValueOrDefault() < qbLastUpdatedTime.GetValueOrDefault()))
                            {
                                decimal balance = new decimal();
                                decimal.TryParse(invoice.Balance, out balance);
                                qB_UnPaidInvoice.Balance = new decimal?(balance);
                                qB_UnPaidInvoice.CreateTime = new DateTime?(invoice.MetaData.CreateTime);
                                qB_UnPaidInvoice.Customer = invoice.CustomerRef;
                                int customerId = 0;
                                int.TryParse(invoice.CustomerID, out customerId);
                                qB_UnPaidInvoice.CustomerID = new int?(customerId);
                                qB_UnPaidInvoice.DocNumber = invoice.DocNumber;
                                qB_UnPaidInvoice.DueDate = invoice.DueDate;
                                qB_UnPaidInvoice.LastUpdatedTime = invoice.MetaData.LastUpdatedTime;
                                int syncToken = 0;
                                int.TryParse(invoice.SyncToken, out syncToken);
                                qB_UnPaidInvoice.SyncToken = new int?(syncToken);
                                decimal totalAmt = new decimal();
                                decimal.TryParse(invoice.TotalAmt, out totalAmt);
                                qB_UnPaidInvoice.TotalAmt = new decimal?(totalAmt);
                                qB_UnPaidInvoice.TxnDate = invoice.TxnDate;
                                saveList.Add(qB_UnPaidInvoice);
                            }
                        }
                    }
                    // Nothing is saved and no message is shown when every invoice was already up
                    // to date.
                    if (saveList.Count > 0)
                    {
                        var saveResult = GlobalPM.Instance.SaveEntitesSafely(saveList, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        // Success requires a non-null result whose SaveResult reports Ok. Anything
                        // else shows the generic save-issue message.
                        if (saveResult?.SaveResult != null && saveResult.SaveResult.Ok)
                        {
                            XtraMessageBox.Show("Save UnPaid Invoices");
                        }
                        else
                        {
                            XtraMessageBox.Show("Issue saving entities");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and its message shown. This includes a missing MetaData on
                // an invoice and a failed fetch, and entities already created in this pass stay
                // unsaved.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion

    }
}
