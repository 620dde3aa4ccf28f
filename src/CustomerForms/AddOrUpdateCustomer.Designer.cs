using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using IdeaBlade.Persistence;
using System.Data.Common;
using HeadOffice2_5.CustomerForms;
using HeadOffice2_5.Services;
using RT_CoreUi.Widgets;

namespace HeadOffice2_5.CustomerForms
{
    partial class AddOrUpdateCustomer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode5 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode6 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode7 = new DevExpress.XtraGrid.GridLevelNode();
            colInvGroupName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colWorkstationName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colTransactionNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEndDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantity3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcProducts = new DevExpress.XtraGrid.GridControl();
            bsPurchasedProducts = new System.Windows.Forms.BindingSource(this.components);
            gvProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCheckAvailability = new DevExpress.XtraGrid.Columns.GridColumn();
            repoCheckAvailability = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            colProductSku2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductSkuExtended2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductDesc2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductDesc3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductDesc4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductSize12 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductSize22 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductColor2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUdf1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUdf2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUdf3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUdf4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUdf5 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUdf6 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUdf7 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUdf8 = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantity2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colProductSku = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductColor = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colLineItemCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            bsProductSales = new System.Windows.Forms.BindingSource(this.components);
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colProductSku1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductSkuExtended1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductSize11 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductSize21 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUnitPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colExtPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colTenderType = new DevExpress.XtraGrid.Columns.GridColumn();
            colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colTransactionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            colWorkstationName = new DevExpress.XtraGrid.Columns.GridColumn();
            colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colTransactionType = new DevExpress.XtraGrid.Columns.GridColumn();
            colTransactionStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colCashierUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            gvSubEstimate = new DevExpress.XtraGrid.Views.Grid.GridView();
            
            colSkuPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductSkuExtended3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescriptionPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsSpecialOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            colLineItemCustomer1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductSize13 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductSize23 = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantity4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colTax = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalLineItemPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colUnitPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gcEstimates = new DevExpress.XtraGrid.GridControl();
            bsEstimates = new System.Windows.Forms.BindingSource(this.components);
            gvEstimates = new DevExpress.XtraGrid.Views.Grid.GridView();
            colTransactionNumber2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            colCashierUsername1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            colCustomerNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            colCustomerPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvGroupName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNotes1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNotes2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNotes3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNotes4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNotesLong = new DevExpress.XtraGrid.Columns.GridColumn();
            colPrimaryVendors = new DevExpress.XtraGrid.Columns.GridColumn();
            colTaxes = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalDiscounts = new DevExpress.XtraGrid.Columns.GridColumn();
            colWorkstationName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gvWODetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSku1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSkuExtended1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSize11 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSize21 = new DevExpress.XtraGrid.Columns.GridColumn();
            colColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUnitPrice4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalLineItemPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colLineItemCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            colLineItemCustomerPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            colLineItemCustomerEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            colTechnician = new DevExpress.XtraGrid.Columns.GridColumn();
            gcWOHistory = new DevExpress.XtraGrid.GridControl();
            bsWorkOrderDetails = new System.Windows.Forms.BindingSource(this.components);
            gvWOHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            colWorkOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colWorkOrderStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colWO_Notes = new DevExpress.XtraGrid.Columns.GridColumn();
            colWO_CustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            colWO_CustomerPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            colWO_CustomerEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            colWO_CustomerCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            colWO_StartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colWO_DueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            colRemove = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemRemove = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            tabControl = new DevExpress.XtraTab.XtraTabControl();
            tabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            chkIsFarmer = new DevExpress.XtraEditors.CheckEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            txtCompany = new DevExpress.XtraEditors.TextEdit();
            chkInactive = new DevExpress.XtraEditors.CheckEdit();
            groupNotes = new DevExpress.XtraEditors.GroupControl();
            memoNotes = new DevExpress.XtraEditors.MemoEdit();
            chkIsWholesaler = new DevExpress.XtraEditors.CheckEdit();
            stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            btnAddNewAddress = new DevExpress.XtraEditors.SimpleButton();
            btnUpdateAddress = new DevExpress.XtraEditors.SimpleButton();
            btnRemoveAddress = new DevExpress.XtraEditors.SimpleButton();
            progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            customerTotalsWidget1 = new RT_CoreUi.Widgets.CustomerTotalsWidget();
            txtSuffix = new DevExpress.XtraEditors.TextEdit();
            txtCustomerId = new DevExpress.XtraEditors.TextEdit();
            lblEmail = new DevExpress.XtraEditors.LabelControl();
            gcCustomerAddress = new DevExpress.XtraGrid.GridControl();
            bsCustomerAddresses = new System.Windows.Forms.BindingSource(this.components);
            gvCustomerAddress = new DevExpress.XtraGrid.Views.Grid.GridView();
            colAddress11 = new DevExpress.XtraGrid.Columns.GridColumn();
            colAddress21 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colState1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colZip1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNickName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsPrimary1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colMarkedForDeletion = new DevExpress.XtraGrid.Columns.GridColumn();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            chkIsTaxExempt = new DevExpress.XtraEditors.CheckEdit();
            txtAccountNumber = new DevExpress.XtraEditors.TextEdit();
            txtTaxCertificateNum = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            lblFax = new DevExpress.XtraEditors.LabelControl();
            txtFax = new DevExpress.XtraEditors.TextEdit();
            lblCustomerAddresses = new DevExpress.XtraEditors.LabelControl();
            txtEmail = new DevExpress.XtraEditors.TextEdit();
            lblAccountNum = new DevExpress.XtraEditors.LabelControl();
            txtMobilePhone = new DevExpress.XtraEditors.TextEdit();
            lblFirstName = new DevExpress.XtraEditors.LabelControl();
            txtPhone = new DevExpress.XtraEditors.TextEdit();
            lblLastName = new DevExpress.XtraEditors.LabelControl();
            txtLastName = new DevExpress.XtraEditors.TextEdit();
            lblPhone = new DevExpress.XtraEditors.LabelControl();
            txtFirstName = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            tabMisc = new DevExpress.XtraTab.XtraTabPage();
            chkPriceBook = new DevExpress.XtraEditors.CheckEdit();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            lblUdf1 = new DevExpress.XtraEditors.LabelControl();
            txtUDF8 = new DevExpress.XtraEditors.TextEdit();
            txtUDF7 = new DevExpress.XtraEditors.TextEdit();
            lblUdf8 = new DevExpress.XtraEditors.LabelControl();
            txtUDF1 = new DevExpress.XtraEditors.TextEdit();
            lblUdf2 = new DevExpress.XtraEditors.LabelControl();
            lblUdf7 = new DevExpress.XtraEditors.LabelControl();
            txtUDF2 = new DevExpress.XtraEditors.TextEdit();
            lblUdf3 = new DevExpress.XtraEditors.LabelControl();
            txtUDF6 = new DevExpress.XtraEditors.TextEdit();
            txtUDF3 = new DevExpress.XtraEditors.TextEdit();
            lblUdf6 = new DevExpress.XtraEditors.LabelControl();
            lblUdf4 = new DevExpress.XtraEditors.LabelControl();
            txtUDF5 = new DevExpress.XtraEditors.TextEdit();
            txtUDF4 = new DevExpress.XtraEditors.TextEdit();
            lblUdf5 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            customerTotalsWidget2 = new RT_CoreUi.Widgets.CustomerTotalsWidget();
            stackPanel3 = new DevExpress.Utils.Layout.StackPanel();
            groupAR = new DevExpress.XtraEditors.GroupControl();
            btnUnpaidInvoices = new RT_CoreUi.Controls.SimpleButton_Primary(components);
            btnArStatement = new RT_CoreUi.Controls.SimpleButton_Primary(components);
            btnArBalanceModify = new RT_CoreUi.Controls.SimpleButton_Primary(components);
            btnArBalanceHistory = new RT_CoreUi.Controls.SimpleButton_Primary(components);
            btnQbTest = new RT_CoreUi.Controls.SimpleButton_Primary(components);
            chkAllowAR = new DevExpress.XtraEditors.CheckEdit();
            txtARBalance = new DevExpress.XtraEditors.TextEdit();
            lblARBalance = new DevExpress.XtraEditors.LabelControl();
            lblARLimit = new DevExpress.XtraEditors.LabelControl();
            txtARLimit = new DevExpress.XtraEditors.TextEdit();
            groupStoreCredit = new DevExpress.XtraEditors.GroupControl();
            btnModify = new RT_CoreUi.Controls.SimpleButton_Primary(components);
            btnStoreCreditHistory = new RT_CoreUi.Controls.SimpleButton_Primary(components);
            txtStoreCredit = new DevExpress.XtraEditors.TextEdit();
            lblStoreCredit = new DevExpress.XtraEditors.LabelControl();
            groupLoyalty = new DevExpress.XtraEditors.GroupControl();
            btnLoyaltyAuditHistory = new RT_CoreUi.Controls.SimpleButton_Primary(components);
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            spinLoyaltyPointsBalance = new DevExpress.XtraEditors.SpinEdit();
            spinLoyaltyPointsRedeemed = new DevExpress.XtraEditors.SpinEdit();
            spinLoyaltyPointsEarned = new DevExpress.XtraEditors.SpinEdit();
            chkAllowRtLoyalty = new DevExpress.XtraEditors.CheckEdit();
            lookupPriceLevels = new DevExpress.XtraEditors.LookUpEdit();
            bsPriceLevels = new System.Windows.Forms.BindingSource(this.components);
            chkUsePriceLevel = new DevExpress.XtraEditors.CheckEdit();
            lblGlobalDiscount = new DevExpress.XtraEditors.LabelControl();
            chkIsCategoryDiscount = new DevExpress.XtraEditors.CheckEdit();
            chkIsGlobalDiscount = new DevExpress.XtraEditors.CheckEdit();
            txtGlobalDiscount = new DevExpress.XtraEditors.TextEdit();
            chkIsWebCustomer = new DevExpress.XtraEditors.CheckEdit();
            chkGiftCardEnabled = new DevExpress.XtraEditors.CheckEdit();
            chkCheckEnabled = new DevExpress.XtraEditors.CheckEdit();
            chkCashEnabled = new DevExpress.XtraEditors.CheckEdit();
            chkCreditCardEnabled = new DevExpress.XtraEditors.CheckEdit();
            tabPageTransactions = new DevExpress.XtraTab.XtraTabPage();
            tablePanel4 = new DevExpress.Utils.Layout.TablePanel();
            stackPanel2 = new DevExpress.Utils.Layout.StackPanel();
            customerTotalsWidget4 = new RT_CoreUi.Widgets.CustomerTotalsWidget();
            groupDateRange = new DevExpress.XtraEditors.GroupControl();
            tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            dateEnd_Transactions = new DevExpress.XtraEditors.DateEdit();
            dateStart_Transactions = new DevExpress.XtraEditors.DateEdit();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            chkIncludeHeld = new DevExpress.XtraEditors.CheckEdit();
            btnApplyFiltersTransactions = new DevExpress.XtraEditors.SimpleButton();
            btnReprintTransaction = new DevExpress.XtraEditors.SimpleButton();
            btnEmailTransaction = new DevExpress.XtraEditors.SimpleButton();
            btnPrintCustomerHistory = new DevExpress.XtraEditors.SimpleButton();
            progressTransactions = new DevExpress.XtraWaitForm.ProgressPanel();
            tabpageProducts = new DevExpress.XtraTab.XtraTabPage();
            tablePanel5 = new DevExpress.Utils.Layout.TablePanel();
            stackPanel4 = new DevExpress.Utils.Layout.StackPanel();
            customerTotalsWidget5 = new RT_CoreUi.Widgets.CustomerTotalsWidget();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            dateEnd_Products = new DevExpress.XtraEditors.DateEdit();
            dateStart_Products = new DevExpress.XtraEditors.DateEdit();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            btnAplyFilters = new RT_CoreUi.Controls.SimpleButton_Question(components);
            btnReprintFromProducts = new RT_CoreUi.Controls.SimpleButton_Question(components);
            progressProducts = new DevExpress.XtraWaitForm.ProgressPanel();
            tabPageEstimates = new DevExpress.XtraTab.XtraTabPage();
            tablePanel6 = new DevExpress.Utils.Layout.TablePanel();
            stackPanel5 = new DevExpress.Utils.Layout.StackPanel();
            btnCreateEstimate = new DevExpress.XtraEditors.SimpleButton();
            btnUpdateEstimate = new DevExpress.XtraEditors.SimpleButton();
            btnVoid = new DevExpress.XtraEditors.SimpleButton();
            tabPageCustomerPriceBook = new DevExpress.XtraTab.XtraTabPage();
            tablePanel7 = new DevExpress.Utils.Layout.TablePanel();
            gcPriceBook = new DevExpress.XtraGrid.GridControl();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            selectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            setAllToFirstInSelectedListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bsPriceBook = new System.Windows.Forms.BindingSource(this.components);
            gvPriceBook = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            colPrimaryVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            colLastCostMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            colAverageCostMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            colLastCost = new DevExpress.XtraGrid.Columns.GridColumn();
            colAverageCost = new DevExpress.XtraGrid.Columns.GridColumn();
            colAverageCostMarginPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            colAverageCostMarkupPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            colCatalogPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colLastCostMarginPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            colLastCostMarkupPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            colCalculatedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colPercentOffCatalog = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemPercentOff = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colUsePercentCalc = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemUsePercentCalc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            stackPanel6 = new DevExpress.Utils.Layout.StackPanel();
            btnSearchProducts = new DevExpress.XtraEditors.SimpleButton();
            barcodeScan1 = new HeadOffice2_5.UserControls.Widgets.BarcodeScan();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            tabPageWorkOrders = new DevExpress.XtraTab.XtraTabPage();
            tablePanel8 = new DevExpress.Utils.Layout.TablePanel();
            stackPanel7 = new DevExpress.Utils.Layout.StackPanel();
            customerTotalsWidget3 = new RT_CoreUi.Widgets.CustomerTotalsWidget();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            tablePanel9 = new DevExpress.Utils.Layout.TablePanel();
            dateEditWOHistory_End = new DevExpress.XtraEditors.DateEdit();
            dateEditWOHistory_Start = new DevExpress.XtraEditors.DateEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            chkIncludeVoided = new DevExpress.XtraEditors.CheckEdit();
            btnWOHistory_ApplyFilters = new RT_CoreUi.Controls.SimpleButton_Question(components);
            simpleButton_Question2 = new RT_CoreUi.Controls.SimpleButton_Question(components);
            progressWOHistory = new DevExpress.XtraWaitForm.ProgressPanel();
            tabSalesArchive = new DevExpress.XtraTab.XtraTabPage();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            bgwSalesTotals = new System.ComponentModel.BackgroundWorker();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            colState = new DevExpress.XtraGrid.Columns.GridColumn();
            colZip = new DevExpress.XtraGrid.Columns.GridColumn();
            colNickName = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsPrimary = new DevExpress.XtraGrid.Columns.GridColumn();
            colCustomerFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            bgwTransactions = new System.ComponentModel.BackgroundWorker();
            bgwProducts = new System.ComponentModel.BackgroundWorker();
            bgwPriceBook = new System.ComponentModel.BackgroundWorker();
            bgwEstimates = new System.ComponentModel.BackgroundWorker();
            bgwFetchWOData = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsPurchasedProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repoCheckAvailability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsProductSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvSubEstimate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcEstimates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsEstimates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvEstimates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvWODetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcWOHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsWorkOrderDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvWOHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabControl)).BeginInit();
            tabControl.SuspendLayout();
            tabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkIsFarmer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupNotes)).BeginInit();
            groupNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(memoNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsWholesaler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackPanel1)).BeginInit();
            stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtSuffix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCustomerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcCustomerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsCustomerAddresses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvCustomerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsTaxExempt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtAccountNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTaxCertificateNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMobilePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtFirstName.Properties)).BeginInit();
            tabMisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkPriceBook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tablePanel1)).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtUDF8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtUDF7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtUDF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtUDF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtUDF6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtUDF3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtUDF5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtUDF4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackPanel3)).BeginInit();
            stackPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupAR)).BeginInit();
            groupAR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkAllowAR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtARBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtARLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupStoreCredit)).BeginInit();
            groupStoreCredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtStoreCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupLoyalty)).BeginInit();
            groupLoyalty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(spinLoyaltyPointsBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spinLoyaltyPointsRedeemed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spinLoyaltyPointsEarned.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkAllowRtLoyalty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lookupPriceLevels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsPriceLevels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkUsePriceLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsCategoryDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsGlobalDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtGlobalDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsWebCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkGiftCardEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkCheckEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkCashEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkCreditCardEnabled.Properties)).BeginInit();
            tabPageTransactions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tablePanel4)).BeginInit();
            tablePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(stackPanel2)).BeginInit();
            stackPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupDateRange)).BeginInit();
            groupDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tablePanel2)).BeginInit();
            tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dateEnd_Transactions.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEnd_Transactions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateStart_Transactions.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateStart_Transactions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIncludeHeld.Properties)).BeginInit();
            tabpageProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tablePanel5)).BeginInit();
            tablePanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(stackPanel4)).BeginInit();
            stackPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tablePanel3)).BeginInit();
            tablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dateEnd_Products.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEnd_Products.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateStart_Products.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateStart_Products.Properties)).BeginInit();
            tabPageEstimates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tablePanel6)).BeginInit();
            tablePanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(stackPanel5)).BeginInit();
            stackPanel5.SuspendLayout();
            tabPageCustomerPriceBook.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tablePanel7)).BeginInit();
            tablePanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gcPriceBook)).BeginInit();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bsPriceBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvPriceBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPercentOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemUsePercentCalc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackPanel6)).BeginInit();
            stackPanel6.SuspendLayout();
            tabPageWorkOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tablePanel8)).BeginInit();
            tablePanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(stackPanel7)).BeginInit();
            stackPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl3)).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tablePanel9)).BeginInit();
            tablePanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dateEditWOHistory_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditWOHistory_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditWOHistory_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditWOHistory_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIncludeVoided.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colInvGroupName1, colWorkstationName1, colTransactionNumber1, colEndDate1, colQuantity3 });
            gridView2.DetailHeight = 268;
            gridView2.GridControl = gcProducts;
            gridView2.Name = "gridView2";
            gridView2.OptionsEditForm.PopupEditFormWidth = 686;
            // 
            // colInvGroupName1
            // 
            colInvGroupName1.Caption = "Store Name";
            colInvGroupName1.FieldName = "InvGroupName";
            colInvGroupName1.MinWidth = 17;
            colInvGroupName1.Name = "colInvGroupName1";
            colInvGroupName1.OptionsColumn.AllowEdit = false;
            colInvGroupName1.Visible = true;
            colInvGroupName1.VisibleIndex = 0;
            colInvGroupName1.Width = 64;
            // 
            // colWorkstationName1
            // 
            colWorkstationName1.FieldName = "WorkstationName";
            colWorkstationName1.MinWidth = 17;
            colWorkstationName1.Name = "colWorkstationName1";
            colWorkstationName1.OptionsColumn.AllowEdit = false;
            colWorkstationName1.Visible = true;
            colWorkstationName1.VisibleIndex = 1;
            colWorkstationName1.Width = 64;
            // 
            // colTransactionNumber1
            // 
            colTransactionNumber1.FieldName = "TransactionNumber";
            colTransactionNumber1.MinWidth = 17;
            colTransactionNumber1.Name = "colTransactionNumber1";
            colTransactionNumber1.OptionsColumn.AllowEdit = false;
            colTransactionNumber1.Visible = true;
            colTransactionNumber1.VisibleIndex = 2;
            colTransactionNumber1.Width = 64;
            // 
            // colEndDate1
            // 
            colEndDate1.FieldName = "EndDate";
            colEndDate1.MinWidth = 17;
            colEndDate1.Name = "colEndDate1";
            colEndDate1.OptionsColumn.AllowEdit = false;
            colEndDate1.Visible = true;
            colEndDate1.VisibleIndex = 3;
            colEndDate1.Width = 64;
            // 
            // colQuantity3
            // 
            colQuantity3.FieldName = "Quantity";
            colQuantity3.MinWidth = 17;
            colQuantity3.Name = "colQuantity3";
            colQuantity3.OptionsColumn.AllowEdit = false;
            colQuantity3.Visible = true;
            colQuantity3.VisibleIndex = 4;
            colQuantity3.Width = 64;
            // 
            // gcProducts
            // 
            tablePanel5.SetColumn(gcProducts, 0);
            gcProducts.DataSource = bsPurchasedProducts;
            gcProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            gcProducts.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gridLevelNode4.LevelTemplate = gridView2;
            gridLevelNode4.RelationName = "Transactions";
            gcProducts.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode4 });
            gcProducts.Location = new System.Drawing.Point(3, 2);
            gcProducts.MainView = gvProducts;
            gcProducts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gcProducts.Name = "gcProducts";
            gcProducts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repoCheckAvailability });
            tablePanel5.SetRow(gcProducts, 0);
            gcProducts.ShowOnlyPredefinedDetails = true;
            gcProducts.Size = new System.Drawing.Size(737, 534);
            gcProducts.TabIndex = 0;
            gcProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvProducts, gridView2 });
            // 
            // bsPurchasedProducts
            // 
            bsPurchasedProducts.DataSource = typeof(EntityServices.ViewModels.PurchasedProductsViewModel);
            // 
            // gvProducts
            // 
            gvProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCheckAvailability, colProductSku2, colProductSkuExtended2, colProductDescription1, colProductDesc2, colProductDesc3, colProductDesc4, colProductSize12, colProductSize22, colProductColor2, colUdf1, colUdf2, colUdf3, colUdf4, colUdf5, colUdf6, colUdf7, colUdf8, colQuantity2 });
            gvProducts.DetailHeight = 268;
            gvProducts.GridControl = gcProducts;
            gvProducts.Name = "gvProducts";
            gvProducts.OptionsEditForm.PopupEditFormWidth = 686;
            gvProducts.MasterRowExpanded += gvProducts_MasterRowExpanded;
            gvProducts.MasterRowCollapsed += gvProducts_MasterRowCollapsed;
            // 
            // colCheckAvailability
            // 
            colCheckAvailability.Caption = "Check Availability";
            colCheckAvailability.ColumnEdit = repoCheckAvailability;
            colCheckAvailability.FieldName = "colCheckAvailability";
            colCheckAvailability.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            colCheckAvailability.MaxWidth = 110;
            colCheckAvailability.MinWidth = 110;
            colCheckAvailability.Name = "colCheckAvailability";
            colCheckAvailability.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            colCheckAvailability.UnboundDataType = typeof(object);
            colCheckAvailability.Visible = true;
            colCheckAvailability.VisibleIndex = 0;
            colCheckAvailability.Width = 133;
            // 
            // repoCheckAvailability
            // 
            repoCheckAvailability.AutoHeight = false;
            repoCheckAvailability.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Check Availability", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, serializableAppearanceObject8, serializableAppearanceObject9, serializableAppearanceObject10, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            repoCheckAvailability.Name = "repoCheckAvailability";
            repoCheckAvailability.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            repoCheckAvailability.ButtonClick += repoCheckAvailability_ButtonClick;
            // 
            // colProductSku2
            // 
            colProductSku2.Caption = "Sku";
            colProductSku2.FieldName = "ProductSku";
            colProductSku2.MinWidth = 17;
            colProductSku2.Name = "colProductSku2";
            colProductSku2.OptionsColumn.AllowEdit = false;
            colProductSku2.Visible = true;
            colProductSku2.VisibleIndex = 1;
            colProductSku2.Width = 82;
            // 
            // colProductSkuExtended2
            // 
            colProductSkuExtended2.Caption = "Sku Extended";
            colProductSkuExtended2.FieldName = "ProductSkuExtended";
            colProductSkuExtended2.MinWidth = 17;
            colProductSkuExtended2.Name = "colProductSkuExtended2";
            colProductSkuExtended2.OptionsColumn.AllowEdit = false;
            colProductSkuExtended2.Visible = true;
            colProductSkuExtended2.VisibleIndex = 2;
            colProductSkuExtended2.Width = 82;
            // 
            // colProductDescription1
            // 
            colProductDescription1.Caption = "Description";
            colProductDescription1.FieldName = "ProductDescription";
            colProductDescription1.MinWidth = 17;
            colProductDescription1.Name = "colProductDescription1";
            colProductDescription1.OptionsColumn.AllowEdit = false;
            colProductDescription1.Visible = true;
            colProductDescription1.VisibleIndex = 3;
            colProductDescription1.Width = 82;
            // 
            // colProductDesc2
            // 
            colProductDesc2.Caption = "Description 2";
            colProductDesc2.FieldName = "ProductDescription2";
            colProductDesc2.Name = "colProductDesc2";
            colProductDesc2.OptionsColumn.AllowEdit = false;
            // 
            // colProductDesc3
            // 
            colProductDesc3.Caption = "Description 3";
            colProductDesc3.FieldName = "ProductDescription3";
            colProductDesc3.Name = "colProductDesc3";
            colProductDesc3.OptionsColumn.AllowEdit = false;
            // 
            // colProductDesc4
            // 
            colProductDesc4.Caption = "Description 4";
            colProductDesc4.FieldName = "ProductDescription4";
            colProductDesc4.Name = "colProductDesc4";
            colProductDesc4.OptionsColumn.AllowEdit = false;
            // 
            // colProductSize12
            // 
            colProductSize12.Caption = "Size 1";
            colProductSize12.FieldName = "ProductSize1";
            colProductSize12.MinWidth = 17;
            colProductSize12.Name = "colProductSize12";
            colProductSize12.OptionsColumn.AllowEdit = false;
            colProductSize12.Visible = true;
            colProductSize12.VisibleIndex = 4;
            colProductSize12.Width = 82;
            // 
            // colProductSize22
            // 
            colProductSize22.Caption = "Size 2";
            colProductSize22.FieldName = "ProductSize2";
            colProductSize22.MinWidth = 17;
            colProductSize22.Name = "colProductSize22";
            colProductSize22.OptionsColumn.AllowEdit = false;
            colProductSize22.Visible = true;
            colProductSize22.VisibleIndex = 5;
            colProductSize22.Width = 82;
            // 
            // colProductColor2
            // 
            colProductColor2.Caption = "Color";
            colProductColor2.FieldName = "ProductColor";
            colProductColor2.MinWidth = 17;
            colProductColor2.Name = "colProductColor2";
            colProductColor2.OptionsColumn.AllowEdit = false;
            colProductColor2.Visible = true;
            colProductColor2.VisibleIndex = 6;
            colProductColor2.Width = 82;
            // 
            // colUdf1
            // 
            colUdf1.Caption = "Udf1";
            colUdf1.FieldName = "Udf1";
            colUdf1.Name = "colUdf1";
            colUdf1.OptionsColumn.AllowEdit = false;
            // 
            // colUdf2
            // 
            colUdf2.Caption = "Udf2";
            colUdf2.FieldName = "Udf2";
            colUdf2.Name = "colUdf2";
            colUdf2.OptionsColumn.AllowEdit = false;
            // 
            // colUdf3
            // 
            colUdf3.Caption = "Udf3";
            colUdf3.FieldName = "Udf3";
            colUdf3.Name = "colUdf3";
            colUdf3.OptionsColumn.AllowEdit = false;
            // 
            // colUdf4
            // 
            colUdf4.Caption = "Udf4";
            colUdf4.FieldName = "Udf4";
            colUdf4.Name = "colUdf4";
            colUdf4.OptionsColumn.AllowEdit = false;
            // 
            // colUdf5
            // 
            colUdf5.Caption = "Udf5";
            colUdf5.FieldName = "Udf5";
            colUdf5.Name = "colUdf5";
            colUdf5.OptionsColumn.AllowEdit = false;
            // 
            // colUdf6
            // 
            colUdf6.Caption = "Udf6";
            colUdf6.FieldName = "Udf6";
            colUdf6.Name = "colUdf6";
            colUdf6.OptionsColumn.AllowEdit = false;
            // 
            // colUdf7
            // 
            colUdf7.Caption = "Udf7";
            colUdf7.FieldName = "Udf7";
            colUdf7.Name = "colUdf7";
            colUdf7.OptionsColumn.AllowEdit = false;
            // 
            // colUdf8
            // 
            colUdf8.Caption = "Udf8";
            colUdf8.FieldName = "Udf8";
            colUdf8.Name = "colUdf8";
            colUdf8.OptionsColumn.AllowEdit = false;
            // 
            // colQuantity2
            // 
            colQuantity2.Caption = "Total Quantity";
            colQuantity2.FieldName = "Quantity";
            colQuantity2.MinWidth = 17;
            colQuantity2.Name = "colQuantity2";
            colQuantity2.OptionsColumn.AllowEdit = false;
            colQuantity2.Visible = true;
            colQuantity2.VisibleIndex = 7;
            colQuantity2.Width = 85;
            // 
            // gridView3
            // 
            gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colProductSku, colProductSkuExtended, colProductDescription, colProductSize1, colProductSize2, colProductColor, colQuantity, colUnitPrice, colExtPrice, colLineItemCustomer });
            gridView3.DetailHeight = 268;
            gridView3.GridControl = gridControl1;
            gridView3.Name = "gridView3";
            gridView3.OptionsEditForm.PopupEditFormWidth = 686;
            // 
            // colProductSku
            // 
            colProductSku.Caption = "Sku";
            colProductSku.FieldName = "ProductSku";
            colProductSku.MinWidth = 17;
            colProductSku.Name = "colProductSku";
            colProductSku.OptionsColumn.AllowEdit = false;
            colProductSku.Visible = true;
            colProductSku.VisibleIndex = 0;
            colProductSku.Width = 64;
            // 
            // colProductSkuExtended
            // 
            colProductSkuExtended.Caption = "Sku Extended";
            colProductSkuExtended.FieldName = "ProductSkuExtended";
            colProductSkuExtended.MinWidth = 17;
            colProductSkuExtended.Name = "colProductSkuExtended";
            colProductSkuExtended.OptionsColumn.AllowEdit = false;
            colProductSkuExtended.Visible = true;
            colProductSkuExtended.VisibleIndex = 1;
            colProductSkuExtended.Width = 64;
            // 
            // colProductDescription
            // 
            colProductDescription.Caption = "Description";
            colProductDescription.FieldName = "ProductDescription";
            colProductDescription.MinWidth = 17;
            colProductDescription.Name = "colProductDescription";
            colProductDescription.OptionsColumn.AllowEdit = false;
            colProductDescription.Visible = true;
            colProductDescription.VisibleIndex = 2;
            colProductDescription.Width = 64;
            // 
            // colProductSize1
            // 
            colProductSize1.Caption = "Size 1";
            colProductSize1.FieldName = "ProductSize1";
            colProductSize1.MinWidth = 17;
            colProductSize1.Name = "colProductSize1";
            colProductSize1.OptionsColumn.AllowEdit = false;
            colProductSize1.Visible = true;
            colProductSize1.VisibleIndex = 3;
            colProductSize1.Width = 64;
            // 
            // colProductSize2
            // 
            colProductSize2.Caption = "Size 2";
            colProductSize2.FieldName = "ProductSize2";
            colProductSize2.MinWidth = 17;
            colProductSize2.Name = "colProductSize2";
            colProductSize2.OptionsColumn.AllowEdit = false;
            colProductSize2.Visible = true;
            colProductSize2.VisibleIndex = 4;
            colProductSize2.Width = 64;
            // 
            // colProductColor
            // 
            colProductColor.Caption = "Color";
            colProductColor.FieldName = "ProductColor";
            colProductColor.MinWidth = 17;
            colProductColor.Name = "colProductColor";
            colProductColor.OptionsColumn.AllowEdit = false;
            colProductColor.Visible = true;
            colProductColor.VisibleIndex = 5;
            colProductColor.Width = 64;
            // 
            // colQuantity
            // 
            colQuantity.FieldName = "Quantity";
            colQuantity.MinWidth = 17;
            colQuantity.Name = "colQuantity";
            colQuantity.OptionsColumn.AllowEdit = false;
            colQuantity.Visible = true;
            colQuantity.VisibleIndex = 6;
            colQuantity.Width = 64;
            // 
            // colUnitPrice
            // 
            colUnitPrice.FieldName = "UnitPrice";
            colUnitPrice.MinWidth = 17;
            colUnitPrice.Name = "colUnitPrice";
            colUnitPrice.OptionsColumn.AllowEdit = false;
            colUnitPrice.Visible = true;
            colUnitPrice.VisibleIndex = 7;
            colUnitPrice.Width = 64;
            // 
            // colExtPrice
            // 
            colExtPrice.FieldName = "ExtPrice";
            colExtPrice.MinWidth = 17;
            colExtPrice.Name = "colExtPrice";
            colExtPrice.OptionsColumn.AllowEdit = false;
            colExtPrice.Visible = true;
            colExtPrice.VisibleIndex = 8;
            colExtPrice.Width = 64;
            // 
            // colLineItemCustomer
            // 
            colLineItemCustomer.FieldName = "LineItemCustomer";
            colLineItemCustomer.MinWidth = 17;
            colLineItemCustomer.Name = "colLineItemCustomer";
            colLineItemCustomer.OptionsColumn.AllowEdit = false;
            colLineItemCustomer.Visible = true;
            colLineItemCustomer.VisibleIndex = 9;
            colLineItemCustomer.Width = 64;
            // 
            // gridControl1
            // 
            tablePanel4.SetColumn(gridControl1, 0);
            gridControl1.DataSource = bsProductSales;
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode5.LevelTemplate = gridView3;
            gridLevelNode5.RelationName = "TransactionDetails";
            gridLevelNode6.LevelTemplate = gridView4;
            gridLevelNode6.RelationName = "TransactionDetailsConsolidated";
            gridLevelNode7.LevelTemplate = gridView5;
            gridLevelNode7.RelationName = "ReceiptTenders";
            gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode5, gridLevelNode6, gridLevelNode7 });
            gridControl1.Location = new System.Drawing.Point(3, 3);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            tablePanel4.SetRow(gridControl1, 0);
            gridControl1.ShowOnlyPredefinedDetails = true;
            gridControl1.Size = new System.Drawing.Size(948, 532);
            gridControl1.TabIndex = 7;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView4, gridView5, gridView1, gridView3 });
            // 
            // bsProductSales
            // 
            bsProductSales.DataSource = typeof(EntityServices.ViewModels.TransactionViewModel);
            // 
            // gridView4
            // 
            gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colProductSku1, colProductSkuExtended1, colProductDescription2, colProductSize11, colProductSize21, colProductColor1, colQuantity1, colUnitPrice1, colExtPrice1 });
            gridView4.DetailHeight = 268;
            gridView4.GridControl = gridControl1;
            gridView4.Name = "gridView4";
            gridView4.OptionsEditForm.PopupEditFormWidth = 686;
            // 
            // colProductSku1
            // 
            colProductSku1.Caption = "Sku";
            colProductSku1.FieldName = "ProductSku";
            colProductSku1.MinWidth = 17;
            colProductSku1.Name = "colProductSku1";
            colProductSku1.Visible = true;
            colProductSku1.VisibleIndex = 0;
            colProductSku1.Width = 64;
            // 
            // colProductSkuExtended1
            // 
            colProductSkuExtended1.Caption = "Sku Extended";
            colProductSkuExtended1.FieldName = "ProductSkuExtended";
            colProductSkuExtended1.MinWidth = 17;
            colProductSkuExtended1.Name = "colProductSkuExtended1";
            colProductSkuExtended1.Visible = true;
            colProductSkuExtended1.VisibleIndex = 1;
            colProductSkuExtended1.Width = 64;
            // 
            // colProductDescription2
            // 
            colProductDescription2.Caption = "Description";
            colProductDescription2.FieldName = "ProductDescription";
            colProductDescription2.MinWidth = 17;
            colProductDescription2.Name = "colProductDescription2";
            colProductDescription2.Visible = true;
            colProductDescription2.VisibleIndex = 2;
            colProductDescription2.Width = 64;
            // 
            // colProductSize11
            // 
            colProductSize11.Caption = "Size 1";
            colProductSize11.FieldName = "ProductSize1";
            colProductSize11.MinWidth = 17;
            colProductSize11.Name = "colProductSize11";
            colProductSize11.Visible = true;
            colProductSize11.VisibleIndex = 3;
            colProductSize11.Width = 64;
            // 
            // colProductSize21
            // 
            colProductSize21.Caption = "Size 2";
            colProductSize21.FieldName = "ProductSize2";
            colProductSize21.MinWidth = 17;
            colProductSize21.Name = "colProductSize21";
            colProductSize21.Visible = true;
            colProductSize21.VisibleIndex = 4;
            colProductSize21.Width = 64;
            // 
            // colProductColor1
            // 
            colProductColor1.Caption = "Color";
            colProductColor1.FieldName = "ProductColor";
            colProductColor1.MinWidth = 17;
            colProductColor1.Name = "colProductColor1";
            colProductColor1.Visible = true;
            colProductColor1.VisibleIndex = 5;
            colProductColor1.Width = 64;
            // 
            // colQuantity1
            // 
            colQuantity1.FieldName = "Quantity";
            colQuantity1.MinWidth = 17;
            colQuantity1.Name = "colQuantity1";
            colQuantity1.Visible = true;
            colQuantity1.VisibleIndex = 6;
            colQuantity1.Width = 64;
            // 
            // colUnitPrice1
            // 
            colUnitPrice1.FieldName = "UnitPrice";
            colUnitPrice1.MinWidth = 17;
            colUnitPrice1.Name = "colUnitPrice1";
            colUnitPrice1.Visible = true;
            colUnitPrice1.VisibleIndex = 7;
            colUnitPrice1.Width = 64;
            // 
            // colExtPrice1
            // 
            colExtPrice1.FieldName = "ExtPrice";
            colExtPrice1.MinWidth = 17;
            colExtPrice1.Name = "colExtPrice1";
            colExtPrice1.Visible = true;
            colExtPrice1.VisibleIndex = 8;
            colExtPrice1.Width = 64;
            // 
            // gridView5
            // 
            gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colTransactionDate, colTenderType, colAmount });
            gridView5.DetailHeight = 268;
            gridView5.GridControl = gridControl1;
            gridView5.Name = "gridView5";
            gridView5.OptionsEditForm.PopupEditFormWidth = 686;
            // 
            // colTransactionDate
            // 
            colTransactionDate.FieldName = "TransactionDate";
            colTransactionDate.MinWidth = 17;
            colTransactionDate.Name = "colTransactionDate";
            colTransactionDate.OptionsColumn.AllowEdit = false;
            colTransactionDate.Visible = true;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #endregion
    }
}
