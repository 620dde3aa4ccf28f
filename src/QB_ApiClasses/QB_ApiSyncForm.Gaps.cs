using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace HeadOffice2_5.QB_ApiClasses
{
    public partial class QB_ApiSyncForm : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components = null;
        private List<QB_SyncHistoryViewModel> _resyncList = new List<QB_SyncHistoryViewModel>();
        private bool _loadDone;
        private bool _positiveBalanceOnly;
        private bool _negativeBalanceOnly;
        private string _arInvoiceUpdateResult;
        private string _arPaymentUpdateResult;
        private string _arCreditMemoUpdateResult;

        private void LockActionUI(bool locked = true, bool showProgress = false)
        {
            if (locked) LockUI();
            else UnlockUI();
            progressAction.Visible = locked && showProgress;
        }

        private void LoadQBCredential()
        {
            using (var service = new QBCredentialService())
            {
                _qbCredential = service.SearchBy(GlobalPM.Instance.PersistenceManager, new QbCredentialSearchDTO(GlobalPM.Instance.CompanyCode),
                    LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel)?.FirstOrDefault();
            }
            if (_qbCredential == null || _qbCredential.IsNullEntity) return;
            txtRealmId.Text = _qbCredential.RealmId;
            txtClientId.Text = _qbCredential.ClientId;
            txtSecretKey.Text = _qbCredential.ClientSecretKey;
            txtToken.Text = _qbCredential.AccessToken;
            txtRefreshToken.Text = _qbCredential.RefreshToken;
            txtApiUrl.Text = _qbCredential.ApiUrl;
            txtRedirectUrl.Text = _qbCredential.RedirectUrl;
            txtQbItemId.EditValue = _qbCredential.ItemId;
            txtReceivingItemId.EditValue = _qbCredential.ReceivingItemId;
            txtQbDiscountId.EditValue = _qbCredential.DiscountId;
            txtQbTaxId.EditValue = _qbCredential.TaxId;
            txtQbDepositId.EditValue = _qbCredential.DepositId;
            lookupCOGSAccount.EditValue = _qbCredential.CogsAccountId;
            lookupInventoryAsset.EditValue = _qbCredential.InventoryAssetAccountId;
            lookupMerchSales.EditValue = _qbCredential.MerchandiseSalesAccountId;
            lookupSubTotal.EditValue = _qbCredential.SubTotalAccountId;
            lookupTaxCollected.EditValue = _qbCredential.TaxCollectedAccountId;
            lookupTenderAcctId.EditValue = _qbCredential.TendersAccountId;
            lookupTenderCounterAcctId.EditValue = _qbCredential.TenderCounterAccountId;
            lookupCashCreditAccount.EditValue = _qbCredential.CashCreditAccountId;
            lookupCashDebitAccount.EditValue = _qbCredential.CashDebitAccountId;
            lookupEpsCreditAccount.EditValue = _qbCredential.EpsCreditAccountId;
            lookupEpsDebitAccount.EditValue = _qbCredential.EpsDebitAccountId;
            lookupCheckCreditAccount.EditValue = _qbCredential.CheckCreditAccountId;
            lookupCheckDebitAccount.EditValue = _qbCredential.CheckDebitAccountId;
            lookupStoreCreditCreditAccount.EditValue = _qbCredential.StoreCreditCreditAccountId;
            lookupGiftCardCreditAccount.EditValue = _qbCredential.GiftCardCreditAccountId;
            lookupGiftCardDebitAccount.EditValue = _qbCredential.GiftCardDebitAccountId;
            lookupArChargeCreditAccount.EditValue = _qbCredential.ArChargeCreditAccountId;
            lookupArChargeDebitAccount.EditValue = _qbCredential.ArChargeDebitAccountId;
            lookupCustomTenderCreditAccount.EditValue = _qbCredential.CustomTenderCreditAccountId;
            lookupCustomTenderDebitAccount.EditValue = _qbCredential.CustomTenderDebitAccountId;
            chkSyncFinanceCharges.Checked = _qbCredential.SyncFinanceCharges;
            chkBillSyncInvoiceNumAsRefNum.Checked = _qbCredential.BillSyncInvoiceNumAsRefNum;
            chkSyncPayments.Checked = _qbCredential.SyncPayments;
        }

        private EntityList<T> CompanyRows<T>(EntityColumn companyCodeColumn) where T : Entity
        {
            var query = new RdbQuery(typeof(T));
            query.AddClause(companyCodeColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            return GlobalPM.Instance.GetEntities<T>(query, QueryStrategy.DataSourceOnly);
        }

        private void LoadSyncHistory()
        {
            _syncHistory = CompanyRows<QB_SyncHistory>(QB_SyncHistoryDataRow.CompanyCodeEntityColumn)
                .OrderByDescending(h => h.SyncDate).Select(h => new QB_SyncHistoryViewModel(h)).ToList();
            bsSyncHistory.DataSource = _syncHistory;
            gvSyncHistory.RefreshData();
        }

        private void LoadErrorLog()
        {
            bsErrorLog.DataSource = CompanyRows<QB_ErrorLog>(QB_ErrorLogDataRow.CompanyCodeEntityColumn).OrderByDescending(l => l.Date).ToList();
        }

        private void LoadTaxCodeVMs()
        {
            _taxCodeList = CompanyRows<QB_TaxCode>(QB_TaxCodeDataRow.CompanyCodeEntityColumn).Where(t => t.Active).Select(t => new QB_TaxCodeViewModel(t)).ToList();
            bsTaxCodeList.DataSource = _taxCodeList;
        }

        private void LoadDepositAccountVMs()
        {
            _accountListFull = CompanyRows<QB_AccountMaster>(QB_AccountMasterDataRow.CompanyCodeEntityColumn).Where(a => a.Active).Select(a => new QB_AccountMasterViewModel(a)).ToList();
            _depositAccountList = _accountListFull.ToList();
            bsDepositAccountList.DataSource = _depositAccountList;
            bsAccountList.DataSource = _accountListFull;
        }

        private void LoadItemVMs()
        {
            bsSalesItemList.DataSource = _salesItemList;
            bsReceivingItemList.DataSource = _receivingItemList;
            bsDiscountItemList.DataSource = _discountItemList;
        }

        private void _bgSyncUpdateInvoice_DoWork(object sender, DoWorkEventArgs e)
        {
            _resyncList = new List<QB_SyncHistoryViewModel> { _resyncItem };
            _bgSyncUpdateInvoiceBatch_DoWork(sender, e);
        }

        private void _bgSyncUpdateInvoice_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.UserState is string text) progressAction.Description = text;
        }

        private void _bgSyncUpdateInvoice_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _bgSyncUpdateInvoice.DoWork -= _bgSyncUpdateInvoice_DoWork;
            _bgSyncUpdateInvoice.ProgressChanged -= _bgSyncUpdateInvoice_ProgressChanged;
            _bgSyncUpdateInvoice.RunWorkerCompleted -= _bgSyncUpdateInvoice_RunWorkerCompleted;
            _bgSyncUpdateInvoice.Dispose();
            _bgSyncUpdateInvoice = null;
            GlobalPM.Instance.PersistenceManager.SaveChanges();
            LockActionUI(false);
            LoadSyncHistory();
        }

        private void resyncAndUpdateVisibleJournalEntriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_bgSyncUpdateInvoiceBatch != null) return;
            _resyncList = Enumerable.Range(0, gvSyncHistory.RowCount).Select(i => gvSyncHistory.GetDataSourceRowIndex(gvSyncHistory.GetVisibleRowHandle(i)))
                .Where(i => i > -1 && i < _syncHistory.Count).Select(i => _syncHistory[i]).Where(h => h.Type == "JournalEntry").ToList();
            if (_resyncList.Count == 0) return;
            LockActionUI(true, true);
            _bgSyncUpdateInvoiceBatch = new BackgroundWorker { WorkerReportsProgress = true };
            _bgSyncUpdateInvoiceBatch.DoWork += _bgSyncUpdateInvoiceBatch_DoWork;
            _bgSyncUpdateInvoiceBatch.ProgressChanged += _bgSyncUpdateInvoiceBatch_ProgressChanged;
            _bgSyncUpdateInvoiceBatch.RunWorkerCompleted += _bgSyncUpdateInvoiceBatch_RunWorkerCompleted;
            _bgSyncUpdateInvoiceBatch.RunWorkerAsync();
        }

        private void btnClose_Click(object sender, EventArgs e) => Close();

        private void btnAuthenticate_Click(object sender, EventArgs e)
        {
            if (_qbCredential == null || _qbCredential.IsNullEntity || string.IsNullOrWhiteSpace(_qbCredential.ClientId))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Save the client id and secret key first.");
                return;
            }
            string url = "https://appcenter.intuit.com/connect/oauth2?client_id=" + Uri.EscapeDataString(_qbCredential.ClientId)
                + "&response_type=code&scope=com.intuit.quickbooks.accounting&state=" + Uri.EscapeDataString(_qbCredential.RealmId ?? string.Empty)
                + "&redirect_uri=" + Uri.EscapeDataString(string.IsNullOrWhiteSpace(_qbCredential.RedirectUrl) ? _qbRedirectUrl : _qbCredential.RedirectUrl);
            System.Diagnostics.Process.Start(url);
        }
    }
}
