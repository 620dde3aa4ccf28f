using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Web.UI;
using System.Windows.Forms;
using CsvHelper;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices;
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.QB_ApiClasses
{
    public partial class QB_ApiSyncForm : XtraForm
    {
        /// <summary>
        /// Creates every control and wires the tile and tab events. Layout stays suspended here
        /// while setup continues in InitializeComponentPart2 through Part5.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkBillSyncInvoiceNumAsRefNum = new DevExpress.XtraEditors.CheckEdit();
            this.chkSyncFinanceCharges = new DevExpress.XtraEditors.CheckEdit();
            this.chkSyncPayments = new DevExpress.XtraEditors.CheckEdit();
            this.txtRedirectUrl = new DevExpress.XtraEditors.TextEdit();
            this.lblRedirectUrl = new DevExpress.XtraEditors.LabelControl();
            this.txtApiUrl = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtRefreshToken = new DevExpress.XtraEditors.TextEdit();
            this.txtSecretKey = new DevExpress.XtraEditors.TextEdit();
            this.txtClientId = new DevExpress.XtraEditors.TextEdit();
            this.txtRealmId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblClientId = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbBrowser = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSelectBrowser = new DevExpress.XtraEditors.LabelControl();
            this.txtToken = new DevExpress.XtraEditors.MemoEdit();
            this.bsAccountList = new System.Windows.Forms.BindingSource(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.bsDepositAccountList = new System.Windows.Forms.BindingSource(this.components);
            this.bsSalesItemList = new System.Windows.Forms.BindingSource(this.components);
            this.bsReceivingItemList = new System.Windows.Forms.BindingSource(this.components);
            this.bsDiscountItemList = new System.Windows.Forms.BindingSource(this.components);
            this.bsTaxCodeList = new System.Windows.Forms.BindingSource(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabpageActions = new DevExpress.XtraTab.XtraTabPage();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileGetAccounts = new DevExpress.XtraEditors.TileItem();
            this.tileGetCustomers = new DevExpress.XtraEditors.TileItem();
            this.tileGetVendors = new DevExpress.XtraEditors.TileItem();
            this.tileGetItems = new DevExpress.XtraEditors.TileItem();
            this.tileGetTaxes = new DevExpress.XtraEditors.TileItem();
            this.tileJournalTest = new DevExpress.XtraEditors.TileItem();
            this.tileGroup3 = new DevExpress.XtraEditors.TileGroup();
            this.tileSyncInvoices = new DevExpress.XtraEditors.TileItem();
            this.tileSyncAr = new DevExpress.XtraEditors.TileItem();
            this.tileSyncBills = new DevExpress.XtraEditors.TileItem();
            this.tileGroup4 = new DevExpress.XtraEditors.TileGroup();
            this.tileClose = new DevExpress.XtraEditors.TileItem();
            this.tabpageConfiguration = new DevExpress.XtraTab.XtraTabPage();
            this.tabAccountMappings = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel5 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtQbItemId = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.lookupCOGSAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupInventoryAsset = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lookupMerchSales = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lookupTaxCollected = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupSubTotal = new DevExpress.XtraEditors.LookUpEdit();
            this.txtReceivingItemId = new DevExpress.XtraEditors.LookUpEdit();
            this.txtQbDiscountId = new DevExpress.XtraEditors.LookUpEdit();
            this.txtQbTaxId = new DevExpress.XtraEditors.LookUpEdit();
            this.txtQbDepositId = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel4 = new DevExpress.Utils.Layout.TablePanel();
            this.lookupCustomTenderDebitAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.bsTenderAccountList = new System.Windows.Forms.BindingSource(this.components);
            this.lookupArChargeDebitAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupGiftCardDebitAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupStoreCreditDebitAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupCheckDebitAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupEpsDebitAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupCustomTenderCreditAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupArChargeCreditAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupGiftCardCreditAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupStoreCreditCreditAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupCheckCreditAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupEpsCreditAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupCashDebitAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupCashCreditAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.btnClearTenders = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.lookupTenderAcctId = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupTenderCounterAcctId = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.chkTenderBreakdown = new DevExpress.XtraEditors.CheckEdit();
            this.chkTenderTotal = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.tabSyncHistory = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel3 = new DevExpress.Utils.Layout.StackPanel();
            this.groupHistoryRange = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel6 = new DevExpress.Utils.Layout.TablePanel();
            this.dateHistoryEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateHistoryStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnRefreshSyncHistory = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.gcSyncHistory = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.resyncAndUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resyncAndUpdateVisibleJournalEntriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invoicesUpdateVisibleCustomersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentsUpdateVisibleCustomersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testCustomerQueryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsSyncHistory = new System.Windows.Forms.BindingSource(this.components);
            this.gvSyncHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPkId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTxnID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSyncToken = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSyncAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSyncDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabErrorLog = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel2 = new DevExpress.Utils.Layout.StackPanel();
            this.groupErrorRange = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel7 = new DevExpress.Utils.Layout.TablePanel();
            this.dateErrorEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateErrorStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.btnRefreshErrorLog = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.gcErrorLog = new DevExpress.XtraGrid.GridControl();
            this.bsErrorLog = new System.Windows.Forms.BindingSource(this.components);
            this.gvErrorLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPkId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabUnsyncedAr = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanel8 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel4 = new DevExpress.Utils.Layout.StackPanel();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel9 = new DevExpress.Utils.Layout.TablePanel();
            this.dateUnsynced_End = new DevExpress.XtraEditors.DateEdit();
            this.dateUnsynced_Start = new DevExpress.XtraEditors.DateEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.btnRefreshUnsynced = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.gcUnsyncedAr = new DevExpress.XtraGrid.GridControl();
            this.bsUnsyncedAr = new System.Windows.Forms.BindingSource(this.components);
            this.gvUnsyncedAr = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTransactionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArCharges = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArPayments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgwSyncArBalance = new System.ComponentModel.BackgroundWorker();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.btnAuthenticate = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnDefaultSyncTimes = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnSaveCredentials = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnGetAccounts = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnCustomers = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnGetVendors = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnGetItems = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnGetTaxes = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnGetUnpaidInvoices = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnGetPayments = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnCustomerMatching = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnSyncInitialBalance = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.progressAction = new DevExpress.XtraWaitForm.ProgressPanel();
            this.lblRefreshWarning = new DevExpress.XtraEditors.LabelControl();
            this.bgwMatchCustomers = new System.ComponentModel.BackgroundWorker();
            this.tileItem1 = new DevExpress.XtraEditors.TileItem();
            this.contextUnsyncedAr = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.syncThisRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillSyncInvoiceNumAsRefNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSyncFinanceCharges.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSyncPayments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRedirectUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApiUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefreshToken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecretKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealmId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBrowser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAccountList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepositAccountList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSalesItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReceivingItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDiscountItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTaxCodeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabpageActions.SuspendLayout();
            this.tabpageConfiguration.SuspendLayout();
            this.tabAccountMappings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).BeginInit();
            this.tablePanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQbItemId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCOGSAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupInventoryAsset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupMerchSales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupTaxCollected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivingItemId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQbDiscountId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQbTaxId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQbDepositId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).BeginInit();
            this.tablePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCustomTenderDebitAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTenderAccountList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupArChargeDebitAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupGiftCardDebitAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupStoreCreditDebitAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCheckDebitAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEpsDebitAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCustomTenderCreditAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupArChargeCreditAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupGiftCardCreditAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupStoreCreditCreditAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCheckCreditAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEpsCreditAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCashDebitAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCashCreditAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupTenderAcctId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupTenderCounterAcctId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTenderBreakdown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTenderTotal.Properties)).BeginInit();
            this.tabSyncHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel3)).BeginInit();
            this.stackPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupHistoryRange)).BeginInit();
            this.groupHistoryRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel6)).BeginInit();
            this.tablePanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateHistoryEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHistoryEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHistoryStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHistoryStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSyncHistory)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsSyncHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSyncHistory)).BeginInit();
            this.tabErrorLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel2)).BeginInit();
            this.stackPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupErrorRange)).BeginInit();
            this.groupErrorRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel7)).BeginInit();
            this.tablePanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateErrorEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateErrorEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateErrorStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateErrorStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcErrorLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsErrorLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvErrorLog)).BeginInit();
            this.tabUnsyncedAr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel8)).BeginInit();
            this.tablePanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel4)).BeginInit();
            this.stackPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel9)).BeginInit();
            this.tablePanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateUnsynced_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateUnsynced_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateUnsynced_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateUnsynced_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUnsyncedAr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUnsyncedAr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnsyncedAr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.contextUnsyncedAr.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel1.Controls.Add(this.panelControl1);
            this.tablePanel1.Controls.Add(this.txtRedirectUrl);
            this.tablePanel1.Controls.Add(this.lblRedirectUrl);
            this.tablePanel1.Controls.Add(this.txtApiUrl);
            this.tablePanel1.Controls.Add(this.labelControl7);
            this.tablePanel1.Controls.Add(this.txtRefreshToken);
            this.tablePanel1.Controls.Add(this.txtSecretKey);
            this.tablePanel1.Controls.Add(this.txtClientId);
            this.tablePanel1.Controls.Add(this.txtRealmId);
            this.tablePanel1.Controls.Add(this.labelControl6);
            this.tablePanel1.Controls.Add(this.labelControl5);
            this.tablePanel1.Controls.Add(this.labelControl4);
            this.tablePanel1.Controls.Add(this.lblClientId);
            this.tablePanel1.Controls.Add(this.labelControl2);
            this.tablePanel1.Controls.Add(this.cmbBrowser);
            this.tablePanel1.Controls.Add(this.lblSelectBrowser);
            this.tablePanel1.Controls.Add(this.txtToken);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 188F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1026, 586);
            this.tablePanel1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.tablePanel1.SetColumn(this.panelControl1, 1);
            this.panelControl1.Controls.Add(this.chkBillSyncInvoiceNumAsRefNum);
            this.panelControl1.Controls.Add(this.chkSyncFinanceCharges);
            this.panelControl1.Controls.Add(this.chkSyncPayments);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(23, 331);
            this.panelControl1.Name = "panelControl1";
            this.tablePanel1.SetRow(this.panelControl1, 8);
            this.panelControl1.Size = new System.Drawing.Size(1000, 252);
            this.panelControl1.TabIndex = 25;
            // 
            // chkBillSyncInvoiceNumAsRefNum
            // 
            this.chkBillSyncInvoiceNumAsRefNum.Location = new System.Drawing.Point(5, 59);
            this.chkBillSyncInvoiceNumAsRefNum.Name = "chkBillSyncInvoiceNumAsRefNum";
            this.chkBillSyncInvoiceNumAsRefNum.Properties.Caption = "Sync Invoice Num as Reference Number";
            this.chkBillSyncInvoiceNumAsRefNum.Size = new System.Drawing.Size(280, 21);
            this.chkBillSyncInvoiceNumAsRefNum.TabIndex = 5;
            // 
            // chkSyncFinanceCharges
            // 
            this.chkSyncFinanceCharges.Location = new System.Drawing.Point(5, 32);
            this.chkSyncFinanceCharges.Name = "chkSyncFinanceCharges";
            this.chkSyncFinanceCharges.Properties.Caption = "Pull Finance Charges From QuickBooks";
            this.chkSyncFinanceCharges.Size = new System.Drawing.Size(280, 21);
            this.chkSyncFinanceCharges.TabIndex = 4;
            // 
            // chkSyncPayments
            // 
            this.chkSyncPayments.Location = new System.Drawing.Point(5, 5);
            this.chkSyncPayments.Name = "chkSyncPayments";
            this.chkSyncPayments.Properties.Caption = "Pull AR Payments from QuickBooks";
            this.chkSyncPayments.Size = new System.Drawing.Size(280, 21);
            this.chkSyncPayments.TabIndex = 3;
            // 
            // txtRedirectUrl
            // 
            this.tablePanel1.SetColumn(this.txtRedirectUrl, 1);
            this.txtRedirectUrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRedirectUrl.Location = new System.Drawing.Point(23, 23);
            this.txtRedirectUrl.Name = "txtRedirectUrl";
            this.tablePanel1.SetRow(this.txtRedirectUrl, 1);
            this.txtRedirectUrl.Size = new System.Drawing.Size(1000, 24);
            this.txtRedirectUrl.TabIndex = 24;
            // 
            // lblRedirectUrl
            // 
            this.tablePanel1.SetColumn(this.lblRedirectUrl, 0);
            this.lblRedirectUrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRedirectUrl.Location = new System.Drawing.Point(3, 23);
            this.lblRedirectUrl.Name = "lblRedirectUrl";
            this.tablePanel1.SetRow(this.lblRedirectUrl, 1);
            this.lblRedirectUrl.Size = new System.Drawing.Size(14, 14);
            this.lblRedirectUrl.TabIndex = 23;
            this.lblRedirectUrl.Text = "Redirect URL";
            // 
            // txtApiUrl
            // 
            this.tablePanel1.SetColumn(this.txtApiUrl, 1);
            this.txtApiUrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtApiUrl.Location = new System.Drawing.Point(23, 311);
            this.txtApiUrl.Name = "txtApiUrl";
            this.tablePanel1.SetRow(this.txtApiUrl, 7);
            this.txtApiUrl.Size = new System.Drawing.Size(1000, 24);
            this.txtApiUrl.TabIndex = 14;
            // 
            // labelControl7
            // 
            this.tablePanel1.SetColumn(this.labelControl7, 0);
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl7.Location = new System.Drawing.Point(3, 311);
            this.labelControl7.Name = "labelControl7";
            this.tablePanel1.SetRow(this.labelControl7, 7);
            this.labelControl7.Size = new System.Drawing.Size(14, 14);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "QB Api URL";
            // 
            // txtRefreshToken
            // 
            this.tablePanel1.SetColumn(this.txtRefreshToken, 1);
            this.txtRefreshToken.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRefreshToken.Location = new System.Drawing.Point(23, 291);
            this.txtRefreshToken.Name = "txtRefreshToken";
            this.tablePanel1.SetRow(this.txtRefreshToken, 6);
            this.txtRefreshToken.Size = new System.Drawing.Size(1000, 24);
            this.txtRefreshToken.TabIndex = 12;
            // 
            // txtSecretKey
            // 
            this.tablePanel1.SetColumn(this.txtSecretKey, 1);
            this.txtSecretKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSecretKey.Location = new System.Drawing.Point(23, 83);
            this.txtSecretKey.Name = "txtSecretKey";
            this.tablePanel1.SetRow(this.txtSecretKey, 4);
            this.txtSecretKey.Size = new System.Drawing.Size(1000, 24);
            this.txtSecretKey.TabIndex = 10;
            // 
            // txtClientId
            // 
            this.tablePanel1.SetColumn(this.txtClientId, 1);
            this.txtClientId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtClientId.Location = new System.Drawing.Point(23, 63);
            this.txtClientId.Name = "txtClientId";
            this.tablePanel1.SetRow(this.txtClientId, 3);
            this.txtClientId.Size = new System.Drawing.Size(1000, 24);
            this.txtClientId.TabIndex = 9;
            // 
            // txtRealmId
            // 
            this.tablePanel1.SetColumn(this.txtRealmId, 1);
            this.txtRealmId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRealmId.Location = new System.Drawing.Point(23, 43);
            this.txtRealmId.Name = "txtRealmId";
            this.tablePanel1.SetRow(this.txtRealmId, 2);
            this.txtRealmId.Size = new System.Drawing.Size(1000, 24);
            this.txtRealmId.TabIndex = 8;
            // 
            // labelControl6
            // 
            this.tablePanel1.SetColumn(this.labelControl6, 0);
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl6.Location = new System.Drawing.Point(3, 291);
            this.labelControl6.Name = "labelControl6";
            this.tablePanel1.SetRow(this.labelControl6, 6);
            this.labelControl6.Size = new System.Drawing.Size(14, 14);
            this.labelControl6.TabIndex = 7;
            this.labelControl6.Text = "QB Refresh Token : ";
            // 
            // labelControl5
            // 
            this.tablePanel1.SetColumn(this.labelControl5, 0);
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl5.Location = new System.Drawing.Point(3, 103);
            this.labelControl5.Name = "labelControl5";
            this.tablePanel1.SetRow(this.labelControl5, 5);
            this.labelControl5.Size = new System.Drawing.Size(14, 182);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "QB Access Token : ";
            // 
            // labelControl4
            // 
            this.tablePanel1.SetColumn(this.labelControl4, 0);
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(3, 83);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel1.SetRow(this.labelControl4, 4);
            this.labelControl4.Size = new System.Drawing.Size(14, 14);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Client Secret Id : ";
            // 
            // lblClientId
            // 
            this.tablePanel1.SetColumn(this.lblClientId, 0);
            this.lblClientId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblClientId.Location = new System.Drawing.Point(3, 63);
            this.lblClientId.Name = "lblClientId";
            this.tablePanel1.SetRow(this.lblClientId, 3);
            this.lblClientId.Size = new System.Drawing.Size(14, 14);
            this.lblClientId.TabIndex = 4;
            this.lblClientId.Text = "Client Id : ";
            // 
            // labelControl2
            // 
            this.tablePanel1.SetColumn(this.labelControl2, 0);
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(3, 43);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel1.SetRow(this.labelControl2, 2);
            this.labelControl2.Size = new System.Drawing.Size(14, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "QB Company Realm Id : ";
            // 
            // cmbBrowser
            // 
            this.tablePanel1.SetColumn(this.cmbBrowser, 1);
            this.cmbBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbBrowser.Location = new System.Drawing.Point(23, 3);
            this.cmbBrowser.Name = "cmbBrowser";
            this.cmbBrowser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBrowser.Properties.Items.AddRange(new object[] {
            "--Select--",
            "Chrome",
            "Mozila"});
            this.cmbBrowser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tablePanel1.SetRow(this.cmbBrowser, 0);
            this.cmbBrowser.Size = new System.Drawing.Size(1000, 24);
            this.cmbBrowser.TabIndex = 1;
            // 
            // lblSelectBrowser
            // 
            this.tablePanel1.SetColumn(this.lblSelectBrowser, 0);
            this.lblSelectBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelectBrowser.Location = new System.Drawing.Point(3, 3);
            this.lblSelectBrowser.Name = "lblSelectBrowser";
            this.tablePanel1.SetRow(this.lblSelectBrowser, 0);
            this.lblSelectBrowser.Size = new System.Drawing.Size(14, 14);
            this.lblSelectBrowser.TabIndex = 0;
            this.lblSelectBrowser.Text = "Select Auth Browser:";
            // 
            // txtToken
            // 
            this.tablePanel1.SetColumn(this.txtToken, 1);
            this.txtToken.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtToken.Location = new System.Drawing.Point(23, 103);
            this.txtToken.Name = "txtToken";
            this.tablePanel1.SetRow(this.txtToken, 5);
            this.txtToken.Size = new System.Drawing.Size(1000, 182);
            this.txtToken.TabIndex = 11;
            // 
            // bsAccountList
            // 
            this.bsAccountList.DataSource = typeof(EntityServices.ViewModels.QB_AccountMasterViewModel);
            // 
            // toolTipController1
            // 
            this.toolTipController1.KeepWhileHovered = true;
            // 
            // bsDepositAccountList
            // 
            this.bsDepositAccountList.DataSource = typeof(EntityServices.ViewModels.QB_AccountMasterViewModel);
            // 
            // bsSalesItemList
            // 
            this.bsSalesItemList.DataSource = typeof(EntityServices.ViewModels.QB_ItemMasterViewModel);
            // 
            // bsReceivingItemList
            // 
            this.bsReceivingItemList.DataSource = typeof(EntityServices.ViewModels.QB_ItemMasterViewModel);
            // 
            // bsDiscountItemList
            // 
            this.bsDiscountItemList.DataSource = typeof(EntityServices.ViewModels.QB_ItemMasterViewModel);
            // 
            // bsTaxCodeList
            // 
            this.bsTaxCodeList.DataSource = typeof(EntityServices.ViewModels.QB_TaxCodeViewModel);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabpageActions;
            this.xtraTabControl1.Size = new System.Drawing.Size(1028, 613);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabpageActions,
            this.tabpageConfiguration,
            this.tabAccountMappings,
            this.tabSyncHistory,
            this.tabErrorLog,
            this.tabUnsyncedAr});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            // 
            // tabpageActions
            // 
            this.tabpageActions.Controls.Add(this.tileControl1);
            this.tabpageActions.Name = "tabpageActions";
            this.tabpageActions.Size = new System.Drawing.Size(1026, 586);
            this.tabpageActions.Text = "Actions";
            // 
            // tileControl1
            // 
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileControl1.Groups.Add(this.tileGroup2);
            this.tileControl1.Groups.Add(this.tileGroup3);
            this.tileControl1.Groups.Add(this.tileGroup4);
            this.tileControl1.Location = new System.Drawing.Point(0, 0);
            this.tileControl1.MaxId = 11;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Padding = new System.Windows.Forms.Padding(17, 18, 17, 18);
            this.tileControl1.Size = new System.Drawing.Size(1026, 466);
            this.tileControl1.TabIndex = 0;
            this.tileControl1.Text = "tileControl1";
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileGetAccounts);
            this.tileGroup2.Items.Add(this.tileGetCustomers);
            this.tileGroup2.Items.Add(this.tileGetVendors);
            this.tileGroup2.Items.Add(this.tileGetItems);
            this.tileGroup2.Items.Add(this.tileGetTaxes);
            this.tileGroup2.Items.Add(this.tileJournalTest);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // tileGetAccounts
            // 
            tileItemElement1.Text = "Get Accounts";
            this.tileGetAccounts.Elements.Add(tileItemElement1);
            this.tileGetAccounts.Id = 1;
            this.tileGetAccounts.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileGetAccounts.Name = "tileGetAccounts";
            toolTipTitleItem1.Text = "Get Accounts";
            toolTipItem1.Text = "This will retrieve all Accounts currently configured in QuickBooks. This must be d" +
    "one before syncing any data to QuickBooks.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.tileGetAccounts.SuperTip = superToolTip1;
            this.tileGetAccounts.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGetAccounts_ItemClick);
            // 
            // tileGetCustomers
            // 
            tileItemElement2.Text = "Get Customers";
            this.tileGetCustomers.Elements.Add(tileItemElement2);
            this.tileGetCustomers.Id = 2;
            this.tileGetCustomers.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileGetCustomers.Name = "tileGetCustomers";
            toolTipTitleItem2.Text = "Get Customers";
            toolTipItem2.Text = "This will retrieve all customers from QuickBooks. This is not required as syncing " +
    "AR will automatically retrieve the customer from QuickBooks if it exists.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.tileGetCustomers.SuperTip = superToolTip2;
            this.tileGetCustomers.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGetCustomers_ItemClick);
            // 
            // tileGetVendors
            // 
            tileItemElement3.Text = "Get Vendors";
            this.tileGetVendors.Elements.Add(tileItemElement3);
            this.tileGetVendors.Id = 3;
            this.tileGetVendors.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileGetVendors.Name = "tileGetVendors";
            toolTipTitleItem3.Text = "Get Vendors";
            toolTipItem3.Text = "This will retrieve all Vendors from QuickBooks. This is not required as the sync " +
    "of vendor bills will retrieve any vendors synced.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.tileGetVendors.SuperTip = superToolTip3;
            this.tileGetVendors.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGetVendors_ItemClick);
            // 
            // tileGetItems
            // 
            tileItemElement4.Text = "Get Item";
            this.tileGetItems.Elements.Add(tileItemElement4);
            this.tileGetItems.Id = 4;
            this.tileGetItems.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileGetItems.Name = "tileGetItems";
            this.tileGetItems.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGetItems_ItemClick);
            // 
            // tileGetTaxes
            // 
            tileItemElement5.Text = "Get Taxes";
            this.tileGetTaxes.Elements.Add(tileItemElement5);
            this.tileGetTaxes.Id = 9;
            this.tileGetTaxes.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileGetTaxes.Name = "tileGetTaxes";
            this.tileGetTaxes.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGetTaxes_ItemClick);
            // 
            // tileJournalTest
            // 
            tileItemElement6.Text = "Journal Test";
            this.tileJournalTest.Elements.Add(tileItemElement6);
            this.tileJournalTest.Id = 10;
            this.tileJournalTest.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileJournalTest.Name = "tileJournalTest";
            this.tileJournalTest.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileJournalTest_ItemClick);
            // 
            // tileGroup3
            // 
            this.tileGroup3.Items.Add(this.tileSyncInvoices);
            this.tileGroup3.Items.Add(this.tileSyncAr);
            this.tileGroup3.Items.Add(this.tileSyncBills);
            this.tileGroup3.Name = "tileGroup3";
            // 
            // tileSyncInvoices
            // 
            tileItemElement7.Text = "Sync Invoices";
            this.tileSyncInvoices.Elements.Add(tileItemElement7);
            this.tileSyncInvoices.Id = 5;
            this.tileSyncInvoices.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileSyncInvoices.Name = "tileSyncInvoices";
            toolTipTitleItem4.Text = "Sync Invoices";
            toolTipItem4.Text = "This allows the user to sync a daily sales summary for all stores to QuickBooks f" +
    "or a selected date range. This summary is broken down by sales and returns.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.tileSyncInvoices.SuperTip = superToolTip4;
            this.tileSyncInvoices.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSyncInvoices_ItemClick);
            // 
            // tileSyncAr
            // 
            tileItemElement8.Text = "Sync AR";
            this.tileSyncAr.Elements.Add(tileItemElement8);
            this.tileSyncAr.Id = 6;
            this.tileSyncAr.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileSyncAr.Name = "tileSyncAr";
            toolTipTitleItem5.Text = "Sync AR";
            toolTipItem5.Text = "This allows the user to sync all Customer AR charges and payments for a selected" +
    " date range into QuickBooks.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.tileSyncAr.SuperTip = superToolTip5;
            this.tileSyncAr.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSyncAr_ItemClick);
            // 
            // tileSyncBills
            // 
            tileItemElement9.Text = "Sync Bills";
            this.tileSyncBills.Elements.Add(tileItemElement9);
            this.tileSyncBills.Id = 7;
            this.tileSyncBills.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileSyncBills.Name = "tileSyncBills";
            toolTipTitleItem6.Text = "Sync Bills";
            toolTipItem6.Text = "This allows the user to sync all Receiving done in a seleted date range into Quic" +
    "kBooks.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.tileSyncBills.SuperTip = superToolTip6;
            this.tileSyncBills.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSyncBills_ItemClick);
            // 
            // tileGroup4
            // 
            this.tileGroup4.Items.Add(this.tileClose);
            this.tileGroup4.Name = "tileGroup4";
            // 
            // tileClose
            // 
            tileItemElement10.Text = "Close";
            this.tileClose.Elements.Add(tileItemElement10);
            this.tileClose.Id = 8;
            this.tileClose.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileClose.Name = "tileClose";
            this.tileClose.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileClose_ItemClick);
            // 
            // tabpageConfiguration
            // 
            this.tabpageConfiguration.Controls.Add(this.tablePanel1);
            this.tabpageConfiguration.Name = "tabpageConfiguration";
            this.tabpageConfiguration.Size = new System.Drawing.Size(1026, 586);
            this.tabpageConfiguration.Text = "Configuration";
            // 
            // tabAccountMappings
            // 
            this.tabAccountMappings.Controls.Add(this.groupControl1);
            this.tabAccountMappings.Controls.Add(this.groupControl2);
            this.tabAccountMappings.Name = "tabAccountMappings";
            this.tabAccountMappings.Size = new System.Drawing.Size(1026, 586);
            this.tabAccountMappings.Text = "Account Mappings";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tablePanel5);
            this.groupControl1.Location = new System.Drawing.Point(0, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(709, 187);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Account Mappings";
            // 
            // tablePanel5
            // 
            this.tablePanel5.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel5.Controls.Add(this.labelControl8);
            this.tablePanel5.Controls.Add(this.txtQbItemId);
            this.tablePanel5.Controls.Add(this.labelControl14);
            this.tablePanel5.Controls.Add(this.lookupCOGSAccount);
            this.tablePanel5.Controls.Add(this.lookupInventoryAsset);
            this.tablePanel5.Controls.Add(this.labelControl13);
            this.tablePanel5.Controls.Add(this.labelControl18);
            this.tablePanel5.Controls.Add(this.labelControl11);
            this.tablePanel5.Controls.Add(this.lookupMerchSales);
            this.tablePanel5.Controls.Add(this.labelControl10);
            this.tablePanel5.Controls.Add(this.labelControl17);
            this.tablePanel5.Controls.Add(this.labelControl9);
            this.tablePanel5.Controls.Add(this.labelControl15);
            this.tablePanel5.Controls.Add(this.labelControl16);
            this.tablePanel5.Controls.Add(this.lookupTaxCollected);
            this.tablePanel5.Controls.Add(this.lookupSubTotal);
            this.tablePanel5.Controls.Add(this.txtReceivingItemId);
            this.tablePanel5.Controls.Add(this.txtQbDiscountId);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
