/*
 * Resyncs a batch of QuickBooks Online journal entries on a background worker, and handles one
 * checkbox on the sync form. The DoWork handler turns the string keys in _resyncList into numbers,
 * loads the company's QuickBooks accounts, and fetches the matching daily store summaries. For
 * each summary it totals that day's tenders by type, attaches credit and debit accounts from
 * _qbCredential, and passes the result to SyncJournal_Update. Progress text builds up in one log
 * string, which is written as a trace at the end whether or not an exception occurred.
 * RunWorkerCompleted then detaches and disposes the worker, saves the shared persistence manager
 * and unlocks the UI.
 */
using DevExpress.XtraEditors;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace HeadOffice2_5.QB_ApiClasses
{
    public partial class QB_ApiSyncForm : XtraForm
    {
        /// <summary>
        /// Runs on the worker thread. It reads the form fields _resyncList and _qbCredential, and
        /// writes _resyncItem once for each summary it matches. Every step appends to logMessage,
        /// so the trace written at the end shows how far the batch got.
        /// </summary>
        private void _bgSyncUpdateInvoiceBatch_DoWork(System.Object sender, DoWorkEventArgs e)
        {
            var logMessage = "QB Online - Resync Journal Entries Batch";
            try
            {
                var gPM = GlobalPM.Instance;
                var keys = new List<long>();
                logMessage += string.Format(@"{0}{1} items in resync list", Environment.NewLine, _resyncList?.Count ?? 0);
                // An entry whose PkId is not a whole number that fits in a long is skipped here
                // and never fetched. It gets no log line of its own; it only shows as the gap
                // between this count and the parsed-key count below.
                foreach (var item in _resyncList)
                {
                    if (long.TryParse(item.PkId, out var l))
                    {
                        keys.Add(l);
                    }
                }
                logMessage += string.Format(@"{0}{1} keys parsed from resync list", Environment.NewLine, keys.Count);
                // Loaded once for the whole batch and filtered to the current company code. Every
                // breakdown below looks up account names in this list rather than querying once
                // per record.
                EntityList<QB_AccountMaster> accountList = new EntityList<QB_AccountMaster>();
                using (var service = new QB_AccountMasterService())
                {
                    var accountQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(QB_AccountMaster));
                    accountQuery.AddClause(QB_AccountMasterDataRow.CompanyCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    accountList = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, accountQuery, IdeaBlade.Persistence.QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);
                }
                logMessage += string.Format(@"{0}{1} accounts retrieved", Environment.NewLine, accountList?.Count ?? 0);
                using (var service = new viewQuickBooksStoreDailySummaryService())
                {
                    // Fetches the summaries for all parsed keys in one call. A key with no summary
                    // row shows only as a lower count in the next log line.
                    var storeDailySummaryList = service.GetByIdList(gPM.PersistenceManager, keys.ToList(), LoggingService.Instance, gPM.GetQueryStrategy(), gPM.ExCoreInfo);
                    logMessage += string.Format(@"{0}{1} matching summary records retrieved", Environment.NewLine, storeDailySummaryList?.Count ?? 0);
                    foreach (var summaryRecord in storeDailySummaryList)
                    {
                        // A new view model is built for each summary. If no tender group is found
                        // below, TendersCollected and TendersBreakdown keep whatever values the
                        // view model starts with.
                        var syncItem = new viewQuickBooksStoreDailySummaryViewModel(summaryRecord);
                        using (var tenderService = new viewQuickBooksTenderService())
                        {
                            // A summary with no EndDate has endDate DateTime.MinValue. The tender
                            // search then covers that first day and returns no tenders.
                            var endDate = summaryRecord.EndDate.GetValueOrDefault();
                            // For an EndDate at midnight, the range runs from that midnight to
                            // 23:59:59.999 the same day. If EndDate carries a time of day, the
                            // range starts at that time and spans one day less one millisecond.
                            var searchDto = new viewQuickBooksTenderSearchDTO(GlobalPM.Instance.CompanyCode)
                            {
                                DateRangeStart = endDate,
                                DateRangeEnd = endDate.AddDays(1).AddMilliseconds(-1)
                            };
                            var currentBusinessDateTenders = tenderService.SearchBy(GlobalPM.Instance.PersistenceManager, searchDto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                            // Tenders without a timestamp, or from another store, are excluded
                            // before grouping, so they count in neither the per-tender totals nor
                            // tendersCollected.
                            var list = from x in currentBusinessDateTenders
                                       where x.TenderTimeStamp != null && x.StoreName == syncItem.StoreName
                                       group x by new { StoreName = x.StoreName, TimeStamp = x.TenderTimeStamp.Value.Date } into g
                                       select g;
                            
                            // Each date group overwrites TendersCollected and TendersBreakdown on
                            // the same syncItem. When the search returns several dates, only the
                            // last group's totals are sent.
                            foreach (var storeGroup in list)
                            {
                                var storeName = storeGroup.Min(m => m.StoreName);
                                var storeBusinessDate = storeGroup.Max(m => m.TenderTimeStamp.Value.Date);
                                // Sums every tender in the group, including types outside the six
                                // named below. A null Amount counts as zero, here and in each
                                // per-type sum.
                                var tendersCollected = storeGroup.Sum(s => s.Amount.GetValueOrDefault());
                                // Tender types are matched with exact, case-sensitive Equals, so a
                                // tender typed "Cash" falls into the Custom remainder. A null
                                // TenderType throws, and the catch below then ends the whole
                                // batch.
                                var cashBreakdown = new TenderTotalsViewModel(@"CASH", storeGroup.Where(w => w.TenderType.Equals(@"CASH")).Sum(s => s.Amount.GetValueOrDefault()))
                                {
                                    // Each account name is found by converting the credential's
                                    // account id with QbIdToInt and comparing it with QuickBookId.
                                    // When no account matches, the name is an empty string while
                                    // the id is still passed on.
                                    CreditAccountId = _qbCredential.CashCreditAccountId,
                                    CreditAccountName = accountList.FirstOrDefault(f => f.QuickBookId.Equals(QbIdToInt(_qbCredential.CashCreditAccountId)))?.Name ?? string.Empty,
                                    DebitAccountId = _qbCredential.CashDebitAccountId,
                                    DebitAccountName = accountList.FirstOrDefault(f => f.QuickBookId.Equals(QbIdToInt(_qbCredential.CashDebitAccountId)))?.Name ?? string.Empty,
                                };
                                var epsBreakdown = new TenderTotalsViewModel(@"CREDIT/DEBIT", storeGroup.Where(w => w.TenderType.Equals(@"CREDIT/DEBIT")).Sum(s => s.Amount.GetValueOrDefault()))
                                {
                                    CreditAccountId = _qbCredential.EpsCreditAccountId,
                                    CreditAccountName = accountList.FirstOrDefault(f => f.QuickBookId.Equals(QbIdToInt(_qbCredential.EpsCreditAccountId)))?.Name ?? string.Empty,
                                    DebitAccountId = _qbCredential.EpsDebitAccountId,
                                    DebitAccountName = accountList.FirstOrDefault(f => f.QuickBookId.Equals(QbIdToInt(_qbCredential.EpsDebitAccountId)))?.Name ?? string.Empty,
                                };
                                var checkBreakdown = new TenderTotalsViewModel(@"CHECK", storeGroup.Where(w => w.TenderType.Equals(@"CHECK")).Sum(s => s.Amount.GetValueOrDefault()))
                                {
                                    CreditAccountId = _qbCredential.CheckCreditAccountId,
                                    CreditAccountName = accountList.FirstOrDefault(f => f.QuickBookId.Equals(QbIdToInt(_qbCredential.CheckCreditAccountId)))?.Name ?? string.Empty,
                                    DebitAccountId = _qbCredential.CheckDebitAccountId,
                                    DebitAccountName = accountList.FirstOrDefault(f => f.QuickBookId.Equals(QbIdToInt(_qbCredential.CheckDebitAccountId)))?.Name ?? string.Empty,
                                };
                                var storeCreditBreakdown = new TenderTotalsViewModel(@"STORE CREDIT", storeGroup.Where(w => w.TenderType.Equals(@"STORE CREDIT")).Sum(s => s.Amount.GetValueOrDefault()))
                                {
                                    CreditAccountId = _qbCredential.StoreCreditCreditAccountId,
                                    CreditAccountName = accountList.FirstOrDefault(f => f.QuickBookId.Equals(QbIdToInt(_qbCredential.StoreCreditCreditAccountId)))?.Name ?? string.Empty,
                                    DebitAccountId = _qbCredential.StoreCreditDebitAccountId,
                                    DebitAccountName = accountList.FirstOrDefault(f => f.QuickBookId.Equals(QbIdToInt(_qbCredential.StoreCreditDebitAccountId)))?.Name ?? string.Empty,
                                };
                                var giftCardBreakdown = new TenderTotalsViewModel(@"GIFT CARD", storeGroup.Where(w => w.TenderType.Equals(@"GIFT CARD")).Sum(s => s.Amount.GetValueOrDefault()))
                                {
                                    CreditAccountId = _qbCredential.GiftCardCreditAccountId,
                                    CreditAccountName = accountList.FirstOrDefault(f => f.QuickBookId.Equals(QbIdToInt(_qbCredential.GiftCardCreditAccountId)))?.Name ?? string.Empty,
                                    DebitAccountId = _qbCredential.GiftCardDebitAccountId,
                                    DebitAccountName = accountList.FirstOrDefault(f => f.QuickBookId.Equals(QbIdToInt(_qbCredential.GiftCardDebitAccountId)))?.Name ?? string.Empty,
                                };
                                var custAcctCreditBreakdown = new TenderTotalsViewModel(@"AR CHARGE", storeGroup.Where(w => w.TenderType.Equals(@"AR CHARGE")).Sum(s => s.Amount.GetValueOrDefault()))
                                {
                                    CreditAccountId = _qbCredential.ArChargeCreditAccountId,
                                    CreditAccountName = accountList.FirstOrDefault(f => f.QuickBookId.Equals(QbIdToInt(_qbCredential.ArChargeCreditAccountId)))?.Name ?? string.Empty,
                                    DebitAccountId = _qbCredential.ArChargeDebitAccountId,
                                    DebitAccountName = accountList.FirstOrDefault(f => f.QuickBookId.Equals(QbIdToInt(_qbCredential.ArChargeDebitAccountId)))?.Name ?? string.Empty,
                                };
                                // "Custom" is the remainder left after the six named tender types,
                                // so the breakdown always adds up to tendersCollected. For example,
                                // with 500 collected, 300 cash and 150 card, the remainder is 50,
                                // and that 50 also includes any unlisted tender types.
                                var otherBreakdownAmountDecimal = tendersCollected - cashBreakdown.Amount - epsBreakdown.Amount - checkBreakdown.Amount - storeCreditBreakdown.Amount - giftCardBreakdown.Amount - custAcctCreditBreakdown.Amount;
                                // The remainder equals the sum of all tenders whose type is not
                                // one of the six names. It is zero when there are none, and it can
                                // be negative if negative amounts appear among the unlisted types.
                                var otherBreakdownTender = new TenderTotalsViewModel("Custom", otherBreakdownAmountDecimal)
                                {
                                    CreditAccountId = _qbCredential.CustomTenderCreditAccountId,
                                    CreditAccountName = accountList.FirstOrDefault(f => f.QuickBookId.Equals(QbIdToInt(_qbCredential.CustomTenderCreditAccountId)))?.Name ?? string.Empty,
                                    DebitAccountId = _qbCredential.CustomTenderDebitAccountId,
                                    DebitAccountName = accountList.FirstOrDefault(f => f.QuickBookId.Equals(QbIdToInt(_qbCredential.CustomTenderDebitAccountId)))?.Name ?? string.Empty,
                                };
                                // This order is the order of the breakdown handed to
                                // SyncJournal_Update: the six named types first, with Custom
                                // always last.
                                var tenderBreakdowns = new List<TenderTotalsViewModel>()
                                {
                                    cashBreakdown,
                                    epsBreakdown,
                                    checkBreakdown,
                                    storeCreditBreakdown,
                                    giftCardBreakdown,
                                    custAcctCreditBreakdown,
                                    otherBreakdownTender,
                                };
                                syncItem.TendersCollected = tendersCollected;
                                syncItem.TendersBreakdown = tenderBreakdowns;
                            }
                        }

                        if (syncItem is not null)
                        {
                            // The match compares strings, not numbers. For example, a resync entry
                            // with PkId "007" parses to key 7 and its summary is fetched, but
                            // "007" does not equal "7". That summary is then logged as unmatched
                            // and is not sent.
                            _resyncItem = _resyncList.FirstOrDefault(f => f.PkId.Equals(syncItem.PkId.ToString()));
                            if (_resyncItem is not null)
                            {
                                logMessage += string.Format(@"{0}Resyncing item for {1} {2} {3}", Environment.NewLine, summaryRecord.PkId, syncItem.StoreName, syncItem.EndDate);
                                // Each matched summary is sent as soon as it is built. Records
                                // handled before a later exception have therefore already been
                                // sent when the catch stops the loop. The response text is
                                // appended to the log under the item's line.
                                var response = SyncJournal_Update(gPM.PersistenceManager, syncItem, _qbCredential, IdeaBlade.Persistence.QueryStrategy.Normal, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                logMessage += Environment.NewLine + @"--" + response;
                                
                            }
                            else
                            {
                                logMessage += string.Format(@"{0}Cannot find a resync item that matches the current summary record. pkId: {1} {2} {3}", Environment.NewLine, summaryRecord.PkId, syncItem.StoreName, syncItem.EndDate);
                            }
                        }
                        else
                        {
                            logMessage += string.Format(@"{0}syncItem View Model not properly created for pkId: {1} {2} {3}", Environment.NewLine, summaryRecord.PkId, syncItem.StoreName, syncItem.EndDate);
                        }
                    }
                }
                // Reached only when every summary has been processed without an exception.
                XtraMessageBox.Show("Invoice Sync Complete.");
            }
            catch (Exception exception)
            {
                // Any exception skips all remaining summaries and logs the exception. Execution
                // then falls through to the trace below.
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
            }
            // Written on both the success and exception paths, so the log records the counts and
            // item lines collected up to that point.
            LoggingService.Instance.LogTrace(nameof(QB_ApiSyncForm), logMessage, GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Left empty. DoWork never calls ReportProgress, so this handler is not raised by the code
        /// above.
        /// </summary>
        private void _bgSyncUpdateInvoiceBatch_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        //Disable backgroundWorker when completed
        private void _bgSyncUpdateInvoiceBatch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Detaches all three handlers, disposes the worker and clears the field, so the form
            // keeps no reference to a finished worker.
            _bgSyncUpdateInvoiceBatch.DoWork -= _bgSyncUpdateInvoiceBatch_DoWork;
            _bgSyncUpdateInvoiceBatch.RunWorkerCompleted -= _bgSyncUpdateInvoiceBatch_RunWorkerCompleted;
            _bgSyncUpdateInvoiceBatch.ProgressChanged -= _bgSyncUpdateInvoiceBatch_ProgressChanged;

            _bgSyncUpdateInvoiceBatch.Dispose();
            _bgSyncUpdateInvoiceBatch = null;
            // Commits the entity changes held by the shared persistence manager once, after the
            // whole batch. This happens whether DoWork ended normally or in its catch block.
            GlobalPM.Instance.PersistenceManager.SaveChanges();
            // The progress display is hidden and the UI unlocked only after the save returns, so
            // the user cannot start another action while it runs.
            progressAction.Hide();
            UnlockUI();
        }

        private void chkTenderTotal_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only once _loadDone is set. Changes made to the checkbox while the flag is
            // false leave every lookup as it is.
            if (_loadDone)
            {
                // Only the checked state is handled. Unchecking changes nothing in this handler,
                // so the per-tender lookups stay disabled and empty.
                if (chkTenderTotal.Checked)
                {
                    lookupTenderAcctId.Enabled = true;
                    lookupTenderCounterAcctId.Enabled = true;
                    // With this checkbox checked everything else is disabled
                    lookupCashCreditAccount.EditValue = null;
                    // EditValue is cleared before each lookup is disabled, so the earlier
                    // per-tender account choices are removed from the controls, not just hidden.
                    lookupCashDebitAccount.EditValue = null;
                    lookupCashCreditAccount.Enabled = false;
                    lookupCashDebitAccount.Enabled = false;

                    lookupEpsCreditAccount.EditValue = null;
                    lookupEpsDebitAccount.EditValue = null;
                    lookupEpsCreditAccount.Enabled = false;
                    lookupEpsDebitAccount.Enabled = false;

                    lookupCheckCreditAccount.EditValue = null;
                    lookupCheckDebitAccount.EditValue = null;
                    lookupCheckCreditAccount.Enabled = false;
                    lookupCheckDebitAccount.Enabled = false;

                    lookupStoreCreditCreditAccount.EditValue = null;
                    lookupStoreCreditDebitAccount.EditValue = null;
                    lookupStoreCreditCreditAccount.Enabled = false;
                    lookupStoreCreditDebitAccount.Enabled = false;

                    lookupGiftCardCreditAccount.EditValue = null;
                    lookupGiftCardDebitAccount.EditValue = null;
                    lookupGiftCardCreditAccount.Enabled = false;
                    lookupGiftCardDebitAccount.Enabled = false;

                    lookupArChargeCreditAccount.EditValue = null;
                    lookupArChargeDebitAccount.EditValue = null;
                    lookupArChargeCreditAccount.Enabled = false;
                    lookupArChargeDebitAccount.Enabled = false;

                    lookupCustomTenderCreditAccount.EditValue = null;
                    lookupCustomTenderDebitAccount.EditValue = null;
                    lookupCustomTenderCreditAccount.Enabled = false;
                    lookupCustomTenderDebitAccount.Enabled = false;
                }
            }
        }
    }
}
