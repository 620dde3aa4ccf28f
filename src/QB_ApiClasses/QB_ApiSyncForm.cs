/*
 * Holds the state of a DevExpress form that exchanges data with a remote accounting API: cached
 * lists of items, accounts and tax codes, a local error log, connection constants, background
 * workers for each sync operation, and the fields for the single record being resynced. It also
 * declares the designer controls for the configuration, action tiles, sync history, error log,
 * account mapping and unsynced AR tabs. The get-only properties at the end read item, receiving,
 * discount, tax and deposit ids from the stored credential object each time they are called, and
 * turn a null credential or a null id into an empty string.
 */
using DevExpress.XtraEditors;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace HeadOffice2_5.QB_ApiClasses
{
    public partial class QB_ApiSyncForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Items are kept in separate lists by role (sales, receiving, discount). None of these
        /// lists has an initializer, so each stays null until assigned, and any code that
        /// enumerates one must handle the null case.
        /// </summary>
        private List<QB_ItemMasterViewModel> _salesItemList;
        private List<QB_ItemMasterViewModel> _receivingItemList;
        private List<QB_ItemMasterViewModel> _discountItemList;
        /// <summary>
        /// The deposit accounts and the full account list are kept apart, so a narrowed list can
        /// feed one picker while the full list stays available for the others.
        /// </summary>
        private List<QB_AccountMasterViewModel> _depositAccountList;
        private List<QB_AccountMasterViewModel> _accountListFull;
        /// <summary>
        /// Tax codes and error log entries have no initializer and are null until loaded, just like
        /// the item and account lists.
        /// </summary>
        private List<QB_TaxCodeViewModel> _taxCodeList;
        private List<QB_ErrorLogViewModel> _errorLog;

        /// <summary>
        /// Host name of the sandbox API. Because it is a const, moving to another host means
        /// editing this value and rebuilding.
        /// </summary>
        private const string _qbApi = "sandbox-quickbooks.api.intuit.com";
        /// <summary>
        /// Two redirect targets are declared for the authorization step: one at a hosted page and
        /// one on the local machine.
        /// </summary>
        private const string _qbRedirectUrl = "https://qb.pos-vendor.example/QBOnlineAuth/Authorization.aspx";
        private const string _qbRedirectLocalHost = "http://localhost:22698/Home/Index";

        /// <summary>
        /// One worker per top-level sync action. Each field is null until a worker is created and
        /// assigned, so its RunWorkerAsync or IsBusy can only be used after that.
        /// </summary>
        private BackgroundWorker _bgSyncInvoice;
        private BackgroundWorker _bgSyncAr;
        private BackgroundWorker _bgSyncBill;

        /// <summary>
        /// The one history record picked for a resync. It is set before the matching update worker
        /// starts, so the worker has a record to act on.
        /// </summary>
        private QB_SyncHistoryViewModel _resyncItem;
        /// <summary>
        /// The update and AR workers come in single and batch pairs: one handles one record, the
        /// other a set of records, each running off the UI thread.
        /// </summary>
        private BackgroundWorker _bgSyncUpdateInvoice;
        private BackgroundWorker _bgSyncUpdateInvoiceBatch;
        private BackgroundWorker _bgwSyncArInvoice;
        private BackgroundWorker _bgwSyncArInvoiceBatch;
        private BackgroundWorker _bgwSyncArPayment;
        private BackgroundWorker _bgwSyncArPaymentBatch;
        private BackgroundWorker _bgwSyncArCreditMemo;
        /// <summary>
        /// The one unsynced AR row picked for syncing, used with the dedicated worker declared just
        /// below.
        /// </summary>
        private procQbUnsyncedArViewModel _unsyncedArItem;
        private BackgroundWorker _bgwSyncUnsyncedAr;
        /// <summary>
        /// Sync history has no initializer and is null until loaded.
        /// </summary>
        private List<QB_SyncHistoryViewModel> _syncHistory;
        /// <summary>
        /// Unlike the other lists, this one starts as an empty list, so it can be enumerated or
        /// counted before the first load without a null check.
        /// </summary>
        private List<procQbUnsyncedArViewModel> _unsyncedAr = new List<procQbUnsyncedArViewModel>();
        /// <summary>
        /// The result text from a journal update. It is null until a run assigns it.
        /// </summary>
        private string _journalUpdateResult;
        /// <summary>
        /// The logging level is held as a string, so any comparison against it depends on exact
        /// text and case.
        /// </summary>
        private string _loggingLevel;
        /// <summary>
        /// Customer mappings live in a plain view-model list, while the customer entities come from
        /// the persistence library's EntityList.
        /// </summary>
        private List<RtCustomerMappingViewModel> _rtCustomers;
        private EntityList<Customer> customerEntities;
        /// <summary>
        /// Journals are XML nodes keyed by string. The Dictionary indexer overwrites an existing
        /// key, Add throws on a duplicate, and reading a missing key with the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<string, XmlNode> _journals;
        /// <summary>
        /// Per-stage error texts for customers, items and invoice building. They are null until
        /// set, so readers should treat null as no error.
        /// </summary>
        private string _customerErrorMsg;
        private string _itemsErrorMsg;
        private string _buildInvoiceError;

        /// <summary>
        /// Designer-declared controls start here. Their creation and layout belong to the
        /// designer's InitializeComponent, not to hand-written code.
        /// </summary>
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBrowser;
        private DevExpress.XtraEditors.LabelControl lblSelectBrowser;
        private DevExpress.XtraEditors.TextEdit txtRefreshToken;
        private DevExpress.XtraEditors.TextEdit txtSecretKey;
        private DevExpress.XtraEditors.TextEdit txtClientId;
        private DevExpress.XtraEditors.TextEdit txtRealmId;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblClientId;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Text boxes for the API address and redirect address sit next to the realm, client,
        /// secret and refresh token fields on the configuration tab.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtApiUrl;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtRedirectUrl;
        private DevExpress.XtraEditors.LabelControl lblRedirectUrl;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabpageConfiguration;
        private DevExpress.XtraTab.XtraTabPage tabpageActions;
        /// <summary>
        /// Tiles on the actions tab are split into groups for fetching reference data, running
        /// syncs, and closing.
        /// </summary>
        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileGetAccounts;
        private DevExpress.XtraEditors.TileItem tileGetCustomers;
        private DevExpress.XtraEditors.TileItem tileGetVendors;
        private DevExpress.XtraEditors.TileGroup tileGroup3;
        private DevExpress.XtraEditors.TileItem tileSyncInvoices;
        private DevExpress.XtraEditors.TileItem tileSyncAr;
        private DevExpress.XtraEditors.TileItem tileSyncBills;
        private DevExpress.XtraEditors.MemoEdit txtToken;
        private DevExpress.XtraEditors.TileGroup tileGroup4;
        private DevExpress.XtraEditors.TileItem tileClose;
        /// <summary>
        /// Binding sources connect the cached lists to lookups and grids. Each source's DataSource
        /// has to be pointed at the current list whenever that list is replaced.
        /// </summary>
        private System.Windows.Forms.BindingSource bsDepositAccountList;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.TileItem tileGetTaxes;
        private DevExpress.XtraEditors.TileItem tileGetItems;
        private System.Windows.Forms.BindingSource bsSalesItemList;
        private System.Windows.Forms.BindingSource bsReceivingItemList;
        private System.Windows.Forms.BindingSource bsDiscountItemList;
        private System.Windows.Forms.BindingSource bsTaxCodeList;
        private DevExpress.XtraTab.XtraTabPage tabSyncHistory;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private System.Windows.Forms.BindingSource bsSyncHistory;
        /// <summary>
        /// The sync history grid columns bind to view-model properties by field name, so renaming a
        /// property breaks the column binding without a compile error.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcSyncHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSyncHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPkId;
        private DevExpress.XtraGrid.Columns.GridColumn colTxnID;
        private DevExpress.XtraGrid.Columns.GridColumn colSyncToken;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraTab.XtraTabPage tabErrorLog;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        /// <summary>
        /// The error log grid uses the same pattern, with a refresh button and a date range filter.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcErrorLog;
        private System.Windows.Forms.BindingSource bsErrorLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gvErrorLog;
        private DevExpress.XtraGrid.Columns.GridColumn colPkId1;
        private DevExpress.XtraGrid.Columns.GridColumn colOperation;
        private DevExpress.XtraGrid.Columns.GridColumn colError;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyDate1;
        private DevExpress.Utils.Layout.StackPanel stackPanel2;
        private RT_CoreUi.Controls.SimpleButton_Primary btnRefreshErrorLog;
        private DevExpress.Utils.Layout.StackPanel stackPanel3;
        private RT_CoreUi.Controls.SimpleButton_Primary btnRefreshSyncHistory;
        private System.Windows.Forms.BindingSource bsAccountList;
        private DevExpress.XtraGrid.Columns.GridColumn colSyncAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSyncDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorName1;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNumber1;
        /// <summary>
        /// These two workers use the designer's fully qualified type name rather than the
        /// underscore naming of the hand-declared workers above.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwSyncArBalance;
        /// <summary>
        /// The context menu on sync history offers resync and update for one row or for the visible
        /// rows, plus customer actions for invoices and payments.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem resyncAndUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resyncAndUpdateVisibleJournalEntriesToolStripMenuItem;
        private DevExpress.XtraTab.XtraTabPage tabAccountMappings;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.Utils.Layout.TablePanel tablePanel4;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        /// <summary>
        /// These check boxes choose between posting the tender breakdown and the tender total.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkTenderBreakdown;
        private DevExpress.XtraEditors.CheckEdit chkTenderTotal;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        /// <summary>
        /// Lookup editors map local roles to remote accounts or items; the chosen value in each is
        /// the id that gets stored.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookupTenderAcctId;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.Utils.Layout.TablePanel tablePanel5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit txtQbItemId;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LookUpEdit lookupCOGSAccount;
        private DevExpress.XtraEditors.LookUpEdit lookupInventoryAsset;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LookUpEdit lookupMerchSales;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LookUpEdit lookupTaxCollected;
        private DevExpress.XtraEditors.LookUpEdit lookupSubTotal;
        private DevExpress.XtraEditors.LookUpEdit txtReceivingItemId;
        private DevExpress.XtraEditors.LookUpEdit txtQbDiscountId;
        private DevExpress.XtraEditors.LookUpEdit txtQbTaxId;
        private DevExpress.XtraEditors.LookUpEdit txtQbDepositId;
        private RT_CoreUi.Controls.SimpleButton_Primary btnClearTenders;
        private DevExpress.XtraEditors.LookUpEdit lookupTenderCounterAcctId;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private RT_CoreUi.Controls.SimpleButton_Primary btnAuthenticate;
        private RT_CoreUi.Controls.SimpleButton_Primary btnDefaultSyncTimes;
        private RT_CoreUi.Controls.SimpleButton_Primary btnSaveCredentials;
        private RT_CoreUi.Controls.SimpleButton_Primary btnGetAccounts;
        private RT_CoreUi.Controls.SimpleButton_Primary btnCustomers;
        private RT_CoreUi.Controls.SimpleButton_Primary btnGetVendors;
        private RT_CoreUi.Controls.SimpleButton_Primary btnGetItems;
        private RT_CoreUi.Controls.SimpleButton_Primary btnGetTaxes;
        private RT_CoreUi.Controls.SimpleButton_Primary btnGetUnpaidInvoices;
        private RT_CoreUi.Controls.SimpleButton_Primary btnSyncInitialBalance;
        /// <summary>
        /// The progress panel gives feedback while a background action runs.
        /// </summary>
        private DevExpress.XtraWaitForm.ProgressPanel progressAction;
        /// <summary>
        /// The refresh warning label sits on the configuration tab.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblRefreshWarning;
        /// <summary>
        /// Tender accounts come in debit and credit pairs, one pair per tender kind: cash, custom
        /// tender, AR charge, gift card, store credit, check and EPS.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookupCashCreditAccount;
        private DevExpress.XtraEditors.LookUpEdit lookupCustomTenderDebitAccount;
        private DevExpress.XtraEditors.LookUpEdit lookupArChargeDebitAccount;
        private DevExpress.XtraEditors.LookUpEdit lookupGiftCardDebitAccount;
        private DevExpress.XtraEditors.LookUpEdit lookupStoreCreditDebitAccount;
        private DevExpress.XtraEditors.LookUpEdit lookupCheckDebitAccount;
        private DevExpress.XtraEditors.LookUpEdit lookupEpsDebitAccount;
        private DevExpress.XtraEditors.LookUpEdit lookupCustomTenderCreditAccount;
        private DevExpress.XtraEditors.LookUpEdit lookupArChargeCreditAccount;
        private DevExpress.XtraEditors.LookUpEdit lookupGiftCardCreditAccount;
        private DevExpress.XtraEditors.LookUpEdit lookupStoreCreditCreditAccount;
        private DevExpress.XtraEditors.LookUpEdit lookupCheckCreditAccount;
        private DevExpress.XtraEditors.LookUpEdit lookupEpsCreditAccount;
        private DevExpress.XtraEditors.LookUpEdit lookupCashDebitAccount;
        private RT_CoreUi.Controls.SimpleButton_Primary btnGetPayments;
        private RT_CoreUi.Controls.SimpleButton_Primary btnCustomerMatching;
        private System.ComponentModel.BackgroundWorker bgwMatchCustomers;
        private DevExpress.XtraEditors.GroupControl groupHistoryRange;
        private DevExpress.Utils.Layout.TablePanel tablePanel6;
        /// <summary>
        /// Start and end dates bound the sync history query. Similar pairs bound the error log and
        /// the unsynced AR list.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateHistoryEnd;
        private DevExpress.XtraEditors.DateEdit dateHistoryStart;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupErrorRange;
        private DevExpress.Utils.Layout.TablePanel tablePanel7;
        private DevExpress.XtraEditors.DateEdit dateErrorEnd;
        private DevExpress.XtraEditors.DateEdit dateErrorStart;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// These flags control whether finance charges and payments are included in the AR sync.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSyncFinanceCharges;
        private DevExpress.XtraEditors.CheckEdit chkSyncPayments;
        private System.Windows.Forms.ToolStripMenuItem invoicesUpdateVisibleCustomersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paymentsUpdateVisibleCustomersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testCustomerQueryToolStripMenuItem;
        private System.Windows.Forms.BindingSource bsTenderAccountList;
        private DevExpress.XtraTab.XtraTabPage tabUnsyncedAr;
        private System.Windows.Forms.BindingSource bsUnsyncedAr;
        private DevExpress.Utils.Layout.TablePanel tablePanel8;
        private DevExpress.Utils.Layout.StackPanel stackPanel4;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.Utils.Layout.TablePanel tablePanel9;
        private DevExpress.XtraEditors.DateEdit dateUnsynced_End;
        private DevExpress.XtraEditors.DateEdit dateUnsynced_Start;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private RT_CoreUi.Controls.SimpleButton_Primary btnRefreshUnsynced;
        /// <summary>
        /// The unsynced AR grid shows transaction, customer, period end, charges and payments. Its
        /// context menu syncs the selected record.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcUnsyncedAr;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUnsyncedAr;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerId;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colArCharges;
        private DevExpress.XtraGrid.Columns.GridColumn colArPayments;
        /// <summary>
        /// When checked, this option sends the invoice number as the bill's reference number.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkBillSyncInvoiceNumAsRefNum;
        private DevExpress.XtraEditors.TileItem tileJournalTest;
        private DevExpress.XtraEditors.TileItem tileItem1;
        private System.Windows.Forms.ContextMenuStrip contextUnsyncedAr;
        private System.Windows.Forms.ToolStripMenuItem syncThisRecordToolStripMenuItem;

        /// <summary>
        /// These getters never return null. For example, a null credential gives "", and a
        /// credential whose ItemId is null also gives "", so an unconfigured id must be detected
        /// with an emptiness check. Because the value is read fresh on each call, replacing the
        /// credential changes the result at once.
        /// </summary>
        private string _qbItemId { get { return _qbCredential?.ItemId ?? string.Empty; } }
        private string _qbReceivingItemId { get { return _qbCredential?.ReceivingItemId ?? string.Empty; } }
        private string _qbDiscountId { get { return _qbCredential?.DiscountId ?? string.Empty; } }
        private string _qbTaxId { get { return _qbCredential?.TaxId ?? string.Empty; } }
        private string _qbDepositId { get { return _qbCredential?.DepositId ?? string.Empty; } }
    }
}
