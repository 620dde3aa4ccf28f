using DevExpress.Data.PivotGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using System;

namespace HeadOffice2_5.ProductCreation
{
    public partial class AddOrUpdateNewStyle : DevExpress.XtraEditors.XtraForm
    {
        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding1 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding2 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding3 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrUpdateNewStyle));
            this.navigationFrame1 = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.navSkuDetails = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lookupProductType = new DevExpress.XtraEditors.LookUpEdit();
            this.bsProductType = new System.Windows.Forms.BindingSource(this.components);
            this.btnGenerateSKU = new DevExpress.XtraEditors.SimpleButton();
            this.lblSkuState = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtDesc3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtUDF2 = new DevExpress.XtraEditors.TextEdit();
            this.txtUDF8 = new DevExpress.XtraEditors.TextEdit();
            this.txtUDF1 = new DevExpress.XtraEditors.TextEdit();
            this.lblUDF7 = new DevExpress.XtraEditors.LabelControl();
            this.txtUDF3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblUDF1 = new DevExpress.XtraEditors.LabelControl();
            this.lblUDF6 = new DevExpress.XtraEditors.LabelControl();
            this.txtDesc2 = new DevExpress.XtraEditors.TextEdit();
            this.txtDesc4 = new DevExpress.XtraEditors.TextEdit();
            this.txtUDF4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtUDF7 = new DevExpress.XtraEditors.TextEdit();
            this.txtUDF5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtUDF6 = new DevExpress.XtraEditors.TextEdit();
            this.lblUDF3 = new DevExpress.XtraEditors.LabelControl();
            this.lblUDF2 = new DevExpress.XtraEditors.LabelControl();
            this.lblDesc4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.txtProductDimensions = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtItemUnit = new DevExpress.XtraEditors.TextEdit();
            this.chkIsTaxable = new DevExpress.XtraEditors.CheckEdit();
            this.chkApplyRestockingFee = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnableSN = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllowPriceChange = new DevExpress.XtraEditors.CheckEdit();
            this.chkNonInventoryItem = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsFood = new DevExpress.XtraEditors.CheckEdit();
            this.chkNonReturnable = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsUOM = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsTobacco = new DevExpress.XtraEditors.CheckEdit();
            this.chkNonDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllowPriceLevels = new DevExpress.XtraEditors.CheckEdit();
            this.chkNonCommission = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsWebItem = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsAgeRestricted = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnforceSn = new DevExpress.XtraEditors.CheckEdit();
            this.spinMinAgeRequirement = new DevExpress.XtraEditors.SpinEdit();
            this.chkIsSupplemental = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spinMinAdvPrice = new DevExpress.XtraEditors.SpinEdit();
            this.spinVarMaxPrice = new DevExpress.XtraEditors.SpinEdit();
            this.lblSku = new DevExpress.XtraEditors.LabelControl();
            this.spinVarMinPrice = new DevExpress.XtraEditors.SpinEdit();
            this.txtSku = new DevExpress.XtraEditors.TextEdit();
            this.lblProductStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtDesc = new DevExpress.XtraEditors.TextEdit();
            this.chkIsVariablePrice = new DevExpress.XtraEditors.CheckEdit();
            this.lblCost = new DevExpress.XtraEditors.LabelControl();
            this.lookupDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.bsDepartment = new System.Windows.Forms.BindingSource(this.components);
            this.lblDepartment = new DevExpress.XtraEditors.LabelControl();
            this.lookupCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.bsCategories = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lookupProductStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.bsProductStatus = new System.Windows.Forms.BindingSource(this.components);
            this.lookupSubCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.bsSubcategories = new System.Windows.Forms.BindingSource(this.components);
            this.lblSubCategory = new DevExpress.XtraEditors.LabelControl();
            this.lblMSRP = new DevExpress.XtraEditors.LabelControl();
            this.lblPrice = new DevExpress.XtraEditors.LabelControl();
            this.lookupBrand = new DevExpress.XtraEditors.LookUpEdit();
            this.bsBrand = new System.Windows.Forms.BindingSource(this.components);
            this.lblBrand = new DevExpress.XtraEditors.LabelControl();
            this.txtBaseCost = new DevExpress.XtraEditors.SpinEdit();
            this.txtBasePrice = new DevExpress.XtraEditors.SpinEdit();
            this.spinMSRP = new DevExpress.XtraEditors.SpinEdit();
            this.navStyleDetails = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.btnAddStyle = new DevExpress.XtraEditors.SimpleButton();
            this.lblSkuDisplay = new DevExpress.XtraEditors.LabelControl();
            this.gcStyles = new DevExpress.XtraGrid.GridControl();
            this.bsStyles = new System.Windows.Forms.BindingSource(this.components);
            this.gvStyles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUDF6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUDF7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUDF8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCatalogPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colLastCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colUPC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.navPivot = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.pivotStyles = new RT_CoreUi.Controls.PivotGrid_Default(this.components);
            this.bsStyleMatrix = new System.Windows.Forms.BindingSource(this.components);
            this.fieldColor = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.fieldCreateCombination = new DevExpress.XtraPivotGrid.PivotGridField();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.lblSku2 = new DevExpress.XtraEditors.LabelControl();
            this.navStyleVariantMatrix = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.groupNested_Colors = new DevExpress.XtraEditors.GroupControl();
            this.btnColorTemplates = new DevExpress.XtraEditors.SimpleButton();
            this.gcAddedColors = new DevExpress.XtraGrid.GridControl();
            this.bsColors = new System.Windows.Forms.BindingSource(this.components);
            this.gvAddedColors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupSizeColorCombo = new DevExpress.XtraEditors.GroupControl();
            this.btnTemplate2 = new DevExpress.XtraEditors.SimpleButton();
            this.txtSize2Description_Nested = new DevExpress.XtraEditors.TextEdit();
            this.txtSize1Description_Nested = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.gcSize1Items = new DevExpress.XtraGrid.GridControl();
            this.bsSize1Items = new System.Windows.Forms.BindingSource(this.components);
            this.gvSize1List = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSize2Items = new DevExpress.XtraGrid.GridControl();
            this.bsSize2Items = new System.Windows.Forms.BindingSource(this.components);
            this.gvSize2List = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.btnTemplate1 = new DevExpress.XtraEditors.SimpleButton();
            this.navFinalization = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.gcErroredOut = new DevExpress.XtraGrid.GridControl();
            this.bsErroredOut = new System.Windows.Forms.BindingSource(this.components);
            this.gvErroredOut = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUPC1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowTaxRecalc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF81 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMSRP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastCost1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinAdvertisedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSavingData = new DevExpress.XtraGrid.GridControl();
            this.bsLog = new System.Windows.Forms.BindingSource(this.components);
            this.gvSavingData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.bgwLoadData = new System.ComponentModel.BackgroundWorker();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwCreateProducts = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).BeginInit();
            this.navigationFrame1.SuspendLayout();
            this.navSkuDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductDimensions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTaxable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyRestockingFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowPriceChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonInventoryItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonReturnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTobacco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowPriceLevels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonCommission.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsWebItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAgeRestricted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnforceSn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinAgeRequirement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSupplemental.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinAdvPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVarMaxPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVarMinPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVariablePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupProductStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupSubCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSubcategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBasePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMSRP.Properties)).BeginInit();
            this.navStyleDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.navPivot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStyleMatrix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.navStyleVariantMatrix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupNested_Colors)).BeginInit();
            this.groupNested_Colors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAddedColors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsColors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAddedColors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSizeColorCombo)).BeginInit();
            this.groupSizeColorCombo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2Description_Nested.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1Description_Nested.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSize1Items)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSize1Items)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSize1List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSize2Items)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSize2Items)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSize2List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.navFinalization.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcErroredOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsErroredOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvErroredOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSavingData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSavingData)).BeginInit();
            this.SuspendLayout();
            // 
            // navigationFrame1
            // 
            this.navigationFrame1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.navigationFrame1.Controls.Add(this.navSkuDetails);
            this.navigationFrame1.Controls.Add(this.navStyleDetails);
            this.navigationFrame1.Controls.Add(this.navPivot);
            this.navigationFrame1.Controls.Add(this.navStyleVariantMatrix);
            this.navigationFrame1.Controls.Add(this.navFinalization);
            this.navigationFrame1.Location = new System.Drawing.Point(0, 0);
            this.navigationFrame1.Name = "navigationFrame1";
            this.navigationFrame1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navSkuDetails,
            this.navStyleVariantMatrix,
            this.navPivot,
            this.navStyleDetails,
            this.navFinalization});
            this.navigationFrame1.SelectedPage = this.navSkuDetails;
            this.navigationFrame1.Size = new System.Drawing.Size(1028, 594);
            this.navigationFrame1.TabIndex = 0;
            this.navigationFrame1.Text = "navigationFrame1";
            // 
            // navSkuDetails
            // 
            this.navSkuDetails.Caption = "navSkuDetails";
            this.navSkuDetails.Controls.Add(this.groupControl1);
            this.navSkuDetails.Name = "navSkuDetails";
            this.navSkuDetails.Size = new System.Drawing.Size(1028, 594);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.lookupProductType);
            this.groupControl1.Controls.Add(this.btnGenerateSKU);
            this.groupControl1.Controls.Add(this.lblSkuState);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.groupControl3);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.spinMinAdvPrice);
            this.groupControl1.Controls.Add(this.spinVarMaxPrice);
            this.groupControl1.Controls.Add(this.lblSku);
            this.groupControl1.Controls.Add(this.spinVarMinPrice);
            this.groupControl1.Controls.Add(this.txtSku);
            this.groupControl1.Controls.Add(this.lblProductStatus);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.txtDesc);
            this.groupControl1.Controls.Add(this.chkIsVariablePrice);
            this.groupControl1.Controls.Add(this.lblCost);
            this.groupControl1.Controls.Add(this.lookupDepartment);
            this.groupControl1.Controls.Add(this.lblDepartment);
            this.groupControl1.Controls.Add(this.lookupCategory);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.lookupProductStatus);
            this.groupControl1.Controls.Add(this.lookupSubCategory);
            this.groupControl1.Controls.Add(this.lblSubCategory);
            this.groupControl1.Controls.Add(this.lblMSRP);
            this.groupControl1.Controls.Add(this.lblPrice);
            this.groupControl1.Controls.Add(this.lookupBrand);
            this.groupControl1.Controls.Add(this.lblBrand);
            this.groupControl1.Controls.Add(this.txtBaseCost);
            this.groupControl1.Controls.Add(this.txtBasePrice);
            this.groupControl1.Controls.Add(this.spinMSRP);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1028, 594);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "SKU Group Details";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 379);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(77, 17);
            this.labelControl9.TabIndex = 47;
            this.labelControl9.Text = "Product Type";
            // 
            // lookupProductType
            // 
            this.lookupProductType.Location = new System.Drawing.Point(8, 401);
            this.lookupProductType.Name = "lookupProductType";
            this.lookupProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupProductType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupProductType.Properties.DataSource = this.bsProductType;
            this.lookupProductType.Properties.DisplayMember = "Display";
            this.lookupProductType.Properties.NullText = "[Select a Product Status]";
            this.lookupProductType.Properties.ValueMember = "Id";
            this.lookupProductType.Size = new System.Drawing.Size(241, 24);
            this.lookupProductType.TabIndex = 8;
            // 
            // bsProductType
            // 
            this.bsProductType.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // btnGenerateSKU
            // 
            this.btnGenerateSKU.Location = new System.Drawing.Point(137, 24);
            this.btnGenerateSKU.Name = "btnGenerateSKU";
            this.btnGenerateSKU.Size = new System.Drawing.Size(111, 23);
            this.btnGenerateSKU.TabIndex = 45;
            this.btnGenerateSKU.Text = "Generate SKU";
            this.btnGenerateSKU.Click += new System.EventHandler(this.btnGenerateSKU_Click);
            // 
            // lblSkuState
            // 
            this.lblSkuState.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblSkuState.Appearance.Options.UseForeColor = true;
            this.lblSkuState.Location = new System.Drawing.Point(47, 27);
            this.lblSkuState.Name = "lblSkuState";
            this.lblSkuState.Size = new System.Drawing.Size(52, 17);
            this.lblSkuState.TabIndex = 44;
            this.lblSkuState.Text = "Available";
            this.lblSkuState.Visible = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txtDesc3);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.txtUDF2);
            this.groupControl2.Controls.Add(this.txtUDF8);
            this.groupControl2.Controls.Add(this.txtUDF1);
            this.groupControl2.Controls.Add(this.lblUDF7);
            this.groupControl2.Controls.Add(this.txtUDF3);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.lblUDF1);
            this.groupControl2.Controls.Add(this.lblUDF6);
            this.groupControl2.Controls.Add(this.txtDesc2);
            this.groupControl2.Controls.Add(this.txtDesc4);
            this.groupControl2.Controls.Add(this.txtUDF4);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.txtUDF7);
            this.groupControl2.Controls.Add(this.txtUDF5);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.txtUDF6);
            this.groupControl2.Controls.Add(this.lblUDF3);
            this.groupControl2.Controls.Add(this.lblUDF2);
            this.groupControl2.Controls.Add(this.lblDesc4);
            this.groupControl2.Location = new System.Drawing.Point(491, 25);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(460, 395);
            this.groupControl2.TabIndex = 90;
            this.groupControl2.Text = "Extra Information";
            // 
            // txtDesc3
            // 
            this.txtDesc3.Location = new System.Drawing.Point(5, 101);
            this.txtDesc3.Name = "txtDesc3";
            this.txtDesc3.Size = new System.Drawing.Size(442, 24);
            this.txtDesc3.TabIndex = 35;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(229, 344);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(31, 17);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "UDF8";
            // 
            // txtUDF2
            // 
            this.txtUDF2.Location = new System.Drawing.Point(229, 207);
            this.txtUDF2.Name = "txtUDF2";
            this.txtUDF2.Size = new System.Drawing.Size(218, 24);
            this.txtUDF2.TabIndex = 38;
            // 
            // txtUDF8
            // 
            this.txtUDF8.Location = new System.Drawing.Point(229, 367);
            this.txtUDF8.Name = "txtUDF8";
            this.txtUDF8.Size = new System.Drawing.Size(218, 24);
            this.txtUDF8.TabIndex = 15;
            // 
            // txtUDF1
            // 
            this.txtUDF1.Location = new System.Drawing.Point(5, 208);
            this.txtUDF1.Name = "txtUDF1";
            this.txtUDF1.Size = new System.Drawing.Size(218, 24);
            this.txtUDF1.TabIndex = 37;
            // 
            // lblUDF7
            // 
            this.lblUDF7.Location = new System.Drawing.Point(5, 344);
            this.lblUDF7.Name = "lblUDF7";
            this.lblUDF7.Size = new System.Drawing.Size(31, 17);
            this.lblUDF7.TabIndex = 12;
            this.lblUDF7.Text = "UDF7";
            // 
            // txtUDF3
            // 
            this.txtUDF3.Location = new System.Drawing.Point(5, 261);
            this.txtUDF3.Name = "txtUDF3";
            this.txtUDF3.Size = new System.Drawing.Size(218, 24);
            this.txtUDF3.TabIndex = 39;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 25);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(73, 17);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Description2";
            // 
            // lblUDF1
            // 
            this.lblUDF1.Location = new System.Drawing.Point(5, 185);
            this.lblUDF1.Name = "lblUDF1";
            this.lblUDF1.Size = new System.Drawing.Size(31, 17);
            this.lblUDF1.TabIndex = 0;
            this.lblUDF1.Text = "UDF1";
            // 
            // lblUDF6
            // 
            this.lblUDF6.Location = new System.Drawing.Point(229, 286);
            this.lblUDF6.Name = "lblUDF6";
            this.lblUDF6.Size = new System.Drawing.Size(31, 17);
            this.lblUDF6.TabIndex = 10;
            this.lblUDF6.Text = "UDF6";
            // 
            // txtDesc2
            // 
            this.txtDesc2.Location = new System.Drawing.Point(5, 48);
            this.txtDesc2.Name = "txtDesc2";
            this.txtDesc2.Size = new System.Drawing.Size(442, 24);
            this.txtDesc2.TabIndex = 34;
            // 
            // txtDesc4
            // 
            this.txtDesc4.Location = new System.Drawing.Point(5, 154);
            this.txtDesc4.Name = "txtDesc4";
            this.txtDesc4.Size = new System.Drawing.Size(442, 24);
            this.txtDesc4.TabIndex = 36;
            // 
            // txtUDF4
            // 
            this.txtUDF4.Location = new System.Drawing.Point(229, 261);
            this.txtUDF4.Name = "txtUDF4";
            this.txtUDF4.Size = new System.Drawing.Size(218, 24);
            this.txtUDF4.TabIndex = 40;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 286);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(31, 17);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "UDF5";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 78);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(73, 17);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Description3";
            // 
            // txtUDF7
            // 
            this.txtUDF7.Location = new System.Drawing.Point(5, 367);
            this.txtUDF7.Name = "txtUDF7";
            this.txtUDF7.Size = new System.Drawing.Size(218, 24);
            this.txtUDF7.TabIndex = 43;
            // 
            // txtUDF5
            // 
            this.txtUDF5.Location = new System.Drawing.Point(5, 309);
            this.txtUDF5.Name = "txtUDF5";
            this.txtUDF5.Size = new System.Drawing.Size(218, 24);
            this.txtUDF5.TabIndex = 41;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(229, 238);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(31, 17);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "UDF4";
            // 
            // txtUDF6
            // 
            this.txtUDF6.Location = new System.Drawing.Point(229, 309);
            this.txtUDF6.Name = "txtUDF6";
            this.txtUDF6.Size = new System.Drawing.Size(218, 24);
            this.txtUDF6.TabIndex = 42;
            // 
            // lblUDF3
            // 
            this.lblUDF3.Location = new System.Drawing.Point(5, 238);
            this.lblUDF3.Name = "lblUDF3";
            this.lblUDF3.Size = new System.Drawing.Size(31, 17);
            this.lblUDF3.TabIndex = 4;
            this.lblUDF3.Text = "UDF3";
            // 
            // lblUDF2
            // 
            this.lblUDF2.Location = new System.Drawing.Point(229, 184);
            this.lblUDF2.Name = "lblUDF2";
            this.lblUDF2.Size = new System.Drawing.Size(31, 17);
            this.lblUDF2.TabIndex = 2;
            this.lblUDF2.Text = "UDF2";
            // 
            // lblDesc4
            // 
            this.lblDesc4.Location = new System.Drawing.Point(5, 131);
            this.lblDesc4.Name = "lblDesc4";
            this.lblDesc4.Size = new System.Drawing.Size(73, 17);
            this.lblDesc4.TabIndex = 8;
            this.lblDesc4.Text = "Description4";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.txtProductDimensions);
            this.groupControl3.Controls.Add(this.labelControl10);
            this.groupControl3.Controls.Add(this.txtItemUnit);
            this.groupControl3.Controls.Add(this.chkIsTaxable);
            this.groupControl3.Controls.Add(this.chkApplyRestockingFee);
            this.groupControl3.Controls.Add(this.chkEnableSN);
            this.groupControl3.Controls.Add(this.chkAllowPriceChange);
            this.groupControl3.Controls.Add(this.chkNonInventoryItem);
            this.groupControl3.Controls.Add(this.chkIsFood);
            this.groupControl3.Controls.Add(this.chkNonReturnable);
            this.groupControl3.Controls.Add(this.chkIsUOM);
            this.groupControl3.Controls.Add(this.chkIsTobacco);
            this.groupControl3.Controls.Add(this.chkNonDiscount);
            this.groupControl3.Controls.Add(this.chkAllowPriceLevels);
            this.groupControl3.Controls.Add(this.chkNonCommission);
            this.groupControl3.Controls.Add(this.chkIsWebItem);
            this.groupControl3.Controls.Add(this.chkIsAgeRestricted);
            this.groupControl3.Controls.Add(this.chkEnforceSn);
            this.groupControl3.Controls.Add(this.spinMinAgeRequirement);
            this.groupControl3.Controls.Add(this.chkIsSupplemental);
            this.groupControl3.Location = new System.Drawing.Point(255, 24);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(230, 483);
            this.groupControl3.TabIndex = 80;
            this.groupControl3.Text = "Sku Options";
            // 
            // txtProductDimensions
            // 
            this.txtProductDimensions.Location = new System.Drawing.Point(127, 443);
            this.txtProductDimensions.Name = "txtProductDimensions";
            this.txtProductDimensions.Size = new System.Drawing.Size(96, 24);
            this.txtProductDimensions.TabIndex = 33;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(5, 443);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(116, 17);
            this.labelControl10.TabIndex = 45;
            this.labelControl10.Text = "Product Dimensions";
            // 
            // txtItemUnit
            // 
            this.txtItemUnit.Location = new System.Drawing.Point(127, 413);
            this.txtItemUnit.Name = "txtItemUnit";
            this.txtItemUnit.Size = new System.Drawing.Size(96, 24);
            this.txtItemUnit.TabIndex = 32;
            // 
            // chkIsTaxable
            // 
            this.chkIsTaxable.EditValue = true;
            this.chkIsTaxable.Location = new System.Drawing.Point(5, 56);
            this.chkIsTaxable.Name = "chkIsTaxable";
            this.chkIsTaxable.Properties.Caption = "Is Taxable";
            this.chkIsTaxable.Size = new System.Drawing.Size(87, 21);
            this.chkIsTaxable.TabIndex = 18;
            // 
            // chkApplyRestockingFee
            // 
            this.chkApplyRestockingFee.Location = new System.Drawing.Point(5, 336);
            this.chkApplyRestockingFee.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkApplyRestockingFee.Name = "chkApplyRestockingFee";
            this.chkApplyRestockingFee.Properties.Caption = "Apply Restocking Fee";
            this.chkApplyRestockingFee.Size = new System.Drawing.Size(149, 21);
            this.chkApplyRestockingFee.TabIndex = 28;
            // 
            // chkEnableSN
            // 
            this.chkEnableSN.Location = new System.Drawing.Point(5, 363);
            this.chkEnableSN.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkEnableSN.Name = "chkEnableSN";
            this.chkEnableSN.Properties.Caption = "Enable Serial Number";
            this.chkEnableSN.Size = new System.Drawing.Size(150, 21);
            this.chkEnableSN.TabIndex = 29;
            this.chkEnableSN.ToolTip = "Enable SN tracking, prompts but will allow bypass";
            // 
            // chkAllowPriceChange
            // 
            this.chkAllowPriceChange.Location = new System.Drawing.Point(5, 260);
            this.chkAllowPriceChange.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkAllowPriceChange.Name = "chkAllowPriceChange";
            this.chkAllowPriceChange.Properties.Caption = "Allow Price Change";
            this.chkAllowPriceChange.Size = new System.Drawing.Size(149, 21);
            this.chkAllowPriceChange.TabIndex = 26;
            // 
            // chkNonInventoryItem
            // 
            this.chkNonInventoryItem.Location = new System.Drawing.Point(5, 234);
            this.chkNonInventoryItem.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkNonInventoryItem.Name = "chkNonInventoryItem";
            this.chkNonInventoryItem.Properties.Caption = "Non-Inventory Item";
            this.chkNonInventoryItem.Size = new System.Drawing.Size(149, 21);
            this.chkNonInventoryItem.TabIndex = 25;
            // 
            // chkIsFood
            // 
            this.chkIsFood.Location = new System.Drawing.Point(5, 81);
            this.chkIsFood.Name = "chkIsFood";
            this.chkIsFood.Properties.Caption = "Is Food";
            this.chkIsFood.Size = new System.Drawing.Size(87, 21);
            this.chkIsFood.TabIndex = 19;
            // 
            // chkNonReturnable
            // 
            this.chkNonReturnable.Location = new System.Drawing.Point(5, 209);
            this.chkNonReturnable.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkNonReturnable.Name = "chkNonReturnable";
            this.chkNonReturnable.Properties.Caption = "Non-Returnable";
            this.chkNonReturnable.Size = new System.Drawing.Size(149, 21);
            this.chkNonReturnable.TabIndex = 24;
            // 
            // chkIsUOM
            // 
            this.chkIsUOM.Location = new System.Drawing.Point(5, 414);
            this.chkIsUOM.Name = "chkIsUOM";
            this.chkIsUOM.Properties.Caption = "Unit of Measure";
            this.chkIsUOM.Size = new System.Drawing.Size(218, 21);
            this.chkIsUOM.TabIndex = 31;
            // 
            // chkIsTobacco
            // 
            this.chkIsTobacco.Location = new System.Drawing.Point(5, 107);
            this.chkIsTobacco.Name = "chkIsTobacco";
            this.chkIsTobacco.Properties.Caption = "Is Tobacco";
            this.chkIsTobacco.Size = new System.Drawing.Size(87, 21);
            this.chkIsTobacco.TabIndex = 20;
            // 
            // chkNonDiscount
            // 
            this.chkNonDiscount.Location = new System.Drawing.Point(5, 185);
            this.chkNonDiscount.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkNonDiscount.Name = "chkNonDiscount";
            this.chkNonDiscount.Properties.Caption = "Non-Discount";
            this.chkNonDiscount.Size = new System.Drawing.Size(126, 21);
            this.chkNonDiscount.TabIndex = 23;
            // 
            // chkAllowPriceLevels
            // 
            this.chkAllowPriceLevels.Location = new System.Drawing.Point(5, 285);
            this.chkAllowPriceLevels.Name = "chkAllowPriceLevels";
            this.chkAllowPriceLevels.Properties.Caption = "Allow Price Levels";
            this.chkAllowPriceLevels.Size = new System.Drawing.Size(126, 21);
            this.chkAllowPriceLevels.TabIndex = 27;
            // 
            // chkNonCommission
            // 
            this.chkNonCommission.Location = new System.Drawing.Point(5, 159);
            this.chkNonCommission.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkNonCommission.Name = "chkNonCommission";
            this.chkNonCommission.Properties.Caption = "Non-Commission";
            this.chkNonCommission.Size = new System.Drawing.Size(149, 21);
            this.chkNonCommission.TabIndex = 22;
            // 
            // chkIsWebItem
            // 
            this.chkIsWebItem.Location = new System.Drawing.Point(5, 311);
            this.chkIsWebItem.Name = "chkIsWebItem";
            this.chkIsWebItem.Properties.Caption = "Is Web Item";
            this.chkIsWebItem.Size = new System.Drawing.Size(94, 21);
            this.chkIsWebItem.TabIndex = 30;
            // 
            // chkIsAgeRestricted
            // 
            this.chkIsAgeRestricted.Location = new System.Drawing.Point(5, 29);
            this.chkIsAgeRestricted.Name = "chkIsAgeRestricted";
            this.chkIsAgeRestricted.Properties.Caption = "Is Age Restricted";
            this.chkIsAgeRestricted.Size = new System.Drawing.Size(126, 21);
            this.chkIsAgeRestricted.TabIndex = 16;
            // 
            // chkEnforceSn
            // 
            this.chkEnforceSn.Location = new System.Drawing.Point(5, 390);
            this.chkEnforceSn.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkEnforceSn.Name = "chkEnforceSn";
            this.chkEnforceSn.Properties.Caption = "Enforce Serial Number";
            this.chkEnforceSn.Size = new System.Drawing.Size(171, 21);
            this.chkEnforceSn.TabIndex = 30;
            this.chkEnforceSn.ToolTip = "Check to Enforce that SN\'s are captured or the item wont be added,";
            // 
            // spinMinAgeRequirement
            // 
            this.spinMinAgeRequirement.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMinAgeRequirement.Location = new System.Drawing.Point(137, 28);
            this.spinMinAgeRequirement.Name = "spinMinAgeRequirement";
            this.spinMinAgeRequirement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMinAgeRequirement.Size = new System.Drawing.Size(72, 24);
            this.spinMinAgeRequirement.TabIndex = 17;
            // 
            // chkIsSupplemental
            // 
            this.chkIsSupplemental.Location = new System.Drawing.Point(5, 132);
            this.chkIsSupplemental.Name = "chkIsSupplemental";
            this.chkIsSupplemental.Properties.Appearance.Options.UseTextOptions = true;
            this.chkIsSupplemental.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkIsSupplemental.Properties.Caption = "Supplemental Tax Required";
            this.chkIsSupplemental.Size = new System.Drawing.Size(188, 21);
            this.chkIsSupplemental.TabIndex = 21;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(138, 477);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(83, 17);
            this.labelControl7.TabIndex = 42;
            this.labelControl7.Text = "Min Adv. Price";
            // 
            // spinMinAdvPrice
            // 
            this.spinMinAdvPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMinAdvPrice.Location = new System.Drawing.Point(137, 498);
            this.spinMinAdvPrice.Name = "spinMinAdvPrice";
            this.spinMinAdvPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMinAdvPrice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinMinAdvPrice.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinMinAdvPrice.Size = new System.Drawing.Size(111, 24);
            this.spinMinAdvPrice.TabIndex = 12;
            // 
            // spinVarMaxPrice
            // 
            this.spinVarMaxPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinVarMaxPrice.Location = new System.Drawing.Point(137, 567);
            this.spinVarMaxPrice.Name = "spinVarMaxPrice";
            this.spinVarMaxPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVarMaxPrice.Properties.MaskSettings.Set("mask", "c");
            this.spinVarMaxPrice.Properties.UseMaskAsDisplayFormat = true;
            this.spinVarMaxPrice.Size = new System.Drawing.Size(112, 24);
            this.spinVarMaxPrice.TabIndex = 15;
            // 
            // lblSku
            // 
            this.lblSku.Location = new System.Drawing.Point(8, 27);
            this.lblSku.Name = "lblSku";
            this.lblSku.Size = new System.Drawing.Size(33, 17);
            this.lblSku.TabIndex = 0;
            this.lblSku.Text = "SKU *";
            // 
            // spinVarMinPrice
            // 
            this.spinVarMinPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinVarMinPrice.Location = new System.Drawing.Point(8, 567);
            this.spinVarMinPrice.Name = "spinVarMinPrice";
            this.spinVarMinPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVarMinPrice.Properties.MaskSettings.Set("mask", "c");
            this.spinVarMinPrice.Properties.UseMaskAsDisplayFormat = true;
            this.spinVarMinPrice.Size = new System.Drawing.Size(112, 24);
            this.spinVarMinPrice.TabIndex = 14;
            // 
            // txtSku
            // 
            this.txtSku.Location = new System.Drawing.Point(8, 49);
            this.txtSku.Name = "txtSku";
            this.txtSku.Size = new System.Drawing.Size(241, 24);
            this.txtSku.TabIndex = 1;
            // 
            // lblProductStatus
            // 
            this.lblProductStatus.Location = new System.Drawing.Point(8, 327);
            this.lblProductStatus.Name = "lblProductStatus";
            this.lblProductStatus.Size = new System.Drawing.Size(84, 17);
            this.lblProductStatus.TabIndex = 19;
            this.lblProductStatus.Text = "Product Status";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(137, 549);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(81, 17);
            this.labelControl14.TabIndex = 38;
            this.labelControl14.Text = "Var Max Price";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 76);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 17);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Description *";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(8, 549);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(78, 17);
            this.labelControl13.TabIndex = 37;
            this.labelControl13.Text = "Var Min Price";
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(7, 96);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(241, 24);
            this.txtDesc.TabIndex = 2;
            this.txtDesc.EditValueChanged += new System.EventHandler(this.txtDesc_EditValueChanged);
            // 
            // chkIsVariablePrice
            // 
            this.chkIsVariablePrice.Location = new System.Drawing.Point(7, 524);
            this.chkIsVariablePrice.Name = "chkIsVariablePrice";
            this.chkIsVariablePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.chkIsVariablePrice.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkIsVariablePrice.Properties.Caption = "Is Variable Priced Item";
            this.chkIsVariablePrice.Size = new System.Drawing.Size(188, 21);
            this.chkIsVariablePrice.TabIndex = 13;
            // 
            // lblCost
            // 
            this.lblCost.Location = new System.Drawing.Point(9, 429);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(57, 17);
            this.lblCost.TabIndex = 10;
            this.lblCost.Text = "Base Cost";
            // 
            // lookupDepartment
            // 
            this.lookupDepartment.Location = new System.Drawing.Point(7, 146);
            this.lookupDepartment.Name = "lookupDepartment";
            this.lookupDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupDepartment.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupDepartment.Properties.DataSource = this.bsDepartment;
            this.lookupDepartment.Properties.DisplayMember = "Description";
            this.lookupDepartment.Properties.NullText = "[Select a Department]";
            this.lookupDepartment.Properties.ValueMember = "DepartmentCode";
            this.lookupDepartment.Size = new System.Drawing.Size(241, 24);
            this.lookupDepartment.TabIndex = 3;
            this.lookupDepartment.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lookupDepartment_EditValueChanging);
            // 
            // bsDepartment
            // 
            this.bsDepartment.DataSource = typeof(EntityServices.ViewModels.DepartmentViewModel);
            // 
            // lblDepartment
            // 
            this.lblDepartment.Location = new System.Drawing.Point(7, 126);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(78, 17);
            this.lblDepartment.TabIndex = 11;
            this.lblDepartment.Text = "Department *";
            // 
            // lookupCategory
            // 
            this.lookupCategory.Location = new System.Drawing.Point(8, 196);
            this.lookupCategory.Name = "lookupCategory";
            this.lookupCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupCategory.Properties.DataSource = this.bsCategories;
            this.lookupCategory.Properties.DisplayMember = "Description";
            this.lookupCategory.Properties.NullText = "[Select a Category]";
            this.lookupCategory.Properties.ValueMember = "CategoryCode";
            this.lookupCategory.Size = new System.Drawing.Size(241, 24);
            this.lookupCategory.TabIndex = 4;
            this.lookupCategory.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lookupCategory_EditValueChanging);
            // 
            // bsCategories
            // 
            this.bsCategories.DataSource = typeof(EntityServices.ViewModels.CategoryViewModel);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 176);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(53, 17);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "Category";
            // 
            // lookupProductStatus
            // 
            this.lookupProductStatus.Location = new System.Drawing.Point(8, 349);
            this.lookupProductStatus.Name = "lookupProductStatus";
            this.lookupProductStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupProductStatus.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupProductStatus.Properties.DataSource = this.bsProductStatus;
            this.lookupProductStatus.Properties.DisplayMember = "Display";
            this.lookupProductStatus.Properties.NullText = "[Select a Product Status]";
            this.lookupProductStatus.Properties.ValueMember = "Id";
            this.lookupProductStatus.Size = new System.Drawing.Size(241, 24);
            this.lookupProductStatus.TabIndex = 7;
            // 
            // bsProductStatus
            // 
            this.bsProductStatus.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // lookupSubCategory
            // 
            this.lookupSubCategory.Location = new System.Drawing.Point(8, 244);
            this.lookupSubCategory.Name = "lookupSubCategory";
            this.lookupSubCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupSubCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupSubCategory.Properties.DataSource = this.bsSubcategories;
            this.lookupSubCategory.Properties.DisplayMember = "Description";
            this.lookupSubCategory.Properties.NullText = "[Select a Subcategory]";
            this.lookupSubCategory.Properties.ValueMember = "Id";
            this.lookupSubCategory.Size = new System.Drawing.Size(241, 24);
            this.lookupSubCategory.TabIndex = 5;
            // 
            // bsSubcategories
            // 
            this.bsSubcategories.DataSource = typeof(EntityServices.ViewModels.SubCategoryViewModel);
            // 
            // lblSubCategory
            // 
            this.lblSubCategory.Location = new System.Drawing.Point(9, 226);
            this.lblSubCategory.Name = "lblSubCategory";
            this.lblSubCategory.Size = new System.Drawing.Size(73, 17);
            this.lblSubCategory.TabIndex = 15;
            this.lblSubCategory.Text = "Subcategory";
            // 
            // lblMSRP
            // 
            this.lblMSRP.Location = new System.Drawing.Point(7, 477);
            this.lblMSRP.Name = "lblMSRP";
            this.lblMSRP.Size = new System.Drawing.Size(34, 17);
            this.lblMSRP.TabIndex = 2;
            this.lblMSRP.Text = "MSRP";
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(138, 429);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(68, 17);
            this.lblPrice.TabIndex = 0;
            this.lblPrice.Text = "Base Price *";
            // 
            // lookupBrand
            // 
            this.lookupBrand.Location = new System.Drawing.Point(8, 297);
            this.lookupBrand.Name = "lookupBrand";
            this.lookupBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupBrand.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupBrand.Properties.DataSource = this.bsBrand;
            this.lookupBrand.Properties.DisplayMember = "Display";
            this.lookupBrand.Properties.NullText = "[Select a Brand]";
            this.lookupBrand.Properties.ValueMember = "Id";
            this.lookupBrand.Size = new System.Drawing.Size(241, 24);
            this.lookupBrand.TabIndex = 6;
            // 
            // bsBrand
            // 
            this.bsBrand.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // lblBrand
            // 
            this.lblBrand.Location = new System.Drawing.Point(8, 275);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(34, 17);
            this.lblBrand.TabIndex = 17;
            this.lblBrand.Text = "Brand";
            // 
            // txtBaseCost
            // 
            this.txtBaseCost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBaseCost.Location = new System.Drawing.Point(8, 450);
            this.txtBaseCost.Name = "txtBaseCost";
            this.txtBaseCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBaseCost.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtBaseCost.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.txtBaseCost.Size = new System.Drawing.Size(112, 24);
            this.txtBaseCost.TabIndex = 9;
            // 
            // txtBasePrice
            // 
            this.txtBasePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBasePrice.Location = new System.Drawing.Point(137, 450);
            this.txtBasePrice.Name = "txtBasePrice";
            this.txtBasePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBasePrice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtBasePrice.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.txtBasePrice.Size = new System.Drawing.Size(111, 24);
            this.txtBasePrice.TabIndex = 10;
            // 
            // spinMSRP
            // 
            this.spinMSRP.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMSRP.Location = new System.Drawing.Point(8, 498);
            this.spinMSRP.Name = "spinMSRP";
            this.spinMSRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMSRP.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinMSRP.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinMSRP.Size = new System.Drawing.Size(112, 24);
            this.spinMSRP.TabIndex = 11;
            // 
            // navStyleDetails
            // 
            this.navStyleDetails.Caption = "navStyleDetails";
            this.navStyleDetails.Controls.Add(this.btnAddStyle);
            this.navStyleDetails.Controls.Add(this.lblSkuDisplay);
            this.navStyleDetails.Controls.Add(this.gcStyles);
            this.navStyleDetails.Name = "navStyleDetails";
            this.navStyleDetails.Size = new System.Drawing.Size(1028, 594);
            // 
            // btnAddStyle
            // 
            this.btnAddStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddStyle.Location = new System.Drawing.Point(889, 7);
            this.btnAddStyle.Name = "btnAddStyle";
            this.btnAddStyle.Size = new System.Drawing.Size(136, 31);
            this.btnAddStyle.TabIndex = 3;
            this.btnAddStyle.Text = "Add Style Item";
            this.btnAddStyle.Click += new System.EventHandler(this.btnAddStyle_Click);
            // 
            // lblSkuDisplay
            // 
            this.lblSkuDisplay.Location = new System.Drawing.Point(12, 14);
            this.lblSkuDisplay.Name = "lblSkuDisplay";
            this.lblSkuDisplay.Size = new System.Drawing.Size(27, 17);
            this.lblSkuDisplay.TabIndex = 17;
            this.lblSkuDisplay.Text = "SKU:";
            // 
            // gcStyles
            // 
            this.gcStyles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcStyles.DataSource = this.bsStyles;
            this.gcStyles.Location = new System.Drawing.Point(0, 44);
            this.gcStyles.MainView = this.gvStyles;
            this.gcStyles.Name = "gcStyles";
            this.gcStyles.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemTextEdit5,
            this.repositoryItemTextEdit6,
            this.repositoryItemTextEdit7,
            this.repositoryItemTextEdit8,
            this.repositoryItemTextEdit9,
            this.repositoryItemTextEdit10,
            this.repositoryItemTextEdit11,
            this.repositoryItemTextEdit12,
            this.repositoryItemTextEdit13,
            this.repositoryItemTextEdit14,
            this.repositoryItemTextEdit15,
            this.repositoryItemTextEdit16,
            this.repositoryItemTextEdit17});
            this.gcStyles.Size = new System.Drawing.Size(1025, 509);
            this.gcStyles.TabIndex = 0;
            this.gcStyles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStyles});
            // 
            // bsStyles
            // 
            this.bsStyles.DataSource = typeof(HeadOffice2_5.ViewModels.StyleMatrixItemViewModel);
            // 
            // gvStyles
            // 
            this.gvStyles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSkuExtended,
            this.colSize2,
            this.colColor,
            this.colDescription,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colUDF1,
            this.colUDF2,
            this.colUDF3,
            this.colUDF4,
            this.colUDF5,
            this.colUDF6,
            this.colUDF7,
            this.colUDF8,
            this.colCatalogPrice,
            this.colSize1,
            this.colLastCost,
            this.colUPC,
            this.gridColumn1});
            this.gvStyles.GridControl = this.gcStyles;
            this.gvStyles.Name = "gvStyles";
            this.gvStyles.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colColor, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvStyles.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gvStyles_CustomColumnSort);
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.ColumnEdit = this.repositoryItemTextEdit1;
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 0;
            this.colSkuExtended.Width = 155;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colSize2
            // 
            this.colSize2.ColumnEdit = this.repositoryItemTextEdit17;
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 3;
            this.colSize2.Width = 170;
            // 
            // repositoryItemTextEdit17
            // 
            this.repositoryItemTextEdit17.AutoHeight = false;
            this.repositoryItemTextEdit17.Name = "repositoryItemTextEdit17";
            // 
            // colColor
            // 
            this.colColor.ColumnEdit = this.repositoryItemTextEdit2;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 4;
            this.colColor.Width = 218;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colDescription
            // 
            this.colDescription.ColumnEdit = this.repositoryItemTextEdit3;
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Width = 63;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // colDescription2
            // 
            this.colDescription2.ColumnEdit = this.repositoryItemTextEdit4;
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.Width = 65;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // colDescription3
            // 
            this.colDescription3.ColumnEdit = this.repositoryItemTextEdit5;
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.Width = 65;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // colDescription4
            // 
            this.colDescription4.ColumnEdit = this.repositoryItemTextEdit6;
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.Width = 67;
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // colUDF1
            // 
            this.colUDF1.ColumnEdit = this.repositoryItemTextEdit7;
            this.colUDF1.FieldName = "UDF1";
            this.colUDF1.Name = "colUDF1";
            this.colUDF1.Width = 68;
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.AutoHeight = false;
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // colUDF2
            // 
            this.colUDF2.ColumnEdit = this.repositoryItemTextEdit8;
            this.colUDF2.FieldName = "UDF2";
            this.colUDF2.Name = "colUDF2";
            this.colUDF2.Width = 50;
            // 
            // repositoryItemTextEdit8
            // 
            this.repositoryItemTextEdit8.AutoHeight = false;
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // colUDF3
            // 
            this.colUDF3.ColumnEdit = this.repositoryItemTextEdit9;
            this.colUDF3.FieldName = "UDF3";
            this.colUDF3.Name = "colUDF3";
            this.colUDF3.Width = 67;
            // 
            // repositoryItemTextEdit9
            // 
            this.repositoryItemTextEdit9.AutoHeight = false;
            this.repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
            // 
            // colUDF4
            // 
            this.colUDF4.ColumnEdit = this.repositoryItemTextEdit10;
            this.colUDF4.FieldName = "UDF4";
            this.colUDF4.Name = "colUDF4";
            this.colUDF4.Width = 48;
            // 
            // repositoryItemTextEdit10
            // 
            this.repositoryItemTextEdit10.AutoHeight = false;
            this.repositoryItemTextEdit10.Name = "repositoryItemTextEdit10";
            // 
            // colUDF5
            // 
            this.colUDF5.ColumnEdit = this.repositoryItemTextEdit11;
            this.colUDF5.FieldName = "UDF5";
            this.colUDF5.Name = "colUDF5";
            this.colUDF5.Width = 42;
            // 
            // repositoryItemTextEdit11
            // 
            this.repositoryItemTextEdit11.AutoHeight = false;
            this.repositoryItemTextEdit11.Name = "repositoryItemTextEdit11";
            // 
            // colUDF6
            // 
            this.colUDF6.ColumnEdit = this.repositoryItemTextEdit12;
            this.colUDF6.FieldName = "UDF6";
            this.colUDF6.Name = "colUDF6";
            this.colUDF6.Width = 45;
            // 
            // repositoryItemTextEdit12
            // 
            this.repositoryItemTextEdit12.AutoHeight = false;
            this.repositoryItemTextEdit12.Name = "repositoryItemTextEdit12";
            // 
            // colUDF7
            // 
            this.colUDF7.ColumnEdit = this.repositoryItemTextEdit13;
            this.colUDF7.FieldName = "UDF7";
            this.colUDF7.Name = "colUDF7";
            this.colUDF7.Width = 47;
            // 
            // repositoryItemTextEdit13
            // 
            this.repositoryItemTextEdit13.AutoHeight = false;
            this.repositoryItemTextEdit13.Name = "repositoryItemTextEdit13";
            // 
            // colUDF8
            // 
            this.colUDF8.ColumnEdit = this.repositoryItemTextEdit14;
            this.colUDF8.FieldName = "UDF8";
            this.colUDF8.Name = "colUDF8";
            this.colUDF8.Width = 53;
            // 
            // repositoryItemTextEdit14
            // 
            this.repositoryItemTextEdit14.AutoHeight = false;
            this.repositoryItemTextEdit14.Name = "repositoryItemTextEdit14";
            // 
            // colCatalogPrice
            // 
            this.colCatalogPrice.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colCatalogPrice.FieldName = "CatalogPrice";
            this.colCatalogPrice.Name = "colCatalogPrice";
            this.colCatalogPrice.Visible = true;
            this.colCatalogPrice.VisibleIndex = 6;
            this.colCatalogPrice.Width = 246;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.repositoryItemSpinEdit1.MaskSettings.Set("mask", "C");
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemSpinEdit1.UseMaskAsDisplayFormat = true;
            // 
            // colSize1
            // 
            this.colSize1.ColumnEdit = this.repositoryItemTextEdit15;
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 2;
            this.colSize1.Width = 221;
            // 
            // repositoryItemTextEdit15
            // 
            this.repositoryItemTextEdit15.AutoHeight = false;
            this.repositoryItemTextEdit15.Name = "repositoryItemTextEdit15";
            // 
            // colLastCost
            // 
            this.colLastCost.Caption = "Cost";
            this.colLastCost.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colLastCost.FieldName = "LastCost";
            this.colLastCost.Name = "colLastCost";
            this.colLastCost.Visible = true;
            this.colLastCost.VisibleIndex = 5;
            this.colLastCost.Width = 204;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.repositoryItemSpinEdit2.MaskSettings.Set("mask", "C");
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            this.repositoryItemSpinEdit2.UseMaskAsDisplayFormat = true;
            // 
            // colUPC
            // 
            this.colUPC.ColumnEdit = this.repositoryItemTextEdit16;
            this.colUPC.FieldName = "UPC";
            this.colUPC.Name = "colUPC";
            this.colUPC.Visible = true;
            this.colUPC.VisibleIndex = 1;
            this.colUPC.Width = 234;
            // 
            // repositoryItemTextEdit16
            // 
            this.repositoryItemTextEdit16.AutoHeight = false;
            this.repositoryItemTextEdit16.Name = "repositoryItemTextEdit16";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Remove";
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            this.gridColumn1.Width = 128;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.BackColor = System.Drawing.Color.Red;
            this.repositoryItemButtonEdit1.Appearance.ForeColor = System.Drawing.Color.White;
            this.repositoryItemButtonEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemButtonEdit1.Appearance.Options.UseForeColor = true;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.Red;
            serializableAppearanceObject2.Options.UseBackColor = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, serializableAppearanceObject1, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // navPivot
            // 
            this.navPivot.Caption = "navPivot";
            this.navPivot.Controls.Add(this.labelControl16);
            this.navPivot.Controls.Add(this.pivotStyles);
            this.navPivot.Controls.Add(this.lblSku2);
            this.navPivot.Name = "navPivot";
            this.navPivot.Size = new System.Drawing.Size(1028, 594);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(12, 35);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(243, 17);
            this.labelControl16.TabIndex = 22;
            this.labelControl16.Text = "Check the boxes below to create product:";
            // 
            // pivotStyles
            // 
            this.pivotStyles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pivotStyles.DataSource = this.bsStyleMatrix;
            this.pivotStyles.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldColor,
            this.fieldSize1,
            this.fieldSize2,
            this.fieldPrice,
            this.fieldCreateCombination});
            this.pivotStyles.Location = new System.Drawing.Point(3, 58);
            this.pivotStyles.Name = "pivotStyles";
            this.pivotStyles.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit3});
            this.pivotStyles.Size = new System.Drawing.Size(1022, 533);
            this.pivotStyles.TabIndex = 21;
            this.pivotStyles.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotStyles_CustomSummary);
            this.pivotStyles.CustomCellValue += new System.EventHandler<DevExpress.XtraPivotGrid.PivotCellValueEventArgs>(this.pivotStyles_CustomCellValue);
            this.pivotStyles.EditValueChanged += new DevExpress.XtraPivotGrid.EditValueChangedEventHandler(this.pivotStyles_EditValueChanged);
            // 
            // bsStyleMatrix
            // 
            this.bsStyleMatrix.DataSource = typeof(HeadOffice2_5.ViewModels.Size1Size2ColorViewModel);
            // 
            // fieldColor
            // 
            this.fieldColor.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldColor.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldColor.AreaIndex = 0;
            this.fieldColor.Caption = "Color";
            dataSourceColumnBinding1.ColumnName = "Color";
            this.fieldColor.DataBinding = dataSourceColumnBinding1;
            this.fieldColor.FieldName = "Color";
            this.fieldColor.Name = "fieldColor";
            this.fieldColor.SortBySummaryInfo.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // fieldSize1
            // 
            this.fieldSize1.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSize1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSize1.AreaIndex = 0;
            this.fieldSize1.Caption = "Size1";
            dataSourceColumnBinding2.ColumnName = "Size1";
            this.fieldSize1.DataBinding = dataSourceColumnBinding2;
            this.fieldSize1.FieldName = "Size1";
            this.fieldSize1.Name = "fieldSize1";
            this.fieldSize1.SortBySummaryInfo.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldSize1.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // fieldSize2
            // 
            this.fieldSize2.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSize2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSize2.AreaIndex = 1;
            this.fieldSize2.Caption = "Size2";
            dataSourceColumnBinding3.ColumnName = "Size2";
            this.fieldSize2.DataBinding = dataSourceColumnBinding3;
            this.fieldSize2.FieldName = "Size2";
            this.fieldSize2.Name = "fieldSize2";
            this.fieldSize2.SortBySummaryInfo.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldSize2.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // fieldPrice
            // 
            this.fieldPrice.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPrice.AreaIndex = 0;
            this.fieldPrice.FieldEdit = this.repositoryItemSpinEdit3;
            this.fieldPrice.FieldName = "Price";
            this.fieldPrice.Name = "fieldPrice";
            this.fieldPrice.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Min;
            this.fieldPrice.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit3.EditFormat.FormatString = "C";
            this.repositoryItemSpinEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            this.repositoryItemSpinEdit3.EditValueChanged += new System.EventHandler(this.repositoryItemSpinEdit3_EditValueChanged);
            // 
            // fieldCreateCombination
            // 
            this.fieldCreateCombination.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldCreateCombination.AreaIndex = 1;
            this.fieldCreateCombination.Caption = "Create";
            this.fieldCreateCombination.FieldEdit = this.repositoryItemCheckEdit1;
            this.fieldCreateCombination.FieldName = "CreateCombination";
            this.fieldCreateCombination.Name = "fieldCreateCombination";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemCheckEdit1.ValueUnchecked = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            this.repositoryItemCheckEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit1_EditValueChanged);
            this.repositoryItemCheckEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEdit1_EditValueChanging);
            // 
            // lblSku2
            // 
            this.lblSku2.Location = new System.Drawing.Point(12, 12);
            this.lblSku2.Name = "lblSku2";
            this.lblSku2.Size = new System.Drawing.Size(27, 17);
            this.lblSku2.TabIndex = 19;
            this.lblSku2.Text = "SKU:";
            this.lblSku2.Click += new System.EventHandler(this.labelControl9_Click);
            // 
            // navStyleVariantMatrix
            // 
            this.navStyleVariantMatrix.Caption = "navStyleVariantMatrix";
            this.navStyleVariantMatrix.Controls.Add(this.labelControl15);
            this.navStyleVariantMatrix.Controls.Add(this.groupNested_Colors);
            this.navStyleVariantMatrix.Controls.Add(this.groupSizeColorCombo);
            this.navStyleVariantMatrix.Name = "navStyleVariantMatrix";
            this.navStyleVariantMatrix.Size = new System.Drawing.Size(1028, 594);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(8, 12);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(272, 17);
            this.labelControl15.TabIndex = 100000;
            this.labelControl15.Text = "Configure Size and Color Combinations below.";
            // 
            // groupNested_Colors
            // 
            this.groupNested_Colors.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupNested_Colors.Controls.Add(this.btnColorTemplates);
            this.groupNested_Colors.Controls.Add(this.gcAddedColors);
            this.groupNested_Colors.Location = new System.Drawing.Point(616, 35);
            this.groupNested_Colors.Name = "groupNested_Colors";
            this.groupNested_Colors.Size = new System.Drawing.Size(398, 559);
            this.groupNested_Colors.TabIndex = 99998;
            this.groupNested_Colors.Text = "Colors In SKU";
            // 
            // btnColorTemplates
            // 
            this.btnColorTemplates.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnColorTemplates.Appearance.Options.UseBackColor = true;
            this.btnColorTemplates.Location = new System.Drawing.Point(277, 26);
            this.btnColorTemplates.Name = "btnColorTemplates";
            this.btnColorTemplates.Size = new System.Drawing.Size(112, 24);
            this.btnColorTemplates.TabIndex = 14;
            this.btnColorTemplates.Text = "Color Templates";
            this.btnColorTemplates.Click += new System.EventHandler(this.btnColorTemplates_Click);
            // 
            // gcAddedColors
            // 
            this.gcAddedColors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gcAddedColors.DataSource = this.bsColors;
            this.gcAddedColors.Location = new System.Drawing.Point(5, 53);
            this.gcAddedColors.MainView = this.gvAddedColors;
            this.gcAddedColors.Name = "gcAddedColors";
            this.gcAddedColors.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit4});
            this.gcAddedColors.Size = new System.Drawing.Size(388, 500);
            this.gcAddedColors.TabIndex = 995;
            this.gcAddedColors.TabStop = false;
            this.gcAddedColors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAddedColors,
            this.gridView3});
            // 
            // bsColors
            // 
            this.bsColors.DataSource = typeof(EntityServices.ViewModels.ColorTemplateItemViewModel);
            // 
            // gvAddedColors
            // 
            this.gvAddedColors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription6,
            this.colShortName,
            this.gridColumn4});
            this.gvAddedColors.GridControl = this.gcAddedColors;
            this.gvAddedColors.Name = "gvAddedColors";
            this.gvAddedColors.OptionsCustomization.AllowFilter = false;
            this.gvAddedColors.OptionsCustomization.AllowGroup = false;
            this.gvAddedColors.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvAddedColors.OptionsView.ShowGroupPanel = false;
            // 
            // colDescription6
            // 
            this.colDescription6.Caption = "Name";
            this.colDescription6.FieldName = "Description";
            this.colDescription6.Name = "colDescription6";
            this.colDescription6.Visible = true;
            this.colDescription6.VisibleIndex = 0;
            this.colDescription6.Width = 100;
            // 
            // colShortName
            // 
            this.colShortName.FieldName = "ShortName";
            this.colShortName.MaxWidth = 100;
            this.colShortName.MinWidth = 100;
            this.colShortName.Name = "colShortName";
            this.colShortName.Visible = true;
            this.colShortName.VisibleIndex = 1;
            this.colShortName.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Remove";
            this.gridColumn4.ColumnEdit = this.repositoryItemButtonEdit4;
            this.gridColumn4.MaxWidth = 60;
            this.gridColumn4.MinWidth = 60;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 60;
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.AutoHeight = false;
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            this.repositoryItemButtonEdit4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit4.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit4_ButtonClick);
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gcAddedColors;
            this.gridView3.Name = "gridView3";
            // 
            // groupSizeColorCombo
            // 
            this.groupSizeColorCombo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupSizeColorCombo.Controls.Add(this.btnTemplate2);
            this.groupSizeColorCombo.Controls.Add(this.txtSize2Description_Nested);
            this.groupSizeColorCombo.Controls.Add(this.txtSize1Description_Nested);
            this.groupSizeColorCombo.Controls.Add(this.labelControl11);
            this.groupSizeColorCombo.Controls.Add(this.gcSize1Items);
            this.groupSizeColorCombo.Controls.Add(this.gcSize2Items);
            this.groupSizeColorCombo.Controls.Add(this.labelControl12);
            this.groupSizeColorCombo.Controls.Add(this.btnTemplate1);
            this.groupSizeColorCombo.Location = new System.Drawing.Point(8, 35);
            this.groupSizeColorCombo.Name = "groupSizeColorCombo";
            this.groupSizeColorCombo.Size = new System.Drawing.Size(602, 559);
            this.groupSizeColorCombo.TabIndex = 99999;
            this.groupSizeColorCombo.Text = "Size Combinations Available for SKU";
            this.groupSizeColorCombo.Paint += new System.Windows.Forms.PaintEventHandler(this.groupSizeColorCombo_Paint);
            // 
            // btnTemplate2
            // 
            this.btnTemplate2.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnTemplate2.Appearance.Options.UseBackColor = true;
            this.btnTemplate2.Location = new System.Drawing.Point(478, 25);
            this.btnTemplate2.Name = "btnTemplate2";
            this.btnTemplate2.Size = new System.Drawing.Size(112, 24);
            this.btnTemplate2.TabIndex = 10;
            this.btnTemplate2.Text = "Size Templates";
            this.btnTemplate2.Click += new System.EventHandler(this.btnTemplate2_Click);
            // 
            // txtSize2Description_Nested
            // 
            this.txtSize2Description_Nested.Location = new System.Drawing.Point(320, 50);
            this.txtSize2Description_Nested.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSize2Description_Nested.Name = "txtSize2Description_Nested";
            this.txtSize2Description_Nested.Size = new System.Drawing.Size(270, 24);
            this.txtSize2Description_Nested.TabIndex = 6;
            // 
            // txtSize1Description_Nested
            // 
            this.txtSize1Description_Nested.Location = new System.Drawing.Point(5, 51);
            this.txtSize1Description_Nested.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSize1Description_Nested.Name = "txtSize1Description_Nested";
            this.txtSize1Description_Nested.Size = new System.Drawing.Size(270, 24);
            this.txtSize1Description_Nested.TabIndex = 1;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(320, 26);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(69, 17);
            this.labelControl11.TabIndex = 18;
            this.labelControl11.Text = "Size 2 Desc.";
            // 
            // gcSize1Items
            // 
            this.gcSize1Items.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gcSize1Items.DataSource = this.bsSize1Items;
            this.gcSize1Items.Location = new System.Drawing.Point(5, 76);
            this.gcSize1Items.MainView = this.gvSize1List;
            this.gcSize1Items.Name = "gcSize1Items";
            this.gcSize1Items.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2});
            this.gcSize1Items.Size = new System.Drawing.Size(270, 478);
            this.gcSize1Items.TabIndex = 99996;
            this.gcSize1Items.TabStop = false;
            this.gcSize1Items.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSize1List,
            this.gridView1});
            // 
            // bsSize1Items
            // 
            this.bsSize1Items.DataSource = typeof(EntityServices.ViewModels.SizeTemplateItemViewModel);
            // 
            // gvSize1List
            // 
            this.gvSize1List.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription5,
            this.gridColumn3});
            this.gvSize1List.GridControl = this.gcSize1Items;
            this.gvSize1List.Name = "gvSize1List";
            this.gvSize1List.OptionsCustomization.AllowFilter = false;
            this.gvSize1List.OptionsCustomization.AllowGroup = false;
            this.gvSize1List.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvSize1List.OptionsView.ShowGroupPanel = false;
            // 
            // colDescription5
            // 
            this.colDescription5.FieldName = "Description";
            this.colDescription5.MinWidth = 10;
            this.colDescription5.Name = "colDescription5";
            this.colDescription5.Visible = true;
            this.colDescription5.VisibleIndex = 0;
            this.colDescription5.Width = 131;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Remove";
            this.gridColumn3.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridColumn3.MaxWidth = 60;
            this.gridColumn3.MinWidth = 60;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 60;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcSize1Items;
            this.gridView1.Name = "gridView1";
            // 
            // gcSize2Items
            // 
            this.gcSize2Items.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gcSize2Items.DataSource = this.bsSize2Items;
            this.gcSize2Items.Location = new System.Drawing.Point(320, 75);
            this.gcSize2Items.MainView = this.gvSize2List;
            this.gcSize2Items.Name = "gcSize2Items";
            this.gcSize2Items.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit3});
            this.gcSize2Items.Size = new System.Drawing.Size(270, 479);
            this.gcSize2Items.TabIndex = 999;
            this.gcSize2Items.TabStop = false;
            this.gcSize2Items.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSize2List,
            this.gridView2});
            // 
            // bsSize2Items
            // 
            this.bsSize2Items.DataSource = typeof(EntityServices.ViewModels.SizeTemplateItemViewModel);
            // 
            // gvSize2List
            // 
            this.gvSize2List.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription1,
            this.gridColumn2});
            this.gvSize2List.GridControl = this.gcSize2Items;
            this.gvSize2List.Name = "gvSize2List";
            this.gvSize2List.OptionsCustomization.AllowFilter = false;
            this.gvSize2List.OptionsCustomization.AllowGroup = false;
            this.gvSize2List.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvSize2List.OptionsView.ShowGroupPanel = false;
            // 
            // colDescription1
            // 
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 0;
            this.colDescription1.Width = 131;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Remove";
            this.gridColumn2.ColumnEdit = this.repositoryItemButtonEdit3;
            this.gridColumn2.MaxWidth = 60;
            this.gridColumn2.MinWidth = 60;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 60;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit3_ButtonClick);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gcSize2Items;
            this.gridView2.Name = "gridView2";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(5, 27);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(69, 17);
            this.labelControl12.TabIndex = 17;
            this.labelControl12.Text = "Size 1 Desc.";
            // 
            // btnTemplate1
            // 
            this.btnTemplate1.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnTemplate1.Appearance.Options.UseBackColor = true;
            this.btnTemplate1.Location = new System.Drawing.Point(163, 25);
            this.btnTemplate1.Name = "btnTemplate1";
            this.btnTemplate1.Size = new System.Drawing.Size(112, 24);
            this.btnTemplate1.TabIndex = 5;
            this.btnTemplate1.Text = "Size Templates";
            this.btnTemplate1.Click += new System.EventHandler(this.btnTemplate1_Click);
            // 
            // navFinalization
            // 
            this.navFinalization.Caption = "navFinalization";
            this.navFinalization.Controls.Add(this.tablePanel1);
            this.navFinalization.Name = "navFinalization";
            this.navFinalization.Size = new System.Drawing.Size(1028, 594);
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel1.Controls.Add(this.labelControl18);
            this.tablePanel1.Controls.Add(this.labelControl17);
            this.tablePanel1.Controls.Add(this.gcErroredOut);
            this.tablePanel1.Controls.Add(this.gcSavingData);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 40F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel1.Size = new System.Drawing.Size(1028, 594);
            this.tablePanel1.TabIndex = 1;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelControl18.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.labelControl18, 1);
            this.tablePanel1.SetColumnSpan(this.labelControl18, 2);
            this.labelControl18.Location = new System.Drawing.Point(507, 3);
            this.labelControl18.Name = "labelControl18";
            this.tablePanel1.SetRow(this.labelControl18, 0);
            this.labelControl18.Size = new System.Drawing.Size(129, 14);
            this.labelControl18.TabIndex = 4;
            this.labelControl18.Text = "Products with errors:";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelControl17.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.labelControl17, 0);
            this.labelControl17.Location = new System.Drawing.Point(3, 3);
            this.labelControl17.Name = "labelControl17";
            this.tablePanel1.SetRow(this.labelControl17, 0);
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 3;
            this.labelControl17.Text = "Output:";
            // 
            // gcErroredOut
            // 
            this.tablePanel1.SetColumn(this.gcErroredOut, 1);
            this.tablePanel1.SetColumnSpan(this.gcErroredOut, 2);
            this.gcErroredOut.DataSource = this.bsErroredOut;
            this.gcErroredOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcErroredOut.Location = new System.Drawing.Point(507, 23);
            this.gcErroredOut.MainView = this.gvErroredOut;
            this.gcErroredOut.Name = "gcErroredOut";
            this.tablePanel1.SetRow(this.gcErroredOut, 1);
            this.gcErroredOut.Size = new System.Drawing.Size(518, 568);
            this.gcErroredOut.TabIndex = 2;
            this.gcErroredOut.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvErroredOut});
            // 
            // bsErroredOut
            // 
            this.bsErroredOut.DataSource = typeof(HeadOffice2_5.ViewModels.StyleMatrixItemViewModel);
            // 
            // gvErroredOut
            // 
            this.gvErroredOut.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUPC1,
            this.colStorePrice,
            this.colAllowTaxRecalc,
            this.colSku,
            this.colSkuExtended1,
            this.colBrand,
            this.colDescription7,
            this.colDescription21,
            this.colDescription31,
            this.colDescription41,
            this.colUDF11,
            this.colUDF21,
            this.colUDF31,
            this.colUDF41,
            this.colUDF51,
            this.colUDF61,
            this.colUDF71,
            this.colUDF81,
            this.colSize11,
            this.colSize1Description,
            this.colSize21,
            this.colSize2Description,
            this.colDepartment,
            this.colCategory,
            this.colSubCategory,
            this.colColor1,
            this.colMSRP,
            this.colAverageCost,
            this.colLastCost1,
            this.colLastPrice,
            this.colPrice,
            this.colMinAdvertisedPrice,
            this.colDepartmentCode,
            this.colCategoryCode,
            this.colSubCategoryCode});
            this.gvErroredOut.GridControl = this.gcErroredOut;
            this.gvErroredOut.Name = "gvErroredOut";
            this.gvErroredOut.OptionsCustomization.AllowGroup = false;
            this.gvErroredOut.OptionsView.ShowGroupPanel = false;
            this.gvErroredOut.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDepartment, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colUPC1
            // 
            this.colUPC1.FieldName = "UPC";
            this.colUPC1.Name = "colUPC1";
            this.colUPC1.OptionsColumn.AllowEdit = false;
            this.colUPC1.Visible = true;
            this.colUPC1.VisibleIndex = 1;
            this.colUPC1.Width = 61;
            // 
            // colStorePrice
            // 
            this.colStorePrice.FieldName = "StorePrice";
            this.colStorePrice.Name = "colStorePrice";
            this.colStorePrice.OptionsColumn.AllowEdit = false;
            // 
            // colAllowTaxRecalc
            // 
            this.colAllowTaxRecalc.FieldName = "AllowTaxRecalc";
            this.colAllowTaxRecalc.Name = "colAllowTaxRecalc";
            this.colAllowTaxRecalc.OptionsColumn.AllowEdit = false;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Width = 61;
            // 
            // colSkuExtended1
            // 
            this.colSkuExtended1.FieldName = "SkuExtended";
            this.colSkuExtended1.Name = "colSkuExtended1";
            this.colSkuExtended1.OptionsColumn.AllowEdit = false;
            this.colSkuExtended1.Visible = true;
            this.colSkuExtended1.VisibleIndex = 0;
            this.colSkuExtended1.Width = 98;
            // 
            // colBrand
            // 
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 9;
            this.colBrand.Width = 61;
            // 
            // colDescription7
            // 
            this.colDescription7.FieldName = "Description";
            this.colDescription7.Name = "colDescription7";
            this.colDescription7.OptionsColumn.AllowEdit = false;
            this.colDescription7.Visible = true;
            this.colDescription7.VisibleIndex = 2;
            this.colDescription7.Width = 86;
            // 
            // colDescription21
            // 
            this.colDescription21.FieldName = "Description2";
            this.colDescription21.Name = "colDescription21";
            this.colDescription21.OptionsColumn.AllowEdit = false;
            // 
            // colDescription31
            // 
            this.colDescription31.FieldName = "Description3";
            this.colDescription31.Name = "colDescription31";
            this.colDescription31.OptionsColumn.AllowEdit = false;
            // 
            // colDescription41
            // 
            this.colDescription41.FieldName = "Description4";
            this.colDescription41.Name = "colDescription41";
            this.colDescription41.OptionsColumn.AllowEdit = false;
            // 
            // colUDF11
            // 
            this.colUDF11.FieldName = "UDF1";
            this.colUDF11.Name = "colUDF11";
            this.colUDF11.OptionsColumn.AllowEdit = false;
            // 
            // colUDF21
            // 
            this.colUDF21.FieldName = "UDF2";
            this.colUDF21.Name = "colUDF21";
            this.colUDF21.OptionsColumn.AllowEdit = false;
            // 
            // colUDF31
            // 
            this.colUDF31.FieldName = "UDF3";
            this.colUDF31.Name = "colUDF31";
            this.colUDF31.OptionsColumn.AllowEdit = false;
            // 
            // colUDF41
            // 
            this.colUDF41.FieldName = "UDF4";
            this.colUDF41.Name = "colUDF41";
            this.colUDF41.OptionsColumn.AllowEdit = false;
            // 
            // colUDF51
            // 
            this.colUDF51.FieldName = "UDF5";
            this.colUDF51.Name = "colUDF51";
            this.colUDF51.OptionsColumn.AllowEdit = false;
            // 
            // colUDF61
            // 
            this.colUDF61.FieldName = "UDF6";
            this.colUDF61.Name = "colUDF61";
            this.colUDF61.OptionsColumn.AllowEdit = false;
            // 
            // colUDF71
            // 
            this.colUDF71.FieldName = "UDF7";
            this.colUDF71.Name = "colUDF71";
            this.colUDF71.OptionsColumn.AllowEdit = false;
            // 
            // colUDF81
            // 
            this.colUDF81.FieldName = "UDF8";
            this.colUDF81.Name = "colUDF81";
            this.colUDF81.OptionsColumn.AllowEdit = false;
            // 
            // colSize11
            // 
            this.colSize11.FieldName = "Size1";
            this.colSize11.Name = "colSize11";
            this.colSize11.OptionsColumn.AllowEdit = false;
            this.colSize11.Visible = true;
            this.colSize11.VisibleIndex = 4;
            // 
            // colSize1Description
            // 
            this.colSize1Description.FieldName = "Size1Description";
            this.colSize1Description.Name = "colSize1Description";
            this.colSize1Description.OptionsColumn.AllowEdit = false;
            // 
            // colSize21
            // 
            this.colSize21.FieldName = "Size2";
            this.colSize21.Name = "colSize21";
            this.colSize21.OptionsColumn.AllowEdit = false;
            this.colSize21.Visible = true;
            this.colSize21.VisibleIndex = 6;
            // 
            // colSize2Description
            // 
            this.colSize2Description.FieldName = "Size2Description";
            this.colSize2Description.Name = "colSize2Description";
            this.colSize2Description.OptionsColumn.AllowEdit = false;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 5;
            this.colDepartment.Width = 102;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 7;
            this.colCategory.Width = 145;
            // 
            // colSubCategory
            // 
            this.colSubCategory.FieldName = "SubCategory";
            this.colSubCategory.Name = "colSubCategory";
            this.colSubCategory.OptionsColumn.AllowEdit = false;
            this.colSubCategory.Visible = true;
            this.colSubCategory.VisibleIndex = 8;
            this.colSubCategory.Width = 99;
            // 
            // colColor1
            // 
            this.colColor1.FieldName = "Color";
            this.colColor1.Name = "colColor1";
            this.colColor1.OptionsColumn.AllowEdit = false;
            this.colColor1.Visible = true;
            this.colColor1.VisibleIndex = 3;
            this.colColor1.Width = 66;
            // 
            // colMSRP
            // 
            this.colMSRP.FieldName = "MSRP";
            this.colMSRP.Name = "colMSRP";
            this.colMSRP.OptionsColumn.AllowEdit = false;
            this.colMSRP.Width = 43;
            // 
            // colAverageCost
            // 
            this.colAverageCost.FieldName = "AverageCost";
            this.colAverageCost.Name = "colAverageCost";
            this.colAverageCost.OptionsColumn.AllowEdit = false;
            this.colAverageCost.Width = 43;
            // 
            // colLastCost1
            // 
            this.colLastCost1.FieldName = "LastCost";
            this.colLastCost1.Name = "colLastCost1";
            this.colLastCost1.OptionsColumn.AllowEdit = false;
            this.colLastCost1.Width = 43;
            // 
            // colLastPrice
            // 
            this.colLastPrice.FieldName = "LastPrice";
            this.colLastPrice.Name = "colLastPrice";
            this.colLastPrice.OptionsColumn.AllowEdit = false;
            this.colLastPrice.Width = 43;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 10;
            this.colPrice.Width = 48;
            // 
            // colMinAdvertisedPrice
            // 
            this.colMinAdvertisedPrice.FieldName = "MinAdvertisedPrice";
            this.colMinAdvertisedPrice.Name = "colMinAdvertisedPrice";
            this.colMinAdvertisedPrice.OptionsColumn.AllowEdit = false;
            this.colMinAdvertisedPrice.Width = 43;
            // 
            // colDepartmentCode
            // 
            this.colDepartmentCode.FieldName = "DepartmentCode";
            this.colDepartmentCode.Name = "colDepartmentCode";
            this.colDepartmentCode.OptionsColumn.AllowEdit = false;
            this.colDepartmentCode.Width = 45;
            // 
            // colCategoryCode
            // 
            this.colCategoryCode.FieldName = "CategoryCode";
            this.colCategoryCode.Name = "colCategoryCode";
            this.colCategoryCode.OptionsColumn.AllowEdit = false;
            this.colCategoryCode.Width = 45;
            // 
            // colSubCategoryCode
            // 
            this.colSubCategoryCode.FieldName = "SubCategoryCode";
            this.colSubCategoryCode.Name = "colSubCategoryCode";
            this.colSubCategoryCode.OptionsColumn.AllowEdit = false;
            this.colSubCategoryCode.Width = 52;
            // 
            // gcSavingData
            // 
            this.tablePanel1.SetColumn(this.gcSavingData, 0);
            this.gcSavingData.DataSource = this.bsLog;
            this.gcSavingData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSavingData.Location = new System.Drawing.Point(3, 23);
            this.gcSavingData.MainView = this.gvSavingData;
            this.gcSavingData.Name = "gcSavingData";
            this.tablePanel1.SetRow(this.gcSavingData, 1);
            this.gcSavingData.Size = new System.Drawing.Size(498, 568);
            this.gcSavingData.TabIndex = 1;
            this.gcSavingData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSavingData});
            // 
            // bsLog
            // 
            this.bsLog.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // gvSavingData
            // 
            this.gvSavingData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplay});
            this.gvSavingData.GridControl = this.gcSavingData;
            this.gvSavingData.Name = "gvSavingData";
            this.gvSavingData.OptionsCustomization.AllowGroup = false;
            this.gvSavingData.OptionsView.ShowGroupPanel = false;
            // 
            // colDisplay
            // 
            this.colDisplay.FieldName = "Display";
            this.colDisplay.Name = "colDisplay";
            this.colDisplay.OptionsColumn.AllowEdit = false;
            this.colDisplay.Visible = true;
            this.colDisplay.VisibleIndex = 0;
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnNext.Appearance.Options.UseBackColor = true;
            this.btnNext.Location = new System.Drawing.Point(778, 600);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(121, 41);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnBack.Appearance.Options.UseBackColor = true;
            this.btnBack.Location = new System.Drawing.Point(651, 600);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(121, 41);
            this.btnBack.TabIndex = 2;
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnFinish.Appearance.Options.UseBackColor = true;
            this.btnFinish.Enabled = false;
            this.btnFinish.Location = new System.Drawing.Point(905, 600);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(121, 41);
            this.btnFinish.TabIndex = 3;
            this.btnFinish.Text = "Finish";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // bgwLoadData
            // 
            this.bgwLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadData_DoWork);
            this.bgwLoadData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadData_RunWorkerCompleted);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(3, 600);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(246, 41);
            this.progressPanel1.TabIndex = 16;
            this.progressPanel1.Text = "progressPanel1";
            // 
            // bgwCreateProducts
            // 
            this.bgwCreateProducts.WorkerReportsProgress = true;
            this.bgwCreateProducts.WorkerSupportsCancellation = true;
            this.bgwCreateProducts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCreateProducts_DoWork);
            this.bgwCreateProducts.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwCreateProducts_ProgressChanged);
            this.bgwCreateProducts.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCreateProducts_RunWorkerCompleted);
            // 
            // AddOrUpdateNewStyle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 641);
            this.Controls.Add(this.progressPanel1);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.navigationFrame1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AddOrUpdateNewStyle.IconOptions.Icon")));
            this.Name = "AddOrUpdateNewStyle";
            this.Text = "AddOrUpdateNewStyle";
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).EndInit();
            this.navigationFrame1.ResumeLayout(false);
            this.navSkuDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductDimensions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTaxable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyRestockingFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowPriceChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonInventoryItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonReturnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUOM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTobacco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowPriceLevels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonCommission.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsWebItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAgeRestricted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnforceSn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinAgeRequirement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSupplemental.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinAdvPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVarMaxPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVarMinPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVariablePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupProductStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupSubCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSubcategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBasePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMSRP.Properties)).EndInit();
            this.navStyleDetails.ResumeLayout(false);
            this.navStyleDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.navPivot.ResumeLayout(false);
            this.navPivot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStyleMatrix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.navStyleVariantMatrix.ResumeLayout(false);
            this.navStyleVariantMatrix.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupNested_Colors)).EndInit();
            this.groupNested_Colors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAddedColors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsColors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAddedColors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSizeColorCombo)).EndInit();
            this.groupSizeColorCombo.ResumeLayout(false);
            this.groupSizeColorCombo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2Description_Nested.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1Description_Nested.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSize1Items)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSize1Items)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSize1List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSize2Items)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSize2Items)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSize2List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.navFinalization.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcErroredOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsErroredOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvErroredOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSavingData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSavingData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
