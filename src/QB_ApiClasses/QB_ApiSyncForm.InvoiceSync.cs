/*
 * Saves QuickBooks connection and account-mapping settings, and sends store daily summaries out as
 * QuickBooks records. Saving copies every settings control into the shared _qbCredential entity.
 * If none is loaded, it first creates one with every last-sync time set to now, then stores it and
 * reloads the form. The sync start runs in three steps: it asks for a date range, loads daily
 * summaries and tender rows for that range, and adds each store's daily tender total to the
 * matching summary. It then fetches existing journal entries into _journals and hands each summary
 * to SyncJournal. SyncInvoice builds the invoice fields for one summary in the shared retData and
 * ItemInfo fields, and records either a sync-history row or an error row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using IdeaBlade.Persistence;
using IdeaBlade.Util;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using EntityServices.Services;
using EntityServices.Interfaces;
using EntityServices.DTO;
using EntityServices.ViewModels;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Base;
using RT_CoreUi;
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using HeadOffice2_5.QBExportClasses;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using QBConsole.HelperClass;
using QBConsole.BAL;
using QBConsole.BOL;
using DevExpress.XtraTab;
using QBCls;




namespace HeadOffice2_5.QB_ApiClasses
{
    public partial class QB_ApiSyncForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copies every credential text box, account lookup and option check box into
        /// _qbCredential, saves it if it has changes, and reloads the form from storage.
        /// </summary>
        private void btnSaveCredentials_Click(object sender, EventArgs e)
        {

            try
            {
                // Holds only the credential entity, because SaveEntitesSafely takes a list.
                var modifiedEntities = new EntityList<Entity>();
                // A missing credential, whether null or the persistence layer's null entity, is
                // replaced by a new one whose last-sync times all start at the moment of creation
                // rather than being left unset.
                if (_qbCredential == null || _qbCredential.IsNullEntity)
                {
                    _qbCredential = QBCredential.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    _qbCredential.LastSyncArTime = System.DateTime.Now;
                    _qbCredential.LastSyncBillTime = System.DateTime.Now;
                    _qbCredential.LastSyncInvoiceTime = System.DateTime.Now;
                    _qbCredential.LastPaymentTime = System.DateTime.Now;
                    _qbCredential.LastBillPaymentTime = System.DateTime.Now;
                }

                // Text boxes are trimmed. Lookups go through EditValue?.ToString() with an
                // empty-string fallback, so a cleared lookup stores "" rather than null.
                _qbCredential.RealmId = txtRealmId.Text.Trim();
                _qbCredential.ClientId = txtClientId.Text.Trim();
                _qbCredential.ClientSecretKey = txtSecretKey.Text.Trim();
                _qbCredential.AccessToken = txtToken.Text.Trim();
                _qbCredential.RefreshToken = txtRefreshToken.Text.Trim();
                _qbCredential.ApiUrl = txtApiUrl.Text.Trim();
                _qbCredential.ItemId = txtQbItemId.EditValue?.ToString() ?? string.Empty;
                _qbCredential.ReceivingItemId = txtReceivingItemId.EditValue?.ToString() ?? string.Empty;
                _qbCredential.DiscountId = txtQbDiscountId.EditValue?.ToString() ?? string.Empty;
                _qbCredential.TaxId = txtQbTaxId.EditValue?.ToString() ?? string.Empty;
                _qbCredential.DepositId = txtQbDepositId.EditValue?.ToString() ?? string.Empty;
                _qbCredential.CogsAccountId = lookupCOGSAccount.EditValue?.ToString() ?? string.Empty;
                _qbCredential.InventoryAssetAccountId = lookupInventoryAsset.EditValue?.ToString() ?? string.Empty;
                _qbCredential.MerchandiseSalesAccountId = lookupMerchSales.EditValue?.ToString() ?? string.Empty;
                _qbCredential.SubTotalAccountId = lookupSubTotal.EditValue?.ToString() ?? string.Empty;
                _qbCredential.TaxCollectedAccountId = lookupTaxCollected.EditValue?.ToString() ?? string.Empty;
                _qbCredential.TendersAccountId = lookupTenderAcctId.EditValue?.ToString() ?? string.Empty;
                _qbCredential.TenderCounterAccountId = lookupTenderCounterAcctId.EditValue?.ToString() ?? string.Empty;
                _qbCredential.CashCreditAccountId = lookupCashCreditAccount.EditValue?.ToString() ?? string.Empty;
                _qbCredential.CashDebitAccountId = lookupCashDebitAccount.EditValue?.ToString() ?? string.Empty;
                _qbCredential.EpsCreditAccountId = lookupEpsCreditAccount.EditValue?.ToString() ?? string.Empty;
                _qbCredential.EpsDebitAccountId = lookupEpsDebitAccount.EditValue?.ToString() ?? string.Empty;
                _qbCredential.CheckCreditAccountId = lookupCheckCreditAccount.EditValue?.ToString() ?? string.Empty;
                _qbCredential.CheckDebitAccountId = lookupCheckDebitAccount.EditValue?.ToString() ?? string.Empty;
                _qbCredential.StoreCreditCreditAccountId = lookupStoreCreditCreditAccount.EditValue?.ToString() ?? string.Empty;
                _qbCredential.StoreCreditDebitAccountId = lookupStoreCreditDebitAccount.EditValue?.ToString() ?? string.Empty;
                _qbCredential.GiftCardCreditAccountId = lookupGiftCardCreditAccount.EditValue?.ToString() ?? string.Empty;
                _qbCredential.GiftCardDebitAccountId = lookupGiftCardDebitAccount.EditValue?.ToString() ?? string.Empty;
                _qbCredential.ArChargeCreditAccountId = lookupArChargeCreditAccount.EditValue?.ToString() ?? string.Empty;
                _qbCredential.ArChargeDebitAccountId = lookupArChargeDebitAccount.EditValue?.ToString() ?? string.Empty;
                _qbCredential.CustomTenderCreditAccountId = lookupCustomTenderCreditAccount.EditValue?.ToString() ?? string.Empty;
                _qbCredential.CustomTenderDebitAccountId = lookupCustomTenderDebitAccount.EditValue?.ToString() ?? string.Empty;
                _qbCredential.SyncFinanceCharges = chkSyncFinanceCharges.Checked;
                _qbCredential.BillSyncInvoiceNumAsRefNum = chkBillSyncInvoiceNumAsRefNum.Checked;
                _qbCredential.SyncPayments = chkSyncPayments.Checked;
                // Both token change times are reset on every save, even when the token text did
                // not change.
                _qbCredential.AccesTokenLastChange = System.DateTime.Now;
                _qbCredential.RefreshTokenLastChange = System.DateTime.Now;
                // Unlike the other text boxes, the redirect URL is stored without trimming.
                _qbCredential.RedirectUrl = txtRedirectUrl.Text;

                // If the row state is neither Added nor Modified, nothing is saved and no message
                // appears, but the form still reloads below.
                if (_qbCredential.RowState == System.Data.DataRowState.Added || _qbCredential.RowState == DataRowState.Modified)
                {
                    modifiedEntities.Add(_qbCredential);
                    var result = GlobalPM.Instance.SaveEntitesSafely(modifiedEntities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    // A null result, a null SaveResult or a false Ok all count as a failed save.
                    if (result != null && result.SaveResult != null && result.SaveResult.Ok)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Credentials Saved");
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Credentials Could Not Be Saved");
                    }
                }
                // Runs whether or not the save succeeded, so the controls show what is actually
                // stored.
                LoadQBCredential();
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, so the user sees no message when the save throws.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
        /// <summary>
        /// Drives a full sync for a user-chosen date range and reports progress through the
        /// _bgSyncInvoice worker.
        /// </summary>
        private void SyncInvoiceStart()
        {
            try
            {

                // By default the range runs from yesterday through today. These values are
                // replaced only when the dialog returns OK; on cancel BeginExport stays false and
                // nothing else runs.
                DateTime _syncThroughDate = System.DateTime.Today.AddDays(-1);
                DateTime SyncThroughEndDate = System.DateTime.Today;
                bool BeginExport = false;


                using (var promptDateRange = new QbExportThroughDatePrompt(_syncThroughDate))
                {
                    _bgSyncInvoice.ReportProgress(0, "Prompting for Date Range");
                    if (promptDateRange.ShowDialog() == DialogResult.OK)
                    {
                        BeginExport = true;
                        _syncThroughDate = promptDateRange.SelectedStartDate;
                        SyncThroughEndDate = promptDateRange.SelectedEndDate;
                    }
                }




                if (BeginExport)
                {
                    // Wraps the credential in the view-model form that the QBCls calls take.
                    QBCredentialViewModel _qbCredentialViewModel = new QBCredentialViewModel(_qbCredential);
                    var storeDailySumItems = new List<viewQuickBooksStoreDailySummaryViewModel>();
                    using (var viewQbStoreDailySumServiceNotTrans = new viewQuickBooksStoreDailySummaryService())
                    {
                        _bgSyncInvoice.ReportProgress(0, "Retrieving Data");
                        // Both searches below filter by company code and the chosen start and end
                        // dates, so summaries and tenders cover the same range.
                        var dto = new viewQuickBooksStoreDailySummarySearchDTO(GlobalPM.Instance.CompanyCode);
                        dto.DateRangeStart = _syncThroughDate;
                        dto.DateRangeEnd = SyncThroughEndDate;

                        var results = viewQbStoreDailySumServiceNotTrans.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                        foreach (viewQuickBooksStoreDailySummary rt2_DailySumData in results)
                        {
                            // Each result is wrapped in a view model so that TendersCollected can
                            // be filled in below.
                            storeDailySumItems.Add(new viewQuickBooksStoreDailySummaryViewModel(rt2_DailySumData));
                        }
                    }

                    using (var viewQbTenderGetService = new viewQuickBooksTenderService())
                    {

                        _bgSyncInvoice.ReportProgress(0, "Retrieving Data");
                        var tenderDto = new viewQuickBooksTenderSearchDTO(GlobalPM.Instance.CompanyCode);
                        tenderDto.DateRangeStart = _syncThroughDate;
                        tenderDto.DateRangeEnd = SyncThroughEndDate;

                        var tenderResults = viewQbTenderGetService.SearchBy(GlobalPM.Instance.PersistenceManager, tenderDto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                        // Tender rows with no timestamp are dropped. The rest are grouped by store
                        // name and the calendar date of the timestamp, so the time of day is
                        // ignored.
                        var sameDayStoreTenders = tenderResults
    .Where(m => m.TenderTimeStamp.HasValue)
    .GroupBy(m => new { m.StoreName, TenderDate = m.TenderTimeStamp.Value.Date });

                        foreach (var storeGrp in sameDayStoreTenders)
                        {
                            // Every row in a group shares the same store and date, so Min and Max
                            // just read those key values. For example, amounts of 25.00 and null
                            // at one store on one day give a sum of 25.00, because null counts as
                            // zero.
                            var storeName = storeGrp.Min(m => m.StoreName);
                            var tenderDate = storeGrp.Max(m => m.TenderTimeStamp.Value.Date);
                            var tenderAmtSum = storeGrp.Sum(s => s.Amount.GetValueOrDefault());

                            // Matching uses exact string equality on the store name, and the
                            // summary EndDate must hold exactly that date at midnight. Only the
                            // first match gets the total, and a group with no matching summary is
                            // discarded.
                            var matchingViewModel = storeDailySumItems.FirstOrDefault(f =>
                                f.StoreName.Equals(storeName) &&
                                f.EndDate.Equals(tenderDate));

                            if (matchingViewModel != null)
                            {
                                matchingViewModel.TendersCollected = tenderAmtSum;
                            }


                        }
                    }
                    // With no summaries in the range, no journals are fetched and no completion
                    // message is shown.
                    if (storeDailySumItems.Count > 0)
                    {
                        // Starts the journal query seven days before the earliest summary EndDate.
                        // For example, an earliest end on the 10th queries from the 3rd. If every
                        // EndDate is null, the chosen start date minus seven days is used.
                        var _queryMinimumDate = storeDailySumItems.Min(m => m.EndDate).GetValueOrDefault(_syncThroughDate).AddDays(-7);
                        // A null query result becomes an empty dictionary, so _journals is never
                        // left null for SyncJournal.
                        _journals = QBCls.QBJournalEntry.Query_Range(_qbCredentialViewModel, _queryMinimumDate, "application/xml") ?? new Dictionary<string, XmlNode>();

                        var count = 0;
                        var max = storeDailySumItems.Count;
                        _bgSyncInvoice.ReportProgress(0, $"Processing Record {count} of {max}");

                        foreach (viewQuickBooksStoreDailySummaryViewModel dr in storeDailySumItems)
                        {
                            count++;
                            // Each summary goes to SyncJournal with the credential entity and a
                            // normal query strategy. An exception that escapes SyncJournal stops
                            // the remaining records and is logged below without the completion
                            // message.
                            SyncJournal(GlobalPM.Instance.PersistenceManager, dr, _qbCredential, QueryStrategy.Normal, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        }

                        DevExpress.XtraEditors.XtraMessageBox.Show("Invoice Sync Complete.");
                    }

                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
        /// <summary>
        /// Builds and sends one invoice for a single daily summary unless one is already recorded.
        /// Afterwards it saves either a sync-history row or an error row.
        /// </summary>
        private void SyncInvoice(PersistenceManager pm, viewQuickBooksStoreDailySummaryViewModel dr, ExCoreInfo exCoreInfo, ILoggingService logger)
        {
            try
            {
                var modifiedEntities = new EntityList<Entity>();
                // These shared helper fields are recreated on every call.
                objHistoryBAL = new QBConsole.BAL.BALSyncHistory();
                objHistoryBOL = new QBConsole.BOL.BOLSyncHistory();
                objErrorBAL = new QBConsole.BAL.BALErrorLog();
                objErrorBOL = new QBConsole.BOL.BOLErrorLog();

                // A summary counts as synced when a history row exists with Type "Invoice" and its
                // PkId as a string. Running this again for the same summary therefore does not
                // create a second invoice.
                var operation = "Invoice";
                var pkId = dr.PkId.ToString();

                using (var qbSyncHistoryService = new QB_SyncHistoryService())
                {
                    //Search for this ID
                    var dto = new QB_SyncHistorySearchDTO(exCoreInfo.CompanyCode);
                    dto.Type = operation;
                    dto.PkId = pkId;
                    var results = qbSyncHistoryService.SearchBy(pm, dto, logger, GlobalPM.Instance.GetQueryStrategy(), exCoreInfo.LoggingLevel);
                    // A null result and an empty result both mean the summary has not been synced
                    // yet.
                    if (!(results?.Any() ?? false))
                    {
                        // retData and ItemInfo are shared form fields, so they are cleared first
                        // to keep entries from the previous summary out of this invoice.
                        retData.Clear();
                        ItemInfo.Clear();

                        HelperClass.QB_ApiCustomerInfo custinfo = new HelperClass.QB_ApiCustomerInfo(dr);
                        //check if customer exist in quickbook
                        bool bCustExist = CheckCustomer(custinfo, ref CustomerID, true);

                        // When the customer check fails, only an error row is recorded and nothing
                        // is sent.
                        if (bCustExist == false)
                        {
                            QB_ErrorLog qb_Error = QB_ErrorLog.Create(pm, exCoreInfo.CompanyCode, logger, exCoreInfo.LoggingLevel);
                            qb_Error.PkId = dr.PkId.ToString();
                            qb_Error.Operation = "Invoice";
                            qb_Error.SetError("Customer is not found");
                            modifiedEntities.Add(qb_Error);
                        }
                        else
                        {
                            //check if item exist in quickbook
                            bool bItemExist = ItemsInfo(dr, ref ItemInfo);

                            if (bItemExist == false)
                            {
                                QB_ErrorLog qb_Error = QB_ErrorLog.Create(pm, exCoreInfo.CompanyCode, logger, exCoreInfo.LoggingLevel);
                                qb_Error.PkId = dr.PkId.ToString();
                                qb_Error.Operation = "Invoice";
                                qb_Error.SetError("Item is not found");
                                modifiedEntities.Add(qb_Error);
                            }
                            else
                            {
                                retData.Add("CustomerRefID", CustomerID);
                                retData.Add("ItemsInfo", ItemInfo.ToString());

                                // TxnDate is left out when the summary has no EndDate.
                                if (dr.EndDate.HasValue)
                                {
                                    retData.Add("TxnDate", QBConsole.HelperClass.clsCommon.ConvertDate_QBFormat(dr.EndDate.ToString()));
                                }

                                retData.Add("DocNumber", QBConsole.HelperClass.clsCommon.RemoveSpecialCharacters(dr.PkId.ToString(), "REFNUMBER"));
                                retData.Add("Memo", QBConsole.HelperClass.clsCommon.RemoveSpecialCharacters(dr.WorkstationName.ToString(), "Memo"));
                                // Shipping, discount and tax are sent only when they are present
                                // and non-zero. Their sign is removed by stripping "-" from the
                                // text, so -5.00 is sent as "5.00".
                                if (dr.ShippingCharge.HasValue && dr.ShippingCharge != 0)
                                {
                                    retData.Add("Shipping", dr.ShippingCharge.GetValueOrDefault().ToString().Replace("-", ""));
                                }
                                if (dr.TotalDiscounts.HasValue && dr.TotalDiscounts != 0)
                                {
                                    retData.Add("Discount", dr.TotalDiscounts.GetValueOrDefault().ToString().Replace("-", ""));
                                    // The discount and tax reference ids come from the
                                    // _qbDiscountId and _qbTaxId fields, not from the credential
                                    // entity.
                                    retData.Add("DiscountID", _qbDiscountId);

                                }
                                if (dr.Tax.HasValue && dr.Tax != 0)
                                {
                                    retData.Add("ItemSalesTaxRef", dr.Tax.GetValueOrDefault().ToString().Replace("-", ""));
                                    retData.Add("ItemSalesTaxRefID", _qbTaxId);
                                }

                                var qbCredentialModel = new QBCredentialViewModel(_qbCredential);
                                // Create_Invoice returns a status string and fills the shared
                                // TxnID and SyncToken fields by reference. Only the status "Done"
                                // together with a non-empty TxnID counts as success.
                                string result = QBCls.QBInvoice.Create_Invoice(retData, ref TxnID, ref SyncToken, qbCredentialModel);
                                if (result == "Done" && TxnID != "")
                                {
                                    QB_SyncHistory qb_SyncHistory = QB_SyncHistory.Create(pm, exCoreInfo.CompanyCode, logger, exCoreInfo.LoggingLevel);
                                    qb_SyncHistory.PkId = dr.PkId.ToString();
                                    qb_SyncHistory.TxnID = TxnID;
                                    // If SyncToken is not numeric, Convert.ToInt32 throws. That
                                    // exception is caught below, so nothing is saved for this
                                    // summary.
                                    qb_SyncHistory.SyncToken = Convert.ToInt32(SyncToken);
                                    qb_SyncHistory.Type = "Invoice";
                                    modifiedEntities.Add(qb_SyncHistory);
                                }
                                else
                                {
                                    QB_ErrorLog qb_Error = QB_ErrorLog.Create(pm, exCoreInfo.CompanyCode, logger, exCoreInfo.LoggingLevel);
                                    qb_Error.PkId = dr.PkId.ToString();
                                    qb_Error.Operation = "Invoice";
                                    // Whatever status text Create_Invoice returned is kept after
                                    // the "Sync Error: " prefix.
                                    qb_Error.SetError("Sync Error: " + result);
                                    modifiedEntities.Add(qb_Error);
                                }
                            }
                        }
                    }
                }
                // At most one entity is saved per call, and nothing is saved when the summary was
                // already synced.
                if (modifiedEntities.Count > 0)
                {
                    var result = pm.SaveChanges(modifiedEntities);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with the global ExCoreInfo rather than the exCoreInfo
                // parameter.
                logger.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

    }
}
