namespace HeadOffice2_5.Wizards
{
    partial class CatalogPriceChangeWizard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CatalogPriceChangeWizard));
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnNext = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnBack = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.btnCancel = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.btnCancelProcess = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabProductSelection = new DevExpress.XtraTab.XtraTabPage();
            this.gcProductsToModify = new DevExpress.XtraGrid.GridControl();
            this.bsProducts = new System.Windows.Forms.BindingSource(this.components);
            this.gvProductsToModify = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageCost1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalogPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInitialPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastCost1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinAdvertisedPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWholesalePrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabFormulaBuilder = new DevExpress.XtraTab.XtraTabPage();
            this.stackPanel2 = new DevExpress.Utils.Layout.StackPanel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.spinValue = new DevExpress.XtraEditors.SpinEdit();
            this.lblError = new DevExpress.XtraEditors.LabelControl();
            this.chkRound = new DevExpress.XtraEditors.CheckEdit();
            this.rgRoundingDirection = new DevExpress.XtraEditors.RadioGroup();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.spinAmount = new DevExpress.XtraEditors.SpinEdit();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblDistinctSkuGroups = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalDepartments = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalProducts = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.rgDollarOrPercent = new DevExpress.XtraEditors.RadioGroup();
            this.lookupOperator = new DevExpress.XtraEditors.LookUpEdit();
            this.bsFormulas = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpBaseField = new DevExpress.XtraEditors.LookUpEdit();
            this.bsBaseFields = new System.Windows.Forms.BindingSource(this.components);
            this.lookAvalilableFields = new DevExpress.XtraEditors.LookUpEdit();
            this.bsAvailableFields = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tabReviewResults = new DevExpress.XtraTab.XtraTabPage();
            this.gcReviewChanges = new DevExpress.XtraGrid.GridControl();
            this.bsReviewData = new System.Windows.Forms.BindingSource(this.components);
            this.gvReviewChanges = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWholesalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinAdvertisedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalogPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifiedByField = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifiedField = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperatorUsed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginalFieldValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResultingFieldValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoundedToValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRounded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoundedUp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueUsed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgwFetchProducts = new System.ComponentModel.BackgroundWorker();
            this.bgwProcessPriceChanges = new System.ComponentModel.BackgroundWorker();
            this.errorMessageTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabProductSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductsToModify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductsToModify)).BeginInit();
            this.tabFormulaBuilder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel2)).BeginInit();
            this.stackPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRoundingDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDollarOrPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFormulas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpBaseField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBaseFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookAvalilableFields.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAvailableFields)).BeginInit();
            this.tabReviewResults.SuspendLayout();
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
            this.stackPanel1.Controls.Add(this.btnCancelProcess);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.RightToLeft;
            this.stackPanel1.Location = new System.Drawing.Point(0, 590);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(1301, 51);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnNext
            // 
            this.btnNext.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnNext.Appearance.Options.UseBackColor = true;
            this.btnNext.Location = new System.Drawing.Point(1176, 6);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(122, 39);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnBack.Appearance.Options.UseBackColor = true;
            this.btnBack.Location = new System.Drawing.Point(1048, 6);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(122, 39);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(920, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(122, 39);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCancelProcess
            // 
            this.btnCancelProcess.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancelProcess.Appearance.Options.UseBackColor = true;
            this.btnCancelProcess.Location = new System.Drawing.Point(792, 6);
            this.btnCancelProcess.Name = "btnCancelProcess";
            this.btnCancelProcess.Size = new System.Drawing.Size(122, 39);
            this.btnCancelProcess.TabIndex = 4;
            this.btnCancelProcess.Text = "Cancel Process";
            this.btnCancelProcess.Click += new System.EventHandler(this.btnCancelProcess_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Please Wait";
            this.progressPanel1.Description = "Fetching Products";
            this.progressPanel1.Location = new System.Drawing.Point(551, 4);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(235, 43);
            this.progressPanel1.TabIndex = 3;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            this.progressPanel1.Click += new System.EventHandler(this.progressPanel1_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 1);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabProductSelection;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(1301, 583);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabProductSelection,
            this.tabFormulaBuilder,
            this.tabReviewResults});
            // 
            // tabProductSelection
            // 
            this.tabProductSelection.Controls.Add(this.gcProductsToModify);
            this.tabProductSelection.Name = "tabProductSelection";
            this.tabProductSelection.Size = new System.Drawing.Size(1299, 581);
            this.tabProductSelection.Text = "Select Products";
            // 
            // gcProductsToModify
            // 
            this.gcProductsToModify.DataSource = this.bsProducts;
            this.gcProductsToModify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProductsToModify.Location = new System.Drawing.Point(0, 0);
            this.gcProductsToModify.MainView = this.gvProductsToModify;
            this.gcProductsToModify.Name = "gcProductsToModify";
            this.gcProductsToModify.Size = new System.Drawing.Size(1299, 581);
            this.gcProductsToModify.TabIndex = 0;
            this.gcProductsToModify.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductsToModify});
            // 
            // bsProducts
            // 
            this.bsProducts.DataSource = typeof(EntityServices.ViewModels.ProductViewModel);
            // 
            // gvProductsToModify
            // 
            this.gvProductsToModify.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colSkuExtended,
            this.colBrand,
            this.colDescription,
            this.colSize2,
            this.colDepartment,
            this.colCategory,
            this.colSubCategory,
            this.colColor,
            this.colSize1,
            this.colAverageCost1,
            this.colCatalogPrice1,
            this.colInitialPrice,
            this.colLastCost1,
            this.colMinAdvertisedPrice1,
            this.colWholesalePrice1,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4});
            this.gvProductsToModify.GridControl = this.gcProductsToModify;
            this.gvProductsToModify.Name = "gvProductsToModify";
            this.gvProductsToModify.OptionsFind.AlwaysVisible = true;
            this.gvProductsToModify.OptionsView.ColumnAutoWidth = false;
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
            this.colSkuExtended.Width = 98;
            // 
            // colBrand
            // 
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 6;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 86;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 4;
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
            // 
            // colSubCategory
            // 
            this.colSubCategory.FieldName = "SubCategory";
            this.colSubCategory.Name = "colSubCategory";
            this.colSubCategory.OptionsColumn.AllowEdit = false;
            this.colSubCategory.Visible = true;
            this.colSubCategory.VisibleIndex = 9;
            this.colSubCategory.Width = 99;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 5;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 3;
            // 
            // colAverageCost1
            // 
            this.colAverageCost1.FieldName = "AverageCost";
            this.colAverageCost1.Name = "colAverageCost1";
            this.colAverageCost1.OptionsColumn.AllowEdit = false;
            this.colAverageCost1.Visible = true;
            this.colAverageCost1.VisibleIndex = 10;
            // 
            // colCatalogPrice1
            // 
            this.colCatalogPrice1.FieldName = "CatalogPrice";
            this.colCatalogPrice1.Name = "colCatalogPrice1";
            this.colCatalogPrice1.OptionsColumn.AllowEdit = false;
            this.colCatalogPrice1.Visible = true;
            this.colCatalogPrice1.VisibleIndex = 11;
            // 
            // colInitialPrice
            // 
            this.colInitialPrice.FieldName = "InitialPrice";
            this.colInitialPrice.Name = "colInitialPrice";
            this.colInitialPrice.OptionsColumn.AllowEdit = false;
            this.colInitialPrice.Visible = true;
            this.colInitialPrice.VisibleIndex = 12;
            // 
            // colLastCost1
            // 
            this.colLastCost1.FieldName = "LastCost";
            this.colLastCost1.Name = "colLastCost1";
            this.colLastCost1.OptionsColumn.AllowEdit = false;
            this.colLastCost1.Visible = true;
            this.colLastCost1.VisibleIndex = 13;
            // 
            // colMinAdvertisedPrice1
            // 
            this.colMinAdvertisedPrice1.FieldName = "MinAdvertisedPrice";
            this.colMinAdvertisedPrice1.Name = "colMinAdvertisedPrice1";
            this.colMinAdvertisedPrice1.OptionsColumn.AllowEdit = false;
            this.colMinAdvertisedPrice1.Visible = true;
            this.colMinAdvertisedPrice1.VisibleIndex = 14;
            // 
            // colWholesalePrice1
            // 
            this.colWholesalePrice1.FieldName = "WholesalePrice";
            this.colWholesalePrice1.Name = "colWholesalePrice1";
            this.colWholesalePrice1.OptionsColumn.AllowEdit = false;
            this.colWholesalePrice1.Visible = true;
            this.colWholesalePrice1.VisibleIndex = 15;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            // 
            // tabFormulaBuilder
            // 
            this.tabFormulaBuilder.Controls.Add(this.stackPanel2);
            this.tabFormulaBuilder.Controls.Add(this.groupControl1);
            this.tabFormulaBuilder.Controls.Add(this.labelControl6);
            this.tabFormulaBuilder.Controls.Add(this.rgDollarOrPercent);
            this.tabFormulaBuilder.Controls.Add(this.lookupOperator);
            this.tabFormulaBuilder.Controls.Add(this.labelControl3);
            this.tabFormulaBuilder.Controls.Add(this.labelControl4);
            this.tabFormulaBuilder.Controls.Add(this.lookUpBaseField);
            this.tabFormulaBuilder.Controls.Add(this.lookAvalilableFields);
            this.tabFormulaBuilder.Controls.Add(this.labelControl2);
            this.tabFormulaBuilder.Name = "tabFormulaBuilder";
            this.tabFormulaBuilder.Size = new System.Drawing.Size(1299, 581);
            this.tabFormulaBuilder.Text = "Formula Builder";
            this.tabFormulaBuilder.Paint += new System.Windows.Forms.PaintEventHandler(this.tabFormulaBuilder_Paint);
            // 
            // stackPanel2
            // 
            this.stackPanel2.Controls.Add(this.panelControl1);
            this.stackPanel2.Controls.Add(this.lblError);
            this.stackPanel2.Controls.Add(this.chkRound);
            this.stackPanel2.Controls.Add(this.rgRoundingDirection);
            this.stackPanel2.Controls.Add(this.panelControl2);
            this.stackPanel2.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel2.Location = new System.Drawing.Point(4, 190);
            this.stackPanel2.Name = "stackPanel2";
            this.stackPanel2.Size = new System.Drawing.Size(340, 207);
            this.stackPanel2.TabIndex = 17;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.spinValue);
            this.panelControl1.Location = new System.Drawing.Point(5, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(329, 32);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(5, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(32, 17);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Value";
            // 
            // spinValue
            // 
            this.spinValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinValue.Location = new System.Drawing.Point(69, 3);
            this.spinValue.Name = "spinValue";
            this.spinValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinValue.Size = new System.Drawing.Size(155, 24);
            this.spinValue.TabIndex = 7;
            this.spinValue.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinValue_EditValueChanging);
            // 
            // lblError
            // 
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblError.Location = new System.Drawing.Point(8, 32);
            this.lblError.Margin = new System.Windows.Forms.Padding(0);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(324, 17);
            this.lblError.TabIndex = 16;
            this.lblError.Text = "Max Value is 99.99% for Subtracting a percent";
            this.lblError.Visible = false;
            // 
            // chkRound
            // 
            this.chkRound.Location = new System.Drawing.Point(74, 52);
            this.chkRound.Name = "chkRound";
            this.chkRound.Properties.Caption = "Round ";
            this.chkRound.Size = new System.Drawing.Size(192, 21);
            this.chkRound.TabIndex = 11;
            this.chkRound.CheckedChanged += new System.EventHandler(this.chkRound_CheckedChanged);
            // 
            // rgRoundingDirection
            // 
            this.rgRoundingDirection.Location = new System.Drawing.Point(74, 79);
            this.rgRoundingDirection.Name = "rgRoundingDirection";
            this.rgRoundingDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("UP", "Up To"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("DOWN", "Down To")});
            this.rgRoundingDirection.Size = new System.Drawing.Size(192, 82);
            this.rgRoundingDirection.TabIndex = 12;
            this.rgRoundingDirection.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.spinAmount);
            this.panelControl2.Controls.Add(this.lblAmount);
            this.panelControl2.Location = new System.Drawing.Point(5, 164);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(329, 32);
            this.panelControl2.TabIndex = 17;
            // 
            // spinAmount
            // 
            this.spinAmount.EditValue = new decimal(new int[] {
            99,
            0,
            0,
            131072});
            this.spinAmount.Location = new System.Drawing.Point(70, 3);
            this.spinAmount.Name = "spinAmount";
            this.spinAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinAmount.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinAmount.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            131072});
            this.spinAmount.Size = new System.Drawing.Size(154, 24);
            this.spinAmount.TabIndex = 13;
            this.spinAmount.Visible = false;
            this.spinAmount.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinAmount_EditValueChanging);
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(5, 6);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(45, 17);
            this.lblAmount.TabIndex = 14;
            this.lblAmount.Text = "Amount";
            this.lblAmount.Visible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblDistinctSkuGroups);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.lblTotalDepartments);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.lblTotalProducts);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Location = new System.Drawing.Point(254, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(220, 100);
            this.groupControl1.TabIndex = 15;
            this.groupControl1.Text = "Selection Summary ";
            // 
            // lblDistinctSkuGroups
            // 
            this.lblDistinctSkuGroups.Location = new System.Drawing.Point(145, 49);
            this.lblDistinctSkuGroups.Name = "lblDistinctSkuGroups";
            this.lblDistinctSkuGroups.Size = new System.Drawing.Size(7, 17);
            this.lblDistinctSkuGroups.TabIndex = 5;
            this.lblDistinctSkuGroups.Text = "0";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(5, 49);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(116, 17);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "Distinct Sku Groups:";
            // 
            // lblTotalDepartments
            // 
            this.lblTotalDepartments.Location = new System.Drawing.Point(145, 72);
            this.lblTotalDepartments.Name = "lblTotalDepartments";
            this.lblTotalDepartments.Size = new System.Drawing.Size(7, 17);
            this.lblTotalDepartments.TabIndex = 3;
            this.lblTotalDepartments.Text = "0";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(5, 72);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(111, 17);
            this.labelControl10.TabIndex = 2;
            this.labelControl10.Text = "Total Departments:";
            // 
            // lblTotalProducts
            // 
            this.lblTotalProducts.Location = new System.Drawing.Point(145, 29);
            this.lblTotalProducts.Name = "lblTotalProducts";
            this.lblTotalProducts.Size = new System.Drawing.Size(7, 17);
            this.lblTotalProducts.TabIndex = 1;
            this.lblTotalProducts.Text = "0";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(3, 29);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(87, 17);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Total Products:";
            this.labelControl8.Click += new System.EventHandler(this.labelControl8_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(14, 113);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(33, 17);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Using";
            // 
            // rgDollarOrPercent
            // 
            this.rgDollarOrPercent.Location = new System.Drawing.Point(79, 113);
            this.rgDollarOrPercent.Name = "rgDollarOrPercent";
            this.rgDollarOrPercent.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("$", "Dollar Value"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("%", "Percent Value")});
            this.rgDollarOrPercent.Size = new System.Drawing.Size(154, 71);
            this.rgDollarOrPercent.TabIndex = 9;
            this.rgDollarOrPercent.SelectedIndexChanged += new System.EventHandler(this.rgDollarOrPercent_SelectedIndexChanged);
            // 
            // lookupOperator
            // 
            this.lookupOperator.Location = new System.Drawing.Point(79, 77);
            this.lookupOperator.Name = "lookupOperator";
            this.lookupOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupOperator.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupOperator.Properties.DataSource = this.bsFormulas;
            this.lookupOperator.Properties.DisplayMember = "Display";
            this.lookupOperator.Properties.NullText = "";
            this.lookupOperator.Properties.ValueMember = "Id";
            this.lookupOperator.Size = new System.Drawing.Size(154, 24);
            this.lookupOperator.TabIndex = 6;
            this.lookupOperator.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupOperator_CloseUp);
            this.lookupOperator.EditValueChanged += new System.EventHandler(this.lookupOperator_EditValueChanged);
            // 
            // bsFormulas
            // 
            this.bsFormulas.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(14, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 17);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Operator";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(14, 46);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(51, 17);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Equal To";
            // 
            // lookUpBaseField
            // 
            this.lookUpBaseField.Location = new System.Drawing.Point(79, 43);
            this.lookUpBaseField.Name = "lookUpBaseField";
            this.lookUpBaseField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpBaseField.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpBaseField.Properties.DataSource = this.bsBaseFields;
            this.lookUpBaseField.Properties.DisplayMember = "Display";
            this.lookUpBaseField.Properties.NullText = "";
            this.lookUpBaseField.Properties.ValueMember = "Id";
            this.lookUpBaseField.Size = new System.Drawing.Size(154, 24);
            this.lookUpBaseField.TabIndex = 3;
            this.lookUpBaseField.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookUpBaseField_CloseUp);
            // 
            // bsBaseFields
            // 
            this.bsBaseFields.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // lookAvalilableFields
            // 
            this.lookAvalilableFields.Location = new System.Drawing.Point(79, 9);
            this.lookAvalilableFields.Name = "lookAvalilableFields";
            this.lookAvalilableFields.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookAvalilableFields.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookAvalilableFields.Properties.DataSource = this.bsAvailableFields;
            this.lookAvalilableFields.Properties.DisplayMember = "Display";
            this.lookAvalilableFields.Properties.NullText = "";
            this.lookAvalilableFields.Properties.ValueMember = "Id";
            this.lookAvalilableFields.Size = new System.Drawing.Size(154, 24);
            this.lookAvalilableFields.TabIndex = 1;
            this.lookAvalilableFields.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookAvalilableFields_CloseUp);
            // 
            // bsAvailableFields
            // 
            this.bsAvailableFields.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(49, 17);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Set Field";
            // 
            // tabReviewResults
            // 
            this.tabReviewResults.Controls.Add(this.gcReviewChanges);
            this.tabReviewResults.Name = "tabReviewResults";
            this.tabReviewResults.Size = new System.Drawing.Size(1299, 581);
            this.tabReviewResults.Text = "Review Results";
            // 
            // gcReviewChanges
            // 
            this.gcReviewChanges.DataSource = this.bsReviewData;
            this.gcReviewChanges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReviewChanges.Location = new System.Drawing.Point(0, 0);
            this.gcReviewChanges.MainView = this.gvReviewChanges;
            this.gcReviewChanges.Name = "gcReviewChanges";
            this.gcReviewChanges.Size = new System.Drawing.Size(1299, 581);
            this.gcReviewChanges.TabIndex = 0;
            this.gcReviewChanges.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReviewChanges});
            // 
            // bsReviewData
            // 
            this.bsReviewData.DataSource = typeof(HeadOffice2_5.ViewModels.ProductPriceChangeRecordViewModel);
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
            this.colCost,
            this.colAverageCost,
            this.colLastCost,
            this.colWholesalePrice,
            this.colMinAdvertisedPrice,
            this.colCatalogPrice,
            this.colIsPercent,
            this.colModifiedByField,
            this.colModifiedField,
            this.colOperatorUsed,
            this.colOriginalFieldValue,
            this.colResultingFieldValue,
            this.colRoundedToValue,
            this.colRounded,
            this.colRoundedUp,
            this.colValueUsed,
            this.colDescription21,
            this.colDescription31,
            this.colDescription41});
            this.gvReviewChanges.GridControl = this.gcReviewChanges;
            this.gvReviewChanges.Name = "gvReviewChanges";
            this.gvReviewChanges.OptionsCustomization.AllowGroup = false;
            this.gvReviewChanges.OptionsSelection.CheckBoxSelectorField = "Selected";
            this.gvReviewChanges.OptionsSelection.MultiSelect = true;
            this.gvReviewChanges.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvReviewChanges.OptionsView.ShowGroupPanel = false;
            this.gvReviewChanges.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colResultingFieldValue, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colSku1
            // 
            this.colSku1.FieldName = "Sku";
            this.colSku1.Name = "colSku1";
            this.colSku1.OptionsColumn.AllowEdit = false;
            this.colSku1.Width = 62;
            // 
            // colSkuExtended1
            // 
            this.colSkuExtended1.FieldName = "SkuExtended";
            this.colSkuExtended1.Name = "colSkuExtended1";
            this.colSkuExtended1.OptionsColumn.AllowEdit = false;
            this.colSkuExtended1.Visible = true;
            this.colSkuExtended1.VisibleIndex = 1;
            this.colSkuExtended1.Width = 130;
            // 
            // colDescription1
            // 
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.OptionsColumn.AllowEdit = false;
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 2;
            this.colDescription1.Width = 184;
            // 
            // colSize11
            // 
            this.colSize11.FieldName = "Size1";
            this.colSize11.Name = "colSize11";
            this.colSize11.OptionsColumn.AllowEdit = false;
            this.colSize11.Width = 38;
            // 
            // colSize21
            // 
            this.colSize21.FieldName = "Size2";
            this.colSize21.Name = "colSize21";
            this.colSize21.OptionsColumn.AllowEdit = false;
            this.colSize21.Width = 43;
            // 
            // colColor1
            // 
            this.colColor1.FieldName = "Color";
            this.colColor1.Name = "colColor1";
            this.colColor1.OptionsColumn.AllowEdit = false;
            this.colColor1.Width = 41;
            // 
            // colCost
            // 
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            // 
            // colAverageCost
            // 
            this.colAverageCost.FieldName = "AverageCost";
            this.colAverageCost.Name = "colAverageCost";
            this.colAverageCost.OptionsColumn.AllowEdit = false;
            // 
            // colLastCost
            // 
            this.colLastCost.FieldName = "LastCost";
            this.colLastCost.Name = "colLastCost";
            this.colLastCost.OptionsColumn.AllowEdit = false;
            // 
            // colWholesalePrice
            // 
            this.colWholesalePrice.FieldName = "WholesalePrice";
            this.colWholesalePrice.Name = "colWholesalePrice";
            this.colWholesalePrice.OptionsColumn.AllowEdit = false;
            // 
            // colMinAdvertisedPrice
            // 
            this.colMinAdvertisedPrice.FieldName = "MinAdvertisedPrice";
            this.colMinAdvertisedPrice.Name = "colMinAdvertisedPrice";
            this.colMinAdvertisedPrice.OptionsColumn.AllowEdit = false;
            this.colMinAdvertisedPrice.Width = 112;
            // 
            // colCatalogPrice
            // 
            this.colCatalogPrice.FieldName = "CatalogPrice";
            this.colCatalogPrice.Name = "colCatalogPrice";
            this.colCatalogPrice.OptionsColumn.AllowEdit = false;
            this.colCatalogPrice.Width = 66;
            // 
            // colIsPercent
            // 
            this.colIsPercent.FieldName = "IsPercent";
            this.colIsPercent.Name = "colIsPercent";
            this.colIsPercent.OptionsColumn.AllowEdit = false;
            this.colIsPercent.Visible = true;
            this.colIsPercent.VisibleIndex = 3;
            this.colIsPercent.Width = 124;
            // 
            // colModifiedByField
            // 
            this.colModifiedByField.FieldName = "ModifiedByField";
            this.colModifiedByField.Name = "colModifiedByField";
            this.colModifiedByField.OptionsColumn.AllowEdit = false;
            this.colModifiedByField.Visible = true;
            this.colModifiedByField.VisibleIndex = 5;
            this.colModifiedByField.Width = 159;
            // 
            // colModifiedField
            // 
            this.colModifiedField.FieldName = "ModifiedField";
            this.colModifiedField.Name = "colModifiedField";
            this.colModifiedField.OptionsColumn.AllowEdit = false;
            this.colModifiedField.Visible = true;
            this.colModifiedField.VisibleIndex = 4;
            this.colModifiedField.Width = 143;
            // 
            // colOperatorUsed
            // 
            this.colOperatorUsed.FieldName = "OperatorUsed";
            this.colOperatorUsed.Name = "colOperatorUsed";
            this.colOperatorUsed.OptionsColumn.AllowEdit = false;
            this.colOperatorUsed.Visible = true;
            this.colOperatorUsed.VisibleIndex = 6;
            this.colOperatorUsed.Width = 108;
            // 
            // colOriginalFieldValue
            // 
            this.colOriginalFieldValue.DisplayFormat.FormatString = "C";
            this.colOriginalFieldValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOriginalFieldValue.FieldName = "OriginalFieldValue";
            this.colOriginalFieldValue.Name = "colOriginalFieldValue";
            this.colOriginalFieldValue.OptionsColumn.AllowEdit = false;
            this.colOriginalFieldValue.Visible = true;
            this.colOriginalFieldValue.VisibleIndex = 7;
            this.colOriginalFieldValue.Width = 147;
            // 
            // colResultingFieldValue
            // 
            this.colResultingFieldValue.DisplayFormat.FormatString = "C";
            this.colResultingFieldValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colResultingFieldValue.FieldName = "ResultingFieldValue";
            this.colResultingFieldValue.Name = "colResultingFieldValue";
            this.colResultingFieldValue.OptionsColumn.AllowEdit = false;
            this.colResultingFieldValue.Visible = true;
            this.colResultingFieldValue.VisibleIndex = 8;
            this.colResultingFieldValue.Width = 144;
            // 
            // colRoundedToValue
            // 
            this.colRoundedToValue.FieldName = "RoundedToValue";
            this.colRoundedToValue.Name = "colRoundedToValue";
            this.colRoundedToValue.OptionsColumn.AllowEdit = false;
            this.colRoundedToValue.Width = 120;
            // 
            // colRounded
            // 
            this.colRounded.FieldName = "Rounded";
            this.colRounded.Name = "colRounded";
            this.colRounded.OptionsColumn.AllowEdit = false;
            this.colRounded.Width = 73;
            // 
            // colRoundedUp
            // 
            this.colRoundedUp.FieldName = "RoundedUp";
            this.colRoundedUp.Name = "colRoundedUp";
            this.colRoundedUp.OptionsColumn.AllowEdit = false;
            this.colRoundedUp.Width = 69;
            // 
            // colValueUsed
            // 
            this.colValueUsed.FieldName = "ValueUsed";
            this.colValueUsed.Name = "colValueUsed";
            this.colValueUsed.OptionsColumn.AllowEdit = false;
            this.colValueUsed.Width = 116;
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
            // bgwFetchProducts
            // 
            this.bgwFetchProducts.WorkerReportsProgress = true;
            this.bgwFetchProducts.WorkerSupportsCancellation = true;
            this.bgwFetchProducts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchProducts_DoWork);
            this.bgwFetchProducts.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwFetchProducts_ProgressChanged);
            this.bgwFetchProducts.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchProducts_RunWorkerCompleted);
            // 
            // bgwProcessPriceChanges
            // 
            this.bgwProcessPriceChanges.WorkerReportsProgress = true;
            this.bgwProcessPriceChanges.WorkerSupportsCancellation = true;
            this.bgwProcessPriceChanges.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwProcessPriceChanges_DoWork);
            this.bgwProcessPriceChanges.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwProcessPriceChanges_ProgressChanged);
            this.bgwProcessPriceChanges.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwProcessPriceChanges_RunWorkerCompleted);
            // 
            // errorMessageTimer
            // 
            this.errorMessageTimer.Interval = 1500;
            this.errorMessageTimer.Tick += new System.EventHandler(this.errorMessageTimer_Tick);
            // 
            // CatalogPriceChangeWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1301, 641);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.stackPanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CatalogPriceChangeWizard.IconOptions.Icon")));
            this.Name = "CatalogPriceChangeWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Catalog Price Change Wizard";
            this.Load += new System.EventHandler(this.CatalogPriceChangeWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabProductSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcProductsToModify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductsToModify)).EndInit();
            this.tabFormulaBuilder.ResumeLayout(false);
            this.tabFormulaBuilder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel2)).EndInit();
            this.stackPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRoundingDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDollarOrPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFormulas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpBaseField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBaseFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookAvalilableFields.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAvailableFields)).EndInit();
            this.tabReviewResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcReviewChanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReviewData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReviewChanges)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabProductSelection;
        private RT_CoreUi.Controls.SimpleButton_Primary btnNext;
        private RT_CoreUi.Controls.SimpleButton_Danger btnBack;
        private RT_CoreUi.Controls.SimpleButton_Danger btnCancel;
        private DevExpress.XtraGrid.GridControl gcProductsToModify;
        private System.Windows.Forms.BindingSource bsProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProductsToModify;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraTab.XtraTabPage tabFormulaBuilder;
        private DevExpress.XtraEditors.LookUpEdit lookAvalilableFields;
        private System.Windows.Forms.BindingSource bsAvailableFields;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lookupOperator;
        private System.Windows.Forms.BindingSource bsFormulas;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit lookUpBaseField;
        private System.Windows.Forms.BindingSource bsBaseFields;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraEditors.SpinEdit spinAmount;
        private DevExpress.XtraEditors.RadioGroup rgRoundingDirection;
        private DevExpress.XtraEditors.CheckEdit chkRound;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.RadioGroup rgDollarOrPercent;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit spinValue;
        private System.ComponentModel.BackgroundWorker bgwFetchProducts;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblTotalDepartments;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lblTotalProducts;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lblDistinctSkuGroups;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraTab.XtraTabPage tabReviewResults;
        private DevExpress.XtraGrid.GridControl gcReviewChanges;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReviewChanges;
        private System.Windows.Forms.BindingSource bsReviewData;
        private DevExpress.XtraGrid.Columns.GridColumn colSku1;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize11;
        private DevExpress.XtraGrid.Columns.GridColumn colSize21;
        private DevExpress.XtraGrid.Columns.GridColumn colColor1;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageCost;
        private DevExpress.XtraGrid.Columns.GridColumn colLastCost;
        private DevExpress.XtraGrid.Columns.GridColumn colWholesalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMinAdvertisedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageCost1;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colInitialPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLastCost1;
        private DevExpress.XtraGrid.Columns.GridColumn colMinAdvertisedPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colWholesalePrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colModifiedByField;
        private DevExpress.XtraGrid.Columns.GridColumn colModifiedField;
        private DevExpress.XtraGrid.Columns.GridColumn colOperatorUsed;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginalFieldValue;
        private DevExpress.XtraGrid.Columns.GridColumn colResultingFieldValue;
        private DevExpress.XtraGrid.Columns.GridColumn colRoundedToValue;
        private DevExpress.XtraGrid.Columns.GridColumn colRounded;
        private DevExpress.XtraGrid.Columns.GridColumn colRoundedUp;
        private DevExpress.XtraGrid.Columns.GridColumn colValueUsed;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription21;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription31;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription41;
        private System.ComponentModel.BackgroundWorker bgwProcessPriceChanges;
        private RT_CoreUi.Controls.SimpleButton_Danger btnCancelProcess;
        private DevExpress.XtraEditors.LabelControl lblError;
        private System.Windows.Forms.Timer errorMessageTimer;
        private DevExpress.Utils.Layout.StackPanel stackPanel2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
    }
}
