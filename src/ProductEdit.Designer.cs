using DevExpress.XtraEditors;

namespace HeadOffice2_5
{
    partial class ProductEdit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtMfgPartNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lookupPromoTag = new DevExpress.XtraEditors.LookUpEdit();
            this.bsTags = new System.Windows.Forms.BindingSource(this.components);
            this.groupUserDefinedFields = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.tabUDF1 = new DevExpress.XtraTab.XtraTabPage();
            this.txtUDF1 = new DevExpress.XtraEditors.MemoEdit();
            this.tabUDF2 = new DevExpress.XtraTab.XtraTabPage();
            this.txtUDF2 = new DevExpress.XtraEditors.MemoEdit();
            this.tabUDF3 = new DevExpress.XtraTab.XtraTabPage();
            this.txtUDF3 = new DevExpress.XtraEditors.MemoEdit();
            this.tabUDF4 = new DevExpress.XtraTab.XtraTabPage();
            this.txtUDF4 = new DevExpress.XtraEditors.MemoEdit();
            this.tabUDF5 = new DevExpress.XtraTab.XtraTabPage();
            this.txtUDF5 = new DevExpress.XtraEditors.MemoEdit();
            this.tabUDF6 = new DevExpress.XtraTab.XtraTabPage();
            this.txtUDF6 = new DevExpress.XtraEditors.MemoEdit();
            this.groupProductStatus = new DevExpress.XtraEditors.GroupControl();
            this.chkAllowOnPO = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllowOnSales = new DevExpress.XtraEditors.CheckEdit();
            this.lookupProductStatuses = new DevExpress.XtraEditors.LookUpEdit();
            this.bsProductStatuses = new System.Windows.Forms.BindingSource(this.components);
            this.chkAllowOnSalesPO = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllowOnServiceOrder = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllowOnSalesOrder = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllowOnTransfer = new DevExpress.XtraEditors.CheckEdit();
            this.groupBarcodes = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel8 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel2 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddBarcode = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateShortBarcode = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveBarcode = new DevExpress.XtraEditors.SimpleButton();
            this.gcBarcodes = new DevExpress.XtraGrid.GridControl();
            this.bsBarcodes = new System.Windows.Forms.BindingSource(this.components);
            this.gvBarcodes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupSettings = new DevExpress.XtraEditors.GroupControl();
            this.chkEnableSnPromptComplete = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnableSnPromptTender = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnableSnPromptAddItem = new DevExpress.XtraEditors.CheckEdit();
            this.chkReturnRequiresManager = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseAltTaxRate = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnableSN = new DevExpress.XtraEditors.CheckEdit();
            this.btnManageSNs = new DevExpress.XtraEditors.SimpleButton();
            this.spinVarPriceMax = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.spinVarPriceMin = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtWeightUnit = new DevExpress.XtraEditors.TextEdit();
            this.chkIsVariablePricedItem = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsUOM = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsCaseProduct = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnforeSN = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllowPriceChange = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllowPriceLevels = new DevExpress.XtraEditors.CheckEdit();
            this.spinMinAgeRestriction = new DevExpress.XtraEditors.SpinEdit();
            this.chkNonCommission = new DevExpress.XtraEditors.CheckEdit();
            this.chkApplyRestockingFee = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsWebItem = new DevExpress.XtraEditors.CheckEdit();
            this.chkNonInventoryItem = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsNonDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.chkAgeRestricted = new DevExpress.XtraEditors.CheckEdit();
            this.chkNonReturnable = new DevExpress.XtraEditors.CheckEdit();
            this.chkSupplementalTaxReq = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsFood = new DevExpress.XtraEditors.CheckEdit();
            this.chkInactive = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsTaxable = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsTobacco = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabVisibleNotes = new DevExpress.XtraTab.XtraTabPage();
            this.lblVisibleNotes = new DevExpress.XtraEditors.LabelControl();
            this.memoVisibleNotes = new DevExpress.XtraEditors.MemoEdit();
            this.tabInternalNotes = new DevExpress.XtraTab.XtraTabPage();
            this.lblInternalNotes = new DevExpress.XtraEditors.LabelControl();
            this.memoInternalNotes = new DevExpress.XtraEditors.MemoEdit();
            this.labelDesc1 = new DevExpress.XtraEditors.LabelControl();
            this.lookupLabelLayout = new DevExpress.XtraEditors.LookUpEdit();
            this.bsLabelLayouts = new System.Windows.Forms.BindingSource(this.components);
            this.spinMax = new DevExpress.XtraEditors.SpinEdit();
            this.lblDepartment = new DevExpress.XtraEditors.LabelControl();
            this.spinMin = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblCategory = new DevExpress.XtraEditors.LabelControl();
            this.lblSubCategory = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblBrand = new DevExpress.XtraEditors.LabelControl();
            this.lblSize1Description = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblSize1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblSize2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription4 = new DevExpress.XtraEditors.TextEdit();
            this.lblColor = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription3 = new DevExpress.XtraEditors.TextEdit();
            this.labelDesc2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription2 = new DevExpress.XtraEditors.TextEdit();
            this.labelDesc3 = new DevExpress.XtraEditors.LabelControl();
            this.labelDesc4 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lookupDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.bsDepartments = new System.Windows.Forms.BindingSource(this.components);
            this.lookupCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.bsCategories = new System.Windows.Forms.BindingSource(this.components);
            this.lookupSubCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.bsSubCategory = new System.Windows.Forms.BindingSource(this.components);
            this.lookupBrand = new DevExpress.XtraEditors.LookUpEdit();
            this.bsBrand = new System.Windows.Forms.BindingSource(this.components);
            this.txtSize1Description = new DevExpress.XtraEditors.TextEdit();
            this.txtSize1 = new DevExpress.XtraEditors.TextEdit();
            this.txtSize2 = new DevExpress.XtraEditors.TextEdit();
            this.txtSize2Description = new DevExpress.XtraEditors.TextEdit();
            this.lookupColor = new DevExpress.XtraEditors.TextEdit();
            this.tabPagePricing = new DevExpress.XtraTab.XtraTabPage();
            this.progressPricing = new DevExpress.XtraWaitForm.ProgressPanel();
            this.txtMarkupPerc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txtMarginPerc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txtMargin = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.spinPreferredMargin = new DevExpress.XtraEditors.SpinEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel9 = new DevExpress.Utils.Layout.TablePanel();
            this.gcStorePricing = new DevExpress.XtraGrid.GridControl();
            this.bsStoreQuantities = new System.Windows.Forms.BindingSource(this.components);
            this.gcPOS_StorePricing = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvGroupName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseStorePrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colStorePrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.spinSpiffAmount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.spinAverageCost = new DevExpress.XtraEditors.SpinEdit();
            this.groupPriceLevels = new DevExpress.XtraEditors.GroupControl();
            this.stackPanel7 = new DevExpress.Utils.Layout.StackPanel();
            this.priceLevelFormulaEditor1 = new HeadOffice2_5.UserControls.Widgets.PriceLevelFormulaEditor();
            this.priceLevelFormulaEditor2 = new HeadOffice2_5.UserControls.Widgets.PriceLevelFormulaEditor();
            this.priceLevelFormulaEditor3 = new HeadOffice2_5.UserControls.Widgets.PriceLevelFormulaEditor();
            this.priceLevelFormulaEditor4 = new HeadOffice2_5.UserControls.Widgets.PriceLevelFormulaEditor();
            this.priceLevelFormulaEditor5 = new HeadOffice2_5.UserControls.Widgets.PriceLevelFormulaEditor();
            this.spinWholesale = new DevExpress.XtraEditors.SpinEdit();
            this.lblPrice = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtMSRP = new DevExpress.XtraEditors.SpinEdit();
            this.lblCost = new DevExpress.XtraEditors.LabelControl();
            this.txtLastCost = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtMinAdvertisedPrice = new DevExpress.XtraEditors.SpinEdit();
            this.lblMinAdvertisedPrice = new DevExpress.XtraEditors.LabelControl();
            this.txtPrice = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lblMSRP = new DevExpress.XtraEditors.LabelControl();
            this.tabProductVendors = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel3 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddProductVendor = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateProductVendor = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveProductVendor = new DevExpress.XtraEditors.SimpleButton();
            this.progressProductVendors = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gcProductVendors = new DevExpress.XtraGrid.GridControl();
            this.bsProductVendors = new System.Windows.Forms.BindingSource(this.components);
            this.gvProductVendors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageStoreQty = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanel6 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel6 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddInvStoreQty = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewAuditHistory = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.gcStockQuantities = new DevExpress.XtraGrid.GridControl();
            this.gvInvStoreQty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefective = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalogPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastRcvd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastSold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colOnOrderQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseStorePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBinInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageImages = new DevExpress.XtraTab.XtraTabPage();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.btnAddImage = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddExistingImage = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddImageToSkuGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnScreenCapture = new DevExpress.XtraEditors.SimpleButton();
            this.lblAwsNotConfigured = new DevExpress.XtraEditors.LabelControl();
            this.stackImages = new DevExpress.Utils.Layout.StackPanel();
            this.tabPagePriceChangeHistory = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanel10 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel5 = new DevExpress.Utils.Layout.StackPanel();
            this.dateRangeWidget1 = new HeadOffice2_5.UserControls.Widgets.DateRangeWidget();
            this.btnRefreshData = new DevExpress.XtraEditors.SimpleButton();
            this.gcPriceChangeHistory = new DevExpress.XtraGrid.GridControl();
            this.bsPriceChangeHistory = new System.Windows.Forms.BindingSource(this.components);
            this.gvPriceChangeHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvGroupName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldModifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentUsed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifiedField = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifierFieldValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginalModifiedFieldValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResultingFieldValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRounded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoundedToValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoundingDirection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChangedByUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabpageCaseProduct = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnSetCaseUnitProduct = new DevExpress.XtraEditors.SimpleButton();
            this.spinCaseQty = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.lblUnitColor = new DevExpress.XtraEditors.LabelControl();
            this.lblUnitSize2 = new DevExpress.XtraEditors.LabelControl();
            this.lblUnitSize1 = new DevExpress.XtraEditors.LabelControl();
            this.lblUnitDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblUnitSkuExtended = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.tabUomSubItems = new DevExpress.XtraTab.XtraTabPage();
            this.gcUomProducts = new DevExpress.XtraGrid.GridControl();
            this.bsUomProducts = new System.Windows.Forms.BindingSource(this.components);
            this.gvUomProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUomBaseQtyMultiplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bsColors = new System.Windows.Forms.BindingSource(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.bsMaterials = new System.Windows.Forms.BindingSource(this.components);
            this.bsVendors = new System.Windows.Forms.BindingSource(this.components);
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveMovePrev = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveMoveNext = new DevExpress.XtraEditors.SimpleButton();
            this.stackPanel4 = new DevExpress.Utils.Layout.StackPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSkuTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblSkuExtendedTitle = new DevExpress.XtraEditors.LabelControl();
            this.bgwLoadData = new System.ComponentModel.BackgroundWorker();
            this.bgwLoadPricing = new System.ComponentModel.BackgroundWorker();
            this.bgwLoadProductVendors = new System.ComponentModel.BackgroundWorker();
            this.stackPanel8 = new DevExpress.Utils.Layout.StackPanel();

            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMfgPartNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupPromoTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupUserDefinedFields)).BeginInit();
            this.groupUserDefinedFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.tabUDF1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF1.Properties)).BeginInit();
            this.tabUDF2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF2.Properties)).BeginInit();
            this.tabUDF3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF3.Properties)).BeginInit();
            this.tabUDF4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF4.Properties)).BeginInit();
            this.tabUDF5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF5.Properties)).BeginInit();
            this.tabUDF6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupProductStatus)).BeginInit();
            this.groupProductStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowOnPO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowOnSales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupProductStatuses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductStatuses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowOnSalesPO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowOnServiceOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowOnSalesOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowOnTransfer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBarcodes)).BeginInit();
            this.groupBarcodes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel8)).BeginInit();
            this.tablePanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel2)).BeginInit();
            this.stackPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBarcodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBarcodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBarcodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).BeginInit();
            this.groupSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableSnPromptComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableSnPromptTender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableSnPromptAddItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReturnRequiresManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseAltTaxRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVarPriceMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVarPriceMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVariablePricedItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCaseProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnforeSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowPriceChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowPriceLevels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinAgeRestriction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonCommission.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyRestockingFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsWebItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonInventoryItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNonDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAgeRestricted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonReturnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSupplementalTaxReq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTaxable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTobacco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabVisibleNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoVisibleNotes.Properties)).BeginInit();
            this.tabInternalNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoInternalNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupLabelLayout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLabelLayouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupSubCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSubCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupColor.Properties)).BeginInit();
            this.tabPagePricing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarkupPerc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarginPerc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMargin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPreferredMargin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel9)).BeginInit();
            this.tablePanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStorePricing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStoreQuantities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPOS_StorePricing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSpiffAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinAverageCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPriceLevels)).BeginInit();
            this.groupPriceLevels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel7)).BeginInit();
            this.stackPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinWholesale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMSRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinAdvertisedPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).BeginInit();
            this.tabProductVendors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel3)).BeginInit();
            this.stackPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductVendors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductVendors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductVendors)).BeginInit();
            this.tabPageStoreQty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel6)).BeginInit();
            this.tablePanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel6)).BeginInit();
            this.stackPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStockQuantities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvStoreQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            this.tabPageImages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackImages)).BeginInit();
            this.tabPagePriceChangeHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel10)).BeginInit();
            this.tablePanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel5)).BeginInit();
            this.stackPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPriceChangeHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPriceChangeHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPriceChangeHistory)).BeginInit();
            this.tabpageCaseProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinCaseQty.Properties)).BeginInit();
            this.tabUomSubItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUomProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUomProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUomProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsColors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVendors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel4)).BeginInit();
            this.stackPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel8)).BeginInit();
            this.stackPanel8.SuspendLayout();
            this.SuspendLayout();

            //
            // tabControl
            //
            this.tablePanel1.SetColumn(this.tabControl, 0);
            this.tablePanel1.SetColumnSpan(this.tabControl, 2);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(3, 64);
            this.tabControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl.Name = "tabControl";
            this.tablePanel1.SetRow(this.tabControl, 1);
            this.tabControl.SelectedTabPage = this.tabPageGeneral;
            this.tabControl.Size = new System.Drawing.Size(1302, 723);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageGeneral,
            this.tabPagePricing,
            this.tabProductVendors,
            this.tabPageStoreQty,
            this.tabPageImages,
            this.tabPagePriceChangeHistory,
            this.tabpageCaseProduct,
            this.tabUomSubItems});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_SelectedPageChanged);
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.AutoScroll = true;
            this.tabPageGeneral.Controls.Add(this.labelControl13);
            this.tabPageGeneral.Controls.Add(this.txtMfgPartNum);
            this.tabPageGeneral.Controls.Add(this.labelControl12);
            this.tabPageGeneral.Controls.Add(this.lookupPromoTag);
            this.tabPageGeneral.Controls.Add(this.groupUserDefinedFields);
            this.tabPageGeneral.Controls.Add(this.groupProductStatus);
            this.tabPageGeneral.Controls.Add(this.groupBarcodes);
            this.tabPageGeneral.Controls.Add(this.groupSettings);
            this.tabPageGeneral.Controls.Add(this.xtraTabControl1);
            this.tabPageGeneral.Controls.Add(this.labelDesc1);
            this.tabPageGeneral.Controls.Add(this.lookupLabelLayout);
            this.tabPageGeneral.Controls.Add(this.spinMax);
            this.tabPageGeneral.Controls.Add(this.lblDepartment);
            this.tabPageGeneral.Controls.Add(this.spinMin);
            this.tabPageGeneral.Controls.Add(this.labelControl9);
            this.tabPageGeneral.Controls.Add(this.lblCategory);
            this.tabPageGeneral.Controls.Add(this.lblSubCategory);
            this.tabPageGeneral.Controls.Add(this.labelControl8);
            this.tabPageGeneral.Controls.Add(this.lblBrand);
            this.tabPageGeneral.Controls.Add(this.lblSize1Description);
            this.tabPageGeneral.Controls.Add(this.labelControl7);
            this.tabPageGeneral.Controls.Add(this.lblSize1);
            this.tabPageGeneral.Controls.Add(this.labelControl3);
            this.tabPageGeneral.Controls.Add(this.lblSize2);
            this.tabPageGeneral.Controls.Add(this.txtDescription4);
            this.tabPageGeneral.Controls.Add(this.lblColor);
            this.tabPageGeneral.Controls.Add(this.txtDescription3);
            this.tabPageGeneral.Controls.Add(this.labelDesc2);
            this.tabPageGeneral.Controls.Add(this.txtDescription2);
            this.tabPageGeneral.Controls.Add(this.labelDesc3);
            this.tabPageGeneral.Controls.Add(this.labelDesc4);
            this.tabPageGeneral.Controls.Add(this.txtDescription);
            this.tabPageGeneral.Controls.Add(this.lookupDepartment);
            this.tabPageGeneral.Controls.Add(this.lookupCategory);
            this.tabPageGeneral.Controls.Add(this.lookupSubCategory);
            this.tabPageGeneral.Controls.Add(this.lookupBrand);
            this.tabPageGeneral.Controls.Add(this.txtSize1Description);
            this.tabPageGeneral.Controls.Add(this.txtSize1);
            this.tabPageGeneral.Controls.Add(this.txtSize2);
            this.tabPageGeneral.Controls.Add(this.txtSize2Description);
            this.tabPageGeneral.Controls.Add(this.lookupColor);
            this.tabPageGeneral.FireScrollEventOnMouseWheel = true;
            this.tabPageGeneral.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(1300, 696);
            this.tabPageGeneral.Text = "General";

            // 
            // labelControl13
            //
            this.labelControl13.Location = new System.Drawing.Point(8, 569);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(75, 17);
            this.labelControl13.TabIndex = 1002;
            this.labelControl13.Text = "MfgPartNum";
            //
            // txtMfgPartNum
            //
            this.txtMfgPartNum.Location = new System.Drawing.Point(90, 566);
            this.txtMfgPartNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMfgPartNum.Name = "txtMfgPartNum";
            this.txtMfgPartNum.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMfgPartNum.Properties.Appearance.Options.UseFont = true;
            this.txtMfgPartNum.Size = new System.Drawing.Size(244, 24);
            this.txtMfgPartNum.TabIndex = 1003;
            //
            // labelControl12
            //
            this.labelControl12.Location = new System.Drawing.Point(18, 538);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(65, 17);
            this.labelControl12.TabIndex = 1001;
            this.labelControl12.Text = "Promo Tag";
            // 
            // lookupPromoTag
            //
            this.lookupPromoTag.Location = new System.Drawing.Point(90, 535);
            this.lookupPromoTag.Name = "lookupPromoTag";
            this.lookupPromoTag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupPromoTag.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupPromoTag.Properties.DataSource = this.bsTags;
            this.lookupPromoTag.Properties.DisplayMember = "Display";
            this.lookupPromoTag.Properties.NullText = "[No Promo Tag Selected]";
            this.lookupPromoTag.Properties.ValueMember = "Id";
            this.lookupPromoTag.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookupPromoTag_Properties_ButtonClick);
            this.lookupPromoTag.Size = new System.Drawing.Size(244, 24);
            this.lookupPromoTag.TabIndex = 0;
            this.lookupPromoTag.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupPromoTag_CloseUp);
            // 
            // bsTags
            // 
            this.bsTags.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // groupUserDefinedFields
            // 
            this.groupUserDefinedFields.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupUserDefinedFields.Controls.Add(this.xtraTabControl2);
            this.groupUserDefinedFields.Location = new System.Drawing.Point(357, 12);
            this.groupUserDefinedFields.Name = "groupUserDefinedFields";
            this.groupUserDefinedFields.Size = new System.Drawing.Size(264, 237);
            this.groupUserDefinedFields.TabIndex = 1000;
            this.groupUserDefinedFields.Text = "User Defined Fields (250 char)";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(2, 24);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.tabUDF1;
            this.xtraTabControl2.Size = new System.Drawing.Size(260, 211);
            this.xtraTabControl2.TabIndex = 46;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabUDF1,
            this.tabUDF2,
            this.tabUDF3,
            this.tabUDF4,
            this.tabUDF5,
            this.tabUDF6});
            // 
            // tabUDF1
            // 
            this.tabUDF1.Controls.Add(this.txtUDF1);
            this.tabUDF1.Name = "tabUDF1";
            this.tabUDF1.Size = new System.Drawing.Size(258, 184);
            this.tabUDF1.Text = "UDF1";
            // 
            // txtUDF1
            // 
            this.txtUDF1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUDF1.Location = new System.Drawing.Point(0, 0);
            this.txtUDF1.Name = "txtUDF1";
            this.txtUDF1.Size = new System.Drawing.Size(258, 184);
            this.txtUDF1.TabIndex = 36;
            // 
            // tabUDF2
            // 
            this.tabUDF2.Controls.Add(this.txtUDF2);
            this.tabUDF2.Name = "tabUDF2";
            this.tabUDF2.Size = new System.Drawing.Size(258, 184);
            this.tabUDF2.Text = "UDF2";
            // 
            // txtUDF2
            // 
            this.txtUDF2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUDF2.Location = new System.Drawing.Point(0, 0);
            this.txtUDF2.Name = "txtUDF2";
            this.txtUDF2.Size = new System.Drawing.Size(258, 184);
            this.txtUDF2.TabIndex = 44;
            // 
            // tabUDF3
            // 
            this.tabUDF3.Controls.Add(this.txtUDF3);
            this.tabUDF3.Name = "tabUDF3";
            this.tabUDF3.Size = new System.Drawing.Size(258, 184);
            this.tabUDF3.Text = "UDF3";
            // 
            // txtUDF3
            // 
            this.txtUDF3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUDF3.Location = new System.Drawing.Point(0, 0);
            this.txtUDF3.Name = "txtUDF3";
            this.txtUDF3.Size = new System.Drawing.Size(258, 184);
            this.txtUDF3.TabIndex = 55;
            // 
            // tabUDF4
            // 
            this.tabUDF4.Controls.Add(this.txtUDF4);
            this.tabUDF4.Name = "tabUDF4";
            this.tabUDF4.Size = new System.Drawing.Size(258, 184);
            this.tabUDF4.Text = "UDF4";
            // 
            // txtUDF4
            // 
            this.txtUDF4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUDF4.Location = new System.Drawing.Point(0, 0);
            this.txtUDF4.Name = "txtUDF4";
            this.txtUDF4.Size = new System.Drawing.Size(258, 184);
            this.txtUDF4.TabIndex = 63;
            // 
            // tabUDF5
            // 
            this.tabUDF5.Controls.Add(this.txtUDF5);
            this.tabUDF5.Name = "tabUDF5";
            this.tabUDF5.Size = new System.Drawing.Size(258, 184);
            this.tabUDF5.Text = "UDF5";
            // 
            // txtUDF5
            // 
            this.txtUDF5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUDF5.Location = new System.Drawing.Point(0, 0);
            this.txtUDF5.Name = "txtUDF5";
            this.txtUDF5.Size = new System.Drawing.Size(258, 184);
            this.txtUDF5.TabIndex = 68;
            // 
            // tabUDF6
            // 
            this.tabUDF6.Controls.Add(this.txtUDF6);
            this.tabUDF6.Name = "tabUDF6";
            this.tabUDF6.Size = new System.Drawing.Size(258, 184);
            this.tabUDF6.Text = "UDF6";
            // 
            // txtUDF6
            // 
            this.txtUDF6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUDF6.Location = new System.Drawing.Point(0, 0);
            this.txtUDF6.Name = "txtUDF6";
            this.txtUDF6.Size = new System.Drawing.Size(258, 184);
            this.txtUDF6.TabIndex = 71;
            // 
            // groupProductStatus
            // 
            this.groupProductStatus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupProductStatus.Controls.Add(this.chkAllowOnPO);
            this.groupProductStatus.Controls.Add(this.chkAllowOnSales);
            this.groupProductStatus.Controls.Add(this.lookupProductStatuses);
            this.groupProductStatus.Controls.Add(this.chkAllowOnSalesPO);
            this.groupProductStatus.Controls.Add(this.chkAllowOnServiceOrder);
            this.groupProductStatus.Controls.Add(this.chkAllowOnSalesOrder);
            this.groupProductStatus.Controls.Add(this.chkAllowOnTransfer);
            this.groupProductStatus.Location = new System.Drawing.Point(357, 252);
            this.groupProductStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupProductStatus.Name = "groupProductStatus";
            this.groupProductStatus.Size = new System.Drawing.Size(264, 225);
            this.groupProductStatus.TabIndex = 43;
            this.groupProductStatus.Text = "Product Status";
            // 
            // chkAllowOnPO
            //
            this.chkAllowOnPO.Location = new System.Drawing.Point(6, 60);
            this.chkAllowOnPO.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkAllowOnPO.Name = "chkAllowOnPO";
            this.chkAllowOnPO.Properties.Caption = "Allow On Purchase Order";
            this.chkAllowOnPO.Properties.ReadOnly = true;
            this.chkAllowOnPO.Size = new System.Drawing.Size(216, 21);
            this.chkAllowOnPO.TabIndex = 5;
            this.chkAllowOnPO.CheckedChanged += new System.EventHandler(this.chkAllowOnPO_CheckedChanged);
            // 
            // chkAllowOnSales
            // 
            this.chkAllowOnSales.Location = new System.Drawing.Point(6, 184);
            this.chkAllowOnSales.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkAllowOnSales.Name = "chkAllowOnSales";
            this.chkAllowOnSales.Properties.Caption = "Allow On Sales";
            this.chkAllowOnSales.Properties.ReadOnly = true;
            this.chkAllowOnSales.Size = new System.Drawing.Size(216, 21);
            this.chkAllowOnSales.TabIndex = 11;
            // 
            // lookupProductStatuses
            // 
            this.lookupProductStatuses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupProductStatuses.Location = new System.Drawing.Point(5, 33);
            this.lookupProductStatuses.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookupProductStatuses.Name = "lookupProductStatuses";
            this.lookupProductStatuses.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookupProductStatuses.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Display Name", 117, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AllowOnNormPO", "Allow On Norm PO", 117, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AllowOnSales", "Allow On Sales", 117, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AllowOnSalesOrder", "Allow On Sales Order", 117, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AllowOnSalesPO", "Allow On Sales PO", 117, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AllowOnWorkOrder", "Allow On Work Order", 117, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AllowOnTransfer", "Allow On Transfer", 117, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupProductStatuses.Properties.DataSource = this.bsProductStatuses;
            this.lookupProductStatuses.Properties.DisplayMember = "DisplayName";
            this.lookupProductStatuses.Properties.NullText = "";
            this.lookupProductStatuses.Properties.PopupFormMinSize = new System.Drawing.Size(583, 0);
            this.lookupProductStatuses.Properties.ValueMember = "Id";
            this.lookupProductStatuses.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookupProductStatuses_Properties_ButtonClick);
            this.lookupProductStatuses.Size = new System.Drawing.Size(251, 24);
            this.lookupProductStatuses.TabIndex = 9;
            this.lookupProductStatuses.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupProductStatuses_CloseUp);
            // 
            // bsProductStatuses
            // 
            this.bsProductStatuses.DataSource = typeof(EntityServices.ViewModels.ProductStatusViewModel);
            // 
            // chkAllowOnSalesPO
            // 
            this.chkAllowOnSalesPO.Location = new System.Drawing.Point(6, 85);
            this.chkAllowOnSalesPO.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkAllowOnSalesPO.Name = "chkAllowOnSalesPO";
            this.chkAllowOnSalesPO.Properties.Caption = "Allow On Sales Purchase Order";
            this.chkAllowOnSalesPO.Properties.ReadOnly = true;
            this.chkAllowOnSalesPO.Size = new System.Drawing.Size(216, 21);
            this.chkAllowOnSalesPO.TabIndex = 10;
            // 
            // chkAllowOnServiceOrder
            // 
            this.chkAllowOnServiceOrder.Location = new System.Drawing.Point(6, 160);
            this.chkAllowOnServiceOrder.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkAllowOnServiceOrder.Name = "chkAllowOnServiceOrder";
            this.chkAllowOnServiceOrder.Properties.Caption = "Allow On Work Order";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
