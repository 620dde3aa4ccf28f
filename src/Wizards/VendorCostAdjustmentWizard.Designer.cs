namespace HeadOffice2_5.Wizards
{
    partial class VendorCostAdjustmentWizard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VendorCostAdjustmentWizard));
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageVendors = new DevExpress.XtraTab.XtraTabPage();
            this.panelCSVInfo = new DevExpress.XtraEditors.PanelControl();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.txtFilePath = new DevExpress.XtraEditors.TextEdit();
            this.lblFilePath = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookupVendors = new DevExpress.XtraEditors.LookUpEdit();
            this.bsVendors = new System.Windows.Forms.BindingSource(this.components);
            this.tabPageVendorProducts = new DevExpress.XtraTab.XtraTabPage();
            this.lblVendorName = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.gcProductVendors = new DevExpress.XtraGrid.GridControl();
            this.bsProductVendors = new System.Windows.Forms.BindingSource(this.components);
            this.gvProductVendors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colLastCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabReviewChanges = new DevExpress.XtraTab.XtraTabPage();
            this.gcReviewChanges = new DevExpress.XtraGrid.GridControl();
            this.bsReviewChanges = new System.Windows.Forms.BindingSource(this.components);
            this.gvReviewChanges = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabFinish = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.bgwLoadData = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageVendors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCSVInfo)).BeginInit();
            this.panelCSVInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVendors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVendors)).BeginInit();
            this.tabPageVendorProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductVendors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductVendors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductVendors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            this.tabReviewChanges.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReviewChanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReviewChanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReviewChanges)).BeginInit();
            this.tabFinish.SuspendLayout();
            this.SuspendLayout();
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.stackPanel1.Controls.Add(this.btnFinish);
            this.stackPanel1.Controls.Add(this.btnNext);
            this.stackPanel1.Controls.Add(this.btnBack);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.RightToLeft;
            this.stackPanel1.Location = new System.Drawing.Point(0, 438);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(788, 41);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnFinish
            // 
            this.btnFinish.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnFinish.Appearance.Options.UseBackColor = true;
            this.btnFinish.Location = new System.Drawing.Point(659, 3);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(126, 35);
            this.btnFinish.TabIndex = 1;
            this.btnFinish.Text = "Finished";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnNext
            // 
            this.btnNext.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnNext.Appearance.Options.UseBackColor = true;
            this.btnNext.Location = new System.Drawing.Point(527, 3);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(126, 35);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnBack.Appearance.Options.UseBackColor = true;
            this.btnBack.Location = new System.Drawing.Point(395, 3);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(126, 35);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "Back";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Location = new System.Drawing.Point(1, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabPageVendors;
            this.tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabControl.Size = new System.Drawing.Size(782, 413);
            this.tabControl.TabIndex = 1;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageVendors,
            this.tabPageVendorProducts,
            this.tabReviewChanges,
            this.tabFinish});
            // 
            // tabPageVendors
            // 
            this.tabPageVendors.Controls.Add(this.panelCSVInfo);
            this.tabPageVendors.Controls.Add(this.radioGroup1);
            this.tabPageVendors.Controls.Add(this.labelControl1);
            this.tabPageVendors.Controls.Add(this.lookupVendors);
            this.tabPageVendors.Name = "tabPageVendors";
            this.tabPageVendors.Size = new System.Drawing.Size(778, 409);
            this.tabPageVendors.Text = "Vendors";
            // 
            // panelCSVInfo
            // 
            this.panelCSVInfo.Controls.Add(this.btnBrowse);
            this.panelCSVInfo.Controls.Add(this.txtFilePath);
            this.panelCSVInfo.Controls.Add(this.lblFilePath);
            this.panelCSVInfo.Location = new System.Drawing.Point(10, 152);
            this.panelCSVInfo.Name = "panelCSVInfo";
            this.panelCSVInfo.Size = new System.Drawing.Size(317, 65);
            this.panelCSVInfo.TabIndex = 3;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(245, 30);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(66, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(6, 30);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(233, 24);
            this.txtFilePath.TabIndex = 1;
            // 
            // lblFilePath
            // 
            this.lblFilePath.Location = new System.Drawing.Point(6, 6);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(72, 17);
            this.lblFilePath.TabIndex = 0;
            this.lblFilePath.Text = "CSV Filepath";
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(10, 65);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CSV", "CSV Import"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("MANUAL", "Manual Update")});
            this.radioGroup1.Size = new System.Drawing.Size(317, 81);
            this.radioGroup1.TabIndex = 2;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(81, 17);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Select Vendor";
            // 
            // lookupVendors
            // 
            this.lookupVendors.Location = new System.Drawing.Point(10, 34);
            this.lookupVendors.Name = "lookupVendors";
            this.lookupVendors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupVendors.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupVendors.Properties.DataSource = this.bsVendors;
            this.lookupVendors.Properties.DisplayMember = "Display";
            this.lookupVendors.Properties.NullText = "";
            this.lookupVendors.Properties.ValueMember = "Id";
            this.lookupVendors.Size = new System.Drawing.Size(317, 24);
            this.lookupVendors.TabIndex = 0;
            this.lookupVendors.Leave += new System.EventHandler(this.lookupVendors_Leave);
            // 
            // bsVendors
            // 
            this.bsVendors.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // tabPageVendorProducts
            // 
            this.tabPageVendorProducts.Controls.Add(this.lblVendorName);
            this.tabPageVendorProducts.Controls.Add(this.lblTitle);
            this.tabPageVendorProducts.Controls.Add(this.gcProductVendors);
            this.tabPageVendorProducts.Name = "tabPageVendorProducts";
            this.tabPageVendorProducts.Size = new System.Drawing.Size(778, 385);
            this.tabPageVendorProducts.Text = "Vendor Products";
            // 
            // lblVendorName
            // 
            this.lblVendorName.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVendorName.Appearance.Options.UseFont = true;
            this.lblVendorName.Location = new System.Drawing.Point(70, 4);
            this.lblVendorName.Name = "lblVendorName";
            this.lblVendorName.Size = new System.Drawing.Size(12, 21);
            this.lblVendorName.TabIndex = 2;
            this.lblVendorName.Text = "--";
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Location = new System.Drawing.Point(4, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(60, 21);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Vendor:";
            // 
            // gcProductVendors
            // 
            this.gcProductVendors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcProductVendors.DataSource = this.bsProductVendors;
            this.gcProductVendors.Location = new System.Drawing.Point(3, 31);
            this.gcProductVendors.MainView = this.gvProductVendors;
            this.gcProductVendors.Name = "gcProductVendors";
            this.gcProductVendors.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.gcProductVendors.Size = new System.Drawing.Size(762, 351);
            this.gcProductVendors.TabIndex = 0;
            this.gcProductVendors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductVendors});
            // 
            // bsProductVendors
            // 
            this.bsProductVendors.DataSource = typeof(EntityServices.ViewModels.ProductVendorViewModel);
            // 
            // gvProductVendors
            // 
            this.gvProductVendors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVendor,
            this.colSku,
            this.colSkuExtended,
            this.colDescription,
            this.colDepartment,
            this.colCategory,
            this.colSubCategory,
            this.colCost,
            this.colLastCost,
            this.colAverageCost,
            this.colVendorItemNum,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colNotes,
            this.colSelected});
            this.gvProductVendors.GridControl = this.gcProductVendors;
            this.gvProductVendors.Name = "gvProductVendors";
            this.gvProductVendors.OptionsFind.AlwaysVisible = true;
            // 
            // colVendor
            // 
            this.colVendor.FieldName = "Vendor";
            this.colVendor.Name = "colVendor";
            this.colVendor.OptionsColumn.AllowEdit = false;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 2;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 3;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 4;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 5;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 6;
            // 
            // colSubCategory
            // 
            this.colSubCategory.FieldName = "SubCategory";
            this.colSubCategory.Name = "colSubCategory";
            this.colSubCategory.OptionsColumn.AllowEdit = false;
            // 
            // colCost
            // 
            this.colCost.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 9;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colLastCost
            // 
            this.colLastCost.FieldName = "LastCost";
            this.colLastCost.Name = "colLastCost";
            this.colLastCost.OptionsColumn.AllowEdit = false;
            this.colLastCost.Visible = true;
            this.colLastCost.VisibleIndex = 7;
            // 
            // colAverageCost
            // 
            this.colAverageCost.FieldName = "AverageCost";
            this.colAverageCost.Name = "colAverageCost";
            this.colAverageCost.OptionsColumn.AllowEdit = false;
            this.colAverageCost.Visible = true;
            this.colAverageCost.VisibleIndex = 8;
            // 
            // colVendorItemNum
            // 
            this.colVendorItemNum.FieldName = "VendorItemNum";
            this.colVendorItemNum.Name = "colVendorItemNum";
            this.colVendorItemNum.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum.Visible = true;
            this.colVendorItemNum.VisibleIndex = 1;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.OptionsColumn.AllowEdit = false;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            // 
            // tabReviewChanges
            // 
            this.tabReviewChanges.Controls.Add(this.gcReviewChanges);
            this.tabReviewChanges.Name = "tabReviewChanges";
            this.tabReviewChanges.Size = new System.Drawing.Size(778, 385);
            this.tabReviewChanges.Text = "Review Changes";
            // 
            // gcReviewChanges
            // 
            this.gcReviewChanges.DataSource = this.bsReviewChanges;
            this.gcReviewChanges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReviewChanges.Location = new System.Drawing.Point(0, 0);
            this.gcReviewChanges.MainView = this.gvReviewChanges;
            this.gcReviewChanges.Name = "gcReviewChanges";
            this.gcReviewChanges.Size = new System.Drawing.Size(778, 385);
            this.gcReviewChanges.TabIndex = 0;
            this.gcReviewChanges.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReviewChanges});
            // 
            // bsReviewChanges
            // 
            this.bsReviewChanges.DataSource = typeof(HeadOffice2_5.ViewModels.ReviewVendorCostChangesViewModel);
            // 
            // gvReviewChanges
            // 
            this.gvReviewChanges.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku1,
            this.colSkuExtended1,
            this.colSize11,
            this.colSize21,
            this.colColor1,
            this.colCost1,
            this.colOriginalCost,
            this.colSelected1});
            this.gvReviewChanges.GridControl = this.gcReviewChanges;
            this.gvReviewChanges.Name = "gvReviewChanges";
            // 
            // colSku1
            // 
            this.colSku1.FieldName = "Sku";
            this.colSku1.Name = "colSku1";
            this.colSku1.OptionsColumn.ReadOnly = true;
            this.colSku1.Visible = true;
            this.colSku1.VisibleIndex = 0;
            this.colSku1.Width = 87;
            // 
            // colSkuExtended1
            // 
            this.colSkuExtended1.FieldName = "SkuExtended";
            this.colSkuExtended1.Name = "colSkuExtended1";
            this.colSkuExtended1.OptionsColumn.ReadOnly = true;
            this.colSkuExtended1.Visible = true;
            this.colSkuExtended1.VisibleIndex = 1;
            this.colSkuExtended1.Width = 127;
            // 
            // colSize11
            // 
            this.colSize11.FieldName = "Size1";
            this.colSize11.Name = "colSize11";
            this.colSize11.OptionsColumn.ReadOnly = true;
            this.colSize11.Visible = true;
            this.colSize11.VisibleIndex = 2;
            this.colSize11.Width = 58;
            // 
            // colSize21
            // 
            this.colSize21.FieldName = "Size2";
            this.colSize21.Name = "colSize21";
            this.colSize21.OptionsColumn.ReadOnly = true;
            this.colSize21.Visible = true;
            this.colSize21.VisibleIndex = 3;
            this.colSize21.Width = 64;
            // 
            // colColor1
            // 
            this.colColor1.FieldName = "Color";
            this.colColor1.Name = "colColor1";
            this.colColor1.OptionsColumn.ReadOnly = true;
            this.colColor1.Visible = true;
            this.colColor1.VisibleIndex = 4;
            this.colColor1.Width = 347;
            // 
            // colCost1
            // 
            this.colCost1.FieldName = "Cost";
            this.colCost1.Name = "colCost1";
            this.colCost1.OptionsColumn.ReadOnly = true;
            this.colCost1.Visible = true;
            this.colCost1.VisibleIndex = 6;
            this.colCost1.Width = 240;
            // 
            // colOriginalCost
            // 
            this.colOriginalCost.FieldName = "OriginalCost";
            this.colOriginalCost.Name = "colOriginalCost";
            this.colOriginalCost.OptionsColumn.ReadOnly = true;
            this.colOriginalCost.Visible = true;
            this.colOriginalCost.VisibleIndex = 5;
            this.colOriginalCost.Width = 266;
            // 
            // colSelected1
            // 
            this.colSelected1.FieldName = "Selected";
            this.colSelected1.Name = "colSelected1";
            this.colSelected1.Visible = true;
            this.colSelected1.VisibleIndex = 7;
            this.colSelected1.Width = 87;
            // 
            // tabFinish
            // 
            this.tabFinish.Controls.Add(this.labelControl2);
            this.tabFinish.Name = "tabFinish";
            this.tabFinish.Size = new System.Drawing.Size(778, 385);
            this.tabFinish.Text = "Finish";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(0, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(778, 385);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Cost Update Complete!";
            // 
            // bgwLoadData
            // 
            this.bgwLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadData_DoWork);
            this.bgwLoadData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadData_RunWorkerCompleted);
            // 
            // VendorCostAdjustmentWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 479);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.stackPanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("VendorCostAdjustmentWizard.IconOptions.Icon")));
            this.Name = "VendorCostAdjustmentWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VendorCostAdjustmentWizard";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageVendors.ResumeLayout(false);
            this.tabPageVendors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCSVInfo)).EndInit();
            this.panelCSVInfo.ResumeLayout(false);
            this.panelCSVInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVendors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVendors)).EndInit();
            this.tabPageVendorProducts.ResumeLayout(false);
            this.tabPageVendorProducts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductVendors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductVendors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductVendors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            this.tabReviewChanges.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcReviewChanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReviewChanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReviewChanges)).EndInit();
            this.tabFinish.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPageVendors;
        private DevExpress.XtraTab.XtraTabPage tabPageVendorProducts;
        private System.Windows.Forms.BindingSource bsVendors;
        private DevExpress.XtraEditors.PanelControl panelCSVInfo;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.TextEdit txtFilePath;
        private DevExpress.XtraEditors.LabelControl lblFilePath;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookupVendors;
        private System.ComponentModel.BackgroundWorker bgwLoadData;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraTab.XtraTabPage tabReviewChanges;
        private System.Windows.Forms.BindingSource bsProductVendors;
        private DevExpress.XtraGrid.GridControl gcProductVendors;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProductVendors;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colLastCost;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageCost;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraEditors.LabelControl lblVendorName;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.GridControl gcReviewChanges;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReviewChanges;
        private System.Windows.Forms.BindingSource bsReviewChanges;
        private DevExpress.XtraGrid.Columns.GridColumn colSku1;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize11;
        private DevExpress.XtraGrid.Columns.GridColumn colSize21;
        private DevExpress.XtraGrid.Columns.GridColumn colColor1;
        private DevExpress.XtraGrid.Columns.GridColumn colCost1;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginalCost;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected1;
        private DevExpress.XtraTab.XtraTabPage tabFinish;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
