namespace HeadOffice2_5.Wizards
{
    partial class AddToProductStyleWizard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddToProductStyleWizard));
            this.colIsDuplicate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.progressProcessing = new DevExpress.XtraWaitForm.ProgressPanel();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabProductSeletion = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.gcExistingProductsInGroup = new DevExpress.XtraGrid.GridControl();
            this.bsSkuGroup = new System.Windows.Forms.BindingSource(this.components);
            this.gvExistingProductsInGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuExtended1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.lblBrandValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblSubCategoryValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblCategoryValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblDepartmentValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblDescriptionValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblSkuValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.searchProducts = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bsProducts = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageModify = new DevExpress.XtraTab.XtraTabPage();
            this.chkEnableSN = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsUOM = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsVariablePrice = new DevExpress.XtraEditors.CheckEdit();
            this.spinWholesale = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.chkSupplementalTax = new DevExpress.XtraEditors.CheckEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.lookupVendor = new DevExpress.XtraEditors.LookUpEdit();
            this.bsVendor = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.chkEnforeSN = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.lookupProductType = new DevExpress.XtraEditors.LookUpEdit();
            this.bsProductTypes = new System.Windows.Forms.BindingSource(this.components);
            this.chkNonInventory = new DevExpress.XtraEditors.CheckEdit();
            this.spinMinAdvertisedPrice = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.spinMSRP = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtVendorItemNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.spinPrice = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.spinBaseCost = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.spinMax = new DevExpress.XtraEditors.SpinEdit();
            this.spinMin = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lblSingleColor = new DevExpress.XtraEditors.LabelControl();
            this.lookupSingleColor = new DevExpress.XtraEditors.LookUpEdit();
            this.bsColors = new System.Windows.Forms.BindingSource(this.components);
            this.chkAllowPriceChange = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.chkApplyRestockingFee = new DevExpress.XtraEditors.CheckEdit();
            this.lookupProductStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.bsProductStatuses = new System.Windows.Forms.BindingSource(this.components);
            this.chkIsTobacco = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsFood = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsNonReturnable = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsTaxable = new DevExpress.XtraEditors.CheckEdit();
            this.chkNonCommission = new DevExpress.XtraEditors.CheckEdit();
            this.chkNonDiscountable = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.rgColorOptions = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.groupColors = new DevExpress.XtraEditors.GroupControl();
            this.btnClearColors = new DevExpress.XtraEditors.SimpleButton();
            this.gcColors = new DevExpress.XtraGrid.GridControl();
            this.bsSelectedColors = new System.Windows.Forms.BindingSource(this.components);
            this.gvColors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookupColor = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.groupSizes = new DevExpress.XtraEditors.GroupControl();
            this.btnClearSizeList2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearSize1List = new DevExpress.XtraEditors.SimpleButton();
            this.gcSize2 = new DevExpress.XtraGrid.GridControl();
            this.bsSize2 = new System.Windows.Forms.BindingSource(this.components);
            this.gvSize2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAddSize2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddSize1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtSize2 = new DevExpress.XtraEditors.TextEdit();
            this.txtSize1 = new DevExpress.XtraEditors.TextEdit();
            this.btnTemplateSize2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnTemplateSize1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.gcSize1 = new DevExpress.XtraGrid.GridControl();
            this.bsSize1 = new System.Windows.Forms.BindingSource(this.components);
            this.gvSize1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.tabPagePreviewCombinations = new DevExpress.XtraTab.XtraTabPage();
            this.btnDeselectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.pivotCombinations = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.bsCombinations = new System.Windows.Forms.BindingSource(this.components);
            this.fieldSize1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldColor = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSelected = new DevExpress.XtraPivotGrid.PivotGridField();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.fieldVendorStyleGroup = new DevExpress.XtraPivotGrid.PivotGridField();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tabPageReview = new DevExpress.XtraTab.XtraTabPage();
            this.gcReviewProducts = new DevExpress.XtraGrid.GridControl();
            this.bsReviewProducts = new System.Windows.Forms.BindingSource(this.components);
            this.gvReviewProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorStyleGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageSelectStores = new DevExpress.XtraTab.XtraTabPage();
            this.groupInvGroupOptions = new DevExpress.XtraEditors.GroupControl();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.pivotInvStoreQuantities = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.bsInvStoreQuantities = new System.Windows.Forms.BindingSource(this.components);
            this.fieldSku = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSkuExtended = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldIsOrderable = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize11 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize21 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldColor1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInvGroupName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMax = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMin = new DevExpress.XtraPivotGrid.PivotGridField();
            this.groupInvGroups = new DevExpress.XtraEditors.GroupControl();
            this.gcInvGroups = new DevExpress.XtraGrid.GridControl();
            this.bsInvGroup = new System.Windows.Forms.BindingSource(this.components);
            this.gvInvGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabComplete = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.bgwLoadProducts = new System.ComponentModel.BackgroundWorker();
            this.bgwProcessRequest = new System.ComponentModel.BackgroundWorker();
            this.bgwCreateProductsTemp = new System.ComponentModel.BackgroundWorker();
            this.bgwCreateRealEntities = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabProductSeletion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcExistingProductsInGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSkuGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExistingProductsInGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchProducts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            this.tabPageModify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVariablePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWholesale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSupplementalTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnforeSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonInventory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinAdvertisedPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMSRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendorItemNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBaseCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupSingleColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsColors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowPriceChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyRestockingFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupProductStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductStatuses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTobacco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNonReturnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTaxable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonCommission.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonDiscountable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgColorOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupColors)).BeginInit();
            this.groupColors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcColors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSelectedColors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSizes)).BeginInit();
            this.groupSizes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSize2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSize2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSize2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSize1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSize1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSize1)).BeginInit();
            this.tabPagePreviewCombinations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotCombinations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCombinations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.tabPageReview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReviewProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReviewProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReviewProducts)).BeginInit();
            this.tabPageSelectStores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupInvGroupOptions)).BeginInit();
            this.groupInvGroupOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotInvStoreQuantities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvStoreQuantities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInvGroups)).BeginInit();
            this.groupInvGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInvGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvGroups)).BeginInit();
            this.tabComplete.SuspendLayout();
            this.SuspendLayout();
            // 
            // colIsDuplicate
            // 
            this.colIsDuplicate.FieldName = "IsDuplicate";
            this.colIsDuplicate.Name = "colIsDuplicate";
            this.colIsDuplicate.OptionsColumn.AllowEdit = false;
            this.colIsDuplicate.Visible = true;
            this.colIsDuplicate.VisibleIndex = 8;
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoScroll = true;
            this.stackPanel1.AutoSize = true;
            this.stackPanel1.Controls.Add(this.btnFinish);
            this.stackPanel1.Controls.Add(this.btnNext);
            this.stackPanel1.Controls.Add(this.btnBack);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.RightToLeft;
            this.stackPanel1.Location = new System.Drawing.Point(0, 597);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(1074, 41);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnFinish
            // 
            this.btnFinish.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnFinish.Appearance.Options.UseBackColor = true;
            this.btnFinish.Location = new System.Drawing.Point(951, 3);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(120, 35);
            this.btnFinish.TabIndex = 2;
            this.btnFinish.Text = "Finish";
            this.btnFinish.Visible = false;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnNext
            // 
            this.btnNext.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnNext.Appearance.Options.UseBackColor = true;
            this.btnNext.Location = new System.Drawing.Point(825, 3);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(120, 35);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnBack.Appearance.Options.UseBackColor = true;
            this.btnBack.Location = new System.Drawing.Point(699, 3);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(120, 35);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "Back";
            this.btnBack.Visible = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // progressProcessing
            // 
            this.progressProcessing.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressProcessing.Appearance.Options.UseBackColor = true;
            this.progressProcessing.Description = "Processing Request...";
            this.progressProcessing.Location = new System.Drawing.Point(13, 260);
            this.progressProcessing.Name = "progressProcessing";
            this.progressProcessing.Size = new System.Drawing.Size(197, 48);
            this.progressProcessing.TabIndex = 3;
            this.progressProcessing.Text = "progressPanel2";
            this.progressProcessing.Visible = false;
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabProductSeletion;
            this.tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabControl.Size = new System.Drawing.Size(1074, 597);
            this.tabControl.TabIndex = 1;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabProductSeletion,
            this.tabPageModify,
            this.tabPagePreviewCombinations,
            this.tabPageReview,
            this.tabPageSelectStores,
            this.tabComplete});
            // 
            // tabProductSeletion
            // 
            this.tabProductSeletion.Controls.Add(this.labelControl14);
            this.tabProductSeletion.Controls.Add(this.gcExistingProductsInGroup);
            this.tabProductSeletion.Controls.Add(this.progressPanel1);
            this.tabProductSeletion.Controls.Add(this.progressProcessing);
            this.tabProductSeletion.Controls.Add(this.lblBrandValue);
            this.tabProductSeletion.Controls.Add(this.labelControl7);
            this.tabProductSeletion.Controls.Add(this.lblSubCategoryValue);
            this.tabProductSeletion.Controls.Add(this.labelControl6);
            this.tabProductSeletion.Controls.Add(this.lblCategoryValue);
            this.tabProductSeletion.Controls.Add(this.labelControl5);
            this.tabProductSeletion.Controls.Add(this.lblDepartmentValue);
            this.tabProductSeletion.Controls.Add(this.labelControl4);
            this.tabProductSeletion.Controls.Add(this.lblDescriptionValue);
            this.tabProductSeletion.Controls.Add(this.labelControl3);
            this.tabProductSeletion.Controls.Add(this.lblSkuValue);
            this.tabProductSeletion.Controls.Add(this.labelControl2);
            this.tabProductSeletion.Controls.Add(this.labelControl1);
            this.tabProductSeletion.Controls.Add(this.searchProducts);
            this.tabProductSeletion.Name = "tabProductSeletion";
            this.tabProductSeletion.Size = new System.Drawing.Size(1070, 593);
            this.tabProductSeletion.Text = "Search Products";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(311, 4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(186, 17);
            this.labelControl14.TabIndex = 16;
            this.labelControl14.Text = "Products Currently in Sku Group";
            // 
            // gcExistingProductsInGroup
            // 
            this.gcExistingProductsInGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcExistingProductsInGroup.DataSource = this.bsSkuGroup;
            this.gcExistingProductsInGroup.Location = new System.Drawing.Point(311, 27);
            this.gcExistingProductsInGroup.MainView = this.gvExistingProductsInGroup;
            this.gcExistingProductsInGroup.Name = "gcExistingProductsInGroup";
            this.gcExistingProductsInGroup.Size = new System.Drawing.Size(749, 563);
            this.gcExistingProductsInGroup.TabIndex = 15;
            this.gcExistingProductsInGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExistingProductsInGroup});
            // 
            // bsSkuGroup
            // 
            this.bsSkuGroup.DataSource = typeof(EntityServices.ViewModels.ProductViewModel);
            // 
            // gvExistingProductsInGroup
            // 
            this.gvExistingProductsInGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSkuExtended1,
            this.colDescription2,
            this.colSize1,
            this.colSize2,
            this.colColor});
            this.gvExistingProductsInGroup.GridControl = this.gcExistingProductsInGroup;
            this.gvExistingProductsInGroup.Name = "gvExistingProductsInGroup";
            this.gvExistingProductsInGroup.OptionsCustomization.AllowGroup = false;
            this.gvExistingProductsInGroup.OptionsView.ShowGroupPanel = false;
            // 
            // colSkuExtended1
            // 
            this.colSkuExtended1.FieldName = "SkuExtended";
            this.colSkuExtended1.Name = "colSkuExtended1";
            this.colSkuExtended1.OptionsColumn.AllowEdit = false;
            this.colSkuExtended1.Visible = true;
            this.colSkuExtended1.VisibleIndex = 0;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 1;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 3;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 2;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 4;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(10, 201);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(283, 38);
            this.progressPanel1.TabIndex = 14;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // lblBrandValue
            // 
            this.lblBrandValue.Location = new System.Drawing.Point(52, 177);
            this.lblBrandValue.Name = "lblBrandValue";
            this.lblBrandValue.Size = new System.Drawing.Size(10, 17);
            this.lblBrandValue.TabIndex = 13;
            this.lblBrandValue.Text = "--";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 179);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(37, 17);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "Brand:";
            // 
            // lblSubCategoryValue
            // 
            this.lblSubCategoryValue.Location = new System.Drawing.Point(96, 152);
            this.lblSubCategoryValue.Name = "lblSubCategoryValue";
            this.lblSubCategoryValue.Size = new System.Drawing.Size(10, 17);
            this.lblSubCategoryValue.TabIndex = 11;
            this.lblSubCategoryValue.Text = "--";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(10, 152);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(78, 17);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "SubCategory:";
            // 
            // lblCategoryValue
            // 
            this.lblCategoryValue.Location = new System.Drawing.Point(87, 128);
            this.lblCategoryValue.Name = "lblCategoryValue";
            this.lblCategoryValue.Size = new System.Drawing.Size(10, 17);
            this.lblCategoryValue.TabIndex = 9;
            this.lblCategoryValue.Text = "--";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 128);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(56, 17);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Category:";
            // 
            // lblDepartmentValue
            // 
            this.lblDepartmentValue.Location = new System.Drawing.Point(89, 105);
            this.lblDepartmentValue.Name = "lblDepartmentValue";
            this.lblDepartmentValue.Size = new System.Drawing.Size(10, 17);
            this.lblDepartmentValue.TabIndex = 7;
            this.lblDepartmentValue.Text = "--";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 105);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 17);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Department:";
            // 
            // lblDescriptionValue
            // 
            this.lblDescriptionValue.Location = new System.Drawing.Point(87, 80);
            this.lblDescriptionValue.Name = "lblDescriptionValue";
            this.lblDescriptionValue.Size = new System.Drawing.Size(10, 17);
            this.lblDescriptionValue.TabIndex = 5;
            this.lblDescriptionValue.Text = "--";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(69, 17);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Description:";
            // 
            // lblSkuValue
            // 
            this.lblSkuValue.Location = new System.Drawing.Point(41, 59);
            this.lblSkuValue.Name = "lblSkuValue";
            this.lblSkuValue.Size = new System.Drawing.Size(10, 17);
            this.lblSkuValue.TabIndex = 3;
            this.lblSkuValue.Text = "--";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(23, 17);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Sku:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(284, 17);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Search Products and Select Sku Group to Modify";
            // 
            // searchProducts
            // 
            this.searchProducts.EditValue = "";
            this.searchProducts.Location = new System.Drawing.Point(10, 26);
            this.searchProducts.Name = "searchProducts";
            this.searchProducts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchProducts.Properties.DataSource = this.bsProducts;
            this.searchProducts.Properties.DisplayMember = "Description";
            this.searchProducts.Properties.PopupView = this.searchLookUpEdit1View;
            this.searchProducts.Properties.ValueMember = "Sku";
            this.searchProducts.Size = new System.Drawing.Size(283, 24);
            this.searchProducts.TabIndex = 0;
            this.searchProducts.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.searchProducts_CloseUp);
            this.searchProducts.EditValueChanged += new System.EventHandler(this.searchProducts_EditValueChanged);
            // 
            // bsProducts
            // 
            this.bsProducts.DataSource = typeof(EntityServices.ViewModels.ProductViewModel);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colSkuExtended,
            this.colDescription});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 1;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            // 
            // tabPageModify
            // 
            this.tabPageModify.Controls.Add(this.chkEnableSN);
            this.tabPageModify.Controls.Add(this.chkIsUOM);
            this.tabPageModify.Controls.Add(this.chkIsVariablePrice);
            this.tabPageModify.Controls.Add(this.spinWholesale);
            this.tabPageModify.Controls.Add(this.labelControl26);
            this.tabPageModify.Controls.Add(this.chkSupplementalTax);
            this.tabPageModify.Controls.Add(this.lblDescription);
            this.tabPageModify.Controls.Add(this.lookupVendor);
            this.tabPageModify.Controls.Add(this.labelControl23);
            this.tabPageModify.Controls.Add(this.chkEnforeSN);
            this.tabPageModify.Controls.Add(this.labelControl22);
            this.tabPageModify.Controls.Add(this.lookupProductType);
            this.tabPageModify.Controls.Add(this.chkNonInventory);
            this.tabPageModify.Controls.Add(this.spinMinAdvertisedPrice);
            this.tabPageModify.Controls.Add(this.labelControl21);
            this.tabPageModify.Controls.Add(this.spinMSRP);
            this.tabPageModify.Controls.Add(this.labelControl20);
            this.tabPageModify.Controls.Add(this.txtVendorItemNum);
            this.tabPageModify.Controls.Add(this.labelControl19);
            this.tabPageModify.Controls.Add(this.spinPrice);
            this.tabPageModify.Controls.Add(this.labelControl18);
            this.tabPageModify.Controls.Add(this.spinBaseCost);
            this.tabPageModify.Controls.Add(this.labelControl17);
            this.tabPageModify.Controls.Add(this.spinMax);
            this.tabPageModify.Controls.Add(this.spinMin);
            this.tabPageModify.Controls.Add(this.labelControl16);
            this.tabPageModify.Controls.Add(this.labelControl15);
            this.tabPageModify.Controls.Add(this.lblSingleColor);
            this.tabPageModify.Controls.Add(this.lookupSingleColor);
            this.tabPageModify.Controls.Add(this.chkAllowPriceChange);
            this.tabPageModify.Controls.Add(this.labelControl13);
            this.tabPageModify.Controls.Add(this.chkApplyRestockingFee);
            this.tabPageModify.Controls.Add(this.lookupProductStatus);
            this.tabPageModify.Controls.Add(this.chkIsTobacco);
            this.tabPageModify.Controls.Add(this.chkIsFood);
            this.tabPageModify.Controls.Add(this.chkIsNonReturnable);
            this.tabPageModify.Controls.Add(this.chkIsTaxable);
            this.tabPageModify.Controls.Add(this.chkNonCommission);
            this.tabPageModify.Controls.Add(this.chkNonDiscountable);
            this.tabPageModify.Controls.Add(this.labelControl12);
            this.tabPageModify.Controls.Add(this.rgColorOptions);
            this.tabPageModify.Controls.Add(this.labelControl11);
            this.tabPageModify.Controls.Add(this.radioGroup1);
            this.tabPageModify.Controls.Add(this.groupColors);
            this.tabPageModify.Controls.Add(this.groupSizes);
            this.tabPageModify.Name = "tabPageModify";
            this.tabPageModify.Size = new System.Drawing.Size(1070, 593);
            this.tabPageModify.Text = "Add Sizes and Color Combinations";
            this.tabPageModify.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPageModify_Paint);
            // 
            // chkEnableSN
            // 
            this.chkEnableSN.Location = new System.Drawing.Point(523, 169);
            this.chkEnableSN.Name = "chkEnableSN";
            this.chkEnableSN.Properties.Caption = "Enable SN";
            this.chkEnableSN.Size = new System.Drawing.Size(100, 21);
            this.chkEnableSN.TabIndex = 45;
            // 
            // chkIsUOM
            // 
            this.chkIsUOM.Location = new System.Drawing.Point(673, 169);
            this.chkIsUOM.Name = "chkIsUOM";
            this.chkIsUOM.Properties.Caption = "Is UOM";
            this.chkIsUOM.Size = new System.Drawing.Size(124, 21);
            this.chkIsUOM.TabIndex = 44;
            // 
            // chkIsVariablePrice
            // 
            this.chkIsVariablePrice.Location = new System.Drawing.Point(673, 143);
            this.chkIsVariablePrice.Name = "chkIsVariablePrice";
            this.chkIsVariablePrice.Properties.Caption = "Is Variable Price";
            this.chkIsVariablePrice.Size = new System.Drawing.Size(124, 21);
            this.chkIsVariablePrice.TabIndex = 43;
            // 
            // spinWholesale
            // 
            this.spinWholesale.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinWholesale.Location = new System.Drawing.Point(964, 133);
            this.spinWholesale.Name = "spinWholesale";
            this.spinWholesale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinWholesale.Size = new System.Drawing.Size(100, 24);
            this.spinWholesale.TabIndex = 42;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(869, 137);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(92, 17);
            this.labelControl26.TabIndex = 41;
            this.labelControl26.Text = "Wholesale Price";
            // 
            // chkSupplementalTax
            // 
            this.chkSupplementalTax.Location = new System.Drawing.Point(673, 116);
            this.chkSupplementalTax.Name = "chkSupplementalTax";
            this.chkSupplementalTax.Properties.Caption = "Is Supplemental";
            this.chkSupplementalTax.Size = new System.Drawing.Size(124, 21);
            this.chkSupplementalTax.TabIndex = 40;
            // 
            // lblDescription
            // 
            this.lblDescription.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Appearance.Options.UseFont = true;
            this.lblDescription.Location = new System.Drawing.Point(3, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(92, 21);
            this.lblDescription.TabIndex = 39;
            this.lblDescription.Text = "Description:";
            // 
            // lookupVendor
            // 
            this.lookupVendor.Location = new System.Drawing.Point(3, 194);
            this.lookupVendor.Name = "lookupVendor";
            this.lookupVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupVendor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupVendor.Properties.DataSource = this.bsVendor;
            this.lookupVendor.Properties.DisplayMember = "Name";
            this.lookupVendor.Properties.NullText = "";
            this.lookupVendor.Properties.ValueMember = "Id";
            this.lookupVendor.Size = new System.Drawing.Size(355, 24);
            this.lookupVendor.TabIndex = 38;
            this.lookupVendor.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupVendor_CloseUp);
            // 
            // bsVendor
            // 
            this.bsVendor.DataSource = typeof(EntityServices.ViewModels.VendorViewModel);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(3, 171);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(43, 17);
            this.labelControl23.TabIndex = 37;
            this.labelControl23.Text = "Vendor";
            // 
            // chkEnforeSN
            // 
            this.chkEnforeSN.Location = new System.Drawing.Point(523, 195);
            this.chkEnforeSN.Name = "chkEnforeSN";
            this.chkEnforeSN.Properties.Caption = "Enforce SN";
            this.chkEnforeSN.Size = new System.Drawing.Size(100, 21);
            this.chkEnforeSN.TabIndex = 36;
            // 
            // labelControl22
            // 
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Location = new System.Drawing.Point(365, 122);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(132, 20);
            this.labelControl22.TabIndex = 34;
            this.labelControl22.Text = "Product Type";
            // 
            // lookupProductType
            // 
            this.lookupProductType.Location = new System.Drawing.Point(365, 145);
            this.lookupProductType.Name = "lookupProductType";
            this.lookupProductType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupProductType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Type Name", 76, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupProductType.Properties.DataSource = this.bsProductTypes;
            this.lookupProductType.Properties.DisplayMember = "TypeName";
            this.lookupProductType.Properties.NullText = "";
            this.lookupProductType.Properties.ValueMember = "Id";
            this.lookupProductType.Size = new System.Drawing.Size(143, 24);
            this.lookupProductType.TabIndex = 35;
            this.lookupProductType.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupProductType_CloseUp);
            // 
            // bsProductTypes
            // 
            this.bsProductTypes.DataSource = typeof(EntityServices.ViewModels.ProductTypeViewModel);
            // 
            // chkNonInventory
            // 
            this.chkNonInventory.Location = new System.Drawing.Point(673, 195);
            this.chkNonInventory.Name = "chkNonInventory";
            this.chkNonInventory.Properties.Caption = "Non Inventory Item";
            this.chkNonInventory.Size = new System.Drawing.Size(147, 21);
            this.chkNonInventory.TabIndex = 33;
            // 
            // spinMinAdvertisedPrice
            // 
            this.spinMinAdvertisedPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMinAdvertisedPrice.Location = new System.Drawing.Point(964, 105);
            this.spinMinAdvertisedPrice.Name = "spinMinAdvertisedPrice";
            this.spinMinAdvertisedPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMinAdvertisedPrice.Size = new System.Drawing.Size(100, 24);
            this.spinMinAdvertisedPrice.TabIndex = 32;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(841, 109);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(120, 17);
            this.labelControl21.TabIndex = 31;
            this.labelControl21.Text = "Min Advertised Price";
            // 
            // spinMSRP
            // 
            this.spinMSRP.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMSRP.Location = new System.Drawing.Point(964, 75);
            this.spinMSRP.Name = "spinMSRP";
            this.spinMSRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMSRP.Size = new System.Drawing.Size(100, 24);
            this.spinMSRP.TabIndex = 30;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(924, 78);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(34, 17);
            this.labelControl20.TabIndex = 29;
            this.labelControl20.Text = "MSRP";
            // 
            // txtVendorItemNum
            // 
            this.txtVendorItemNum.Location = new System.Drawing.Point(364, 194);
            this.txtVendorItemNum.Name = "txtVendorItemNum";
            this.txtVendorItemNum.Size = new System.Drawing.Size(143, 24);
            this.txtVendorItemNum.TabIndex = 28;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(364, 175);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(100, 17);
            this.labelControl19.TabIndex = 27;
            this.labelControl19.Text = "Vendor ItemNum";
            // 
            // spinPrice
            // 
            this.spinPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPrice.Location = new System.Drawing.Point(964, 46);
            this.spinPrice.Name = "spinPrice";
            this.spinPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPrice.Size = new System.Drawing.Size(100, 24);
            this.spinPrice.TabIndex = 26;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(930, 48);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(28, 17);
            this.labelControl18.TabIndex = 25;
            this.labelControl18.Text = "Price";
            // 
            // spinBaseCost
            // 
            this.spinBaseCost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinBaseCost.Location = new System.Drawing.Point(962, 17);
            this.spinBaseCost.Name = "spinBaseCost";
            this.spinBaseCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinBaseCost.Size = new System.Drawing.Size(100, 24);
            this.spinBaseCost.TabIndex = 24;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(903, 18);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(57, 17);
            this.labelControl17.TabIndex = 23;
            this.labelControl17.Text = "Base Cost";
            // 
            // spinMax
            // 
            this.spinMax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMax.Location = new System.Drawing.Point(962, 190);
            this.spinMax.Name = "spinMax";
            this.spinMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMax.Size = new System.Drawing.Size(100, 24);
            this.spinMax.TabIndex = 22;
            // 
            // spinMin
            // 
            this.spinMin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMin.Location = new System.Drawing.Point(962, 163);
            this.spinMin.Name = "spinMin";
            this.spinMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMin.Size = new System.Drawing.Size(100, 24);
            this.spinMin.TabIndex = 21;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(934, 192);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(25, 17);
            this.labelControl16.TabIndex = 20;
            this.labelControl16.Text = "Max";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(934, 166);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(22, 17);
            this.labelControl15.TabIndex = 19;
            this.labelControl15.Text = "Min";
            // 
            // lblSingleColor
            // 
            this.lblSingleColor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSingleColor.Location = new System.Drawing.Point(364, 20);
            this.lblSingleColor.Name = "lblSingleColor";
            this.lblSingleColor.Size = new System.Drawing.Size(143, 14);
            this.lblSingleColor.TabIndex = 5;
            this.lblSingleColor.Text = "Color";
            this.lblSingleColor.Visible = false;
            // 
            // lookupSingleColor
            // 
            this.lookupSingleColor.Location = new System.Drawing.Point(364, 39);
            this.lookupSingleColor.Name = "lookupSingleColor";
            this.lookupSingleColor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupSingleColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookupSingleColor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ShortName", "Short Name", 79, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupSingleColor.Properties.DataSource = this.bsColors;
            this.lookupSingleColor.Properties.DisplayMember = "Name";
            this.lookupSingleColor.Properties.NullText = "";
            this.lookupSingleColor.Properties.ValueMember = "Id";
            this.lookupSingleColor.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookupSingleColor_Properties_ButtonClick);
            this.lookupSingleColor.Size = new System.Drawing.Size(143, 24);
            this.lookupSingleColor.TabIndex = 8;
            this.lookupSingleColor.Visible = false;
            this.lookupSingleColor.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupSingleColor_CloseUp);
            // 
            // bsColors
            // 
            this.bsColors.DataSource = typeof(EntityServices.ViewModels.ColorViewModel);
            // 
            // chkAllowPriceChange
            // 
            this.chkAllowPriceChange.Location = new System.Drawing.Point(523, 145);
            this.chkAllowPriceChange.Name = "chkAllowPriceChange";
            this.chkAllowPriceChange.Properties.Caption = "Allow Price Change";
            this.chkAllowPriceChange.Size = new System.Drawing.Size(147, 21);
            this.chkAllowPriceChange.TabIndex = 18;
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(365, 69);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(132, 20);
            this.labelControl13.TabIndex = 9;
            this.labelControl13.Text = "Product Status";
            // 
            // chkApplyRestockingFee
            // 
            this.chkApplyRestockingFee.Location = new System.Drawing.Point(523, 118);
            this.chkApplyRestockingFee.Name = "chkApplyRestockingFee";
            this.chkApplyRestockingFee.Properties.Caption = "Apply Restocking Fee";
            this.chkApplyRestockingFee.Size = new System.Drawing.Size(147, 21);
            this.chkApplyRestockingFee.TabIndex = 17;
            // 
            // lookupProductStatus
            // 
            this.lookupProductStatus.Location = new System.Drawing.Point(366, 92);
            this.lookupProductStatus.Name = "lookupProductStatus";
            this.lookupProductStatus.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupProductStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupProductStatus.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Display Name", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupProductStatus.Properties.DataSource = this.bsProductStatuses;
            this.lookupProductStatus.Properties.DisplayMember = "DisplayName";
            this.lookupProductStatus.Properties.NullText = "";
            this.lookupProductStatus.Properties.ValueMember = "Id";
            this.lookupProductStatus.Size = new System.Drawing.Size(143, 24);
            this.lookupProductStatus.TabIndex = 10;
            this.lookupProductStatus.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupProductStatus_CloseUp);
            // 
            // bsProductStatuses
            // 
            this.bsProductStatuses.DataSource = typeof(EntityServices.ViewModels.ProductStatusViewModel);
            // 
            // chkIsTobacco
            // 
            this.chkIsTobacco.Location = new System.Drawing.Point(673, 63);
            this.chkIsTobacco.Name = "chkIsTobacco";
            this.chkIsTobacco.Properties.Caption = "Is Tobacco";
            this.chkIsTobacco.Size = new System.Drawing.Size(156, 21);
            this.chkIsTobacco.TabIndex = 15;
            // 
            // chkIsFood
            // 
            this.chkIsFood.Location = new System.Drawing.Point(673, 90);
            this.chkIsFood.Name = "chkIsFood";
            this.chkIsFood.Properties.Caption = "Is Food";
            this.chkIsFood.Size = new System.Drawing.Size(100, 21);
            this.chkIsFood.TabIndex = 14;
            // 
            // chkIsNonReturnable
            // 
            this.chkIsNonReturnable.Location = new System.Drawing.Point(523, 92);
            this.chkIsNonReturnable.Name = "chkIsNonReturnable";
            this.chkIsNonReturnable.Properties.Caption = "Is Non-Returnable";
            this.chkIsNonReturnable.Size = new System.Drawing.Size(125, 21);
            this.chkIsNonReturnable.TabIndex = 13;
            // 
            // chkIsTaxable
            // 
            this.chkIsTaxable.Location = new System.Drawing.Point(673, 37);
            this.chkIsTaxable.Name = "chkIsTaxable";
            this.chkIsTaxable.Properties.Caption = "Is Taxable";
            this.chkIsTaxable.Size = new System.Drawing.Size(124, 21);
            this.chkIsTaxable.TabIndex = 12;
            // 
            // chkNonCommission
            // 
            this.chkNonCommission.Location = new System.Drawing.Point(523, 37);
            this.chkNonCommission.Name = "chkNonCommission";
            this.chkNonCommission.Properties.Caption = "Is Non-Commssion";
            this.chkNonCommission.Size = new System.Drawing.Size(143, 21);
            this.chkNonCommission.TabIndex = 0;
            // 
            // chkNonDiscountable
            // 
            this.chkNonDiscountable.Location = new System.Drawing.Point(523, 64);
            this.chkNonDiscountable.Name = "chkNonDiscountable";
            this.chkNonDiscountable.Properties.Caption = "Is Non-Discount";
            this.chkNonDiscountable.Size = new System.Drawing.Size(125, 21);
            this.chkNonDiscountable.TabIndex = 1;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(240, 20);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(82, 17);
            this.labelControl12.TabIndex = 10;
            this.labelControl12.Text = "Color Options";
            // 
            // rgColorOptions
            // 
            this.rgColorOptions.Location = new System.Drawing.Point(240, 39);
            this.rgColorOptions.Name = "rgColorOptions";
            this.rgColorOptions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "No Color"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Single Color"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Multi-Color")});
            this.rgColorOptions.Size = new System.Drawing.Size(120, 128);
            this.rgColorOptions.TabIndex = 9;
            this.rgColorOptions.SelectedIndexChanged += new System.EventHandler(this.rgColorOptions_SelectedIndexChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(3, 20);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(210, 17);
            this.labelControl11.TabIndex = 4;
            this.labelControl11.Text = "ExtendedSku Creation Methodology";
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(3, 39);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Sequential (001,003,ect)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Size1,Size2 and Color(W21L25BLK)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Size1,Size2 (W21I25)")});
            this.radioGroup1.Size = new System.Drawing.Size(230, 128);
            this.radioGroup1.TabIndex = 3;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // groupColors
            // 
            this.groupColors.Controls.Add(this.btnClearColors);
            this.groupColors.Controls.Add(this.gcColors);
            this.groupColors.Controls.Add(this.lookupColor);
            this.groupColors.Controls.Add(this.labelControl10);
            this.groupColors.Location = new System.Drawing.Point(776, 225);
            this.groupColors.Name = "groupColors";
            this.groupColors.Size = new System.Drawing.Size(290, 340);
            this.groupColors.TabIndex = 2;
            this.groupColors.Text = "Colors";
            this.groupColors.Visible = false;
            // 
            // btnClearColors
            // 
            this.btnClearColors.Location = new System.Drawing.Point(208, 52);
            this.btnClearColors.Name = "btnClearColors";
            this.btnClearColors.Size = new System.Drawing.Size(76, 24);
            this.btnClearColors.TabIndex = 15;
            this.btnClearColors.Text = "Clear List";
            this.btnClearColors.Click += new System.EventHandler(this.btnClearColors_Click);
            // 
            // gcColors
            // 
            this.gcColors.DataSource = this.bsSelectedColors;
            this.gcColors.Location = new System.Drawing.Point(5, 82);
            this.gcColors.MainView = this.gvColors;
            this.gcColors.Name = "gcColors";
            this.gcColors.Size = new System.Drawing.Size(282, 281);
            this.gcColors.TabIndex = 8;
            this.gcColors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvColors});
            // 
            // bsSelectedColors
            // 
            this.bsSelectedColors.DataSource = typeof(EntityServices.ViewModels.ColorViewModel);
            // 
            // gvColors
            // 
            this.gvColors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName});
            this.gvColors.GridControl = this.gcColors;
            this.gvColors.Name = "gvColors";
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // lookupColor
            // 
            this.lookupColor.Location = new System.Drawing.Point(3, 51);
            this.lookupColor.Name = "lookupColor";
            this.lookupColor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookupColor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ShortName", "Short Name", 79, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupColor.Properties.DataSource = this.bsColors;
            this.lookupColor.Properties.DisplayMember = "Name";
            this.lookupColor.Properties.NullText = "";
            this.lookupColor.Properties.ValueMember = "Id";
            this.lookupColor.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookupColor_Properties_ButtonClick);
            this.lookupColor.Size = new System.Drawing.Size(198, 24);
            this.lookupColor.TabIndex = 7;
            this.lookupColor.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupColor_CloseUp);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(5, 27);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(32, 17);
            this.labelControl10.TabIndex = 6;
            this.labelControl10.Text = "Color";
            // 
            // groupSizes
            // 
            this.groupSizes.Controls.Add(this.btnClearSizeList2);
            this.groupSizes.Controls.Add(this.btnClearSize1List);
            this.groupSizes.Controls.Add(this.gcSize2);
            this.groupSizes.Controls.Add(this.btnAddSize2);
            this.groupSizes.Controls.Add(this.btnAddSize1);
            this.groupSizes.Controls.Add(this.txtSize2);
            this.groupSizes.Controls.Add(this.txtSize1);
            this.groupSizes.Controls.Add(this.btnTemplateSize2);
            this.groupSizes.Controls.Add(this.btnTemplateSize1);
            this.groupSizes.Controls.Add(this.labelControl9);
            this.groupSizes.Controls.Add(this.gcSize1);
            this.groupSizes.Controls.Add(this.labelControl8);
            this.groupSizes.Location = new System.Drawing.Point(0, 225);
            this.groupSizes.Name = "groupSizes";
            this.groupSizes.Size = new System.Drawing.Size(775, 340);
            this.groupSizes.TabIndex = 1;
            this.groupSizes.Text = "Sizes";
            // 
            // btnClearSizeList2
            // 
            this.btnClearSizeList2.Location = new System.Drawing.Point(682, 54);
            this.btnClearSizeList2.Name = "btnClearSizeList2";
            this.btnClearSizeList2.Size = new System.Drawing.Size(76, 24);
            this.btnClearSizeList2.TabIndex = 14;
            this.btnClearSizeList2.Text = "Clear List";
            this.btnClearSizeList2.Click += new System.EventHandler(this.btnClearSizeList2_Click);
            // 
            // btnClearSize1List
            // 
            this.btnClearSize1List.Location = new System.Drawing.Point(308, 54);
            this.btnClearSize1List.Name = "btnClearSize1List";
            this.btnClearSize1List.Size = new System.Drawing.Size(82, 24);
            this.btnClearSize1List.TabIndex = 13;
            this.btnClearSize1List.Text = "Clear List";
            this.btnClearSize1List.Click += new System.EventHandler(this.btnClearSize1List_Click);
            // 
            // gcSize2
            // 
            this.gcSize2.DataSource = this.bsSize2;
            this.gcSize2.Location = new System.Drawing.Point(395, 82);
            this.gcSize2.MainView = this.gvSize2;
            this.gcSize2.Name = "gcSize2";
            this.gcSize2.Size = new System.Drawing.Size(363, 282);
            this.gcSize2.TabIndex = 12;
            this.gcSize2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSize2});
            // 
            // bsSize2
            // 
            this.bsSize2.DataSource = typeof(EntityServices.ViewModels.SizeTemplateItemViewModel);
            // 
            // gvSize2
            // 
            this.gvSize2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gvSize2.GridControl = this.gcSize2;
            this.gvSize2.Name = "gvSize2";
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "Description";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // btnAddSize2
            // 
            this.btnAddSize2.Location = new System.Drawing.Point(523, 54);
            this.btnAddSize2.Name = "btnAddSize2";
            this.btnAddSize2.Size = new System.Drawing.Size(64, 24);
            this.btnAddSize2.TabIndex = 11;
            this.btnAddSize2.Text = "Add Size";
            this.btnAddSize2.Click += new System.EventHandler(this.btnAddSize2_Click);
            // 
            // btnAddSize1
            // 
            this.btnAddSize1.Location = new System.Drawing.Point(138, 54);
            this.btnAddSize1.Name = "btnAddSize1";
            this.btnAddSize1.Size = new System.Drawing.Size(76, 24);
            this.btnAddSize1.TabIndex = 10;
            this.btnAddSize1.Text = "Add Size";
            this.btnAddSize1.Click += new System.EventHandler(this.btnAddSize1_Click);
            // 
            // txtSize2
            // 
            this.txtSize2.Location = new System.Drawing.Point(395, 54);
            this.txtSize2.Name = "txtSize2";
            this.txtSize2.Size = new System.Drawing.Size(121, 24);
            this.txtSize2.TabIndex = 9;
            // 
            // txtSize1
            // 
            this.txtSize1.Location = new System.Drawing.Point(10, 54);
            this.txtSize1.Name = "txtSize1";
            this.txtSize1.Size = new System.Drawing.Size(121, 24);
            this.txtSize1.TabIndex = 8;
            // 
            // btnTemplateSize2
            // 
            this.btnTemplateSize2.Location = new System.Drawing.Point(593, 54);
            this.btnTemplateSize2.Name = "btnTemplateSize2";
            this.btnTemplateSize2.Size = new System.Drawing.Size(84, 24);
            this.btnTemplateSize2.TabIndex = 7;
            this.btnTemplateSize2.Text = "Templates";
            this.btnTemplateSize2.Click += new System.EventHandler(this.btnTemplateSize2_Click);
            // 
            // btnTemplateSize1
            // 
            this.btnTemplateSize1.Location = new System.Drawing.Point(220, 54);
            this.btnTemplateSize1.Name = "btnTemplateSize1";
            this.btnTemplateSize1.Size = new System.Drawing.Size(82, 24);
            this.btnTemplateSize1.TabIndex = 6;
            this.btnTemplateSize1.Text = "Templates";
            this.btnTemplateSize1.Click += new System.EventHandler(this.btnTemplateSize1_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(395, 29);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(30, 17);
            this.labelControl9.TabIndex = 3;
            this.labelControl9.Text = "Size2";
            // 
            // gcSize1
            // 
            this.gcSize1.DataSource = this.bsSize1;
            this.gcSize1.Location = new System.Drawing.Point(10, 82);
            this.gcSize1.MainView = this.gvSize1;
            this.gcSize1.Name = "gcSize1";
            this.gcSize1.Size = new System.Drawing.Size(379, 281);
            this.gcSize1.TabIndex = 2;
            this.gcSize1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSize1});
            // 
            // bsSize1
            // 
            this.bsSize1.DataSource = typeof(EntityServices.ViewModels.SizeTemplateItemViewModel);
            // 
            // gvSize1
            // 
            this.gvSize1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription1});
            this.gvSize1.GridControl = this.gcSize1;
            this.gvSize1.Name = "gvSize1";
            // 
            // colDescription1
            // 
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.OptionsColumn.AllowEdit = false;
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 0;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 29);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(30, 17);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Size1";
            // 
            // tabPagePreviewCombinations
            // 
            this.tabPagePreviewCombinations.Controls.Add(this.btnDeselectAll);
            this.tabPagePreviewCombinations.Controls.Add(this.btnSelectAll);
            this.tabPagePreviewCombinations.Controls.Add(this.pivotCombinations);
            this.tabPagePreviewCombinations.Name = "tabPagePreviewCombinations";
            this.tabPagePreviewCombinations.Size = new System.Drawing.Size(1070, 593);
            this.tabPagePreviewCombinations.Text = "Preview Combinations";
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.Location = new System.Drawing.Point(105, 5);
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(96, 24);
            this.btnDeselectAll.TabIndex = 2;
            this.btnDeselectAll.Text = "Deselect All";
            this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(3, 5);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(96, 24);
            this.btnSelectAll.TabIndex = 1;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // pivotCombinations
            // 
            this.pivotCombinations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pivotCombinations.DataSource = this.bsCombinations;
            this.pivotCombinations.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldSize1,
            this.fieldSize2,
            this.fieldColor,
            this.fieldSelected,
            this.fieldVendorStyleGroup});
            this.pivotCombinations.Location = new System.Drawing.Point(0, 34);
            this.pivotCombinations.Name = "pivotCombinations";
            this.pivotCombinations.OptionsCustomization.AllowCustomizationForm = false;
            this.pivotCombinations.OptionsCustomization.AllowDrag = false;
            this.pivotCombinations.OptionsCustomization.AllowDragInCustomizationForm = false;
            this.pivotCombinations.OptionsLayout.Columns.AddNewColumns = false;
            this.pivotCombinations.OptionsLayout.Columns.RemoveOldColumns = false;
            this.pivotCombinations.OptionsMenu.EnableHeaderAreaMenu = false;
            this.pivotCombinations.OptionsMenu.EnableHeaderMenu = false;
            this.pivotCombinations.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1});
            this.pivotCombinations.Size = new System.Drawing.Size(1070, 531);
            this.pivotCombinations.TabIndex = 0;
            this.pivotCombinations.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotCombinations_CustomSummary);
            this.pivotCombinations.EditValueChanged += new DevExpress.XtraPivotGrid.EditValueChangedEventHandler(this.pivotCombinations_EditValueChanged);
            // 
            // bsCombinations
            // 
            this.bsCombinations.DataSource = typeof(HeadOffice2_5.ViewModels.Size1Size2ColorViewModel);
            // 
            // fieldSize1
            // 
            this.fieldSize1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSize1.AreaIndex = 0;
            this.fieldSize1.FieldName = "Size1";
            this.fieldSize1.Name = "fieldSize1";
            this.fieldSize1.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // fieldSize2
            // 
            this.fieldSize2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSize2.AreaIndex = 1;
            this.fieldSize2.FieldName = "Size2";
            this.fieldSize2.Name = "fieldSize2";
            this.fieldSize2.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // fieldColor
            // 
            this.fieldColor.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldColor.AreaIndex = 2;
            this.fieldColor.FieldName = "Color";
            this.fieldColor.Name = "fieldColor";
            this.fieldColor.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // fieldSelected
            // 
            this.fieldSelected.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldSelected.AreaIndex = 1;
            this.fieldSelected.FieldEdit = this.repositoryItemCheckEdit1;
            this.fieldSelected.FieldName = "Selected";
            this.fieldSelected.Name = "fieldSelected";
            this.fieldSelected.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fieldSelected.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // fieldVendorStyleGroup
            // 
            this.fieldVendorStyleGroup.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldVendorStyleGroup.AreaIndex = 0;
            this.fieldVendorStyleGroup.FieldEdit = this.repositoryItemTextEdit1;
            this.fieldVendorStyleGroup.FieldName = "VendorStyleGroup";
            this.fieldVendorStyleGroup.Name = "fieldVendorStyleGroup";
            this.fieldVendorStyleGroup.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fieldVendorStyleGroup.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // tabPageReview
            // 
            this.tabPageReview.Controls.Add(this.gcReviewProducts);
            this.tabPageReview.Name = "tabPageReview";
            this.tabPageReview.Size = new System.Drawing.Size(1070, 593);
            this.tabPageReview.Text = "Review Products";
            // 
            // gcReviewProducts
            // 
            this.gcReviewProducts.DataSource = this.bsReviewProducts;
            this.gcReviewProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReviewProducts.Location = new System.Drawing.Point(0, 0);
            this.gcReviewProducts.MainView = this.gvReviewProducts;
            this.gcReviewProducts.Name = "gcReviewProducts";
            this.gcReviewProducts.Size = new System.Drawing.Size(1070, 593);
            this.gcReviewProducts.TabIndex = 0;
            this.gcReviewProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReviewProducts});
            // 
            // bsReviewProducts
            // 
            this.bsReviewProducts.DataSource = typeof(EntityServices.ViewModels.NewProductToCreateViewModel);
            // 
            // gvReviewProducts
            // 
            this.gvReviewProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku1,
            this.colSkuExtended2,
            this.colDescription3,
            this.colSize11,
            this.colSize21,
            this.colColor1,
            this.colSelected,
            this.colVendorStyleGroup,
            this.colIsDuplicate});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colIsDuplicate;
            gridFormatRule1.Name = "IsDuplicateFormat";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            formatConditionRuleValue1.Appearance.Options.HighPriority = true;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.gvReviewProducts.FormatRules.Add(gridFormatRule1);
            this.gvReviewProducts.GridControl = this.gcReviewProducts;
            this.gvReviewProducts.Name = "gvReviewProducts";
            // 
            // colSku1
            // 
            this.colSku1.FieldName = "Sku";
            this.colSku1.Name = "colSku1";
            this.colSku1.OptionsColumn.AllowEdit = false;
            this.colSku1.Visible = true;
            this.colSku1.VisibleIndex = 0;
            // 
            // colSkuExtended2
            // 
            this.colSkuExtended2.FieldName = "SkuExtended";
            this.colSkuExtended2.Name = "colSkuExtended2";
            this.colSkuExtended2.OptionsColumn.AllowEdit = false;
            this.colSkuExtended2.Visible = true;
            this.colSkuExtended2.VisibleIndex = 1;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            this.colDescription3.Visible = true;
            this.colDescription3.VisibleIndex = 3;
            // 
            // colSize11
            // 
            this.colSize11.FieldName = "Size1";
            this.colSize11.Name = "colSize11";
            this.colSize11.OptionsColumn.AllowEdit = false;
            this.colSize11.Visible = true;
            this.colSize11.VisibleIndex = 4;
            // 
            // colSize21
            // 
            this.colSize21.FieldName = "Size2";
            this.colSize21.Name = "colSize21";
            this.colSize21.OptionsColumn.AllowEdit = false;
            this.colSize21.Visible = true;
            this.colSize21.VisibleIndex = 5;
            // 
            // colColor1
            // 
            this.colColor1.FieldName = "Color";
            this.colColor1.Name = "colColor1";
            this.colColor1.OptionsColumn.AllowEdit = false;
            this.colColor1.Visible = true;
            this.colColor1.VisibleIndex = 6;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 7;
            // 
            // colVendorStyleGroup
            // 
            this.colVendorStyleGroup.Caption = "VendorItemNum";
            this.colVendorStyleGroup.FieldName = "VendorStyleGroup";
            this.colVendorStyleGroup.Name = "colVendorStyleGroup";
            this.colVendorStyleGroup.Visible = true;
            this.colVendorStyleGroup.VisibleIndex = 2;
            // 
            // tabPageSelectStores
            // 
            this.tabPageSelectStores.Controls.Add(this.groupInvGroupOptions);
            this.tabPageSelectStores.Controls.Add(this.groupInvGroups);
            this.tabPageSelectStores.Name = "tabPageSelectStores";
            this.tabPageSelectStores.Size = new System.Drawing.Size(1070, 593);
            this.tabPageSelectStores.Text = "Select Active Stores";
            // 
            // groupInvGroupOptions
            // 
            this.groupInvGroupOptions.Controls.Add(this.btnApply);
            this.groupInvGroupOptions.Controls.Add(this.labelControl24);
            this.groupInvGroupOptions.Controls.Add(this.pivotInvStoreQuantities);
            this.groupInvGroupOptions.Location = new System.Drawing.Point(211, 3);
            this.groupInvGroupOptions.Name = "groupInvGroupOptions";
            this.groupInvGroupOptions.Size = new System.Drawing.Size(856, 562);
            this.groupInvGroupOptions.TabIndex = 5;
            this.groupInvGroupOptions.Text = "InvGroup Options";
            // 
            // btnApply
            // 
            this.btnApply.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnApply.Appearance.Options.UseBackColor = true;
            this.btnApply.Location = new System.Drawing.Point(5, 55);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(191, 35);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // labelControl24
            // 
            this.labelControl24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.Location = new System.Drawing.Point(5, 30);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(659, 25);
            this.labelControl24.TabIndex = 0;
            this.labelControl24.Text = "Selections made here determine if an individual Inventory Group is able to order the newly created items";
            // 
            // pivotInvStoreQuantities
            // 
            this.pivotInvStoreQuantities.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pivotInvStoreQuantities.DataSource = this.bsInvStoreQuantities;
            this.pivotInvStoreQuantities.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldSku,
            this.fieldSkuExtended,
            this.fieldDescription,
            this.fieldIsOrderable,
            this.fieldSize11,
            this.fieldSize21,
            this.fieldColor1,
            this.fieldInvGroupName,
            this.fieldMax,
            this.fieldMin});
            this.pivotInvStoreQuantities.Location = new System.Drawing.Point(0, 95);
            this.pivotInvStoreQuantities.Name = "pivotInvStoreQuantities";
            this.pivotInvStoreQuantities.Size = new System.Drawing.Size(850, 462);
            this.pivotInvStoreQuantities.TabIndex = 2;
            // 
            // bsInvStoreQuantities
            // 
            this.bsInvStoreQuantities.DataSource = typeof(EntityServices.ViewModels.InvStoreQtyViewModel);
            // 
            // fieldSku
            // 
            this.fieldSku.AreaIndex = 0;
            this.fieldSku.FieldName = "Sku";
            this.fieldSku.Name = "fieldSku";
            // 
            // fieldSkuExtended
            // 
            this.fieldSkuExtended.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSkuExtended.AreaIndex = 0;
            this.fieldSkuExtended.FieldName = "SkuExtended";
            this.fieldSkuExtended.Name = "fieldSkuExtended";
            this.fieldSkuExtended.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription.AreaIndex = 1;
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            // 
            // fieldIsOrderable
            // 
            this.fieldIsOrderable.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldIsOrderable.AreaIndex = 0;
            this.fieldIsOrderable.FieldName = "IsOrderable";
            this.fieldIsOrderable.Name = "fieldIsOrderable";
            this.fieldIsOrderable.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fieldIsOrderable.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldIsOrderable.Width = 84;
            // 
            // fieldSize11
            // 
            this.fieldSize11.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSize11.AreaIndex = 1;
            this.fieldSize11.FieldName = "Size1";
            this.fieldSize11.Name = "fieldSize11";
            this.fieldSize11.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // fieldSize21
            // 
            this.fieldSize21.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSize21.AreaIndex = 2;
            this.fieldSize21.FieldName = "Size2";
            this.fieldSize21.Name = "fieldSize21";
            this.fieldSize21.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // fieldColor1
            // 
            this.fieldColor1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldColor1.AreaIndex = 3;
            this.fieldColor1.FieldName = "Color";
            this.fieldColor1.Name = "fieldColor1";
            // 
            // fieldInvGroupName
            // 
            this.fieldInvGroupName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInvGroupName.AreaIndex = 0;
            this.fieldInvGroupName.FieldName = "InvGroupName";
            this.fieldInvGroupName.Name = "fieldInvGroupName";
            this.fieldInvGroupName.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // fieldMax
            // 
            this.fieldMax.AreaIndex = 2;
            this.fieldMax.FieldName = "Max";
            this.fieldMax.Name = "fieldMax";
            this.fieldMax.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // fieldMin
            // 
            this.fieldMin.AreaIndex = 1;
            this.fieldMin.FieldName = "Min";
            this.fieldMin.Name = "fieldMin";
            this.fieldMin.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // groupInvGroups
            // 
            this.groupInvGroups.Controls.Add(this.gcInvGroups);
            this.groupInvGroups.Location = new System.Drawing.Point(6, 3);
            this.groupInvGroups.Name = "groupInvGroups";
            this.groupInvGroups.Size = new System.Drawing.Size(199, 562);
            this.groupInvGroups.TabIndex = 4;
            this.groupInvGroups.Text = "Inventory Groups";
            // 
            // gcInvGroups
            // 
            this.gcInvGroups.DataSource = this.bsInvGroup;
            this.gcInvGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInvGroups.Location = new System.Drawing.Point(2, 25);
            this.gcInvGroups.MainView = this.gvInvGroups;
            this.gcInvGroups.Name = "gcInvGroups";
            this.gcInvGroups.Size = new System.Drawing.Size(195, 535);
            this.gcInvGroups.TabIndex = 0;
            this.gcInvGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInvGroups});
            // 
            // bsInvGroup
            // 
            this.bsInvGroup.DataSource = typeof(EntityServices.ViewModels.InvGroupViewModel);
            // 
            // gvInvGroups
            // 
            this.gvInvGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3});
            this.gvInvGroups.GridControl = this.gcInvGroups;
            this.gvInvGroups.Name = "gvInvGroups";
            this.gvInvGroups.OptionsCustomization.AllowGroup = false;
            this.gvInvGroups.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 121;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "Selected";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 66;
            // 
            // tabComplete
            // 
            this.tabComplete.Controls.Add(this.labelControl25);
            this.tabComplete.Name = "tabComplete";
            this.tabComplete.Size = new System.Drawing.Size(1070, 593);
            this.tabComplete.Text = "Complete";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Options.UseTextOptions = true;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl25.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.Location = new System.Drawing.Point(3, 3);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(1066, 560);
            this.labelControl25.TabIndex = 0;
            this.labelControl25.Text = "Product Creation Complete!";
            // 
            // bgwLoadProducts
            // 
            this.bgwLoadProducts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadProducts_DoWork);
            this.bgwLoadProducts.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadProducts_RunWorkerCompleted);
            // 
            // bgwProcessRequest
            // 
            this.bgwProcessRequest.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwProcessRequest_DoWork);
            this.bgwProcessRequest.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwProcessRequest_RunWorkerCompleted);
            // 
            // bgwCreateProductsTemp
            // 
            this.bgwCreateProductsTemp.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCreateProductsTemp_DoWork);
            this.bgwCreateProductsTemp.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCreateProductsTemp_RunWorkerCompleted);
            // 
            // bgwCreateRealEntities
            // 
            this.bgwCreateRealEntities.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCreateRealEntities_DoWork);
            this.bgwCreateRealEntities.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCreateRealEntities_RunWorkerCompleted);
            // 
            // AddToProductStyleWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1074, 638);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.stackPanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AddToProductStyleWizard.IconOptions.Icon")));
            this.Name = "AddToProductStyleWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AddToProductStyleWizard";
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabProductSeletion.ResumeLayout(false);
            this.tabProductSeletion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcExistingProductsInGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSkuGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExistingProductsInGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchProducts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.tabPageModify.ResumeLayout(false);
            this.tabPageModify.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUOM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVariablePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWholesale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSupplementalTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnforeSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonInventory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinAdvertisedPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMSRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendorItemNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBaseCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupSingleColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsColors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowPriceChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyRestockingFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupProductStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductStatuses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTobacco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNonReturnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTaxable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonCommission.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonDiscountable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgColorOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupColors)).EndInit();
            this.groupColors.ResumeLayout(false);
            this.groupColors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcColors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSelectedColors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSizes)).EndInit();
            this.groupSizes.ResumeLayout(false);
            this.groupSizes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSize2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSize2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSize2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSize1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSize1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSize1)).EndInit();
            this.tabPagePreviewCombinations.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotCombinations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCombinations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.tabPageReview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcReviewProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReviewProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReviewProducts)).EndInit();
            this.tabPageSelectStores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupInvGroupOptions)).EndInit();
            this.groupInvGroupOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotInvStoreQuantities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvStoreQuantities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInvGroups)).EndInit();
            this.groupInvGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcInvGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvGroups)).EndInit();
            this.tabComplete.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabProductSeletion;
        private DevExpress.XtraEditors.LabelControl lblBrandValue;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblSubCategoryValue;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblCategoryValue;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblDepartmentValue;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblDescriptionValue;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblSkuValue;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SearchLookUpEdit searchProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraTab.XtraTabPage tabPageModify;
        private DevExpress.XtraTab.XtraTabPage tabPageReview;
        private System.Windows.Forms.BindingSource bsProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private System.ComponentModel.BackgroundWorker bgwLoadProducts;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.Windows.Forms.BindingSource bsSkuGroup;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.GroupControl groupColors;
        private DevExpress.XtraGrid.GridControl gcColors;
        private DevExpress.XtraGrid.Views.Grid.GridView gvColors;
        private DevExpress.XtraEditors.LookUpEdit lookupColor;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.GroupControl groupSizes;
        private DevExpress.XtraEditors.SimpleButton btnTemplateSize2;
        private DevExpress.XtraEditors.SimpleButton btnTemplateSize1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraGrid.GridControl gcSize1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSize1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.BindingSource bsColors;
        private DevExpress.XtraEditors.SimpleButton btnAddSize2;
        private DevExpress.XtraEditors.SimpleButton btnAddSize1;
        private DevExpress.XtraEditors.TextEdit txtSize2;
        private DevExpress.XtraEditors.TextEdit txtSize1;
        private System.Windows.Forms.BindingSource bsSize1;
        private System.Windows.Forms.BindingSource bsSelectedColors;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.GridControl gcSize2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSize2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private System.Windows.Forms.BindingSource bsSize2;
        private DevExpress.XtraEditors.LookUpEdit lookupSingleColor;
        private DevExpress.XtraEditors.LabelControl lblSingleColor;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.RadioGroup rgColorOptions;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CheckEdit chkNonCommission;
        private DevExpress.XtraEditors.CheckEdit chkNonDiscountable;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LookUpEdit lookupProductStatus;
        private DevExpress.XtraGrid.GridControl gcExistingProductsInGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExistingProductsInGroup;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraEditors.CheckEdit chkIsTaxable;
        private System.Windows.Forms.BindingSource bsProductStatuses;
        private DevExpress.XtraEditors.CheckEdit chkAllowPriceChange;
        private DevExpress.XtraEditors.CheckEdit chkApplyRestockingFee;
        private DevExpress.XtraEditors.CheckEdit chkIsTobacco;
        private DevExpress.XtraEditors.CheckEdit chkIsFood;
        private DevExpress.XtraEditors.CheckEdit chkIsNonReturnable;
        private DevExpress.XtraWaitForm.ProgressPanel progressProcessing;
        private System.ComponentModel.BackgroundWorker bgwProcessRequest;
        private DevExpress.XtraEditors.SpinEdit spinMax;
        private DevExpress.XtraEditors.SpinEdit spinMin;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SpinEdit spinPrice;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SpinEdit spinBaseCost;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtVendorItemNum;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SpinEdit spinMinAdvertisedPrice;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SpinEdit spinMSRP;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LookUpEdit lookupProductType;
        private DevExpress.XtraEditors.CheckEdit chkNonInventory;
        private System.Windows.Forms.BindingSource bsProductTypes;
        private DevExpress.XtraEditors.CheckEdit chkEnforeSN;
        private DevExpress.XtraGrid.GridControl gcReviewProducts;
        private System.Windows.Forms.BindingSource bsReviewProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReviewProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colSku1;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colSize11;
        private DevExpress.XtraGrid.Columns.GridColumn colSize21;
        private DevExpress.XtraGrid.Columns.GridColumn colColor1;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private System.ComponentModel.BackgroundWorker bgwCreateProductsTemp;
        private DevExpress.XtraTab.XtraTabPage tabPagePreviewCombinations;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotCombinations;
        private System.Windows.Forms.BindingSource bsCombinations;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldColor;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSelected;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorStyleGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorStyleGroup;
        private DevExpress.XtraTab.XtraTabPage tabPageSelectStores;
        private DevExpress.XtraEditors.GroupControl groupInvGroups;
        private DevExpress.XtraGrid.GridControl gcInvGroups;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInvGroups;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.GroupControl groupInvGroupOptions;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotInvStoreQuantities;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSku;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSkuExtended;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldIsOrderable;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize11;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize21;
        private DevExpress.XtraPivotGrid.PivotGridField fieldColor1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInvGroupName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMax;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMin;
        private System.Windows.Forms.BindingSource bsInvGroup;
        private System.Windows.Forms.BindingSource bsInvStoreQuantities;
        private DevExpress.XtraEditors.LookUpEdit lookupVendor;
        private System.Windows.Forms.BindingSource bsVendor;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private System.ComponentModel.BackgroundWorker bgwCreateRealEntities;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDuplicate;
        private DevExpress.XtraTab.XtraTabPage tabComplete;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton btnDeselectAll;
        private DevExpress.XtraEditors.SimpleButton btnSelectAll;
        private DevExpress.XtraEditors.SimpleButton btnClearSizeList2;
        private DevExpress.XtraEditors.SimpleButton btnClearSize1List;
        private DevExpress.XtraEditors.SimpleButton btnClearColors;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.CheckEdit chkSupplementalTax;
        private DevExpress.XtraEditors.SpinEdit spinWholesale;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.CheckEdit chkIsUOM;
        private DevExpress.XtraEditors.CheckEdit chkIsVariablePrice;
        private DevExpress.XtraEditors.CheckEdit chkEnableSN;
    }
}
