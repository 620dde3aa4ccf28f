/*
 * Holds the stored state and loading side of the sync form: each load method reads rows for the
 * current company code, wraps active ones in view models and binds them to the form's binding
 * sources and editors. The company's saved credential fills the editors, and its last AR sync time
 * starts the AR sync window. Customer checks and item-line builders record any failure text in
 * shared message fields. Journal entry resyncs run on background workers that read the shared
 * resync list; their completion handlers save changes, unlock the form and reload the history
 * grid.
 */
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
using HeadOffice2_5.QB_ApiClasses.HelperClass;

namespace HeadOffice2_5.QB_ApiClasses
{
    public partial class QB_ApiSyncForm : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components = null;
        /// <summary>
        /// Read by the batch worker's DoWork, so it must hold the rows to resync before a worker is
        /// started; both the single-invoice and the visible-rows paths replace it first.
        /// </summary>
        private List<QB_SyncHistoryViewModel> _resyncList = new List<QB_SyncHistoryViewModel>();
        private bool _loadDone;
        private bool _positiveBalanceOnly;
        private bool _negativeBalanceOnly;
        private string _arInvoiceUpdateResult;
        private string _arPaymentUpdateResult;
        private string _arCreditMemoUpdateResult;
        private Dictionary<string, List<QBCls.Models.Customer>> _qbCustomerDictionary = new Dictionary<string, List<QBCls.Models.Customer>>();
        private List<QBCls.Models.Customer> _rawQbCustomers = new List<QBCls.Models.Customer>();
        private QBConsole.BAL.BALSyncHistory objHistoryBAL;
        private QBConsole.BOL.BOLSyncHistory objHistoryBOL;
        private QBConsole.BAL.BALErrorLog objErrorBAL;
        private QBConsole.BOL.BOLErrorLog objErrorBOL;
        private QB_SyncUtility _syncUtility;
        private DevExpress.XtraEditors.TextEdit txtConnection = new DevExpress.XtraEditors.TextEdit();
        private DevExpress.XtraEditors.SimpleButton btnConnect = new DevExpress.XtraEditors.SimpleButton();
        private DevExpress.XtraEditors.SimpleButton btnLogOut = new DevExpress.XtraEditors.SimpleButton();
        private DevExpress.XtraEditors.SimpleButton btnViewRespMessages = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.BindingSource bsCompanyList = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource bsTerminalList = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource bsDepartmentList = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource bsCustomerList = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource bsVendorList = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource bsAccountList_Bank = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource bsTermsList = new System.Windows.Forms.BindingSource();

        /// <summary>
        /// Created on first use and then reused, so every sync call in this form goes through one
        /// utility instance.
        /// </summary>
        private QB_SyncUtility SyncUtility => _syncUtility ?? (_syncUtility = new QB_SyncUtility());

        /// <summary>
        /// The customer id is cleared first, so a value left from an earlier call can never make
        /// this return true. Success is judged only by a non-empty id, not by the message. With
        /// createIfMissing the utility may add the customer and only its warning is kept; otherwise
        /// the customer is only looked up by display name with the saved credential.
        /// </summary>
        private bool CheckCustomer(QB_ApiCustomerInfo customerInfo, ref string customerId, bool createIfMissing)
        {
            customerId = string.Empty;
            if (createIfMissing)
            {
                _customerErrorMsg = SyncUtility.CheckCustomer(customerInfo, ref customerId).WarningMessage;
            }
            else
            {
                _customerErrorMsg = QBCls.QBCustomer.Check_Customer(customerInfo.CustomerDisplayName, ref customerId, new QBCredentialViewModel(_qbCredential));
            }
            return !string.IsNullOrEmpty(customerId);
        }

        /// <summary>
        /// Lines are joined with '^' and each one is written as id, "==1=", the absolute amount
        /// with two decimals, "=", then the tax type. For example id "7", amount -12.5 and "TAX"
        /// appended after an existing line add "^7==1=12.50=TAX". Invariant culture keeps '.' as
        /// the decimal mark whatever the machine's locale.
        /// </summary>
        private static void AppendItemLine(System.Text.StringBuilder itemInfo, string itemId, decimal amount, string taxType)
        {
            if (itemInfo.Length > 0) itemInfo.Append('^');
            itemInfo.Append(itemId + "==1=" + Math.Abs(amount).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + "=" + taxType);
        }

        private bool ItemsInfo(viewQuickBooksStoreDailySummaryViewModel dr, ref System.Text.StringBuilder itemInfo)
        {
            // The error message doubles as the result: an empty message means the sales item is
            // set and one line is added.
            _itemsErrorMsg = string.IsNullOrEmpty(_qbItemId) ? "No QuickBooks sales item is set" : string.Empty;
            if (_itemsErrorMsg.Length > 0) return false;
            // A missing subtotal counts as 0, and the line is taxed only when the tax amount is
            // non-zero. A null tax reads as 0 and gives "NON".
            AppendItemLine(itemInfo, _qbItemId, dr.TransactionSubTotal ?? 0, (dr.Tax ?? 0) != 0 ? "TAX" : "NON");
            return true;
        }

        private bool ItemsARCMInfo(viewQuickBooksCustomerArViewModel dr, ref System.Text.StringBuilder itemInfo, string itemId)
        {
            _itemsErrorMsg = string.IsNullOrEmpty(itemId) ? "No QuickBooks item is set" : string.Empty;
            if (_itemsErrorMsg.Length > 0) return false;
            // AR charge lines are always written as non-taxable, and a missing charge becomes a
            // 0.00 line.
            AppendItemLine(itemInfo, itemId, dr.ArCharges ?? 0, "NON");
            return true;
        }

        private string SyncPayment(viewQuickBooksCustomerArViewModel item) => SyncUtility.SyncPayment(item);

        private void SyncPaymentsProcessStart()
        {
            // The window runs from the stored last AR sync time to now. The new time is stored
            // only after every row has been sent, so an exception partway through leaves the old
            // start time for the next run.
            var start = _qbCredential.LastSyncArTime;
            var end = DateTime.Now;
            using (var service = new viewQuickBooksCustomerArService())
            {
                var dto = new viewQuickBooksCustomerArSearchDTO(GlobalPM.Instance.CompanyCode) { DateRangeStart = start, DateRangeEnd = end };
                var items = service.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                int count = 0;
                foreach (var item in items)
                {
                    // The percent is always 0; only the "n of total" text is meant for the
                    // progress handler.
                    _bgSyncAr.ReportProgress(0, $"AR {++count} of {items.Count}");
                    SyncUtility.SyncCustomerAR(new viewQuickBooksCustomerArViewModel(item));
                }
            }
            _qbCredential.LastSyncArTime = end;
            GlobalPM.Instance.PersistenceManager.SaveChanges();
        }

        private void LockActionUI(bool locked = true, bool showProgress = false)
        {
            if (locked) LockUI();
            else UnlockUI();
            // The progress bar shows only while locked and when asked for, so unlocking always
            // hides it.
            progressAction.Visible = locked && showProgress;
        }

        private void LoadQBCredential()
        {
            using (var service = new QBCredentialService())
            {
                _qbCredential = service.SearchBy(GlobalPM.Instance.PersistenceManager, new QbCredentialSearchDTO(GlobalPM.Instance.CompanyCode),
                    LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel)?.FirstOrDefault();
            }
            // With no stored credential, or only a null entity, the editors stay as they are and
            // the method returns early.
            if (_qbCredential == null || _qbCredential.IsNullEntity) return;
            txtRealmId.Text = _qbCredential.RealmId;
            txtClientId.Text = _qbCredential.ClientId;
            txtSecretKey.Text = _qbCredential.ClientSecretKey;
            txtToken.Text = _qbCredential.AccessToken;
            txtRefreshToken.Text = _qbCredential.RefreshToken;
            txtApiUrl.Text = _qbCredential.ApiUrl;
            txtRedirectUrl.Text = _qbCredential.RedirectUrl;
            // The lookup lists loaded earlier in the form's Load must already be bound so these
            // saved ids can match their rows.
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
            lookupStoreCreditDebitAccount.EditValue = _qbCredential.StoreCreditDebitAccountId;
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

        // The form opens on what is stored: the imported lists its lookups offer, then the
        // company's saved credential, so that the syncs and Save work on it.
        private void QB_ApiSyncForm_Load(object sender, EventArgs e)
        {
            LoadItemVMs();
            LoadTaxCodeVMs();
            LoadDepositAccountVMs();
            LoadQBCredential();
            // Set only after every load step has returned, so it marks a fully populated form.
            _loadDone = true;
        }

        /// <summary>
        /// Filters the entity type T by the given company code column. DataSourceOnly reads from
        /// the data source rather than from entities already held in the cache, so each reload
        /// picks up rows saved since the last query.
        /// </summary>
        private EntityList<T> CompanyRows<T>(EntityColumn companyCodeColumn) where T : Entity
        {
            var query = new RdbQuery(typeof(T));
            query.AddClause(companyCodeColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            return GlobalPM.Instance.GetEntities<T>(query, QueryStrategy.DataSourceOnly);
        }

        private void LoadSyncHistory()
        {
            // Newest syncs come first. The list is kept in a field because the resync menu maps
            // grid rows back into it by index.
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
            // The deposit lookup gets its own list instance holding the same view models, so its
            // binding source does not share a list object with the full account lookup.
            _depositAccountList = _accountListFull.ToList();
            bsDepositAccountList.DataSource = _depositAccountList;
            bsAccountList.DataSource = _accountListFull;
        }

        private void LoadItemVMs()
        {
            _salesItemList = CompanyRows<QB_ItemMaster>(QB_ItemMasterDataRow.CompanyCodeEntityColumn).Where(i => i.Active).Select(i => new QB_ItemMasterViewModel(i)).ToList();
            // The receiving and discount lookups each get a separate copy of the active items for
            // the same reason.
            _receivingItemList = _salesItemList.ToList();
            _discountItemList = _salesItemList.ToList();
            bsSalesItemList.DataSource = _salesItemList;
            bsReceivingItemList.DataSource = _receivingItemList;
            bsDiscountItemList.DataSource = _discountItemList;
        }

        private void _bgSyncUpdateInvoice_DoWork(object sender, DoWorkEventArgs e)
        {
            // A single-invoice resync reuses the batch work by making a one-row resync list from
            // the chosen item.
            _resyncList = new List<QB_SyncHistoryViewModel> { _resyncItem };
            _bgSyncUpdateInvoiceBatch_DoWork(sender, e);
        }

        private void _bgSyncUpdateInvoice_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.UserState is string text) progressAction.Description = text;
        }

        private void _bgSyncUpdateInvoice_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The handlers are detached and the worker disposed and cleared, so the form can start
            // a fresh worker for the next single resync.
            _bgSyncUpdateInvoice.DoWork -= _bgSyncUpdateInvoice_DoWork;
            _bgSyncUpdateInvoice.ProgressChanged -= _bgSyncUpdateInvoice_ProgressChanged;
            _bgSyncUpdateInvoice.RunWorkerCompleted -= _bgSyncUpdateInvoice_RunWorkerCompleted;
            _bgSyncUpdateInvoice.Dispose();
            _bgSyncUpdateInvoice = null;
            // Changes are saved once after the worker ends, and only then is the history reloaded,
            // so the grid shows the saved state.
            GlobalPM.Instance.PersistenceManager.SaveChanges();
            LockActionUI(false);
            LoadSyncHistory();
        }

        private void resyncAndUpdateVisibleJournalEntriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only one batch resync may run at a time; a click while a worker exists does nothing.
            if (_bgSyncUpdateInvoiceBatch != null) return;
            // The grid's RowCount and visible row handles follow its current filter and sort. Data
            // source indexes below 0 are dropped, as are indexes past the end of the history list,
            // so only real rows that map into the history list are kept. Of those, only journal
            // entry rows are resynced.
            _resyncList = Enumerable.Range(0, gvSyncHistory.RowCount).Select(i => gvSyncHistory.GetDataSourceRowIndex(gvSyncHistory.GetVisibleRowHandle(i)))
                .Where(i => i > -1 && i < _syncHistory.Count).Select(i => _syncHistory[i]).Where(h => h.Type == "JournalEntry").ToList();
            // When nothing visible qualifies, the form is never locked and no worker is created.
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
            // Authorization needs a saved client id, so the stored credential is checked instead
            // of the text boxes.
            if (_qbCredential == null || _qbCredential.IsNullEntity || string.IsNullOrWhiteSpace(_qbCredential.ClientId))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Save the client id and secret key first.");
                return;
            }
            // Every value in the query string is escaped. A missing realm id becomes an empty
            // state value. A blank saved redirect address falls back to the form's default
            // redirect address.
            string url = "https://appcenter.intuit.com/connect/oauth2?client_id=" + Uri.EscapeDataString(_qbCredential.ClientId)
                + "&response_type=code&scope=com.intuit.quickbooks.accounting&state=" + Uri.EscapeDataString(_qbCredential.RealmId ?? string.Empty)
                + "&redirect_uri=" + Uri.EscapeDataString(string.IsNullOrWhiteSpace(_qbCredential.RedirectUrl) ? _qbRedirectUrl : _qbCredential.RedirectUrl);
            // Hands the authorization address to the system to open, which normally means the
            // default browser, where the user signs in.
            System.Diagnostics.Process.Start(url);
        }
    }
}
