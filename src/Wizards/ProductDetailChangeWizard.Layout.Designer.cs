namespace HeadOffice2_5.Wizards
{
    partial class ProductDetailChangeWizard
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductDetailChangeWizard));
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabWelcome = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rgUpdateMethod = new DevExpress.XtraEditors.RadioGroup();
            this.tabFilterCatalog = new DevExpress.XtraTab.XtraTabPage();
            this.gcProductCatalog = new DevExpress.XtraGrid.GridControl();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectVisibleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deselectVisibleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deselectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsProducts = new System.Windows.Forms.BindingSource(this.components);
            this.gvProductCatalog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternalNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDimensions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNonCommission = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductStatusName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowOnSalesOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowOnNormPo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowOnSales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowOnSalesPo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowOnServiceOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowOnTransfer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowPriceChange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyRestockingFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFood = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTobacco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNonReturnable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTaxable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNonDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNonCommission = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNonInventory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnforceSN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoldAs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsWebItem1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAgeRestricted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinAgeRestriction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowPriceLevels = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabModifications = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.chkAllowPriceLevels = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseAllowPriceLevels = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseMinAgeRestriction = new DevExpress.XtraEditors.CheckEdit();
            this.txtMinAgeRestriction = new DevExpress.XtraEditors.SpinEdit();
            this.chkIsAgeRestricted = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseIsAgeRestricted = new DevExpress.XtraEditors.CheckEdit();
            this.chkInactive = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseInactive = new DevExpress.XtraEditors.CheckEdit();
            this.lookupPromoTag = new DevExpress.XtraEditors.LookUpEdit();
            this.bsTags = new System.Windows.Forms.BindingSource(this.components);
            this.chkPromoTag = new DevExpress.XtraEditors.CheckEdit();
            this.txtWeightUnit = new DevExpress.XtraEditors.TextEdit();
            this.chkWeightUnit = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsWebItem = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseIsWebItem = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnforceSN = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseEnforceSN = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseWeight = new DevExpress.XtraEditors.CheckEdit();
            this.txtDimension = new DevExpress.XtraEditors.TextEdit();
            this.chkUseDimension = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsNonInventory = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseIsNonInventory = new DevExpress.XtraEditors.CheckEdit();
            this.chkApplyRestockingFee = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseApplyRestockingFee = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseIsFood = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseIsTobacco = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseIsNonDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseIsNonCommission = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseIsNonReturnable = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseIsTaxable = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsFood = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsTobacco = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsNonDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsNonCommission = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsNonReturnable = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsTaxable = new DevExpress.XtraEditors.CheckEdit();
            this.txtSize2 = new DevExpress.XtraEditors.TextEdit();
            this.txtSize2Description = new DevExpress.XtraEditors.TextEdit();
            this.txtSize1 = new DevExpress.XtraEditors.TextEdit();
            this.txtSize1Description = new DevExpress.XtraEditors.TextEdit();
            this.txtColor = new DevExpress.XtraEditors.TextEdit();
            this.txtUDF6 = new DevExpress.XtraEditors.TextEdit();
            this.txtUDF5 = new DevExpress.XtraEditors.TextEdit();
            this.txtUDF4 = new DevExpress.XtraEditors.TextEdit();
            this.txtUDF3 = new DevExpress.XtraEditors.TextEdit();
            this.txtUDF2 = new DevExpress.XtraEditors.TextEdit();
            this.txtUDF1 = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription4 = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription3 = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription2 = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.chkUDF6 = new DevExpress.XtraEditors.CheckEdit();
            this.chkInternalNotes = new DevExpress.XtraEditors.CheckEdit();
            this.memoInternalNotes = new DevExpress.XtraEditors.MemoEdit();
            this.memoNotes = new DevExpress.XtraEditors.MemoEdit();
            this.chkNotes = new DevExpress.XtraEditors.CheckEdit();
            this.chkSize2Description = new DevExpress.XtraEditors.CheckEdit();
            this.chkSize1Description = new DevExpress.XtraEditors.CheckEdit();
            this.chkSize2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkSize1 = new DevExpress.XtraEditors.CheckEdit();
            this.lookupBrand = new DevExpress.XtraEditors.LookUpEdit();
            this.bsBrands = new System.Windows.Forms.BindingSource(this.components);
            this.lookupSubCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.bsSubCategories = new System.Windows.Forms.BindingSource(this.components);
            this.lookupCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.bsCategories = new System.Windows.Forms.BindingSource(this.components);
            this.lookupDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.bsDepartments = new System.Windows.Forms.BindingSource(this.components);
            this.lookupProductStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.bsProductStatuses = new System.Windows.Forms.BindingSource(this.components);
            this.chkColor = new DevExpress.XtraEditors.CheckEdit();
            this.chkSubCategory = new DevExpress.XtraEditors.CheckEdit();
            this.chkCategory = new DevExpress.XtraEditors.CheckEdit();
            this.chkDepartment = new DevExpress.XtraEditors.CheckEdit();
            this.chkUdf5 = new DevExpress.XtraEditors.CheckEdit();
            this.chkUdf4 = new DevExpress.XtraEditors.CheckEdit();
            this.chkUdf3 = new DevExpress.XtraEditors.CheckEdit();
            this.chkUdf2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkUdf1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkProductStatus = new DevExpress.XtraEditors.CheckEdit();
            this.chkBrand = new DevExpress.XtraEditors.CheckEdit();
            this.chkDescription4 = new DevExpress.XtraEditors.CheckEdit();
            this.chkDescription3 = new DevExpress.XtraEditors.CheckEdit();
            this.chkDescription2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkDescription = new DevExpress.XtraEditors.CheckEdit();
            this.txtWeight = new DevExpress.XtraEditors.SpinEdit();
            this.tabReview = new DevExpress.XtraTab.XtraTabPage();
            this.gcReview = new DevExpress.XtraGrid.GridControl();
            this.bsReviewProducts = new System.Windows.Forms.BindingSource(this.components);
            this.gvReview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternalNotes1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDimensions1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeight1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNonCommission1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductStatusName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowOnSalesOrder1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowOnNormPo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowOnSales1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowOnSalesPo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowOnServiceOrder1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowOnTransfer1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyRestockingFee1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFood1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTobacco1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNonReturnable1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTaxable1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNonDiscount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNonCommission1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNonInventory1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnforceSN1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoldAs1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsWebItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPromoTag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAgeRestricted1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinAgeRestriction1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabFinished = new DevExpress.XtraTab.XtraTabPage();
            this.lblFinalStatus = new DevExpress.XtraEditors.LabelControl();
            this.bsProductType = new System.Windows.Forms.BindingSource(this.components);
            this.bgwLoadProductCatalog = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabWelcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgUpdateMethod.Properties)).BeginInit();
            this.tabFilterCatalog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductCatalog)).BeginInit();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductCatalog)).BeginInit();
            this.tabModifications.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowPriceLevels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseAllowPriceLevels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseMinAgeRestriction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinAgeRestriction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAgeRestricted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseIsAgeRestricted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupPromoTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPromoTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeightUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsWebItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseIsWebItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnforceSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseEnforceSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDimension.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseDimension.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNonInventory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseIsNonInventory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyRestockingFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseApplyRestockingFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseIsFood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseIsTobacco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseIsNonDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseIsNonCommission.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseIsNonReturnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseIsTaxable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTobacco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNonDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNonCommission.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNonReturnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTaxable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUDF6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInternalNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoInternalNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSize2Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSize1Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSize2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSize1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBrands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupSubCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSubCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupProductStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductStatuses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUdf5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUdf4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUdf3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUdf2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUdf1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProductStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescription4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescription3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescription2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            this.tabReview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReviewProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReview)).BeginInit();
            this.tabFinished.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductType)).BeginInit();
            this.SuspendLayout();
            // 
            // stackPanel1
            // 
            this.stackPanel1.Controls.Add(this.btnFinish);
            this.stackPanel1.Controls.Add(this.btnNext);
            this.stackPanel1.Controls.Add(this.btnBack);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.RightToLeft;
            this.stackPanel1.Location = new System.Drawing.Point(0, 659);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(1179, 48);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnFinish
            // 
            this.btnFinish.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnFinish.Appearance.Options.UseBackColor = true;
            this.btnFinish.Location = new System.Drawing.Point(1049, 6);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(127, 35);
            this.btnFinish.TabIndex = 2;
            this.btnFinish.Text = "Finish";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnNext
            // 
            this.btnNext.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnNext.Appearance.Options.UseBackColor = true;
            this.btnNext.Location = new System.Drawing.Point(916, 6);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(127, 35);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnBack.Appearance.Options.UseBackColor = true;
            this.btnBack.Location = new System.Drawing.Point(783, 6);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(127, 35);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Description = "Loading Product Catalog";
            this.progressPanel1.Location = new System.Drawing.Point(578, 5);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(199, 38);
            this.progressPanel1.TabIndex = 3;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Click += new System.EventHandler(this.progressPanel1_Click);
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Location = new System.Drawing.Point(1, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabWelcome;
            this.tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabControl.Size = new System.Drawing.Size(1178, 656);
            this.tabControl.TabIndex = 1;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabWelcome,
            this.tabFilterCatalog,
            this.tabModifications,
            this.tabReview,
            this.tabFinished});
            // 
            // tabWelcome
            // 
            this.tabWelcome.Controls.Add(this.labelControl1);
            this.tabWelcome.Controls.Add(this.rgUpdateMethod);
            this.tabWelcome.Name = "tabWelcome";
            this.tabWelcome.Size = new System.Drawing.Size(1176, 654);
            this.tabWelcome.Text = "Welcome";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(207, 17);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Select the method to filter products";
            // 
            // rgUpdateMethod
            // 
            this.rgUpdateMethod.Location = new System.Drawing.Point(8, 37);
            this.rgUpdateMethod.Name = "rgUpdateMethod";
            this.rgUpdateMethod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "Filter Grid"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "CSV")});
            this.rgUpdateMethod.Size = new System.Drawing.Size(239, 92);
            this.rgUpdateMethod.TabIndex = 2;
            // 
            // tabFilterCatalog
            // 
            this.tabFilterCatalog.Controls.Add(this.gcProductCatalog);
            this.tabFilterCatalog.Name = "tabFilterCatalog";
            this.tabFilterCatalog.Size = new System.Drawing.Size(1176, 654);
            this.tabFilterCatalog.Text = "Filter Catalog";
            // 
            // gcProductCatalog
            // 
            this.gcProductCatalog.ContextMenuStrip = this.contextMenu;
            this.gcProductCatalog.DataSource = this.bsProducts;
            this.gcProductCatalog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProductCatalog.Location = new System.Drawing.Point(0, 0);
            this.gcProductCatalog.MainView = this.gvProductCatalog;
            this.gcProductCatalog.Name = "gcProductCatalog";
            this.gcProductCatalog.Size = new System.Drawing.Size(1176, 654);
            this.gcProductCatalog.TabIndex = 0;
            this.gcProductCatalog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductCatalog});
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectVisibleToolStripMenuItem,
            this.deselectVisibleToolStripMenuItem,
            this.deselectAllToolStripMenuItem});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(156, 70);
            // 
            // selectVisibleToolStripMenuItem
            // 
            this.selectVisibleToolStripMenuItem.Name = "selectVisibleToolStripMenuItem";
            this.selectVisibleToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.selectVisibleToolStripMenuItem.Text = "Select Visible";
            this.selectVisibleToolStripMenuItem.Click += new System.EventHandler(this.selectVisibleToolStripMenuItem_Click);
            // 
            // deselectVisibleToolStripMenuItem
            // 
            this.deselectVisibleToolStripMenuItem.Name = "deselectVisibleToolStripMenuItem";
            this.deselectVisibleToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.deselectVisibleToolStripMenuItem.Text = "Deselect Visible";
            this.deselectVisibleToolStripMenuItem.Click += new System.EventHandler(this.deselectVisibleToolStripMenuItem_Click);
            // 
            // deselectAllToolStripMenuItem
            // 
            this.deselectAllToolStripMenuItem.Name = "deselectAllToolStripMenuItem";
            this.deselectAllToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.deselectAllToolStripMenuItem.Text = "Deselect All";
            this.deselectAllToolStripMenuItem.Click += new System.EventHandler(this.deselectAllToolStripMenuItem_Click);
            // 
            // bsProducts
            // 
            this.bsProducts.DataSource = typeof(global::EntityServices.ViewModels.ProductViewModel);
            // 
            // gvProductCatalog
            // 
            this.gvProductCatalog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colSkuExtended,
            this.colBrand,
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
            this.colSize1,
            this.colSize2,
            this.colDepartment,
            this.colCategory,
            this.colSubCategory,
            this.colColor,
            this.colNotes,
            this.colInternalNotes,
            this.colDimensions,
            this.colNonCommission,
            this.colVendorItemNum,
            this.colProductStatusName,
            this.colAllowOnSalesOrder,
            this.colAllowOnNormPo,
            this.colAllowOnSales,
            this.colAllowOnSalesPo,
            this.colAllowOnServiceOrder,
            this.colAllowOnTransfer,
            this.colAllowPriceChange,
            this.colApplyRestockingFee,
            this.colIsFood,
            this.colIsTobacco,
            this.colIsNonReturnable,
            this.colIsTaxable,
            this.colIsNonDiscount,
            this.colIsNonCommission,
            this.colIsNonInventory,
            this.colEnforceSN,
            this.colSoldAs,
            this.colSelected,
            this.colIsWebItem1,
            this.colIsAgeRestricted,
            this.colMinAgeRestriction,
            this.colAllowPriceLevels});
            this.gvProductCatalog.GridControl = this.gcProductCatalog;
            this.gvProductCatalog.Name = "gvProductCatalog";
            this.gvProductCatalog.OptionsFind.AlwaysVisible = true;
            this.gvProductCatalog.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAllowOnNormPo, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            this.colSku.Width = 65;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 1;
            this.colSkuExtended.Width = 106;
            // 
            // colBrand
            // 
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 2;
            this.colBrand.Width = 68;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            this.colDescription.Width = 129;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.Width = 20;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            this.colDescription3.Width = 20;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            this.colDescription4.Width = 20;
            // 
            // colUDF1
            // 
            this.colUDF1.FieldName = "UDF1";
            this.colUDF1.Name = "colUDF1";
            this.colUDF1.OptionsColumn.AllowEdit = false;
            this.colUDF1.Width = 49;
            // 
            // colUDF2
            // 
            this.colUDF2.FieldName = "UDF2";
            this.colUDF2.Name = "colUDF2";
            this.colUDF2.OptionsColumn.AllowEdit = false;
            this.colUDF2.Width = 38;
            // 
            // colUDF3
            // 
            this.colUDF3.FieldName = "UDF3";
            this.colUDF3.Name = "colUDF3";
            this.colUDF3.OptionsColumn.AllowEdit = false;
            this.colUDF3.Width = 41;
            // 
            // colUDF4
            // 
            this.colUDF4.FieldName = "UDF4";
            this.colUDF4.Name = "colUDF4";
            this.colUDF4.OptionsColumn.AllowEdit = false;
            this.colUDF4.Width = 42;
            // 
            // colUDF5
            // 
            this.colUDF5.FieldName = "UDF5";
            this.colUDF5.Name = "colUDF5";
            this.colUDF5.OptionsColumn.AllowEdit = false;
            this.colUDF5.Width = 38;
            // 
            // colUDF6
            // 
            this.colUDF6.FieldName = "UDF6";
            this.colUDF6.Name = "colUDF6";
            this.colUDF6.OptionsColumn.AllowEdit = false;
            this.colUDF6.Width = 34;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 4;
            this.colSize1.Width = 57;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 5;
            this.colSize2.Width = 54;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 7;
            this.colDepartment.Width = 89;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 8;
            this.colCategory.Width = 80;
            // 
            // colSubCategory
            // 
            this.colSubCategory.FieldName = "SubCategory";
            this.colSubCategory.Name = "colSubCategory";
            this.colSubCategory.OptionsColumn.AllowEdit = false;
            this.colSubCategory.Visible = true;
            this.colSubCategory.VisibleIndex = 9;
            this.colSubCategory.Width = 107;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 6;
            this.colColor.Width = 52;
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.OptionsColumn.AllowEdit = false;
            this.colNotes.Width = 64;
            // 
            // colInternalNotes
            // 
            this.colInternalNotes.FieldName = "InternalNotes";
            this.colInternalNotes.Name = "colInternalNotes";
            this.colInternalNotes.OptionsColumn.AllowEdit = false;
            this.colInternalNotes.Width = 59;
            // 
            // colDimensions
            // 
            this.colDimensions.FieldName = "Dimensions";
            this.colDimensions.Name = "colDimensions";
            this.colDimensions.OptionsColumn.AllowEdit = false;
            this.colDimensions.Width = 80;
            // 
            // colNonCommission
            // 
            this.colNonCommission.FieldName = "NonCommission";
            this.colNonCommission.Name = "colNonCommission";
            this.colNonCommission.OptionsColumn.AllowEdit = false;
            this.colNonCommission.Width = 84;
            // 
            // colVendorItemNum
            // 
            this.colVendorItemNum.FieldName = "VendorItemNum";
            this.colVendorItemNum.Name = "colVendorItemNum";
            this.colVendorItemNum.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum.Width = 84;
            // 
            // colProductStatusName
            // 
            this.colProductStatusName.FieldName = "ProductStatusName";
            this.colProductStatusName.Name = "colProductStatusName";
            this.colProductStatusName.OptionsColumn.AllowEdit = false;
            this.colProductStatusName.Visible = true;
            this.colProductStatusName.VisibleIndex = 10;
            this.colProductStatusName.Width = 143;
            // 
            // colAllowOnSalesOrder
            // 
            this.colAllowOnSalesOrder.FieldName = "AllowOnSalesOrder";
            this.colAllowOnSalesOrder.Name = "colAllowOnSalesOrder";
            this.colAllowOnSalesOrder.OptionsColumn.AllowEdit = false;
            this.colAllowOnSalesOrder.Width = 108;
            // 
            // colAllowOnNormPo
            // 
            this.colAllowOnNormPo.FieldName = "AllowOnNormPo";
            this.colAllowOnNormPo.Name = "colAllowOnNormPo";
            this.colAllowOnNormPo.OptionsColumn.AllowEdit = false;
            this.colAllowOnNormPo.Width = 20;
            // 
            // colAllowOnSales
            // 
            this.colAllowOnSales.FieldName = "AllowOnSales";
            this.colAllowOnSales.Name = "colAllowOnSales";
            this.colAllowOnSales.OptionsColumn.AllowEdit = false;
            this.colAllowOnSales.Width = 20;
            // 
            // colAllowOnSalesPo
            // 
            this.colAllowOnSalesPo.FieldName = "AllowOnSalesPo";
            this.colAllowOnSalesPo.Name = "colAllowOnSalesPo";
            this.colAllowOnSalesPo.OptionsColumn.AllowEdit = false;
            this.colAllowOnSalesPo.Width = 20;
            // 
            // colAllowOnServiceOrder
            // 
            this.colAllowOnServiceOrder.FieldName = "AllowOnServiceOrder";
            this.colAllowOnServiceOrder.Name = "colAllowOnServiceOrder";
            this.colAllowOnServiceOrder.OptionsColumn.AllowEdit = false;
            this.colAllowOnServiceOrder.Width = 20;
            // 
            // colAllowOnTransfer
            // 
            this.colAllowOnTransfer.FieldName = "AllowOnTransfer";
            this.colAllowOnTransfer.Name = "colAllowOnTransfer";
            this.colAllowOnTransfer.OptionsColumn.AllowEdit = false;
            this.colAllowOnTransfer.Width = 20;
            // 
            // colAllowPriceChange
            // 
            this.colAllowPriceChange.FieldName = "AllowPriceChange";
            this.colAllowPriceChange.Name = "colAllowPriceChange";
            this.colAllowPriceChange.OptionsColumn.AllowEdit = false;
            this.colAllowPriceChange.Width = 20;
            // 
            // colApplyRestockingFee
            // 
            this.colApplyRestockingFee.FieldName = "ApplyRestockingFee";
            this.colApplyRestockingFee.Name = "colApplyRestockingFee";
            this.colApplyRestockingFee.OptionsColumn.AllowEdit = false;
            this.colApplyRestockingFee.Width = 20;
            // 
            // colIsFood
            // 
            this.colIsFood.FieldName = "IsFood";
            this.colIsFood.Name = "colIsFood";
            this.colIsFood.OptionsColumn.AllowEdit = false;
            this.colIsFood.Width = 20;
            // 
            // colIsTobacco
            // 
            this.colIsTobacco.FieldName = "IsTobacco";
            this.colIsTobacco.Name = "colIsTobacco";
            this.colIsTobacco.OptionsColumn.AllowEdit = false;
            this.colIsTobacco.Width = 20;
            // 
            // colIsNonReturnable
            // 
            this.colIsNonReturnable.FieldName = "IsNonReturnable";
            this.colIsNonReturnable.Name = "colIsNonReturnable";
            this.colIsNonReturnable.OptionsColumn.AllowEdit = false;
            this.colIsNonReturnable.Width = 20;
            // 
            // colIsTaxable
            // 
            this.colIsTaxable.FieldName = "IsTaxable";
            this.colIsTaxable.Name = "colIsTaxable";
            this.colIsTaxable.OptionsColumn.AllowEdit = false;
            this.colIsTaxable.Width = 20;
            // 
            // colIsNonDiscount
            // 
            this.colIsNonDiscount.FieldName = "IsNonDiscount";
            this.colIsNonDiscount.Name = "colIsNonDiscount";
            this.colIsNonDiscount.OptionsColumn.AllowEdit = false;
            this.colIsNonDiscount.Width = 20;
            // 
            // colIsNonCommission
            // 
            this.colIsNonCommission.FieldName = "IsNonCommission";
            this.colIsNonCommission.Name = "colIsNonCommission";
            this.colIsNonCommission.OptionsColumn.AllowEdit = false;
            this.colIsNonCommission.Width = 20;
            // 
            // colIsNonInventory
            // 
            this.colIsNonInventory.FieldName = "IsNonInventory";
            this.colIsNonInventory.Name = "colIsNonInventory";
            this.colIsNonInventory.OptionsColumn.AllowEdit = false;
            this.colIsNonInventory.Width = 20;
            // 
            // colEnforceSN
            // 
            this.colEnforceSN.FieldName = "EnforceSN";
            this.colEnforceSN.Name = "colEnforceSN";
            this.colEnforceSN.OptionsColumn.AllowEdit = false;
            this.colEnforceSN.Width = 20;
            // 
            // colSoldAs
            // 
            this.colSoldAs.FieldName = "SoldAs";
            this.colSoldAs.Name = "colSoldAs";
            this.colSoldAs.OptionsColumn.AllowEdit = false;
            this.colSoldAs.Width = 20;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 11;
            this.colSelected.Width = 69;
            // 
            // colIsWebItem1
            // 
            this.colIsWebItem1.FieldName = "IsWebItem";
            this.colIsWebItem1.Name = "colIsWebItem1";
            this.colIsWebItem1.OptionsColumn.AllowEdit = false;
            // 
            // colIsAgeRestricted
            // 
            this.colIsAgeRestricted.FieldName = "IsAgeRestricted";
            this.colIsAgeRestricted.Name = "colIsAgeRestricted";
            this.colIsAgeRestricted.OptionsColumn.AllowEdit = false;
            // 
            // colMinAgeRestriction
            // 
            this.colMinAgeRestriction.FieldName = "MinAgeRestriction";
            this.colMinAgeRestriction.Name = "colMinAgeRestriction";
            this.colMinAgeRestriction.OptionsColumn.AllowEdit = false;
            // 
            // colAllowPriceLevels
            // 
            this.colAllowPriceLevels.FieldName = "AllowPriceLevels";
            this.colAllowPriceLevels.Name = "colAllowPriceLevels";
            this.colAllowPriceLevels.OptionsColumn.AllowEdit = false;
            // 
            // tabModifications
            // 
            this.tabModifications.Controls.Add(this.tablePanel1);
            this.tabModifications.Name = "tabModifications";
            this.tabModifications.Size = new System.Drawing.Size(1176, 654);
            this.tabModifications.Text = "Modifications";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 153F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 62.88F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 158F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 54.65F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 158F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel1.Controls.Add(this.chkAllowPriceLevels);
            this.tablePanel1.Controls.Add(this.chkUseAllowPriceLevels);
            this.tablePanel1.Controls.Add(this.chkUseMinAgeRestriction);
            this.tablePanel1.Controls.Add(this.txtMinAgeRestriction);
            this.tablePanel1.Controls.Add(this.chkIsAgeRestricted);
            this.tablePanel1.Controls.Add(this.chkUseIsAgeRestricted);
            this.tablePanel1.Controls.Add(this.chkInactive);
            this.tablePanel1.Controls.Add(this.chkUseInactive);
            this.tablePanel1.Controls.Add(this.lookupPromoTag);
            this.tablePanel1.Controls.Add(this.chkPromoTag);
            this.tablePanel1.Controls.Add(this.txtWeightUnit);
            this.tablePanel1.Controls.Add(this.chkWeightUnit);
            this.tablePanel1.Controls.Add(this.chkIsWebItem);
            this.tablePanel1.Controls.Add(this.chkUseIsWebItem);
            this.tablePanel1.Controls.Add(this.chkEnforceSN);
            this.tablePanel1.Controls.Add(this.chkUseEnforceSN);
            this.tablePanel1.Controls.Add(this.chkUseWeight);
            this.tablePanel1.Controls.Add(this.txtDimension);
            this.tablePanel1.Controls.Add(this.chkUseDimension);
            this.tablePanel1.Controls.Add(this.chkIsNonInventory);
            this.tablePanel1.Controls.Add(this.chkUseIsNonInventory);
            this.tablePanel1.Controls.Add(this.chkApplyRestockingFee);
            this.tablePanel1.Controls.Add(this.chkUseApplyRestockingFee);
            this.tablePanel1.Controls.Add(this.chkUseIsFood);
            this.tablePanel1.Controls.Add(this.chkUseIsTobacco);
            this.tablePanel1.Controls.Add(this.chkUseIsNonDiscount);
            this.tablePanel1.Controls.Add(this.chkUseIsNonCommission);
            this.tablePanel1.Controls.Add(this.chkUseIsNonReturnable);
            this.tablePanel1.Controls.Add(this.chkUseIsTaxable);
            this.tablePanel1.Controls.Add(this.chkIsFood);
            this.tablePanel1.Controls.Add(this.chkIsTobacco);
            this.tablePanel1.Controls.Add(this.chkIsNonDiscount);
            this.tablePanel1.Controls.Add(this.chkIsNonCommission);
            this.tablePanel1.Controls.Add(this.chkIsNonReturnable);
            this.tablePanel1.Controls.Add(this.chkIsTaxable);
            this.tablePanel1.Controls.Add(this.txtSize2);
            this.tablePanel1.Controls.Add(this.txtSize2Description);
            this.tablePanel1.Controls.Add(this.txtSize1);
            this.tablePanel1.Controls.Add(this.txtSize1Description);
            this.tablePanel1.Controls.Add(this.txtColor);
            this.tablePanel1.Controls.Add(this.txtUDF6);
            this.tablePanel1.Controls.Add(this.txtUDF5);
            this.tablePanel1.Controls.Add(this.txtUDF4);
            this.tablePanel1.Controls.Add(this.txtUDF3);
            this.tablePanel1.Controls.Add(this.txtUDF2);
            this.tablePanel1.Controls.Add(this.txtUDF1);
            this.tablePanel1.Controls.Add(this.txtDescription4);
            this.tablePanel1.Controls.Add(this.txtDescription3);
            this.tablePanel1.Controls.Add(this.txtDescription2);
            this.tablePanel1.Controls.Add(this.txtDescription);
            this.tablePanel1.Controls.Add(this.chkUDF6);
            this.tablePanel1.Controls.Add(this.chkInternalNotes);
            this.tablePanel1.Controls.Add(this.memoInternalNotes);
            this.tablePanel1.Controls.Add(this.memoNotes);
            this.tablePanel1.Controls.Add(this.chkNotes);
            this.tablePanel1.Controls.Add(this.chkSize2Description);
            this.tablePanel1.Controls.Add(this.chkSize1Description);
            this.tablePanel1.Controls.Add(this.chkSize2);
            this.tablePanel1.Controls.Add(this.chkSize1);
            this.tablePanel1.Controls.Add(this.lookupBrand);
            this.tablePanel1.Controls.Add(this.lookupSubCategory);
            this.tablePanel1.Controls.Add(this.lookupCategory);
            this.tablePanel1.Controls.Add(this.lookupDepartment);
            this.tablePanel1.Controls.Add(this.lookupProductStatus);
            this.tablePanel1.Controls.Add(this.chkColor);
            this.tablePanel1.Controls.Add(this.chkSubCategory);
            this.tablePanel1.Controls.Add(this.chkCategory);
            this.tablePanel1.Controls.Add(this.chkDepartment);
            this.tablePanel1.Controls.Add(this.chkUdf5);
            this.tablePanel1.Controls.Add(this.chkUdf4);
            this.tablePanel1.Controls.Add(this.chkUdf3);
            this.tablePanel1.Controls.Add(this.chkUdf2);
            this.tablePanel1.Controls.Add(this.chkUdf1);
            this.tablePanel1.Controls.Add(this.chkProductStatus);
            this.tablePanel1.Controls.Add(this.chkBrand);
            this.tablePanel1.Controls.Add(this.chkDescription4);
            this.tablePanel1.Controls.Add(this.chkDescription3);
            this.tablePanel1.Controls.Add(this.chkDescription2);
            this.tablePanel1.Controls.Add(this.chkDescription);
            this.tablePanel1.Controls.Add(this.txtWeight);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1176, 654);
            this.tablePanel1.TabIndex = 0;
            this.tablePanel1.SetColumn(this.chkAllowPriceLevels, 3);
            this.chkAllowPriceLevels.Location = new System.Drawing.Point(596, 384);
            this.chkAllowPriceLevels.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkAllowPriceLevels.Name = "chkAllowPriceLevels";
            this.chkAllowPriceLevels.Properties.Caption = "Allow Price Levels";
            this.tablePanel1.SetRow(this.chkAllowPriceLevels, 13);
            this.chkAllowPriceLevels.Size = new System.Drawing.Size(208, 21);
            this.chkAllowPriceLevels.TabIndex = 99;
            this.tablePanel1.SetColumn(this.chkUseAllowPriceLevels, 2);
            this.chkUseAllowPriceLevels.Location = new System.Drawing.Point(438, 384);
            this.chkUseAllowPriceLevels.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUseAllowPriceLevels.Name = "chkUseAllowPriceLevels";
            this.chkUseAllowPriceLevels.Properties.Caption = "Modify";
            this.tablePanel1.SetRow(this.chkUseAllowPriceLevels, 13);
            this.chkUseAllowPriceLevels.Size = new System.Drawing.Size(135, 21);
            this.chkUseAllowPriceLevels.TabIndex = 98;
            this.tablePanel1.SetColumn(this.chkUseMinAgeRestriction, 4);
            this.chkUseMinAgeRestriction.Location = new System.Drawing.Point(827, 34);
            this.chkUseMinAgeRestriction.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUseMinAgeRestriction.Name = "chkUseMinAgeRestriction";
            this.chkUseMinAgeRestriction.Properties.Caption = "Min Age Restriction";
            this.tablePanel1.SetRow(this.chkUseMinAgeRestriction, 1);
            this.chkUseMinAgeRestriction.Size = new System.Drawing.Size(135, 21);
            this.chkUseMinAgeRestriction.TabIndex = 97;
            // 
            // txtMinAgeRestriction
            // 
            this.tablePanel1.SetColumn(this.txtMinAgeRestriction, 5);
            this.txtMinAgeRestriction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMinAgeRestriction.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMinAgeRestriction.Location = new System.Drawing.Point(968, 33);
            this.txtMinAgeRestriction.Name = "txtMinAgeRestriction";
            this.txtMinAgeRestriction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.txtMinAgeRestriction.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtMinAgeRestriction.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.tablePanel1.SetRow(this.txtMinAgeRestriction, 1);
            this.txtMinAgeRestriction.Size = new System.Drawing.Size(205, 24);
            this.txtMinAgeRestriction.TabIndex = 96;
            // 
            // chkIsAgeRestricted
            // 
            this.tablePanel1.SetColumn(this.chkIsAgeRestricted, 5);
            this.chkIsAgeRestricted.Location = new System.Drawing.Point(985, 4);
            this.chkIsAgeRestricted.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkIsAgeRestricted.Name = "chkIsAgeRestricted";
            this.chkIsAgeRestricted.Properties.Caption = "Is Age Restricted";
            this.tablePanel1.SetRow(this.chkIsAgeRestricted, 0);
            this.chkIsAgeRestricted.Size = new System.Drawing.Size(188, 21);
            this.chkIsAgeRestricted.TabIndex = 95;
            this.tablePanel1.SetColumn(this.chkUseIsAgeRestricted, 4);
            this.chkUseIsAgeRestricted.Location = new System.Drawing.Point(827, 4);
            this.chkUseIsAgeRestricted.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUseIsAgeRestricted.Name = "chkUseIsAgeRestricted";
            this.chkUseIsAgeRestricted.Properties.Caption = "Modify";
            this.tablePanel1.SetRow(this.chkUseIsAgeRestricted, 0);
            this.chkUseIsAgeRestricted.Size = new System.Drawing.Size(135, 21);
            this.chkUseIsAgeRestricted.TabIndex = 94;
            this.tablePanel1.SetColumn(this.chkInactive, 3);
            this.chkInactive.Location = new System.Drawing.Point(596, 556);
            this.chkInactive.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Properties.Caption = "Inactive";
            this.tablePanel1.SetRow(this.chkInactive, 19);
            this.chkInactive.Size = new System.Drawing.Size(208, 21);
            this.chkInactive.TabIndex = 93;
            this.tablePanel1.SetColumn(this.chkUseInactive, 2);
            this.chkUseInactive.Location = new System.Drawing.Point(438, 556);
            this.chkUseInactive.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUseInactive.Name = "chkUseInactive";
            this.chkUseInactive.Properties.Caption = "Modify";
            this.tablePanel1.SetRow(this.chkUseInactive, 19);
            this.chkUseInactive.Size = new System.Drawing.Size(135, 21);
            this.chkUseInactive.TabIndex = 92;
            this.tablePanel1.SetColumn(this.lookupPromoTag, 1);
            this.lookupPromoTag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookupPromoTag.Location = new System.Drawing.Point(156, 615);
            this.lookupPromoTag.Name = "lookupPromoTag";
            this.lookupPromoTag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupPromoTag.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupPromoTag.Properties.DataSource = this.bsTags;
            this.lookupPromoTag.Properties.DisplayMember = "Display";
            this.lookupPromoTag.Properties.NullText = "[No Promo Tag Selected]";
            this.lookupPromoTag.Properties.ValueMember = "Id";
            this.lookupPromoTag.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookupPromoTag_Properties_ButtonClick);
            this.tablePanel1.SetRow(this.lookupPromoTag, 21);
            this.lookupPromoTag.Size = new System.Drawing.Size(259, 24);
            this.lookupPromoTag.TabIndex = 91;
            this.lookupPromoTag.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupPromoTag_CloseUp);
            this.lookupPromoTag.Leave += new System.EventHandler(this.lookupPromoTag_Leave);
            // 
            // bsTags
            // 
            this.bsTags.DataSource = typeof(global::EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // chkPromoTag
            // 
            this.tablePanel1.SetColumn(this.chkPromoTag, 0);
            this.chkPromoTag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPromoTag.Location = new System.Drawing.Point(20, 615);
            this.chkPromoTag.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkPromoTag.Name = "chkPromoTag";
            this.chkPromoTag.Properties.Caption = "PromoTag";
            this.tablePanel1.SetRow(this.chkPromoTag, 21);
            this.chkPromoTag.Size = new System.Drawing.Size(130, 24);
            this.chkPromoTag.TabIndex = 90;
            // 
            // txtWeightUnit
            // 
            this.tablePanel1.SetColumn(this.txtWeightUnit, 3);
            this.txtWeightUnit.Location = new System.Drawing.Point(579, 213);
            this.txtWeightUnit.Name = "txtWeightUnit";
            this.tablePanel1.SetRow(this.txtWeightUnit, 7);
            this.txtWeightUnit.Size = new System.Drawing.Size(225, 24);
            this.txtWeightUnit.TabIndex = 89;
            this.txtWeightUnit.EditValueChanged += new System.EventHandler(this.txtWeightUnit_EditValueChanged);
            // 
            // chkWeightUnit
            // 
            this.tablePanel1.SetColumn(this.chkWeightUnit, 2);
            this.chkWeightUnit.Location = new System.Drawing.Point(438, 214);
            this.chkWeightUnit.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkWeightUnit.Name = "chkWeightUnit";
            this.chkWeightUnit.Properties.Caption = "Weight Unit";
            this.tablePanel1.SetRow(this.chkWeightUnit, 7);
            this.chkWeightUnit.Size = new System.Drawing.Size(135, 21);
            this.chkWeightUnit.TabIndex = 88;
            this.tablePanel1.SetColumn(this.chkIsWebItem, 3);
            this.chkIsWebItem.Location = new System.Drawing.Point(596, 526);
            this.chkIsWebItem.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkIsWebItem.Name = "chkIsWebItem";
            this.chkIsWebItem.Properties.Caption = "Is Web Item";
            this.tablePanel1.SetRow(this.chkIsWebItem, 18);
            this.chkIsWebItem.Size = new System.Drawing.Size(208, 21);
            this.chkIsWebItem.TabIndex = 87;
            this.tablePanel1.SetColumn(this.chkUseIsWebItem, 2);
            this.chkUseIsWebItem.Location = new System.Drawing.Point(438, 526);
            this.chkUseIsWebItem.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUseIsWebItem.Name = "chkUseIsWebItem";
            this.chkUseIsWebItem.Properties.Caption = "Modify";
            this.tablePanel1.SetRow(this.chkUseIsWebItem, 18);
            this.chkUseIsWebItem.Size = new System.Drawing.Size(135, 21);
            this.chkUseIsWebItem.TabIndex = 86;
            this.tablePanel1.SetColumn(this.chkEnforceSN, 3);
            this.chkEnforceSN.Location = new System.Drawing.Point(596, 496);
            this.chkEnforceSN.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkEnforceSN.Name = "chkEnforceSN";
            this.chkEnforceSN.Properties.Caption = "Enforce SN";
            this.tablePanel1.SetRow(this.chkEnforceSN, 17);
            this.chkEnforceSN.Size = new System.Drawing.Size(208, 21);
            this.chkEnforceSN.TabIndex = 85;
            this.tablePanel1.SetColumn(this.chkUseEnforceSN, 2);
            this.chkUseEnforceSN.Location = new System.Drawing.Point(438, 496);
            this.chkUseEnforceSN.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUseEnforceSN.Name = "chkUseEnforceSN";
            this.chkUseEnforceSN.Properties.Caption = "Modify";
            this.tablePanel1.SetRow(this.chkUseEnforceSN, 17);
            this.chkUseEnforceSN.Size = new System.Drawing.Size(135, 21);
            this.chkUseEnforceSN.TabIndex = 84;
            this.tablePanel1.SetColumn(this.chkUseWeight, 2);
            this.chkUseWeight.Location = new System.Drawing.Point(438, 184);
            this.chkUseWeight.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUseWeight.Name = "chkUseWeight";
            this.chkUseWeight.Properties.Caption = "Weight";
            this.tablePanel1.SetRow(this.chkUseWeight, 6);
            this.chkUseWeight.Size = new System.Drawing.Size(135, 21);
            this.chkUseWeight.TabIndex = 83;
            this.tablePanel1.SetColumn(this.txtDimension, 3);
            this.txtDimension.Location = new System.Drawing.Point(579, 153);
            this.txtDimension.Name = "txtDimension";
            this.tablePanel1.SetRow(this.txtDimension, 5);
            this.txtDimension.Size = new System.Drawing.Size(225, 24);
            this.txtDimension.TabIndex = 81;
            this.txtDimension.EditValueChanged += new System.EventHandler(this.txtDimension_EditValueChanged);
            // 
            // chkUseDimension
            // 
            this.tablePanel1.SetColumn(this.chkUseDimension, 2);
            this.chkUseDimension.Location = new System.Drawing.Point(438, 154);
            this.chkUseDimension.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUseDimension.Name = "chkUseDimension";
            this.chkUseDimension.Properties.Caption = "Dimension";
            this.tablePanel1.SetRow(this.chkUseDimension, 5);
            this.chkUseDimension.Size = new System.Drawing.Size(135, 21);
            this.chkUseDimension.TabIndex = 80;
            this.tablePanel1.SetColumn(this.chkIsNonInventory, 3);
            this.chkIsNonInventory.Location = new System.Drawing.Point(596, 438);
            this.chkIsNonInventory.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkIsNonInventory.Name = "chkIsNonInventory";
            this.chkIsNonInventory.Properties.Caption = "Is NonInventory";
            this.tablePanel1.SetRow(this.chkIsNonInventory, 15);
            this.chkIsNonInventory.Size = new System.Drawing.Size(208, 21);
            this.chkIsNonInventory.TabIndex = 79;
            this.tablePanel1.SetColumn(this.chkUseIsNonInventory, 2);
            this.chkUseIsNonInventory.Location = new System.Drawing.Point(438, 438);
            this.chkUseIsNonInventory.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUseIsNonInventory.Name = "chkUseIsNonInventory";
            this.chkUseIsNonInventory.Properties.Caption = "Modify";
            this.tablePanel1.SetRow(this.chkUseIsNonInventory, 15);
            this.chkUseIsNonInventory.Size = new System.Drawing.Size(135, 21);
            this.chkUseIsNonInventory.TabIndex = 78;
            this.tablePanel1.SetColumn(this.chkApplyRestockingFee, 3);
            this.chkApplyRestockingFee.Location = new System.Drawing.Point(596, 411);
            this.chkApplyRestockingFee.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkApplyRestockingFee.Name = "chkApplyRestockingFee";
            this.chkApplyRestockingFee.Properties.Caption = "Apply Restocking Fee";
            this.tablePanel1.SetRow(this.chkApplyRestockingFee, 14);
            this.chkApplyRestockingFee.Size = new System.Drawing.Size(208, 21);
            this.chkApplyRestockingFee.TabIndex = 77;
            this.tablePanel1.SetColumn(this.chkUseApplyRestockingFee, 2);
            this.chkUseApplyRestockingFee.Location = new System.Drawing.Point(438, 411);
            this.chkUseApplyRestockingFee.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUseApplyRestockingFee.Name = "chkUseApplyRestockingFee";
            this.chkUseApplyRestockingFee.Properties.Caption = "Modify";
            this.tablePanel1.SetRow(this.chkUseApplyRestockingFee, 14);
            this.chkUseApplyRestockingFee.Size = new System.Drawing.Size(135, 21);
            this.chkUseApplyRestockingFee.TabIndex = 76;
            this.tablePanel1.SetColumn(this.chkUseIsFood, 2);
            this.chkUseIsFood.Location = new System.Drawing.Point(438, 357);
            this.chkUseIsFood.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUseIsFood.Name = "chkUseIsFood";
            this.chkUseIsFood.Properties.Caption = "Modify";
            this.tablePanel1.SetRow(this.chkUseIsFood, 12);
            this.chkUseIsFood.Size = new System.Drawing.Size(135, 21);
            this.chkUseIsFood.TabIndex = 74;
            this.tablePanel1.SetColumn(this.chkUseIsTobacco, 2);
            this.chkUseIsTobacco.Location = new System.Drawing.Point(438, 330);
            this.chkUseIsTobacco.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUseIsTobacco.Name = "chkUseIsTobacco";
            this.chkUseIsTobacco.Properties.Caption = "Modify";
            this.tablePanel1.SetRow(this.chkUseIsTobacco, 11);
            this.chkUseIsTobacco.Size = new System.Drawing.Size(135, 21);
            this.chkUseIsTobacco.TabIndex = 73;
            this.tablePanel1.SetColumn(this.chkUseIsNonDiscount, 2);
            this.chkUseIsNonDiscount.Location = new System.Drawing.Point(438, 303);
            this.chkUseIsNonDiscount.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUseIsNonDiscount.Name = "chkUseIsNonDiscount";
            this.chkUseIsNonDiscount.Properties.Caption = "Modify";
            this.tablePanel1.SetRow(this.chkUseIsNonDiscount, 10);
            this.chkUseIsNonDiscount.Size = new System.Drawing.Size(135, 21);
            this.chkUseIsNonDiscount.TabIndex = 71;
            this.tablePanel1.SetColumn(this.chkUseIsNonCommission, 2);
            this.chkUseIsNonCommission.Location = new System.Drawing.Point(438, 274);
            this.chkUseIsNonCommission.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUseIsNonCommission.Name = "chkUseIsNonCommission";
            this.chkUseIsNonCommission.Properties.Caption = "Modify";
            this.tablePanel1.SetRow(this.chkUseIsNonCommission, 9);
            this.chkUseIsNonCommission.Size = new System.Drawing.Size(135, 21);
            this.chkUseIsNonCommission.TabIndex = 70;
            this.tablePanel1.SetColumn(this.chkUseIsNonReturnable, 2);
            this.chkUseIsNonReturnable.Location = new System.Drawing.Point(438, 244);
            this.chkUseIsNonReturnable.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUseIsNonReturnable.Name = "chkUseIsNonReturnable";
            this.chkUseIsNonReturnable.Properties.Caption = "Modify";
            this.tablePanel1.SetRow(this.chkUseIsNonReturnable, 8);
            this.chkUseIsNonReturnable.Size = new System.Drawing.Size(135, 21);
            this.chkUseIsNonReturnable.TabIndex = 69;
            this.tablePanel1.SetColumn(this.chkUseIsTaxable, 2);
            this.chkUseIsTaxable.Location = new System.Drawing.Point(438, 466);
            this.chkUseIsTaxable.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUseIsTaxable.Name = "chkUseIsTaxable";
            this.chkUseIsTaxable.Properties.Caption = "Modify";
            this.tablePanel1.SetRow(this.chkUseIsTaxable, 16);
            this.chkUseIsTaxable.Size = new System.Drawing.Size(135, 21);
            this.chkUseIsTaxable.TabIndex = 68;
            this.tablePanel1.SetColumn(this.chkIsFood, 3);
            this.chkIsFood.Location = new System.Drawing.Point(596, 357);
            this.chkIsFood.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkIsFood.Name = "chkIsFood";
            this.chkIsFood.Properties.Caption = "Is Food";
            this.tablePanel1.SetRow(this.chkIsFood, 12);
            this.chkIsFood.Size = new System.Drawing.Size(208, 21);
            this.chkIsFood.TabIndex = 66;
            this.tablePanel1.SetColumn(this.chkIsTobacco, 3);
            this.chkIsTobacco.Location = new System.Drawing.Point(596, 330);
            this.chkIsTobacco.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkIsTobacco.Name = "chkIsTobacco";
            this.chkIsTobacco.Properties.Caption = "Is Tobacco";
            this.tablePanel1.SetRow(this.chkIsTobacco, 11);
            this.chkIsTobacco.Size = new System.Drawing.Size(208, 21);
            this.chkIsTobacco.TabIndex = 65;
            this.tablePanel1.SetColumn(this.chkIsNonDiscount, 3);
            this.chkIsNonDiscount.Location = new System.Drawing.Point(596, 303);
            this.chkIsNonDiscount.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkIsNonDiscount.Name = "chkIsNonDiscount";
            this.chkIsNonDiscount.Properties.Caption = "Is NonDiscount";
            this.tablePanel1.SetRow(this.chkIsNonDiscount, 10);
            this.chkIsNonDiscount.Size = new System.Drawing.Size(208, 21);
            this.chkIsNonDiscount.TabIndex = 63;
            this.tablePanel1.SetColumn(this.chkIsNonCommission, 3);
            this.chkIsNonCommission.Location = new System.Drawing.Point(596, 274);
            this.chkIsNonCommission.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkIsNonCommission.Name = "chkIsNonCommission";
            this.chkIsNonCommission.Properties.Caption = "Is NonCommission";
            this.tablePanel1.SetRow(this.chkIsNonCommission, 9);
            this.chkIsNonCommission.Size = new System.Drawing.Size(208, 21);
            this.chkIsNonCommission.TabIndex = 62;
            this.tablePanel1.SetColumn(this.chkIsNonReturnable, 3);
            this.chkIsNonReturnable.Location = new System.Drawing.Point(596, 244);
            this.chkIsNonReturnable.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkIsNonReturnable.Name = "chkIsNonReturnable";
            this.chkIsNonReturnable.Properties.Caption = "Is NonReturnable";
            this.tablePanel1.SetRow(this.chkIsNonReturnable, 8);
            this.chkIsNonReturnable.Size = new System.Drawing.Size(208, 21);
            this.chkIsNonReturnable.TabIndex = 61;
            this.tablePanel1.SetColumn(this.chkIsTaxable, 3);
            this.chkIsTaxable.Location = new System.Drawing.Point(596, 466);
            this.chkIsTaxable.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkIsTaxable.Name = "chkIsTaxable";
            this.chkIsTaxable.Properties.Caption = "Is Taxable";
            this.tablePanel1.SetRow(this.chkIsTaxable, 16);
            this.chkIsTaxable.Size = new System.Drawing.Size(208, 21);
            this.chkIsTaxable.TabIndex = 60;
            this.tablePanel1.SetColumn(this.txtSize2, 1);
            this.txtSize2.Location = new System.Drawing.Point(156, 585);
            this.txtSize2.Name = "txtSize2";
            this.tablePanel1.SetRow(this.txtSize2, 20);
            this.txtSize2.Size = new System.Drawing.Size(259, 24);
            this.txtSize2.TabIndex = 59;
            this.txtSize2.EditValueChanged += new System.EventHandler(this.txtSize2_EditValueChanged);
            // 
            // txtSize2Description
            // 
            this.tablePanel1.SetColumn(this.txtSize2Description, 1);
            this.txtSize2Description.Location = new System.Drawing.Point(156, 555);
            this.txtSize2Description.Name = "txtSize2Description";
            this.tablePanel1.SetRow(this.txtSize2Description, 19);
            this.txtSize2Description.Size = new System.Drawing.Size(259, 24);
            this.txtSize2Description.TabIndex = 58;
            this.txtSize2Description.EditValueChanged += new System.EventHandler(this.txtSize2Description_EditValueChanged);
            // 
            // txtSize1
            // 
            this.tablePanel1.SetColumn(this.txtSize1, 1);
            this.txtSize1.Location = new System.Drawing.Point(156, 525);
            this.txtSize1.Name = "txtSize1";
            this.tablePanel1.SetRow(this.txtSize1, 18);
            this.txtSize1.Size = new System.Drawing.Size(259, 24);
            this.txtSize1.TabIndex = 57;
            this.txtSize1.EditValueChanged += new System.EventHandler(this.txtSize1_EditValueChanged);
            // 
            // txtSize1Description
            // 
            this.tablePanel1.SetColumn(this.txtSize1Description, 1);
            this.txtSize1Description.Location = new System.Drawing.Point(156, 495);
            this.txtSize1Description.Name = "txtSize1Description";
            this.tablePanel1.SetRow(this.txtSize1Description, 17);
            this.txtSize1Description.Size = new System.Drawing.Size(259, 24);
            this.txtSize1Description.TabIndex = 56;
            this.txtSize1Description.EditValueChanged += new System.EventHandler(this.txtSize1Description_EditValueChanged);
            // 
            // txtColor
            // 
            this.tablePanel1.SetColumn(this.txtColor, 1);
            this.txtColor.Location = new System.Drawing.Point(156, 465);
            this.txtColor.Name = "txtColor";
            this.tablePanel1.SetRow(this.txtColor, 16);
            this.txtColor.Size = new System.Drawing.Size(259, 24);
            this.txtColor.TabIndex = 55;
            this.txtColor.EditValueChanged += new System.EventHandler(this.txtColor_EditValueChanged);
            // 
            // txtUDF6
            // 
            this.tablePanel1.SetColumn(this.txtUDF6, 1);
            this.txtUDF6.Location = new System.Drawing.Point(156, 273);
            this.txtUDF6.Name = "txtUDF6";
            this.tablePanel1.SetRow(this.txtUDF6, 9);
            this.txtUDF6.Size = new System.Drawing.Size(259, 24);
            this.txtUDF6.TabIndex = 54;
            this.txtUDF6.EditValueChanged += new System.EventHandler(this.txtUDF6_EditValueChanged);
            // 
            // txtUDF5
            // 
            this.tablePanel1.SetColumn(this.txtUDF5, 1);
            this.txtUDF5.Location = new System.Drawing.Point(156, 243);
            this.txtUDF5.Name = "txtUDF5";
            this.tablePanel1.SetRow(this.txtUDF5, 8);
            this.txtUDF5.Size = new System.Drawing.Size(259, 24);
            this.txtUDF5.TabIndex = 53;
            this.txtUDF5.EditValueChanged += new System.EventHandler(this.txtUDF5_EditValueChanged);
            // 
            // txtUDF4
            // 
            this.tablePanel1.SetColumn(this.txtUDF4, 1);
            this.txtUDF4.Location = new System.Drawing.Point(156, 213);
            this.txtUDF4.Name = "txtUDF4";
            this.tablePanel1.SetRow(this.txtUDF4, 7);
            this.txtUDF4.Size = new System.Drawing.Size(259, 24);
            this.txtUDF4.TabIndex = 52;
            this.txtUDF4.EditValueChanged += new System.EventHandler(this.txtUDF4_EditValueChanged);
            // 
            // txtUDF3
            // 
            this.tablePanel1.SetColumn(this.txtUDF3, 1);
            this.txtUDF3.Location = new System.Drawing.Point(156, 183);
            this.txtUDF3.Name = "txtUDF3";
            this.tablePanel1.SetRow(this.txtUDF3, 6);
            this.txtUDF3.Size = new System.Drawing.Size(259, 24);
            this.txtUDF3.TabIndex = 51;
            this.txtUDF3.EditValueChanged += new System.EventHandler(this.txtUDF3_EditValueChanged);
            // 
            // txtUDF2
            // 
            this.tablePanel1.SetColumn(this.txtUDF2, 1);
            this.txtUDF2.Location = new System.Drawing.Point(156, 153);
            this.txtUDF2.Name = "txtUDF2";
            this.tablePanel1.SetRow(this.txtUDF2, 5);
            this.txtUDF2.Size = new System.Drawing.Size(259, 24);
            this.txtUDF2.TabIndex = 50;
            this.txtUDF2.EditValueChanged += new System.EventHandler(this.txtUDF2_EditValueChanged);
            // 
            // txtUDF1
            // 
            this.tablePanel1.SetColumn(this.txtUDF1, 1);
            this.txtUDF1.Location = new System.Drawing.Point(156, 123);
            this.txtUDF1.Name = "txtUDF1";
            this.tablePanel1.SetRow(this.txtUDF1, 4);
            this.txtUDF1.Size = new System.Drawing.Size(259, 24);
            this.txtUDF1.TabIndex = 49;
            this.txtUDF1.EditValueChanged += new System.EventHandler(this.txtUDF1_EditValueChanged);
            // 
            // txtDescription4
            // 
            this.tablePanel1.SetColumn(this.txtDescription4, 1);
            this.txtDescription4.Location = new System.Drawing.Point(156, 93);
            this.txtDescription4.Name = "txtDescription4";
            this.tablePanel1.SetRow(this.txtDescription4, 3);
            this.txtDescription4.Size = new System.Drawing.Size(259, 24);
            this.txtDescription4.TabIndex = 48;
            this.txtDescription4.EditValueChanged += new System.EventHandler(this.txtDescription4_EditValueChanged);
            // 
            // txtDescription3
            // 
            this.tablePanel1.SetColumn(this.txtDescription3, 1);
            this.txtDescription3.Location = new System.Drawing.Point(156, 63);
            this.txtDescription3.Name = "txtDescription3";
            this.tablePanel1.SetRow(this.txtDescription3, 2);
            this.txtDescription3.Size = new System.Drawing.Size(259, 24);
            this.txtDescription3.TabIndex = 47;
            this.txtDescription3.EditValueChanged += new System.EventHandler(this.txtDescription3_EditValueChanged);
            // 
            // txtDescription2
            // 
            this.tablePanel1.SetColumn(this.txtDescription2, 1);
            this.txtDescription2.Location = new System.Drawing.Point(156, 33);
            this.txtDescription2.Name = "txtDescription2";
            this.tablePanel1.SetRow(this.txtDescription2, 1);
            this.txtDescription2.Size = new System.Drawing.Size(259, 24);
            this.txtDescription2.TabIndex = 46;
            this.txtDescription2.EditValueChanged += new System.EventHandler(this.txtDescription2_EditValueChanged);
            // 
            // txtDescription
            // 
            this.tablePanel1.SetColumn(this.txtDescription, 1);
            this.txtDescription.Location = new System.Drawing.Point(156, 3);
            this.txtDescription.Name = "txtDescription";
            this.tablePanel1.SetRow(this.txtDescription, 0);
            this.txtDescription.Size = new System.Drawing.Size(259, 24);
            this.txtDescription.TabIndex = 45;
            this.txtDescription.EditValueChanged += new System.EventHandler(this.txtDescription_EditValueChanged);
            // 
            // chkUDF6
            // 
            this.tablePanel1.SetColumn(this.chkUDF6, 0);
            this.chkUDF6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkUDF6.Location = new System.Drawing.Point(20, 273);
            this.chkUDF6.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUDF6.Name = "chkUDF6";
            this.chkUDF6.Properties.Caption = "UDF6";
            this.tablePanel1.SetRow(this.chkUDF6, 9);
            this.chkUDF6.Size = new System.Drawing.Size(130, 24);
            this.chkUDF6.TabIndex = 44;
            // 
            // chkInternalNotes
            // 
            this.tablePanel1.SetColumn(this.chkInternalNotes, 0);
            this.chkInternalNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkInternalNotes.Location = new System.Drawing.Point(20, 384);
            this.chkInternalNotes.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkInternalNotes.Name = "chkInternalNotes";
            this.chkInternalNotes.Properties.Caption = "Internal Notes";
            this.tablePanel1.SetRow(this.chkInternalNotes, 13);
            this.chkInternalNotes.Size = new System.Drawing.Size(130, 21);
            this.chkInternalNotes.TabIndex = 43;
            // 
            // memoInternalNotes
            // 
            this.tablePanel1.SetColumn(this.memoInternalNotes, 1);
            this.memoInternalNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoInternalNotes.Location = new System.Drawing.Point(156, 384);
            this.memoInternalNotes.Name = "memoInternalNotes";
            this.tablePanel1.SetRow(this.memoInternalNotes, 13);
            this.tablePanel1.SetRowSpan(this.memoInternalNotes, 3);
            this.memoInternalNotes.Size = new System.Drawing.Size(259, 75);
            this.memoInternalNotes.TabIndex = 42;
            this.memoInternalNotes.EditValueChanged += new System.EventHandler(this.memoInternalNotes_EditValueChanged);
            // 
            // memoNotes
            // 
            this.tablePanel1.SetColumn(this.memoNotes, 1);
            this.memoNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoNotes.Location = new System.Drawing.Point(156, 303);
            this.memoNotes.Name = "memoNotes";
            this.tablePanel1.SetRow(this.memoNotes, 10);
            this.tablePanel1.SetRowSpan(this.memoNotes, 3);
            this.memoNotes.Size = new System.Drawing.Size(259, 75);
            this.memoNotes.TabIndex = 41;
            this.memoNotes.EditValueChanged += new System.EventHandler(this.memoNotes_EditValueChanged);
            // 
            // chkNotes
            // 
            this.tablePanel1.SetColumn(this.chkNotes, 0);
            this.chkNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkNotes.Location = new System.Drawing.Point(20, 303);
            this.chkNotes.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkNotes.Name = "chkNotes";
            this.chkNotes.Properties.Caption = "Notes";
            this.tablePanel1.SetRow(this.chkNotes, 10);
            this.chkNotes.Size = new System.Drawing.Size(130, 21);
            this.chkNotes.TabIndex = 40;
            // 
            // chkSize2Description
            // 
            this.tablePanel1.SetColumn(this.chkSize2Description, 0);
            this.chkSize2Description.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSize2Description.Location = new System.Drawing.Point(20, 555);
            this.chkSize2Description.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkSize2Description.Name = "chkSize2Description";
            this.chkSize2Description.Properties.Caption = "Size 2 Description";
            this.tablePanel1.SetRow(this.chkSize2Description, 19);
            this.chkSize2Description.Size = new System.Drawing.Size(130, 24);
            this.chkSize2Description.TabIndex = 35;
            // 
            // chkSize1Description
            // 
            this.tablePanel1.SetColumn(this.chkSize1Description, 0);
            this.chkSize1Description.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSize1Description.Location = new System.Drawing.Point(20, 495);
            this.chkSize1Description.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkSize1Description.Name = "chkSize1Description";
            this.chkSize1Description.Properties.Caption = "Size 1 Description";
            this.tablePanel1.SetRow(this.chkSize1Description, 17);
            this.chkSize1Description.Size = new System.Drawing.Size(130, 24);
            this.chkSize1Description.TabIndex = 34;
            // 
            // chkSize2
            // 
            this.tablePanel1.SetColumn(this.chkSize2, 0);
            this.chkSize2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSize2.Location = new System.Drawing.Point(20, 585);
            this.chkSize2.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkSize2.Name = "chkSize2";
            this.chkSize2.Properties.Caption = "Size 2";
            this.tablePanel1.SetRow(this.chkSize2, 20);
            this.chkSize2.Size = new System.Drawing.Size(130, 24);
            this.chkSize2.TabIndex = 33;
            // 
            // chkSize1
            // 
            this.tablePanel1.SetColumn(this.chkSize1, 0);
            this.chkSize1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSize1.Location = new System.Drawing.Point(20, 525);
            this.chkSize1.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkSize1.Name = "chkSize1";
            this.chkSize1.Properties.Caption = "Size 1";
            this.tablePanel1.SetRow(this.chkSize1, 18);
            this.chkSize1.Size = new System.Drawing.Size(130, 24);
            this.chkSize1.TabIndex = 32;
            this.tablePanel1.SetColumn(this.lookupBrand, 3);
            this.lookupBrand.Location = new System.Drawing.Point(579, 93);
            this.lookupBrand.Name = "lookupBrand";
            this.lookupBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookupBrand.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Display Name", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupBrand.Properties.DataSource = this.bsBrands;
            this.lookupBrand.Properties.DisplayMember = "DisplayName";
            this.lookupBrand.Properties.NullText = "";
            this.lookupBrand.Properties.ValueMember = "BrandCode";
            this.tablePanel1.SetRow(this.lookupBrand, 3);
            this.lookupBrand.Size = new System.Drawing.Size(225, 24);
            this.lookupBrand.TabIndex = 31;
            this.lookupBrand.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupBrand_CloseUp);
            this.lookupBrand.Leave += new System.EventHandler(this.lookupBrand_Leave);
            // 
            // bsBrands
            // 
            this.bsBrands.DataSource = typeof(global::EntityServices.ViewModels.BrandViewModel);
            // 
            // lookupSubCategory
            // 
            this.tablePanel1.SetColumn(this.lookupSubCategory, 3);
            this.lookupSubCategory.Location = new System.Drawing.Point(579, 63);
            this.lookupSubCategory.Name = "lookupSubCategory";
            this.lookupSubCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupSubCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookupSubCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupSubCategory.Properties.DataSource = this.bsSubCategories;
            this.lookupSubCategory.Properties.DisplayMember = "Description";
            this.lookupSubCategory.Properties.NullText = "";
            this.lookupSubCategory.Properties.ValueMember = "Id";
            this.tablePanel1.SetRow(this.lookupSubCategory, 2);
            this.lookupSubCategory.Size = new System.Drawing.Size(225, 24);
            this.lookupSubCategory.TabIndex = 30;
            this.lookupSubCategory.Leave += new System.EventHandler(this.lookupSubCategory_Leave);
            // 
            // bsSubCategories
            // 
            this.bsSubCategories.DataSource = typeof(global::EntityServices.ViewModels.SubCategoryViewModel);
            // 
            // lookupCategory
            // 
            this.tablePanel1.SetColumn(this.lookupCategory, 3);
            this.lookupCategory.Location = new System.Drawing.Point(579, 33);
            this.lookupCategory.Name = "lookupCategory";
            this.lookupCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookupCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupCategory.Properties.DataSource = this.bsCategories;
            this.lookupCategory.Properties.DisplayMember = "Description";
            this.lookupCategory.Properties.NullText = "";
            this.lookupCategory.Properties.ValueMember = "CategoryCode";
            this.tablePanel1.SetRow(this.lookupCategory, 1);
            this.lookupCategory.Size = new System.Drawing.Size(225, 24);
            this.lookupCategory.TabIndex = 29;
            this.lookupCategory.Leave += new System.EventHandler(this.lookupCategory_Leave);
            // 
            // bsCategories
            // 
            this.bsCategories.DataSource = typeof(global::EntityServices.ViewModels.CategoryViewModel);
            // 
            // lookupDepartment
            // 
            this.tablePanel1.SetColumn(this.lookupDepartment, 3);
            this.lookupDepartment.Location = new System.Drawing.Point(579, 3);
            this.lookupDepartment.Name = "lookupDepartment";
            this.lookupDepartment.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookupDepartment.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupDepartment.Properties.DataSource = this.bsDepartments;
            this.lookupDepartment.Properties.DisplayMember = "Description";
            this.lookupDepartment.Properties.NullText = "";
            this.lookupDepartment.Properties.ValueMember = "DepartmentCode";
            this.tablePanel1.SetRow(this.lookupDepartment, 0);
            this.lookupDepartment.Size = new System.Drawing.Size(225, 24);
            this.lookupDepartment.TabIndex = 28;
            this.lookupDepartment.Leave += new System.EventHandler(this.lookupDepartment_Leave);
            // 
            // bsDepartments
            // 
            this.bsDepartments.DataSource = typeof(global::EntityServices.ViewModels.DepartmentViewModel);
            // 
            // lookupProductStatus
            // 
            this.tablePanel1.SetColumn(this.lookupProductStatus, 3);
            this.lookupProductStatus.Location = new System.Drawing.Point(579, 123);
            this.lookupProductStatus.Name = "lookupProductStatus";
            this.lookupProductStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookupProductStatus.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Display Name", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupProductStatus.Properties.DataSource = this.bsProductStatuses;
            this.lookupProductStatus.Properties.DisplayMember = "DisplayName";
            this.lookupProductStatus.Properties.NullText = "";
            this.lookupProductStatus.Properties.ValueMember = "Id";
            this.tablePanel1.SetRow(this.lookupProductStatus, 4);
            this.lookupProductStatus.Size = new System.Drawing.Size(225, 24);
            this.lookupProductStatus.TabIndex = 26;
            this.lookupProductStatus.Leave += new System.EventHandler(this.lookupProductStatus_Leave);
            // 
            // bsProductStatuses
            // 
            this.bsProductStatuses.DataSource = typeof(global::EntityServices.ViewModels.ProductStatusViewModel);
            // 
            // chkColor
            // 
            this.tablePanel1.SetColumn(this.chkColor, 0);
            this.chkColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkColor.Location = new System.Drawing.Point(20, 465);
            this.chkColor.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkColor.Name = "chkColor";
            this.chkColor.Properties.Caption = "Color";
            this.tablePanel1.SetRow(this.chkColor, 16);
            this.chkColor.Size = new System.Drawing.Size(130, 24);
            this.chkColor.TabIndex = 15;
            // 
            // chkSubCategory
            // 
            this.tablePanel1.SetColumn(this.chkSubCategory, 2);
            this.chkSubCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSubCategory.Location = new System.Drawing.Point(438, 63);
            this.chkSubCategory.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkSubCategory.Name = "chkSubCategory";
            this.chkSubCategory.Properties.Caption = "SubCategory";
            this.tablePanel1.SetRow(this.chkSubCategory, 2);
            this.chkSubCategory.Size = new System.Drawing.Size(135, 24);
            this.chkSubCategory.TabIndex = 14;
            this.chkSubCategory.CheckedChanged += new System.EventHandler(this.chkSubCategory_CheckedChanged);
            // 
            // chkCategory
            // 
            this.tablePanel1.SetColumn(this.chkCategory, 2);
            this.chkCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCategory.Location = new System.Drawing.Point(438, 33);
            this.chkCategory.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkCategory.Name = "chkCategory";
            this.chkCategory.Properties.Caption = "Category";
            this.tablePanel1.SetRow(this.chkCategory, 1);
            this.chkCategory.Size = new System.Drawing.Size(135, 24);
            this.chkCategory.TabIndex = 13;
            this.chkCategory.CheckedChanged += new System.EventHandler(this.chkCategory_CheckedChanged);
            // 
            // chkDepartment
            // 
            this.tablePanel1.SetColumn(this.chkDepartment, 2);
            this.chkDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDepartment.Location = new System.Drawing.Point(438, 3);
            this.chkDepartment.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkDepartment.Name = "chkDepartment";
            this.chkDepartment.Properties.Caption = "Department";
            this.tablePanel1.SetRow(this.chkDepartment, 0);
            this.chkDepartment.Size = new System.Drawing.Size(135, 24);
            this.chkDepartment.TabIndex = 12;
            this.chkDepartment.CheckedChanged += new System.EventHandler(this.chkDepartment_CheckedChanged);
            // 
            // chkUdf5
            // 
            this.tablePanel1.SetColumn(this.chkUdf5, 0);
            this.chkUdf5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkUdf5.Location = new System.Drawing.Point(20, 243);
            this.chkUdf5.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUdf5.Name = "chkUdf5";
            this.chkUdf5.Properties.Caption = "UDF5";
            this.tablePanel1.SetRow(this.chkUdf5, 8);
            this.chkUdf5.Size = new System.Drawing.Size(130, 24);
            this.chkUdf5.TabIndex = 11;
            // 
            // chkUdf4
            // 
            this.tablePanel1.SetColumn(this.chkUdf4, 0);
            this.chkUdf4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkUdf4.Location = new System.Drawing.Point(20, 213);
            this.chkUdf4.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUdf4.Name = "chkUdf4";
            this.chkUdf4.Properties.Caption = "UDF4";
            this.tablePanel1.SetRow(this.chkUdf4, 7);
            this.chkUdf4.Size = new System.Drawing.Size(130, 24);
            this.chkUdf4.TabIndex = 10;
            // 
            // chkUdf3
            // 
            this.tablePanel1.SetColumn(this.chkUdf3, 0);
            this.chkUdf3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkUdf3.Location = new System.Drawing.Point(20, 183);
            this.chkUdf3.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUdf3.Name = "chkUdf3";
            this.chkUdf3.Properties.Caption = "UDF3";
            this.tablePanel1.SetRow(this.chkUdf3, 6);
            this.chkUdf3.Size = new System.Drawing.Size(130, 24);
            this.chkUdf3.TabIndex = 9;
            // 
            // chkUdf2
            // 
            this.tablePanel1.SetColumn(this.chkUdf2, 0);
            this.chkUdf2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkUdf2.Location = new System.Drawing.Point(20, 153);
            this.chkUdf2.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUdf2.Name = "chkUdf2";
            this.chkUdf2.Properties.Caption = "UDF2";
            this.tablePanel1.SetRow(this.chkUdf2, 5);
            this.chkUdf2.Size = new System.Drawing.Size(130, 24);
            this.chkUdf2.TabIndex = 8;
            // 
            // chkUdf1
            // 
            this.tablePanel1.SetColumn(this.chkUdf1, 0);
            this.chkUdf1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkUdf1.Location = new System.Drawing.Point(20, 123);
            this.chkUdf1.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkUdf1.Name = "chkUdf1";
            this.chkUdf1.Properties.Caption = "UDF1";
            this.tablePanel1.SetRow(this.chkUdf1, 4);
            this.chkUdf1.Size = new System.Drawing.Size(130, 24);
            this.chkUdf1.TabIndex = 7;
            // 
            // chkProductStatus
            // 
            this.tablePanel1.SetColumn(this.chkProductStatus, 2);
            this.chkProductStatus.Location = new System.Drawing.Point(438, 124);
            this.chkProductStatus.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkProductStatus.Name = "chkProductStatus";
            this.chkProductStatus.Properties.Caption = "Product Status";
            this.tablePanel1.SetRow(this.chkProductStatus, 4);
            this.chkProductStatus.Size = new System.Drawing.Size(135, 21);
            this.chkProductStatus.TabIndex = 5;
            // 
            // chkBrand
            // 
            this.tablePanel1.SetColumn(this.chkBrand, 2);
            this.chkBrand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBrand.Location = new System.Drawing.Point(438, 93);
            this.chkBrand.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkBrand.Name = "chkBrand";
            this.chkBrand.Properties.Caption = "Brand";
            this.tablePanel1.SetRow(this.chkBrand, 3);
            this.chkBrand.Size = new System.Drawing.Size(135, 24);
            this.chkBrand.TabIndex = 4;
            // 
            // chkDescription4
            // 
            this.tablePanel1.SetColumn(this.chkDescription4, 0);
            this.chkDescription4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDescription4.Location = new System.Drawing.Point(20, 93);
            this.chkDescription4.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkDescription4.Name = "chkDescription4";
            this.chkDescription4.Properties.Caption = "Description4";
            this.tablePanel1.SetRow(this.chkDescription4, 3);
            this.chkDescription4.Size = new System.Drawing.Size(130, 24);
            this.chkDescription4.TabIndex = 3;
            // 
            // chkDescription3
            // 
            this.tablePanel1.SetColumn(this.chkDescription3, 0);
            this.chkDescription3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDescription3.Location = new System.Drawing.Point(20, 63);
            this.chkDescription3.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkDescription3.Name = "chkDescription3";
            this.chkDescription3.Properties.Caption = "Description3";
            this.tablePanel1.SetRow(this.chkDescription3, 2);
            this.chkDescription3.Size = new System.Drawing.Size(130, 24);
            this.chkDescription3.TabIndex = 2;
            // 
            // chkDescription2
            // 
            this.tablePanel1.SetColumn(this.chkDescription2, 0);
            this.chkDescription2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDescription2.Location = new System.Drawing.Point(20, 33);
            this.chkDescription2.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkDescription2.Name = "chkDescription2";
            this.chkDescription2.Properties.Caption = "Description2";
            this.tablePanel1.SetRow(this.chkDescription2, 1);
            this.chkDescription2.Size = new System.Drawing.Size(130, 24);
            this.chkDescription2.TabIndex = 1;
            // 
            // chkDescription
            // 
            this.tablePanel1.SetColumn(this.chkDescription, 0);
            this.chkDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDescription.Location = new System.Drawing.Point(20, 3);
            this.chkDescription.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkDescription.Name = "chkDescription";
            this.chkDescription.Properties.Caption = "Description";
            this.tablePanel1.SetRow(this.chkDescription, 0);
            this.chkDescription.Size = new System.Drawing.Size(130, 24);
            this.chkDescription.TabIndex = 0;
            // 
            // txtWeight
            // 
            this.tablePanel1.SetColumn(this.txtWeight, 3);
            this.txtWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtWeight.Location = new System.Drawing.Point(579, 183);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.txtWeight.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtWeight.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.txtWeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.tablePanel1.SetRow(this.txtWeight, 6);
            this.txtWeight.Size = new System.Drawing.Size(225, 24);
            this.txtWeight.TabIndex = 82;
            this.txtWeight.EditValueChanged += new System.EventHandler(this.txtWeight_EditValueChanged);
            this.txtWeight.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtWeight_EditValueChanging);
            // 
            // tabReview
            // 
            this.tabReview.Controls.Add(this.gcReview);
            this.tabReview.Name = "tabReview";
            this.tabReview.Size = new System.Drawing.Size(1176, 654);
            this.tabReview.Text = "Review Modifications";
            // 
            // gcReview
            // 
            this.gcReview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcReview.DataSource = this.bsReviewProducts;
            this.gcReview.Location = new System.Drawing.Point(0, 0);
            this.gcReview.MainView = this.gvReview;
            this.gcReview.Name = "gcReview";
            this.gcReview.Size = new System.Drawing.Size(1171, 636);
            this.gcReview.TabIndex = 0;
            this.gcReview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReview});
            // 
            // bsReviewProducts
            // 
            this.bsReviewProducts.DataSource = typeof(global::EntityServices.ViewModels.ProductViewModel);
            // 
            // gvReview
            // 
            this.gvReview.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku1,
            this.colSkuExtended1,
            this.colBrand1,
            this.colDescription1,
            this.colDescription21,
            this.colDescription31,
            this.colDescription41,
            this.colUDF11,
            this.colUDF21,
            this.colUDF31,
            this.colUDF41,
            this.colUDF51,
            this.colUDF61,
            this.colSize11,
            this.colSize1Description,
            this.colSize21,
            this.colSize2Description,
            this.colDepartment1,
            this.colCategory1,
            this.colSubCategory1,
            this.colColor1,
            this.colWeightUnit,
            this.colNotes1,
            this.colInternalNotes1,
            this.colDimensions1,
            this.colWeight1,
            this.colNonCommission1,
            this.colVendorItemNum1,
            this.colProductStatusName1,
            this.colAllowOnSalesOrder1,
            this.colAllowOnNormPo1,
            this.colAllowOnSales1,
            this.colAllowOnSalesPo1,
            this.colAllowOnServiceOrder1,
            this.colAllowOnTransfer1,
            this.colApplyRestockingFee1,
            this.colIsFood1,
            this.colIsTobacco1,
            this.colIsNonReturnable1,
            this.colIsTaxable1,
            this.colIsNonDiscount1,
            this.colIsNonCommission1,
            this.colIsNonInventory1,
            this.colEnforceSN1,
            this.colSoldAs1,
            this.colProductType,
            this.colSelected1,
            this.colIsWebItem,
            this.colInactive,
            this.colPromoTag,
            this.colIsAgeRestricted1,
            this.colMinAgeRestriction1});
            this.gvReview.GridControl = this.gcReview;
            this.gvReview.Name = "gvReview";
            this.gvReview.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAllowOnSalesOrder1, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colSku1
            // 
            this.colSku1.FieldName = "Sku";
            this.colSku1.Name = "colSku1";
            this.colSku1.OptionsColumn.AllowEdit = false;
            // 
            // colSkuExtended1
            // 
            this.colSkuExtended1.FieldName = "SkuExtended";
            this.colSkuExtended1.Name = "colSkuExtended1";
            this.colSkuExtended1.OptionsColumn.AllowEdit = false;
            this.colSkuExtended1.Visible = true;
            this.colSkuExtended1.VisibleIndex = 0;
            this.colSkuExtended1.Width = 78;
            // 
            // colBrand1
            // 
            this.colBrand1.FieldName = "Brand";
            this.colBrand1.Name = "colBrand1";
            this.colBrand1.OptionsColumn.AllowEdit = false;
            this.colBrand1.Visible = true;
            this.colBrand1.VisibleIndex = 8;
            this.colBrand1.Width = 78;
            // 
            // colDescription1
            // 
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.OptionsColumn.AllowEdit = false;
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 1;
            this.colDescription1.Width = 78;
            // 
            // colDescription21
            // 
            this.colDescription21.FieldName = "Description2";
            this.colDescription21.Name = "colDescription21";
            this.colDescription21.OptionsColumn.AllowEdit = false;
            this.colDescription21.Visible = true;
            this.colDescription21.VisibleIndex = 2;
            this.colDescription21.Width = 78;
            // 
            // colDescription31
            // 
            this.colDescription31.FieldName = "Description3";
            this.colDescription31.Name = "colDescription31";
            this.colDescription31.OptionsColumn.AllowEdit = false;
            this.colDescription31.Visible = true;
            this.colDescription31.VisibleIndex = 3;
            this.colDescription31.Width = 78;
            // 
            // colDescription41
            // 
            this.colDescription41.FieldName = "Description4";
            this.colDescription41.Name = "colDescription41";
            this.colDescription41.OptionsColumn.AllowEdit = false;
            this.colDescription41.Visible = true;
            this.colDescription41.VisibleIndex = 4;
            this.colDescription41.Width = 78;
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
            // colSize11
            // 
            this.colSize11.FieldName = "Size1";
            this.colSize11.Name = "colSize11";
            this.colSize11.OptionsColumn.AllowEdit = false;
            this.colSize11.Visible = true;
            this.colSize11.VisibleIndex = 5;
            this.colSize11.Width = 89;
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
            this.colSize21.Width = 87;
            // 
            // colSize2Description
            // 
            this.colSize2Description.FieldName = "Size2Description";
            this.colSize2Description.Name = "colSize2Description";
            this.colSize2Description.OptionsColumn.AllowEdit = false;
            this.colSize2Description.Width = 80;
            // 
            // colDepartment1
            // 
            this.colDepartment1.FieldName = "Department";
            this.colDepartment1.Name = "colDepartment1";
            this.colDepartment1.OptionsColumn.AllowEdit = false;
            this.colDepartment1.Visible = true;
            this.colDepartment1.VisibleIndex = 9;
            this.colDepartment1.Width = 101;
            // 
            // colCategory1
            // 
            this.colCategory1.FieldName = "Category";
            this.colCategory1.Name = "colCategory1";
            this.colCategory1.OptionsColumn.AllowEdit = false;
            this.colCategory1.Visible = true;
            this.colCategory1.VisibleIndex = 10;
            this.colCategory1.Width = 101;
            // 
            // colSubCategory1
            // 
            this.colSubCategory1.FieldName = "SubCategory";
            this.colSubCategory1.Name = "colSubCategory1";
            this.colSubCategory1.OptionsColumn.AllowEdit = false;
            this.colSubCategory1.Visible = true;
            this.colSubCategory1.VisibleIndex = 11;
            this.colSubCategory1.Width = 101;
            // 
            // colColor1
            // 
            this.colColor1.FieldName = "Color";
            this.colColor1.Name = "colColor1";
            this.colColor1.OptionsColumn.AllowEdit = false;
            this.colColor1.Visible = true;
            this.colColor1.VisibleIndex = 7;
            this.colColor1.Width = 101;
            // 
            // colWeightUnit
            // 
            this.colWeightUnit.FieldName = "WeightUnit";
            this.colWeightUnit.Name = "colWeightUnit";
            // 
            // colNotes1
            // 
            this.colNotes1.FieldName = "Notes";
            this.colNotes1.Name = "colNotes1";
            this.colNotes1.OptionsColumn.AllowEdit = false;
            this.colNotes1.Width = 31;
            // 
            // colInternalNotes1
            // 
            this.colInternalNotes1.FieldName = "InternalNotes";
            this.colInternalNotes1.Name = "colInternalNotes1";
            this.colInternalNotes1.OptionsColumn.AllowEdit = false;
            this.colInternalNotes1.Width = 31;
            // 
            // colDimensions1
            // 
            this.colDimensions1.FieldName = "Dimensions";
            this.colDimensions1.Name = "colDimensions1";
            this.colDimensions1.OptionsColumn.AllowEdit = false;
            this.colDimensions1.Width = 31;
            // 
            // colWeight1
            // 
            this.colWeight1.FieldName = "Weight";
            this.colWeight1.Name = "colWeight1";
            this.colWeight1.OptionsColumn.AllowEdit = false;
            this.colWeight1.Width = 31;
            // 
            // colNonCommission1
            // 
            this.colNonCommission1.FieldName = "NonCommission";
            this.colNonCommission1.Name = "colNonCommission1";
            this.colNonCommission1.OptionsColumn.AllowEdit = false;
            this.colNonCommission1.Width = 31;
            // 
            // colVendorItemNum1
            // 
            this.colVendorItemNum1.FieldName = "VendorItemNum";
            this.colVendorItemNum1.Name = "colVendorItemNum1";
            this.colVendorItemNum1.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum1.Width = 31;
            // 
            // colProductStatusName1
            // 
            this.colProductStatusName1.FieldName = "ProductStatusName";
            this.colProductStatusName1.Name = "colProductStatusName1";
            this.colProductStatusName1.OptionsColumn.AllowEdit = false;
            this.colProductStatusName1.Width = 31;
            // 
            // colAllowOnSalesOrder1
            // 
            this.colAllowOnSalesOrder1.FieldName = "AllowOnSalesOrder";
            this.colAllowOnSalesOrder1.Name = "colAllowOnSalesOrder1";
            this.colAllowOnSalesOrder1.OptionsColumn.AllowEdit = false;
            this.colAllowOnSalesOrder1.Width = 31;
            // 
            // colAllowOnNormPo1
            // 
            this.colAllowOnNormPo1.FieldName = "AllowOnNormPo";
            this.colAllowOnNormPo1.Name = "colAllowOnNormPo1";
            this.colAllowOnNormPo1.OptionsColumn.AllowEdit = false;
            this.colAllowOnNormPo1.Width = 31;
            // 
            // colAllowOnSales1
            // 
            this.colAllowOnSales1.FieldName = "AllowOnSales";
            this.colAllowOnSales1.Name = "colAllowOnSales1";
            this.colAllowOnSales1.OptionsColumn.AllowEdit = false;
            this.colAllowOnSales1.Width = 31;
            // 
            // colAllowOnSalesPo1
            // 
            this.colAllowOnSalesPo1.FieldName = "AllowOnSalesPo";
            this.colAllowOnSalesPo1.Name = "colAllowOnSalesPo1";
            this.colAllowOnSalesPo1.OptionsColumn.AllowEdit = false;
            this.colAllowOnSalesPo1.Width = 31;
            // 
            // colAllowOnServiceOrder1
            // 
            this.colAllowOnServiceOrder1.FieldName = "AllowOnServiceOrder";
            this.colAllowOnServiceOrder1.Name = "colAllowOnServiceOrder1";
            this.colAllowOnServiceOrder1.OptionsColumn.AllowEdit = false;
            this.colAllowOnServiceOrder1.Width = 31;
            // 
            // colAllowOnTransfer1
            // 
            this.colAllowOnTransfer1.FieldName = "AllowOnTransfer";
            this.colAllowOnTransfer1.Name = "colAllowOnTransfer1";
            this.colAllowOnTransfer1.OptionsColumn.AllowEdit = false;
            this.colAllowOnTransfer1.Width = 31;
            // 
            // colApplyRestockingFee1
            // 
            this.colApplyRestockingFee1.FieldName = "ApplyRestockingFee";
            this.colApplyRestockingFee1.Name = "colApplyRestockingFee1";
            this.colApplyRestockingFee1.OptionsColumn.AllowEdit = false;
            this.colApplyRestockingFee1.Width = 31;
            // 
            // colIsFood1
            // 
            this.colIsFood1.FieldName = "IsFood";
            this.colIsFood1.Name = "colIsFood1";
            this.colIsFood1.OptionsColumn.AllowEdit = false;
            this.colIsFood1.Width = 31;
            // 
            // colIsTobacco1
            // 
            this.colIsTobacco1.FieldName = "IsTobacco";
            this.colIsTobacco1.Name = "colIsTobacco1";
            this.colIsTobacco1.OptionsColumn.AllowEdit = false;
            this.colIsTobacco1.Width = 31;
            // 
            // colIsNonReturnable1
            // 
            this.colIsNonReturnable1.FieldName = "IsNonReturnable";
            this.colIsNonReturnable1.Name = "colIsNonReturnable1";
            this.colIsNonReturnable1.OptionsColumn.AllowEdit = false;
            this.colIsNonReturnable1.Width = 31;
            // 
            // colIsTaxable1
            // 
            this.colIsTaxable1.FieldName = "IsTaxable";
            this.colIsTaxable1.Name = "colIsTaxable1";
            this.colIsTaxable1.OptionsColumn.AllowEdit = false;
            this.colIsTaxable1.Width = 31;
            // 
            // colIsNonDiscount1
            // 
            this.colIsNonDiscount1.FieldName = "IsNonDiscount";
            this.colIsNonDiscount1.Name = "colIsNonDiscount1";
            this.colIsNonDiscount1.OptionsColumn.AllowEdit = false;
            this.colIsNonDiscount1.Width = 31;
            // 
            // colIsNonCommission1
            // 
            this.colIsNonCommission1.FieldName = "IsNonCommission";
            this.colIsNonCommission1.Name = "colIsNonCommission1";
            this.colIsNonCommission1.OptionsColumn.AllowEdit = false;
            this.colIsNonCommission1.Width = 31;
            // 
            // colIsNonInventory1
            // 
            this.colIsNonInventory1.FieldName = "IsNonInventory";
            this.colIsNonInventory1.Name = "colIsNonInventory1";
            this.colIsNonInventory1.OptionsColumn.AllowEdit = false;
            this.colIsNonInventory1.Width = 31;
            // 
            // colEnforceSN1
            // 
            this.colEnforceSN1.FieldName = "EnforceSN";
            this.colEnforceSN1.Name = "colEnforceSN1";
            this.colEnforceSN1.OptionsColumn.AllowEdit = false;
            this.colEnforceSN1.Width = 31;
            // 
            // colSoldAs1
            // 
            this.colSoldAs1.FieldName = "SoldAs";
            this.colSoldAs1.Name = "colSoldAs1";
            this.colSoldAs1.OptionsColumn.AllowEdit = false;
            this.colSoldAs1.Width = 31;
            // 
            // colProductType
            // 
            this.colProductType.FieldName = "ProductType";
            this.colProductType.Name = "colProductType";
            this.colProductType.OptionsColumn.AllowEdit = false;
            this.colProductType.Width = 31;
            // 
            // colSelected1
            // 
            this.colSelected1.FieldName = "Selected";
            this.colSelected1.Name = "colSelected1";
            this.colSelected1.Visible = true;
            this.colSelected1.VisibleIndex = 13;
            this.colSelected1.Width = 227;
            // 
            // colIsWebItem
            // 
            this.colIsWebItem.FieldName = "IsWebItem";
            this.colIsWebItem.Name = "colIsWebItem";
            this.colIsWebItem.OptionsColumn.AllowEdit = false;
            // 
            // colInactive
            // 
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.AllowEdit = false;
            // 
            // colPromoTag
            // 
            this.colPromoTag.FieldName = "PromoTag";
            this.colPromoTag.Name = "colPromoTag";
            this.colPromoTag.OptionsColumn.AllowEdit = false;
            this.colPromoTag.Visible = true;
            this.colPromoTag.VisibleIndex = 12;
            // 
            // colIsAgeRestricted1
            // 
            this.colIsAgeRestricted1.FieldName = "IsAgeRestricted";
            this.colIsAgeRestricted1.Name = "colIsAgeRestricted1";
            this.colIsAgeRestricted1.OptionsColumn.AllowEdit = false;
            // 
            // colMinAgeRestriction1
            // 
            this.colMinAgeRestriction1.FieldName = "MinAgeRestriction";
            this.colMinAgeRestriction1.Name = "colMinAgeRestriction1";
            this.colMinAgeRestriction1.OptionsColumn.AllowEdit = false;
            // 
            // tabFinished
            // 
            this.tabFinished.Controls.Add(this.lblFinalStatus);
            this.tabFinished.Name = "tabFinished";
            this.tabFinished.Size = new System.Drawing.Size(1176, 654);
            this.tabFinished.Text = "Finished";
            // 
            // lblFinalStatus
            // 
            this.lblFinalStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFinalStatus.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFinalStatus.Appearance.Options.UseFont = true;
            this.lblFinalStatus.Appearance.Options.UseTextOptions = true;
            this.lblFinalStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblFinalStatus.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblFinalStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFinalStatus.Location = new System.Drawing.Point(0, 0);
            this.lblFinalStatus.Name = "lblFinalStatus";
            this.lblFinalStatus.Size = new System.Drawing.Size(908, 611);
            this.lblFinalStatus.TabIndex = 0;
            this.lblFinalStatus.Text = "Modifications Complete!";
            // 
            // bsProductType
            // 
            this.bsProductType.DataSource = typeof(global::EntityServices.ViewModels.ProductTypeViewModel);
            // 
            // bgwLoadProductCatalog
            // 
            this.bgwLoadProductCatalog.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadProductCatalog_DoWork);
            this.bgwLoadProductCatalog.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadProductCatalog_RunWorkerCompleted);
            // 
            // ProductDetailChangeWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1179, 707);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.stackPanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ProductDetailChangeWizard.IconOptions.Icon")));
            this.Name = "ProductDetailChangeWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProductDetailChangeWizard";
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabWelcome.ResumeLayout(false);
            this.tabWelcome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgUpdateMethod.Properties)).EndInit();
            this.tabFilterCatalog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcProductCatalog)).EndInit();
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductCatalog)).EndInit();
            this.tabModifications.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowPriceLevels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseAllowPriceLevels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseMinAgeRestriction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinAgeRestriction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAgeRestricted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseIsAgeRestricted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupPromoTag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPromoTag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeightUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsWebItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseIsWebItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnforceSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseEnforceSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDimension.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseDimension.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNonInventory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseIsNonInventory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyRestockingFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseApplyRestockingFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseIsFood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseIsTobacco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseIsNonDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseIsNonCommission.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseIsNonReturnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseIsTaxable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTobacco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNonDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNonCommission.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNonReturnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTaxable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUDF6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInternalNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoInternalNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSize2Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSize1Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSize2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSize1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBrands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupSubCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSubCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupProductStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductStatuses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUdf5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUdf4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUdf3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUdf2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUdf1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProductStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescription4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescription3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescription2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).EndInit();
            this.tabReview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcReview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReviewProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReview)).EndInit();
            this.tabFinished.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsProductType)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
