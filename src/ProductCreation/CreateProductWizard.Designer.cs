namespace HeadOffice2_5.ProductCreation
{
    public partial class CreateProductWizard : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBindingBase1 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBindingBase2 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            bsAddedColors = new System.Windows.Forms.BindingSource(components);
            bsColors = new System.Windows.Forms.BindingSource(components);
            bsSize2Items = new System.Windows.Forms.BindingSource(components);
            bsSize1Items = new System.Windows.Forms.BindingSource(components);
            bsSize1Size2ColorCombos = new System.Windows.Forms.BindingSource(components);
            pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            wizardReviewDataset = new DevExpress.XtraWizard.WizardPage();
            tablePanel10 = new DevExpress.Utils.Layout.TablePanel();
            pivotSizeColorCombo = new DevExpress.XtraPivotGrid.PivotGridControl();
            fieldSize1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSize2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldColor = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            fieldSelected = new DevExpress.XtraPivotGrid.PivotGridField();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            fieldCost = new DevExpress.XtraPivotGrid.PivotGridField();
            repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            fieldVendorStyleGroup = new DevExpress.XtraPivotGrid.PivotGridField();
            repositoryItemVendorStyleGroup = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            fieldProductStatusId = new DevExpress.XtraPivotGrid.PivotGridField();
            repositoryItemLookProductStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            bsProductStatus = new System.Windows.Forms.BindingSource(components);
            wizzardPageSize1Size2ColorSelection = new DevExpress.XtraWizard.WizardPage();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            groupNested_Colors = new DevExpress.XtraEditors.GroupControl();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            txtColorShort = new DevExpress.XtraEditors.TextEdit();
            txtColor = new DevExpress.XtraEditors.TextEdit();
            btnColorTemplates = new DevExpress.XtraEditors.SimpleButton();
            gcAddedColors = new DevExpress.XtraGrid.GridControl();
            gvAddedColors = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDescription5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            btnRemoveColor = new DevExpress.XtraEditors.SimpleButton();
            labelControl22 = new DevExpress.XtraEditors.LabelControl();
            btnAddColor = new DevExpress.XtraEditors.SimpleButton();
            groupSizeColorCombo = new DevExpress.XtraEditors.GroupControl();
            btnTemplate2 = new DevExpress.XtraEditors.SimpleButton();
            btnRemoveSize2 = new DevExpress.XtraEditors.SimpleButton();
            txtSize2Description_Nested = new DevExpress.XtraEditors.TextEdit();
            txtSize1Description_Nested = new DevExpress.XtraEditors.TextEdit();
            btnAddToSize2 = new DevExpress.XtraEditors.SimpleButton();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtNested_Size2 = new DevExpress.XtraEditors.TextEdit();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            gcSize1Items = new DevExpress.XtraGrid.GridControl();
            gvSize1List = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcSize2Items = new DevExpress.XtraGrid.GridControl();
            gvSize2List = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            btnRemoveSize1 = new DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            btnTemplate1 = new DevExpress.XtraEditors.SimpleButton();
            lblSizeX = new DevExpress.XtraEditors.LabelControl();
            txtNested_Size1 = new DevExpress.XtraEditors.TextEdit();
            btnAddToSize1 = new DevExpress.XtraEditors.SimpleButton();
            txtReadonlySubCategory = new DevExpress.XtraEditors.TextEdit();
            labelControl43 = new DevExpress.XtraEditors.LabelControl();
            txtSkuReadOnly = new DevExpress.XtraEditors.TextEdit();
            labelControl39 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl38 = new DevExpress.XtraEditors.LabelControl();
            labelControl37 = new DevExpress.XtraEditors.LabelControl();
            txtReadOnlyCategory = new DevExpress.XtraEditors.TextEdit();
            labelControl36 = new DevExpress.XtraEditors.LabelControl();
            txtReadonlyDepartment = new DevExpress.XtraEditors.TextEdit();
            txtReadonlyDescription = new DevExpress.XtraEditors.TextEdit();
            txtReadonlyBrand = new DevExpress.XtraEditors.TextEdit();
            completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            lblFinalText = new DevExpress.XtraEditors.LabelControl();
            wizzardPageSimpleProduct = new DevExpress.XtraWizard.WizardPage();
            groupProduct = new DevExpress.XtraEditors.GroupControl();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            gcBarcodes = new DevExpress.XtraGrid.GridControl();
            bsBarcodes = new System.Windows.Forms.BindingSource(components);
            gvBarcodes = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            colRemove = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            barcodeScan1 = new HeadOffice2_5.UserControls.Widgets.BarcodeScan();
            memoNotes = new DevExpress.XtraEditors.MemoEdit();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            groupPriceLevelFormulas = new DevExpress.XtraEditors.GroupControl();
            btnRemoveFormula = new DevExpress.XtraEditors.SimpleButton();
            btnAddFormula = new DevExpress.XtraEditors.SimpleButton();
            gcPriceLevelFormulas = new DevExpress.XtraGrid.GridControl();
            bsPriceLevelFormulas = new System.Windows.Forms.BindingSource(components);
            gvPriceLevelFormulas = new DevExpress.XtraGrid.Views.Grid.GridView();
            colPriceLevelLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            colPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            colRound = new DevExpress.XtraGrid.Columns.GridColumn();
            colRoundTo = new DevExpress.XtraGrid.Columns.GridColumn();
            colBaseField = new DevExpress.XtraGrid.Columns.GridColumn();
            colResult = new DevExpress.XtraGrid.Columns.GridColumn();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            spinWholeSalePrice = new DevExpress.XtraEditors.SpinEdit();
            groupUserDefinedFields = new DevExpress.XtraEditors.GroupControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            tabUDF1 = new DevExpress.XtraTab.XtraTabPage();
            txtUDF1 = new DevExpress.XtraEditors.MemoEdit();
            tabUDF2 = new DevExpress.XtraTab.XtraTabPage();
            txtUDF2 = new DevExpress.XtraEditors.MemoEdit();
            tabUDF3 = new DevExpress.XtraTab.XtraTabPage();
            txtUDF3 = new DevExpress.XtraEditors.MemoEdit();
            tabUDF4 = new DevExpress.XtraTab.XtraTabPage();
            txtUDF4 = new DevExpress.XtraEditors.MemoEdit();
            tabUDF5 = new DevExpress.XtraTab.XtraTabPage();
            txtUDF5 = new DevExpress.XtraEditors.MemoEdit();
            tabUDF6 = new DevExpress.XtraTab.XtraTabPage();
            txtUDF6 = new DevExpress.XtraEditors.MemoEdit();
            lblMSRP = new DevExpress.XtraEditors.LabelControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            chkAlternateTaxRate = new DevExpress.XtraEditors.CheckEdit();
            chkEnableSN = new DevExpress.XtraEditors.CheckEdit();
            txtWeightUnit = new DevExpress.XtraEditors.TextEdit();
            spinVarMaxPrice = new DevExpress.XtraEditors.SpinEdit();
            chkIsSupplemental = new DevExpress.XtraEditors.CheckEdit();
            chkEnforceSn = new DevExpress.XtraEditors.CheckEdit();
            spinVarMinPrice = new DevExpress.XtraEditors.SpinEdit();
            chkIsWebItem = new DevExpress.XtraEditors.CheckEdit();
            chkNonCommission = new DevExpress.XtraEditors.CheckEdit();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            chkAllowPriceLevels = new DevExpress.XtraEditors.CheckEdit();
            chkNonDiscount = new DevExpress.XtraEditors.CheckEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            chkIsUOM = new DevExpress.XtraEditors.CheckEdit();
            chkIsTobacco = new DevExpress.XtraEditors.CheckEdit();
            chkNonReturnable = new DevExpress.XtraEditors.CheckEdit();
            chkIsTaxable = new DevExpress.XtraEditors.CheckEdit();
            chkIsFood = new DevExpress.XtraEditors.CheckEdit();
            chkNonInventoryItem = new DevExpress.XtraEditors.CheckEdit();
            chkAllowPriceChange = new DevExpress.XtraEditors.CheckEdit();
            spinMinAgeRequirement = new DevExpress.XtraEditors.SpinEdit();
            chkIsVariablePrice = new DevExpress.XtraEditors.CheckEdit();
            chkApplyRestockingFee = new DevExpress.XtraEditors.CheckEdit();
            chkIsAgeRestricted = new DevExpress.XtraEditors.CheckEdit();
            lblBaseCost = new DevExpress.XtraEditors.LabelControl();
            groupSize1Szie2Color = new DevExpress.XtraEditors.GroupControl();
            txtSimpleColor = new DevExpress.XtraEditors.TextEdit();
            txtSize2 = new DevExpress.XtraEditors.TextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            txtSize2Description = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            txtSize1Description = new DevExpress.XtraEditors.TextEdit();
            txtSize1 = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            lblInitialPrice = new DevExpress.XtraEditors.LabelControl();
            lookupDepartments = new DevExpress.XtraEditors.LookUpEdit();
            bsDepartments = new System.Windows.Forms.BindingSource(components);
            lblMinAdvertisedPrice = new DevExpress.XtraEditors.LabelControl();
            txtDimesions = new DevExpress.XtraEditors.TextEdit();
            txtDescription4 = new DevExpress.XtraEditors.TextEdit();
            spinMax = new DevExpress.XtraEditors.SpinEdit();
            lblProductType = new DevExpress.XtraEditors.LabelControl();
            lblCategory = new DevExpress.XtraEditors.LabelControl();
            spinMin = new DevExpress.XtraEditors.SpinEdit();
            lblDescription4 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            lblDescription2 = new DevExpress.XtraEditors.LabelControl();
            lblDepartment = new DevExpress.XtraEditors.LabelControl();
            lblDescription3 = new DevExpress.XtraEditors.LabelControl();
            lblSubCategory = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            txtDescription2 = new DevExpress.XtraEditors.TextEdit();
            lookupProductType = new DevExpress.XtraEditors.LookUpEdit();
            bsProductTypes = new System.Windows.Forms.BindingSource(components);
            txtDescription3 = new DevExpress.XtraEditors.TextEdit();
            lookupCategory = new DevExpress.XtraEditors.LookUpEdit();
            bsCategory = new System.Windows.Forms.BindingSource(components);
            txtVendorStyle = new DevExpress.XtraEditors.TextEdit();
            lookupSubCategory = new DevExpress.XtraEditors.LookUpEdit();
            bsSubCategory = new System.Windows.Forms.BindingSource(components);
            lblDescription = new DevExpress.XtraEditors.LabelControl();
            lookupProductStatus = new DevExpress.XtraEditors.LookUpEdit();
            lblProductStatus = new DevExpress.XtraEditors.LabelControl();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            tablePanel12 = new DevExpress.Utils.Layout.TablePanel();
            stackPanel2 = new DevExpress.Utils.Layout.StackPanel();
            btnAddImage = new DevExpress.XtraEditors.SimpleButton();
            btnRemoveImage = new DevExpress.XtraEditors.SimpleButton();
            gcProductImages = new DevExpress.XtraGrid.GridControl();
            bsProductImages = new System.Windows.Forms.BindingSource(components);
            gvProductImages = new DevExpress.XtraGrid.Views.Grid.GridView();
            colFilePath = new DevExpress.XtraGrid.Columns.GridColumn();
            lookupVendor = new DevExpress.XtraEditors.LookUpEdit();
            bsVendors = new System.Windows.Forms.BindingSource(components);
            txtDescription = new DevExpress.XtraEditors.TextEdit();
            lookupBrand = new DevExpress.XtraEditors.LookUpEdit();
            bsBrands = new System.Windows.Forms.BindingSource(components);
            lblVendorName = new DevExpress.XtraEditors.LabelControl();
            lblBrand = new DevExpress.XtraEditors.LabelControl();
            lblVendorStyleId = new DevExpress.XtraEditors.LabelControl();
            txtBaseCost = new DevExpress.XtraEditors.SpinEdit();
            txtInitialPrice = new DevExpress.XtraEditors.SpinEdit();
            txtMSRP = new DevExpress.XtraEditors.SpinEdit();
            txtMinAdvertisedPrice = new DevExpress.XtraEditors.SpinEdit();
            welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            groupOptions = new DevExpress.XtraEditors.GroupControl();
            groupSku = new DevExpress.XtraEditors.GroupControl();
            stackPanel3 = new DevExpress.Utils.Layout.StackPanel();
            groupDesiredSKU = new DevExpress.XtraEditors.GroupControl();
            btnSearchForSKU = new DevExpress.XtraEditors.SimpleButton();
            txtManualSku = new DevExpress.XtraEditors.TextEdit();
            lblSKUSearchResult = new DevExpress.XtraEditors.LabelControl();
            groupSkuExtended = new DevExpress.XtraEditors.GroupControl();
            rgExtendedSkuCreation = new DevExpress.XtraEditors.RadioGroup();
            rgSkuCreation = new DevExpress.XtraEditors.RadioGroup();
            rgProductOptions = new DevExpress.XtraEditors.RadioGroup();
            wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            wizardConfirmPage = new DevExpress.XtraWizard.WizardPage();
            gcProductsToCreate = new DevExpress.XtraGrid.GridControl();
            bsNewProducts = new System.Windows.Forms.BindingSource(components);
            gvProductsToCreate = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription21 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF6 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSoldAs = new DevExpress.XtraGrid.Columns.GridColumn();
            colVendorStyleGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            colBrandId = new DevExpress.XtraGrid.Columns.GridColumn();
            colDepartmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            colCategoryId = new DevExpress.XtraGrid.Columns.GridColumn();
            colSubCategoryId = new DevExpress.XtraGrid.Columns.GridColumn();
            colPriceLevel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUsePriceLevel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colPriceLevel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUsePriceLevel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colPriceLevel3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUsePriceLevel3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colPriceLevel4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUsePriceLevel4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colPriceLevel5 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUsePriceLevel5 = new DevExpress.XtraGrid.Columns.GridColumn();
            colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            colDimensions = new DevExpress.XtraGrid.Columns.GridColumn();
            colInitialPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colMinAdvertisedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colMSRP = new DevExpress.XtraGrid.Columns.GridColumn();
            colNonDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            colNonCommission = new DevExpress.XtraGrid.Columns.GridColumn();
            colNonReturnable = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsTaxable = new DevExpress.XtraGrid.Columns.GridColumn();
            colApplyRestockingFee = new DevExpress.XtraGrid.Columns.GridColumn();
            colAllowPriceChange = new DevExpress.XtraGrid.Columns.GridColumn();
            colLastCost = new DevExpress.XtraGrid.Columns.GridColumn();
            colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSize1Description = new DevExpress.XtraGrid.Columns.GridColumn();
            colSize2Description = new DevExpress.XtraGrid.Columns.GridColumn();
            colEnforceSn = new DevExpress.XtraGrid.Columns.GridColumn();
            wizardPageInvStoreQuantities = new DevExpress.XtraWizard.WizardPage();
            groupInvGroupOptions = new DevExpress.XtraEditors.GroupControl();
            btnApply = new DevExpress.XtraEditors.SimpleButton();
            labelControl24 = new DevExpress.XtraEditors.LabelControl();
            pivotInvStoreQuantities = new DevExpress.XtraPivotGrid.PivotGridControl();
            bsInvStoreQuantities = new System.Windows.Forms.BindingSource(components);
            fieldSku = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSkuExtended = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldIsOrderable = new DevExpress.XtraPivotGrid.PivotGridField();
            repositoryItemIsOrderable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            fieldSize11 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSize21 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldColor1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldInvGroupName = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldMax = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldMin = new DevExpress.XtraPivotGrid.PivotGridField();
            repositoryItemOnOrderQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repositoryItemUseStorePrice = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryItemStoreQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repositoryItemStorePrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            groupInvGroups = new DevExpress.XtraEditors.GroupControl();
            gcInvGroups = new DevExpress.XtraGrid.GridControl();
            bsInvGroups = new System.Windows.Forms.BindingSource(components);
            gvInvGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            wizardPageShopifyMapping = new DevExpress.XtraWizard.WizardPage();
            btnMapSelected = new DevExpress.XtraEditors.SimpleButton();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            gcRTShopifyItems = new DevExpress.XtraGrid.GridControl();
            bsAvailableWebItems = new System.Windows.Forms.BindingSource(components);
            gvRTShopifyItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSku1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCatalogPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsWebItem = new DevExpress.XtraGrid.Columns.GridColumn();
            colMapped = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControl5 = new DevExpress.XtraEditors.GroupControl();
            gcMapItemsLogging = new DevExpress.XtraGrid.GridControl();
            bsMapItemsLogging = new System.Windows.Forms.BindingSource(components);
            gvMapItemsLogging = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            bgwLoadCoreData = new System.ComponentModel.BackgroundWorker();

            ((System.ComponentModel.ISupportInitialize)bsAddedColors).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsColors).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsSize2Items).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsSize1Items).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsSize1Size2ColorCombos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pivotGridControl1).BeginInit();
            wizardReviewDataset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel10).BeginInit();
            tablePanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pivotSizeColorCombo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemVendorStyleGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookProductStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsProductStatus).BeginInit();
            wizzardPageSize1Size2ColorSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupNested_Colors).BeginInit();
            groupNested_Colors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtColorShort.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtColor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcAddedColors).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvAddedColors).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupSizeColorCombo).BeginInit();
            groupSizeColorCombo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtSize2Description_Nested.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSize1Description_Nested.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNested_Size2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcSize1Items).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvSize1List).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcSize2Items).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvSize2List).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNested_Size1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtReadonlySubCategory.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSkuReadOnly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtReadOnlyCategory.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtReadonlyDepartment.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtReadonlyDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtReadonlyBrand.Properties).BeginInit();
            completionWizardPage1.SuspendLayout();
            wizzardPageSimpleProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupProduct).BeginInit();
            groupProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcBarcodes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsBarcodes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvBarcodes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoNotes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupPriceLevelFormulas).BeginInit();
            groupPriceLevelFormulas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcPriceLevelFormulas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsPriceLevelFormulas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvPriceLevelFormulas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinWholeSalePrice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupUserDefinedFields).BeginInit();
            groupUserDefinedFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            tabUDF1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtUDF1.Properties).BeginInit();
            tabUDF2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtUDF2.Properties).BeginInit();
            tabUDF3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtUDF3.Properties).BeginInit();
            tabUDF4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtUDF4.Properties).BeginInit();
            tabUDF5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtUDF5.Properties).BeginInit();
            tabUDF6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtUDF6.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkAlternateTaxRate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkEnableSN.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtWeightUnit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinVarMaxPrice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkIsSupplemental.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkEnforceSn.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinVarMinPrice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkIsWebItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkNonCommission.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAllowPriceLevels.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkNonDiscount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkIsUOM.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkIsTobacco.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkNonReturnable.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkIsTaxable.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkIsFood.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkNonInventoryItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAllowPriceChange.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinMinAgeRequirement.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkIsVariablePrice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkApplyRestockingFee.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkIsAgeRestricted.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupSize1Szie2Color).BeginInit();
            groupSize1Szie2Color.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtSimpleColor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSize2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSize2Description.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSize1Description.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSize1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookupDepartments.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsDepartments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDimesions.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinMax.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinMin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookupProductType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsProductTypes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookupCategory.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsCategory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtVendorStyle.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookupSubCategory.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsSubCategory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookupProductStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel12).BeginInit();
            tablePanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stackPanel2).BeginInit();
            stackPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcProductImages).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsProductImages).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvProductImages).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookupVendor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsVendors).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookupBrand.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsBrands).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBaseCost.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtInitialPrice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMSRP.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMinAdvertisedPrice.Properties).BeginInit();
            welcomeWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupOptions).BeginInit();
            groupOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupSku).BeginInit();
            groupSku.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stackPanel3).BeginInit();
            stackPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupDesiredSKU).BeginInit();
            groupDesiredSKU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtManualSku.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupSkuExtended).BeginInit();
            groupSkuExtended.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)rgExtendedSkuCreation.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rgSkuCreation.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rgProductOptions.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)wizardControl1).BeginInit();
            wizardControl1.SuspendLayout();
            wizardConfirmPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcProductsToCreate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsNewProducts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvProductsToCreate).BeginInit();
            wizardPageInvStoreQuantities.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupInvGroupOptions).BeginInit();
            groupInvGroupOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pivotInvStoreQuantities).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsInvStoreQuantities).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemIsOrderable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemOnOrderQty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemUseStorePrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemStoreQty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemStorePrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupInvGroups).BeginInit();
            groupInvGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcInvGroups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsInvGroups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvInvGroups).BeginInit();
            wizardPageShopifyMapping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcRTShopifyItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsAvailableWebItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvRTShopifyItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl5).BeginInit();
            groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcMapItemsLogging).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsMapItemsLogging).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvMapItemsLogging).BeginInit();
            SuspendLayout();
            // 
            // bsAddedColors
            // 
            bsAddedColors.DataSource = typeof(EntityServices.ViewModels.ColorTemplateItemViewModel);
            // 
            // bsColors
            // 
            bsColors.DataSource = typeof(EntityServices.ViewModels.ColorViewModel);
            // 
            // bsSize2Items
            // 
            bsSize2Items.DataSource = typeof(EntityServices.ViewModels.SizeTemplateItemViewModel);
            // 
            // bsSize1Items
            // 
            bsSize1Items.DataSource = typeof(EntityServices.ViewModels.SizeTemplateItemViewModel);
            // 
            // bsSize1Size2ColorCombos
            // 
            bsSize1Size2ColorCombos.DataSource = typeof(HeadOffice2_5.ViewModels.Size1Size2ColorViewModel);
            // 
            // pivotGridControl1
            // 
            pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            pivotGridControl1.Location = new System.Drawing.Point(3, 322);
            pivotGridControl1.Name = "pivotGridControl1";
            pivotGridControl1.OptionsData.DataProcessingEngine = DevExpress.XtraPivotGrid.PivotDataProcessingEngine.Optimized;
            pivotGridControl1.Size = new System.Drawing.Size(703, 229);
            pivotGridControl1.TabIndex = 72;
            // 
            // wizardReviewDataset
            // 
            wizardReviewDataset.Controls.Add(tablePanel10);
            wizardReviewDataset.Name = "wizardReviewDataset";
            wizardReviewDataset.Size = new System.Drawing.Size(1362, 796);
            wizardReviewDataset.Text = "Review Generated Dataset";
            // 
            // tablePanel10
            // 
            tablePanel10.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 86.32F) });
            tablePanel10.Controls.Add(pivotSizeColorCombo);
            tablePanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel10.Location = new System.Drawing.Point(0, 0);
            tablePanel10.Name = "tablePanel10";
            tablePanel10.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel10.Size = new System.Drawing.Size(1362, 796);
            tablePanel10.TabIndex = 0;
            // 
            // pivotSizeColorCombo
            // 
            tablePanel10.SetColumn(pivotSizeColorCombo, 0);
            pivotSizeColorCombo.DataSource = bsSize1Size2ColorCombos;
            pivotSizeColorCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            pivotSizeColorCombo.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] { fieldSize1, fieldSize2, fieldColor, fieldPrice, fieldSelected, fieldCost, fieldVendorStyleGroup, fieldProductStatusId });
            pivotSizeColorCombo.Location = new System.Drawing.Point(3, 3);
            pivotSizeColorCombo.Name = "pivotSizeColorCombo";
            pivotSizeColorCombo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemTextEdit1, repositoryItemCheckEdit1, repositoryItemTextEdit2, repositoryItemLookProductStatus, repositoryItemVendorStyleGroup });
            tablePanel10.SetRow(pivotSizeColorCombo, 0);
            pivotSizeColorCombo.Size = new System.Drawing.Size(1356, 790);
            pivotSizeColorCombo.TabIndex = 83;
            pivotSizeColorCombo.CustomSummary += pivotSizeColorCombo_CustomSummary;
            pivotSizeColorCombo.CellClick += pivotSizeColorCombo_CellClick;
            pivotSizeColorCombo.EditValueChanged += pivotSizeColorCombo_EditValueChanged;
            // 
            // fieldSize1
            // 
            fieldSize1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldSize1.AreaIndex = 0;
            fieldSize1.FieldName = "Size1";
            fieldSize1.Name = "fieldSize1";
            // 
            // fieldSize2
            // 
            fieldSize2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldSize2.AreaIndex = 1;
            fieldSize2.FieldName = "Size2";
            fieldSize2.Name = "fieldSize2";
            // 
            // fieldColor
            // 
            fieldColor.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            fieldColor.AreaIndex = 0;
            fieldColor.FieldName = "Color";
            fieldColor.Name = "fieldColor";
            // 
            // fieldPrice
            // 
            fieldPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            fieldPrice.AreaIndex = 2;
            dataSourceColumnBindingBase1.ColumnName = "Price";
            fieldPrice.DataBinding = dataSourceColumnBindingBase1;
            fieldPrice.FieldEdit = repositoryItemTextEdit1;
            fieldPrice.FieldName = "Price";
            fieldPrice.Name = "fieldPrice";
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // fieldSelected
            // 
            fieldSelected.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            fieldSelected.AreaIndex = 4;
            dataSourceColumnBindingBase2.ColumnName = "Selected";
            fieldSelected.DataBinding = dataSourceColumnBindingBase2;
            fieldSelected.FieldEdit = repositoryItemCheckEdit1;
            fieldSelected.FieldName = "Selected";
            fieldSelected.Name = "fieldSelected";
            fieldSelected.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // fieldCost
            // 
            fieldCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            fieldCost.AreaIndex = 1;
            fieldCost.FieldEdit = repositoryItemTextEdit2;
            fieldCost.FieldName = "Cost";
            fieldCost.Name = "fieldCost";
            // 
            // repositoryItemTextEdit2
            // 
            repositoryItemTextEdit2.AutoHeight = false;
            repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // fieldVendorStyleGroup
            // 
            fieldVendorStyleGroup.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            fieldVendorStyleGroup.AreaIndex = 0;
            fieldVendorStyleGroup.Caption = "VendorItemNum";
            fieldVendorStyleGroup.FieldEdit = repositoryItemVendorStyleGroup;
            fieldVendorStyleGroup.FieldName = "VendorStyleGroup";
            fieldVendorStyleGroup.Name = "fieldVendorStyleGroup";
            fieldVendorStyleGroup.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            fieldVendorStyleGroup.Width = 134;
            // 
            // repositoryItemVendorStyleGroup
            // 
            repositoryItemVendorStyleGroup.AutoHeight = false;
            repositoryItemVendorStyleGroup.Name = "repositoryItemVendorStyleGroup";
            // 
            // fieldProductStatusId
            // 
            fieldProductStatusId.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            fieldProductStatusId.AreaIndex = 3;
            fieldProductStatusId.Caption = "ProductStatus";
            fieldProductStatusId.FieldEdit = repositoryItemLookProductStatus;
            fieldProductStatusId.FieldName = "ProductStatusId";
            fieldProductStatusId.Name = "fieldProductStatusId";
            // 
            // repositoryItemLookProductStatus
            // 
            repositoryItemLookProductStatus.AutoHeight = false;
            repositoryItemLookProductStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookProductStatus.DataSource = bsProductStatus;
            repositoryItemLookProductStatus.DisplayMember = "DisplayName";
            repositoryItemLookProductStatus.Name = "repositoryItemLookProductStatus";
            repositoryItemLookProductStatus.NullText = "";
            repositoryItemLookProductStatus.ValueMember = "Id";
            // 
            // bsProductStatus
            // 
            bsProductStatus.DataSource = typeof(EntityServices.ViewModels.ProductStatusViewModel);
            // 
            // wizzardPageSize1Size2ColorSelection
            // 
            wizzardPageSize1Size2ColorSelection.Controls.Add(groupControl1);
            wizzardPageSize1Size2ColorSelection.Name = "wizzardPageSize1Size2ColorSelection";
            wizzardPageSize1Size2ColorSelection.Size = new System.Drawing.Size(1362, 796);
            wizzardPageSize1Size2ColorSelection.Text = "Build Size and Color Datasets";
            // 
            // groupControl1
            // 
            groupControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            groupControl1.Controls.Add(groupNested_Colors);
            groupControl1.Controls.Add(groupSizeColorCombo);
            groupControl1.Controls.Add(txtReadonlySubCategory);
            groupControl1.Controls.Add(labelControl43);
            groupControl1.Controls.Add(txtSkuReadOnly);
            groupControl1.Controls.Add(labelControl39);
            groupControl1.Controls.Add(labelControl8);
            groupControl1.Controls.Add(labelControl38);
            groupControl1.Controls.Add(labelControl37);
            groupControl1.Controls.Add(txtReadOnlyCategory);
            groupControl1.Controls.Add(labelControl36);
            groupControl1.Controls.Add(txtReadonlyDepartment);
            groupControl1.Controls.Add(txtReadonlyDescription);
            groupControl1.Controls.Add(txtReadonlyBrand);
            groupControl1.Location = new System.Drawing.Point(0, 3);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1312, 633);
            groupControl1.TabIndex = 99999;
            groupControl1.Text = "Product";
            // 
            // groupNested_Colors
            // 
            groupNested_Colors.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            groupNested_Colors.Controls.Add(labelControl15);
            groupNested_Colors.Controls.Add(txtColorShort);
            groupNested_Colors.Controls.Add(txtColor);
            groupNested_Colors.Controls.Add(btnColorTemplates);
            groupNested_Colors.Controls.Add(gcAddedColors);
            groupNested_Colors.Controls.Add(btnRemoveColor);
            groupNested_Colors.Controls.Add(labelControl22);
            groupNested_Colors.Controls.Add(btnAddColor);
            groupNested_Colors.Location = new System.Drawing.Point(728, 137);
            groupNested_Colors.Name = "groupNested_Colors";
            groupNested_Colors.Size = new System.Drawing.Size(318, 477);
            groupNested_Colors.TabIndex = 988;
            groupNested_Colors.Text = "Colors In SKU";
            groupNested_Colors.Paint += groupNested_Colors_Paint;
            // 
            // labelControl15
            // 
            labelControl15.Location = new System.Drawing.Point(112, 27);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(71, 17);
            labelControl15.TabIndex = 998;
            labelControl15.Text = "Color Short ";
            // 
            // txtColorShort
            // 
            txtColorShort.Location = new System.Drawing.Point(112, 47);
            txtColorShort.Name = "txtColorShort";
            txtColorShort.Size = new System.Drawing.Size(80, 24);
            txtColorShort.TabIndex = 997;
            // 
            // txtColor
            // 
            txtColor.Location = new System.Drawing.Point(6, 47);
            txtColor.Name = "txtColor";
            txtColor.Size = new System.Drawing.Size(100, 24);
            txtColor.TabIndex = 996;
            // 
            // btnColorTemplates
            // 
            btnColorTemplates.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnColorTemplates.Appearance.Options.UseBackColor = true;
            btnColorTemplates.Location = new System.Drawing.Point(198, 76);
            btnColorTemplates.Name = "btnColorTemplates";
            btnColorTemplates.Size = new System.Drawing.Size(112, 24);
            btnColorTemplates.TabIndex = 14;
            btnColorTemplates.Text = "Color Templates";
            btnColorTemplates.Click += btnColorTemplates_Click;
            // 
            // gcAddedColors
            // 
            gcAddedColors.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            gcAddedColors.DataSource = bsAddedColors;
            gcAddedColors.Location = new System.Drawing.Point(5, 76);
            gcAddedColors.MainView = gvAddedColors;
            gcAddedColors.Name = "gcAddedColors";
            gcAddedColors.Size = new System.Drawing.Size(187, 396);
            gcAddedColors.TabIndex = 995;
            gcAddedColors.TabStop = false;
            gcAddedColors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvAddedColors, gridView3 });
            // 
            // gvAddedColors
            // 
            gvAddedColors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colDescription5 });
            gvAddedColors.GridControl = gcAddedColors;
            gvAddedColors.Name = "gvAddedColors";
            gvAddedColors.OptionsBehavior.Editable = false;
            gvAddedColors.OptionsCustomization.AllowFilter = false;
            gvAddedColors.OptionsCustomization.AllowGroup = false;
            gvAddedColors.OptionsView.ShowGroupPanel = false;
            gvAddedColors.FocusedRowChanged += gvAddedColors_FocusedRowChanged;
            // 
            // colDescription5
            // 
            colDescription5.FieldName = "Description";
            colDescription5.Name = "colDescription5";
            colDescription5.Visible = true;
            colDescription5.VisibleIndex = 0;
            colDescription5.Width = 129;
            // 
            // gridView3
            // 
            gridView3.GridControl = gcAddedColors;
            gridView3.Name = "gridView3";
            // 
            // btnRemoveColor
            // 
            btnRemoveColor.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
