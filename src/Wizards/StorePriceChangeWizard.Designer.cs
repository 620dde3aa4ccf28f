namespace HeadOffice2_5.Wizards
{
    partial class StorePriceChangeWizard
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StorePriceChangeWizard));
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnNext = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnBack = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.btnCancel = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.progressLoadStores = new DevExpress.XtraWaitForm.ProgressPanel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabSelectStores = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcStores = new DevExpress.XtraGrid.GridControl();
            this.bsStores = new System.Windows.Forms.BindingSource(this.components);
            this.gvStores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabProductSelection = new DevExpress.XtraTab.XtraTabPage();
            this.gcProductsToSelect = new DevExpress.XtraGrid.GridControl();
            this.bsProductsToSelect = new System.Windows.Forms.BindingSource(this.components);
            this.gvProductsToSelect = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseStorePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalogPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMsrp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInitialPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabFormulaBuilder = new DevExpress.XtraTab.XtraTabPage();
            this.chkUseStorePrice = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblStoresIncludedCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lblDistinctSkuGroups = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalDepartments = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalProducts = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.spinAmount = new DevExpress.XtraEditors.SpinEdit();
            this.chkRound = new DevExpress.XtraEditors.CheckEdit();
            this.lblRoundingDirection = new DevExpress.XtraEditors.LabelControl();
            this.rgRoundingDirection = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spinValue = new DevExpress.XtraEditors.SpinEdit();
            this.rgDollarOrPercent = new DevExpress.XtraEditors.RadioGroup();
            this.lookupOperator = new DevExpress.XtraEditors.LookUpEdit();
            this.bsOperators = new System.Windows.Forms.BindingSource(this.components);
            this.lookupModifierField = new DevExpress.XtraEditors.LookUpEdit();
            this.bsModifierFields = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tabReview = new DevExpress.XtraTab.XtraTabPage();
            this.gcReviewChanges = new DevExpress.XtraGrid.GridControl();
            this.bsReviewData = new System.Windows.Forms.BindingSource(this.components);
            this.gvReviewChanges = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseStorePrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvGroupName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginalStorePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorePrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifierField = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifierValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRound = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoundDirection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnteredValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgwLoadStores = new System.ComponentModel.BackgroundWorker();
            this.bgwLoadProducts = new System.ComponentModel.BackgroundWorker();
            this.bgwUpdatePrices = new System.ComponentModel.BackgroundWorker();
            this.progressUpdate = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabSelectStores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStores)).BeginInit();
            this.tabProductSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductsToSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductsToSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductsToSelect)).BeginInit();
            this.tabFormulaBuilder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseStorePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRoundingDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDollarOrPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOperators)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupModifierField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsModifierFields)).BeginInit();
            this.tabReview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReviewChanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReviewData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReviewChanges)).BeginInit();
            this.SuspendLayout();
            // 
            // stackPanel1
            // 
            this.stackPanel1.Controls.Add(this.btnNext);
            this.stackPanel1.Controls.Add(this.btnBack);
            this.stackPanel1.Controls.Add(this.btnCancel);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Controls.Add(this.progressLoadStores);
            this.stackPanel1.Controls.Add(this.progressUpdate);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.RightToLeft;
            this.stackPanel1.Location = new System.Drawing.Point(0, 508);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(1013, 51);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnNext
            // 
            this.btnNext.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnNext.Appearance.Options.UseBackColor = true;
            this.btnNext.Location = new System.Drawing.Point(888, 6);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(122, 39);
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = "Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnBack.Appearance.Options.UseBackColor = true;
            this.btnBack.Location = new System.Drawing.Point(760, 6);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(122, 39);
            this.btnBack.TabIndex = 5;
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(632, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(122, 39);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Loading Products";
            this.progressPanel1.Description = "Page 0/0";
            this.progressPanel1.Location = new System.Drawing.Point(391, 4);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(235, 43);
            this.progressPanel1.TabIndex = 7;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // progressLoadStores
            // 
            this.progressLoadStores.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressLoadStores.Appearance.Options.UseBackColor = true;
            this.progressLoadStores.Caption = "Please Wait..";
            this.progressLoadStores.Description = "Loading Store Data";
            this.progressLoadStores.Location = new System.Drawing.Point(171, -1);
            this.progressLoadStores.Name = "progressLoadStores";
            this.progressLoadStores.Size = new System.Drawing.Size(214, 53);
            this.progressLoadStores.TabIndex = 8;
            this.progressLoadStores.Text = "progressLoadStores";
            this.progressLoadStores.Visible = false;
            this.progressLoadStores.Click += new System.EventHandler(this.progressPanel2_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 1);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabSelectStores;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(1009, 505);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabSelectStores,
            this.tabProductSelection,
            this.tabFormulaBuilder,
            this.tabReview});
            // 
            // tabSelectStores
            // 
            this.tabSelectStores.Controls.Add(this.labelControl1);
            this.tabSelectStores.Controls.Add(this.gcStores);
            this.tabSelectStores.Name = "tabSelectStores";
            this.tabSelectStores.Size = new System.Drawing.Size(1005, 501);
            this.tabSelectStores.Text = "Select Stores";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(514, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(336, 17);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Select one or multiple stores to modify the Store Price";
            // 
            // gcStores
            // 
            this.gcStores.DataSource = this.bsStores;
            this.gcStores.Dock = System.Windows.Forms.DockStyle.Left;
            this.gcStores.Location = new System.Drawing.Point(0, 0);
            this.gcStores.MainView = this.gvStores;
            this.gcStores.Name = "gcStores";
            this.gcStores.Size = new System.Drawing.Size(472, 501);
            this.gcStores.TabIndex = 0;
            this.gcStores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStores});
            // 
            // bsStores
            // 
            this.bsStores.DataSource = typeof(EntityServices.ViewModels.InvGroupViewModel);
            // 
            // gvStores
            // 
            this.gvStores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colSelected});
            this.gvStores.GridControl = this.gcStores;
            this.gvStores.Name = "gvStores";
            this.gvStores.OptionsCustomization.AllowGroup = false;
            this.gvStores.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 332;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 1;
            this.colSelected.Width = 119;
            // 
            // tabProductSelection
            // 
            this.tabProductSelection.Controls.Add(this.gcProductsToSelect);
            this.tabProductSelection.Name = "tabProductSelection";
            this.tabProductSelection.Size = new System.Drawing.Size(1005, 501);
            this.tabProductSelection.Text = "Product Selection";
            // 
            // gcProductsToSelect
            // 
            this.gcProductsToSelect.DataSource = this.bsProductsToSelect;
            this.gcProductsToSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProductsToSelect.Location = new System.Drawing.Point(0, 0);
            this.gcProductsToSelect.MainView = this.gvProductsToSelect;
            this.gcProductsToSelect.Name = "gcProductsToSelect";
            this.gcProductsToSelect.Size = new System.Drawing.Size(1005, 501);
            this.gcProductsToSelect.TabIndex = 0;
            this.gcProductsToSelect.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductsToSelect});
            // 
            // bsProductsToSelect
            // 
            this.bsProductsToSelect.DataSource = typeof(EntityServices.ViewModels.InvStoreQtyViewModel);
            // 
            // gvProductsToSelect
            // 
            this.gvProductsToSelect.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colSkuExtended,
            this.colDescription,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colDepartment,
            this.colCategory,
            this.colBrand,
            this.colUseStorePrice,
            this.colStorePrice,
            this.colCatalogPrice,
            this.colMsrp,
            this.colInitialPrice,
            this.colAverageCost,
            this.colInvGroupName});
            this.gvProductsToSelect.GridControl = this.gcProductsToSelect;
            this.gvProductsToSelect.Name = "gvProductsToSelect";
            this.gvProductsToSelect.OptionsFind.AlwaysVisible = true;
            this.gvProductsToSelect.OptionsView.ShowAutoFilterRow = true;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 1;
            this.colSku.Width = 43;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 2;
            this.colSkuExtended.Width = 59;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            this.colDescription.Width = 51;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 4;
            this.colSize1.Width = 28;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 5;
            this.colSize2.Width = 28;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 6;
            this.colColor.Width = 26;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 7;
            this.colDepartment.Width = 58;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 8;
            this.colCategory.Width = 46;
            // 
            // colBrand
            // 
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 9;
            this.colBrand.Width = 46;
            // 
            // colUseStorePrice
            // 
            this.colUseStorePrice.FieldName = "UseStorePrice";
            this.colUseStorePrice.Name = "colUseStorePrice";
            this.colUseStorePrice.OptionsColumn.AllowEdit = false;
            this.colUseStorePrice.Visible = true;
            this.colUseStorePrice.VisibleIndex = 14;
            this.colUseStorePrice.Width = 55;
            // 
            // colStorePrice
            // 
            this.colStorePrice.FieldName = "StorePrice";
            this.colStorePrice.Name = "colStorePrice";
            this.colStorePrice.OptionsColumn.AllowEdit = false;
            this.colStorePrice.Visible = true;
            this.colStorePrice.VisibleIndex = 15;
            this.colStorePrice.Width = 78;
            // 
            // colCatalogPrice
            // 
            this.colCatalogPrice.FieldName = "CatalogPrice";
            this.colCatalogPrice.Name = "colCatalogPrice";
            this.colCatalogPrice.OptionsColumn.AllowEdit = false;
            this.colCatalogPrice.Visible = true;
            this.colCatalogPrice.VisibleIndex = 13;
            this.colCatalogPrice.Width = 45;
            // 
            // colMsrp
            // 
            this.colMsrp.FieldName = "Msrp";
            this.colMsrp.Name = "colMsrp";
            this.colMsrp.OptionsColumn.AllowEdit = false;
            this.colMsrp.Visible = true;
            this.colMsrp.VisibleIndex = 10;
            this.colMsrp.Width = 46;
            // 
            // colInitialPrice
            // 
            this.colInitialPrice.FieldName = "InitialPrice";
            this.colInitialPrice.Name = "colInitialPrice";
            this.colInitialPrice.OptionsColumn.AllowEdit = false;
            this.colInitialPrice.Visible = true;
            this.colInitialPrice.VisibleIndex = 11;
            this.colInitialPrice.Width = 52;
            // 
            // colAverageCost
            // 
            this.colAverageCost.FieldName = "AverageCost";
            this.colAverageCost.Name = "colAverageCost";
            this.colAverageCost.OptionsColumn.AllowEdit = false;
            this.colAverageCost.Visible = true;
            this.colAverageCost.VisibleIndex = 12;
            this.colAverageCost.Width = 71;
            // 
            // colInvGroupName
            // 
            this.colInvGroupName.FieldName = "InvGroupName";
            this.colInvGroupName.Name = "colInvGroupName";
            this.colInvGroupName.OptionsColumn.AllowEdit = false;
            this.colInvGroupName.Visible = true;
            this.colInvGroupName.VisibleIndex = 0;
            this.colInvGroupName.Width = 70;
            // 
            // tabFormulaBuilder
            // 
            this.tabFormulaBuilder.Controls.Add(this.chkUseStorePrice);
            this.tabFormulaBuilder.Controls.Add(this.groupControl1);
            this.tabFormulaBuilder.Controls.Add(this.lblAmount);
            this.tabFormulaBuilder.Controls.Add(this.spinAmount);
            this.tabFormulaBuilder.Controls.Add(this.chkRound);
            this.tabFormulaBuilder.Controls.Add(this.lblRoundingDirection);
            this.tabFormulaBuilder.Controls.Add(this.rgRoundingDirection);
            this.tabFormulaBuilder.Controls.Add(this.labelControl7);
            this.tabFormulaBuilder.Controls.Add(this.spinValue);
            this.tabFormulaBuilder.Controls.Add(this.rgDollarOrPercent);
            this.tabFormulaBuilder.Controls.Add(this.lookupOperator);
            this.tabFormulaBuilder.Controls.Add(this.lookupModifierField);
            this.tabFormulaBuilder.Controls.Add(this.labelControl6);
            this.tabFormulaBuilder.Controls.Add(this.labelControl5);
            this.tabFormulaBuilder.Controls.Add(this.labelControl4);
            this.tabFormulaBuilder.Controls.Add(this.labelControl3);
            this.tabFormulaBuilder.Controls.Add(this.labelControl2);
            this.tabFormulaBuilder.Name = "tabFormulaBuilder";
            this.tabFormulaBuilder.Size = new System.Drawing.Size(1005, 501);
            this.tabFormulaBuilder.Text = "Formula Builder";
            // 
            // chkUseStorePrice
            // 
            this.chkUseStorePrice.EditValue = true;
            this.chkUseStorePrice.Location = new System.Drawing.Point(136, 55);
            this.chkUseStorePrice.Name = "chkUseStorePrice";
            this.chkUseStorePrice.Properties.Caption = "Use Store Price";
            this.chkUseStorePrice.Size = new System.Drawing.Size(137, 21);
            this.chkUseStorePrice.TabIndex = 18;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblStoresIncludedCount);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.lblDistinctSkuGroups);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.lblTotalDepartments);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.lblTotalProducts);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Location = new System.Drawing.Point(313, 61);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(200, 163);
            this.groupControl1.TabIndex = 17;
            this.groupControl1.Text = "Selection Summary ";
            // 
            // lblStoresIncludedCount
            // 
            this.lblStoresIncludedCount.Location = new System.Drawing.Point(142, 38);
            this.lblStoresIncludedCount.Name = "lblStoresIncludedCount";
            this.lblStoresIncludedCount.Size = new System.Drawing.Size(7, 17);
            this.lblStoresIncludedCount.TabIndex = 7;
            this.lblStoresIncludedCount.Text = "0";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(35, 38);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(93, 17);
            this.labelControl13.TabIndex = 6;
            this.labelControl13.Text = "Stores Included:";
            // 
            // lblDistinctSkuGroups
            // 
            this.lblDistinctSkuGroups.Location = new System.Drawing.Point(142, 82);
            this.lblDistinctSkuGroups.Name = "lblDistinctSkuGroups";
            this.lblDistinctSkuGroups.Size = new System.Drawing.Size(7, 17);
            this.lblDistinctSkuGroups.TabIndex = 5;
            this.lblDistinctSkuGroups.Text = "0";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 82);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(116, 17);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "Distinct Sku Groups:";
            // 
            // lblTotalDepartments
            // 
            this.lblTotalDepartments.Location = new System.Drawing.Point(142, 105);
            this.lblTotalDepartments.Name = "lblTotalDepartments";
            this.lblTotalDepartments.Size = new System.Drawing.Size(7, 17);
            this.lblTotalDepartments.TabIndex = 3;
            this.lblTotalDepartments.Text = "0";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(17, 105);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(111, 17);
            this.labelControl10.TabIndex = 2;
            this.labelControl10.Text = "Total Departments:";
            // 
            // lblTotalProducts
            // 
            this.lblTotalProducts.Location = new System.Drawing.Point(142, 61);
            this.lblTotalProducts.Name = "lblTotalProducts";
            this.lblTotalProducts.Size = new System.Drawing.Size(7, 17);
            this.lblTotalProducts.TabIndex = 1;
            this.lblTotalProducts.Text = "0";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(41, 61);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(87, 17);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Total Products:";
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(84, 353);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(48, 17);
            this.lblAmount.TabIndex = 16;
            this.lblAmount.Text = "Amount:";
            this.lblAmount.Visible = false;
            // 
            // spinAmount
            // 
            this.spinAmount.EditValue = new decimal(new int[] {
            99,
            0,
            0,
            131072});
            this.spinAmount.Location = new System.Drawing.Point(135, 350);
            this.spinAmount.Name = "spinAmount";
            this.spinAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinAmount.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinAmount.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.spinAmount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinAmount.Size = new System.Drawing.Size(137, 24);
            this.spinAmount.TabIndex = 15;
            this.spinAmount.Visible = false;
            // 
            // chkRound
            // 
            this.chkRound.Location = new System.Drawing.Point(135, 250);
            this.chkRound.Name = "chkRound";
            this.chkRound.Properties.Caption = "Round ";
            this.chkRound.Size = new System.Drawing.Size(137, 21);
            this.chkRound.TabIndex = 13;
            this.chkRound.CheckedChanged += new System.EventHandler(this.chkRound_CheckedChanged);
            // 
            // lblRoundingDirection
            // 
            this.lblRoundingDirection.Location = new System.Drawing.Point(14, 288);
            this.lblRoundingDirection.Name = "lblRoundingDirection";
            this.lblRoundingDirection.Size = new System.Drawing.Size(115, 17);
            this.lblRoundingDirection.TabIndex = 12;
            this.lblRoundingDirection.Text = "Rounding Direction:";
            this.lblRoundingDirection.Visible = false;
            // 
            // rgRoundingDirection
            // 
            this.rgRoundingDirection.Location = new System.Drawing.Point(135, 278);
            this.rgRoundingDirection.Name = "rgRoundingDirection";
            this.rgRoundingDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Up", "Up"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Down", "Down")});
            this.rgRoundingDirection.Size = new System.Drawing.Size(137, 66);
            this.rgRoundingDirection.TabIndex = 11;
            this.rgRoundingDirection.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(94, 148);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(35, 17);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "Value:";
            // 
            // spinValue
            // 
            this.spinValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinValue.Location = new System.Drawing.Point(135, 145);
            this.spinValue.Name = "spinValue";
            this.spinValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinValue.Size = new System.Drawing.Size(137, 24);
            this.spinValue.TabIndex = 9;
            // 
            // rgDollarOrPercent
            // 
            this.rgDollarOrPercent.Location = new System.Drawing.Point(135, 176);
            this.rgDollarOrPercent.Name = "rgDollarOrPercent";
            this.rgDollarOrPercent.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("$", "Dollar"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("%", "Percent")});
            this.rgDollarOrPercent.Size = new System.Drawing.Size(137, 68);
            this.rgDollarOrPercent.TabIndex = 7;
            // 
            // lookupOperator
            // 
            this.lookupOperator.Location = new System.Drawing.Point(135, 115);
            this.lookupOperator.Name = "lookupOperator";
            this.lookupOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupOperator.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupOperator.Properties.DataSource = this.bsOperators;
            this.lookupOperator.Properties.DisplayMember = "Display";
            this.lookupOperator.Properties.NullText = "";
            this.lookupOperator.Properties.ValueMember = "Id";
            this.lookupOperator.Size = new System.Drawing.Size(137, 24);
            this.lookupOperator.TabIndex = 6;
            this.lookupOperator.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupOperator_CloseUp);
            // 
            // bsOperators
            // 
            this.bsOperators.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // lookupModifierField
            // 
            this.lookupModifierField.Location = new System.Drawing.Point(135, 82);
            this.lookupModifierField.Name = "lookupModifierField";
            this.lookupModifierField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupModifierField.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupModifierField.Properties.DataSource = this.bsModifierFields;
            this.lookupModifierField.Properties.DisplayMember = "Display";
            this.lookupModifierField.Properties.NullText = "";
            this.lookupModifierField.Properties.ValueMember = "Id";
            this.lookupModifierField.Size = new System.Drawing.Size(137, 24);
            this.lookupModifierField.TabIndex = 5;
            this.lookupModifierField.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupModifierField_CloseUp);
            // 
            // bsModifierFields
            // 
            this.bsModifierFields.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(93, 187);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 17);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "Using:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(67, 118);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(62, 17);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "Operation:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(45, 85);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(84, 17);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Modifier Field:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(36, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(94, 17);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Field To Modify:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(136, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 17);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Store Price";
            // 
            // tabReview
            // 
            this.tabReview.Controls.Add(this.gcReviewChanges);
            this.tabReview.Name = "tabReview";
            this.tabReview.Size = new System.Drawing.Size(1005, 501);
            this.tabReview.Text = "Review ";
            // 
            // gcReviewChanges
            // 
            this.gcReviewChanges.DataSource = this.bsReviewData;
            this.gcReviewChanges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReviewChanges.Location = new System.Drawing.Point(0, 0);
            this.gcReviewChanges.MainView = this.gvReviewChanges;
            this.gcReviewChanges.Name = "gcReviewChanges";
            this.gcReviewChanges.Size = new System.Drawing.Size(1005, 501);
            this.gcReviewChanges.TabIndex = 0;
            this.gcReviewChanges.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReviewChanges});
            // 
            // bsReviewData
            // 
            this.bsReviewData.DataSource = typeof(HeadOffice2_5.ViewModels.StorePriceAdjustmentViewModel);
            // 
            // gvReviewChanges
            // 
            this.gvReviewChanges.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku1,
            this.colSkuExtended1,
            this.colDescription1,
            this.colSize11,
            this.colSize21,
            this.colColor1,
            this.colDepartment1,
            this.colCategory1,
            this.colBrand1,
            this.colUseStorePrice1,
            this.colInvGroupName1,
            this.colOriginalStorePrice,
            this.colStorePrice1,
            this.colSelected1,
            this.colModifierField,
            this.colModifierValue,
            this.colRound,
            this.colRoundDirection,
            this.colIsPercent,
            this.colEnteredValue});
            this.gvReviewChanges.GridControl = this.gcReviewChanges;
            this.gvReviewChanges.Name = "gvReviewChanges";
            // 
            // colSku1
            // 
            this.colSku1.FieldName = "Sku";
            this.colSku1.Name = "colSku1";
            this.colSku1.OptionsColumn.AllowEdit = false;
            this.colSku1.Visible = true;
            this.colSku1.VisibleIndex = 1;
            this.colSku1.Width = 63;
            // 
            // colSkuExtended1
            // 
            this.colSkuExtended1.FieldName = "SkuExtended";
            this.colSkuExtended1.Name = "colSkuExtended1";
            this.colSkuExtended1.OptionsColumn.AllowEdit = false;
            this.colSkuExtended1.Visible = true;
            this.colSkuExtended1.VisibleIndex = 2;
            this.colSkuExtended1.Width = 81;
            // 
            // colDescription1
            // 
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.OptionsColumn.AllowEdit = false;
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 3;
            this.colDescription1.Width = 74;
            // 
            // colSize11
            // 
            this.colSize11.FieldName = "Size1";
            this.colSize11.Name = "colSize11";
            this.colSize11.OptionsColumn.AllowEdit = false;
            // 
            // colSize21
            // 
            this.colSize21.FieldName = "Size2";
            this.colSize21.Name = "colSize21";
            this.colSize21.OptionsColumn.AllowEdit = false;
            // 
            // colColor1
            // 
            this.colColor1.FieldName = "Color";
            this.colColor1.Name = "colColor1";
            this.colColor1.OptionsColumn.AllowEdit = false;
            // 
            // colDepartment1
            // 
            this.colDepartment1.FieldName = "Department";
            this.colDepartment1.Name = "colDepartment1";
            this.colDepartment1.OptionsColumn.AllowEdit = false;
            // 
            // colCategory1
            // 
            this.colCategory1.FieldName = "Category";
            this.colCategory1.Name = "colCategory1";
            this.colCategory1.OptionsColumn.AllowEdit = false;
            // 
            // colBrand1
            // 
            this.colBrand1.FieldName = "Brand";
            this.colBrand1.Name = "colBrand1";
            this.colBrand1.OptionsColumn.AllowEdit = false;
            // 
            // colUseStorePrice1
            // 
            this.colUseStorePrice1.FieldName = "UseStorePrice";
            this.colUseStorePrice1.Name = "colUseStorePrice1";
            this.colUseStorePrice1.OptionsColumn.AllowEdit = false;
            this.colUseStorePrice1.Visible = true;
            this.colUseStorePrice1.VisibleIndex = 4;
            this.colUseStorePrice1.Width = 102;
            // 
            // colInvGroupName1
            // 
            this.colInvGroupName1.FieldName = "InvGroupName";
            this.colInvGroupName1.Name = "colInvGroupName1";
            this.colInvGroupName1.OptionsColumn.AllowEdit = false;
            this.colInvGroupName1.Visible = true;
            this.colInvGroupName1.VisibleIndex = 0;
            this.colInvGroupName1.Width = 102;
            // 
            // colOriginalStorePrice
            // 
            this.colOriginalStorePrice.FieldName = "OriginalStorePrice";
            this.colOriginalStorePrice.Name = "colOriginalStorePrice";
            this.colOriginalStorePrice.OptionsColumn.AllowEdit = false;
            this.colOriginalStorePrice.Visible = true;
            this.colOriginalStorePrice.VisibleIndex = 6;
            this.colOriginalStorePrice.Width = 123;
            // 
            // colStorePrice1
            // 
            this.colStorePrice1.FieldName = "StorePrice";
            this.colStorePrice1.Name = "colStorePrice1";
            this.colStorePrice1.OptionsColumn.AllowEdit = false;
            this.colStorePrice1.Visible = true;
            this.colStorePrice1.VisibleIndex = 5;
            this.colStorePrice1.Width = 91;
            // 
            // colSelected1
            // 
            this.colSelected1.FieldName = "Selected";
            this.colSelected1.Name = "colSelected1";
            this.colSelected1.Visible = true;
            this.colSelected1.VisibleIndex = 13;
            this.colSelected1.Width = 103;
            // 
            // colModifierField
            // 
            this.colModifierField.FieldName = "ModifierField";
            this.colModifierField.Name = "colModifierField";
            this.colModifierField.OptionsColumn.AllowEdit = false;
            this.colModifierField.Visible = true;
            this.colModifierField.VisibleIndex = 7;
            this.colModifierField.Width = 90;
            // 
            // colModifierValue
            // 
            this.colModifierValue.FieldName = "ModifierValue";
            this.colModifierValue.Name = "colModifierValue";
            this.colModifierValue.OptionsColumn.AllowEdit = false;
            this.colModifierValue.Visible = true;
            this.colModifierValue.VisibleIndex = 8;
            this.colModifierValue.Width = 85;
            // 
            // colRound
            // 
            this.colRound.FieldName = "Round";
            this.colRound.Name = "colRound";
            this.colRound.OptionsColumn.AllowEdit = false;
            this.colRound.Visible = true;
            this.colRound.VisibleIndex = 11;
            this.colRound.Width = 61;
            // 
            // colRoundDirection
            // 
            this.colRoundDirection.FieldName = "RoundDirection";
            this.colRoundDirection.Name = "colRoundDirection";
            this.colRoundDirection.OptionsColumn.AllowEdit = false;
            this.colRoundDirection.Visible = true;
            this.colRoundDirection.VisibleIndex = 12;
            this.colRoundDirection.Width = 120;
            // 
            // colIsPercent
            // 
            this.colIsPercent.FieldName = "IsPercent";
            this.colIsPercent.Name = "colIsPercent";
            this.colIsPercent.OptionsColumn.AllowEdit = false;
            this.colIsPercent.Visible = true;
            this.colIsPercent.VisibleIndex = 10;
            this.colIsPercent.Width = 74;
            // 
            // colEnteredValue
            // 
            this.colEnteredValue.FieldName = "EnteredValue";
            this.colEnteredValue.Name = "colEnteredValue";
            this.colEnteredValue.OptionsColumn.AllowEdit = false;
            this.colEnteredValue.Visible = true;
            this.colEnteredValue.VisibleIndex = 9;
            this.colEnteredValue.Width = 107;
            // 
            // bgwLoadStores
            // 
            this.bgwLoadStores.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadStores_DoWork);
            this.bgwLoadStores.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadStores_RunWorkerCompleted);
            // 
            // bgwLoadProducts
            // 
            this.bgwLoadProducts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadProducts_DoWork);
            this.bgwLoadProducts.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadProducts_RunWorkerCompleted);
            // 
            // bgwUpdatePrices
            // 
            this.bgwUpdatePrices.WorkerReportsProgress = true;
            this.bgwUpdatePrices.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUpdatePrices_DoWork);
            this.bgwUpdatePrices.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwUpdatePrices_ProgressChanged);
            this.bgwUpdatePrices.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwUpdatePrices_RunWorkerCompleted);
            // 
            // progressUpdate
            // 
            this.progressUpdate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressUpdate.Appearance.Options.UseBackColor = true;
            this.progressUpdate.Caption = "Please Wait..";
            this.progressUpdate.Description = "Updating Prices";
            this.progressUpdate.Location = new System.Drawing.Point(-49, -1);
            this.progressUpdate.Name = "progressUpdate";
            this.progressUpdate.Size = new System.Drawing.Size(214, 53);
            this.progressUpdate.TabIndex = 9;
            this.progressUpdate.Text = "progressPanel2";
            this.progressUpdate.Visible = false;
            // 
            // StorePriceChangeWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 559);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.stackPanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("StorePriceChangeWizard.IconOptions.Icon")));
            this.Name = "StorePriceChangeWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "StorePriceChangeWizard";
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabSelectStores.ResumeLayout(false);
            this.tabSelectStores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStores)).EndInit();
            this.tabProductSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcProductsToSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductsToSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductsToSelect)).EndInit();
            this.tabFormulaBuilder.ResumeLayout(false);
            this.tabFormulaBuilder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseStorePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRoundingDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDollarOrPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOperators)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupModifierField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsModifierFields)).EndInit();
            this.tabReview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcReviewChanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReviewData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReviewChanges)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabSelectStores;
        private DevExpress.XtraTab.XtraTabPage tabProductSelection;
        private DevExpress.XtraTab.XtraTabPage tabFormulaBuilder;
        private DevExpress.XtraTab.XtraTabPage tabReview;
        private RT_CoreUi.Controls.SimpleButton_Primary btnNext;
        private RT_CoreUi.Controls.SimpleButton_Danger btnBack;
        private RT_CoreUi.Controls.SimpleButton_Danger btnCancel;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gcStores;
        private System.Windows.Forms.BindingSource bsStores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStores;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.GridControl gcProductsToSelect;
        private System.Windows.Forms.BindingSource bsProductsToSelect;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProductsToSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colUseStorePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colStorePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMsrp;
        private DevExpress.XtraGrid.Columns.GridColumn colInitialPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageCost;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroupName;
        private System.ComponentModel.BackgroundWorker bgwLoadStores;
        private DevExpress.XtraEditors.RadioGroup rgDollarOrPercent;
        private DevExpress.XtraEditors.LookUpEdit lookupOperator;
        private DevExpress.XtraEditors.LookUpEdit lookupModifierField;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit spinValue;
        private DevExpress.XtraEditors.LabelControl lblRoundingDirection;
        private DevExpress.XtraEditors.RadioGroup rgRoundingDirection;
        private DevExpress.XtraEditors.CheckEdit chkRound;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraEditors.SpinEdit spinAmount;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblStoresIncludedCount;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl lblDistinctSkuGroups;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblTotalDepartments;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lblTotalProducts;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraGrid.GridControl gcReviewChanges;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReviewChanges;
        private System.Windows.Forms.BindingSource bsReviewData;
        private DevExpress.XtraWaitForm.ProgressPanel progressLoadStores;
        private System.ComponentModel.BackgroundWorker bgwLoadProducts;
        private DevExpress.XtraEditors.CheckEdit chkUseStorePrice;
        private System.Windows.Forms.BindingSource bsModifierFields;
        private System.Windows.Forms.BindingSource bsOperators;
        private DevExpress.XtraGrid.Columns.GridColumn colSku1;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize11;
        private DevExpress.XtraGrid.Columns.GridColumn colSize21;
        private DevExpress.XtraGrid.Columns.GridColumn colColor1;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment1;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory1;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand1;
        private DevExpress.XtraGrid.Columns.GridColumn colUseStorePrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroupName1;
        private DevExpress.XtraGrid.Columns.GridColumn colStorePrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected1;
        private DevExpress.XtraGrid.Columns.GridColumn colModifierField;
        private DevExpress.XtraGrid.Columns.GridColumn colModifierValue;
        private DevExpress.XtraGrid.Columns.GridColumn colRound;
        private DevExpress.XtraGrid.Columns.GridColumn colRoundDirection;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginalStorePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colEnteredValue;
        private System.ComponentModel.BackgroundWorker bgwUpdatePrices;
        private DevExpress.XtraWaitForm.ProgressPanel progressUpdate;
    }
}
