namespace HeadOffice2_5.Transfers
{
    partial class AutoTransfersWizard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoTransfersWizard));
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.btnComplete = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnNext = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnBack = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabpageStart = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcInvGroupSource = new DevExpress.XtraGrid.GridControl();
            this.bsInvGroupSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvInvGroupSource = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabpageProductFilter = new DevExpress.XtraTab.XtraTabPage();
            this.btnProductSelectNone = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnProductSelectAll = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.gcSourceProducts = new DevExpress.XtraGrid.GridControl();
            this.bsSourceProducts = new System.Windows.Forms.BindingSource(this.components);
            this.gvSourceProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimaryVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tabPageDestination = new DevExpress.XtraTab.XtraTabPage();
            this.btnDestinationSelectNone = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnDestinationSelectAll = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gcInvGroupDestination = new DevExpress.XtraGrid.GridControl();
            this.bsInvGroupDestination = new System.Windows.Forms.BindingSource(this.components);
            this.gvInvGroupDestination = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabpageFillLevel = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.rgFillLevel = new DevExpress.XtraEditors.RadioGroup();
            this.tabpagePreview = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gcPreview = new DevExpress.XtraGrid.GridControl();
            this.bsPreview = new System.Windows.Forms.BindingSource(this.components);
            this.gvPreview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSourceStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinationStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxAvailableQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFillToQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyToTransfer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabpageComplete = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.bgwSourceQuantities = new System.ComponentModel.BackgroundWorker();
            this.bgwDestinationQuantities = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabpageStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInvGroupSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvGroupSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvGroupSource)).BeginInit();
            this.tabpageProductFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSourceProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSourceProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSourceProducts)).BeginInit();
            this.tabPageDestination.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInvGroupDestination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvGroupDestination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvGroupDestination)).BeginInit();
            this.tabpageFillLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgFillLevel.Properties)).BeginInit();
            this.tabpagePreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPreview)).BeginInit();
            this.tabpageComplete.SuspendLayout();
            this.SuspendLayout();
            // 
            // stackPanel1
            // 
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Controls.Add(this.btnComplete);
            this.stackPanel1.Controls.Add(this.btnNext);
            this.stackPanel1.Controls.Add(this.btnBack);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.RightToLeft;
            this.stackPanel1.Location = new System.Drawing.Point(0, 504);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(987, 50);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(844, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(140, 27);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnComplete
            // 
            this.btnComplete.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnComplete.Appearance.Options.UseBackColor = true;
            this.btnComplete.Location = new System.Drawing.Point(698, 11);
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new System.Drawing.Size(140, 27);
            this.btnComplete.TabIndex = 4;
            this.btnComplete.Text = "Complete";
            this.btnComplete.Visible = false;
            this.btnComplete.Click += new System.EventHandler(this.btnComplete_Click);
            // 
            // btnNext
            // 
            this.btnNext.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnNext.Appearance.Options.UseBackColor = true;
            this.btnNext.Location = new System.Drawing.Point(552, 11);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(140, 27);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnBack.Appearance.Options.UseBackColor = true;
            this.btnBack.Location = new System.Drawing.Point(406, 11);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(140, 27);
            this.btnBack.TabIndex = 2;
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(154, 5);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(246, 39);
            this.progressPanel1.TabIndex = 3;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabpageStart;
            this.xtraTabControl1.Size = new System.Drawing.Size(987, 504);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabpageStart,
            this.tabpageProductFilter,
            this.tabPageDestination,
            this.tabpageFillLevel,
            this.tabpagePreview,
            this.tabpageComplete});
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            // 
            // tabpageStart
            // 
            this.tabpageStart.Controls.Add(this.labelControl1);
            this.tabpageStart.Controls.Add(this.gcInvGroupSource);
            this.tabpageStart.Name = "tabpageStart";
            this.tabpageStart.Size = new System.Drawing.Size(985, 477);
            this.tabpageStart.Text = "Starting Page";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(336, 17);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Select the store that will be the source for these transfers.";
            // 
            // gcInvGroupSource
            // 
            this.gcInvGroupSource.DataSource = this.bsInvGroupSource;
            this.gcInvGroupSource.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gcInvGroupSource.Location = new System.Drawing.Point(0, 28);
            this.gcInvGroupSource.MainView = this.gvInvGroupSource;
            this.gcInvGroupSource.Name = "gcInvGroupSource";
            this.gcInvGroupSource.Size = new System.Drawing.Size(985, 449);
            this.gcInvGroupSource.TabIndex = 0;
            this.gcInvGroupSource.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInvGroupSource});
            // 
            // bsInvGroupSource
            // 
            this.bsInvGroupSource.DataSource = typeof(EntityServices.ViewModels.viewInvGroupDetailsViewModel);
            // 
            // gvInvGroupSource
            // 
            this.gvInvGroupSource.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvGroupName,
            this.colStoreAbvName,
            this.colAddress1,
            this.colAddress2,
            this.colCity,
            this.colState,
            this.colZip});
            this.gvInvGroupSource.GridControl = this.gcInvGroupSource;
            this.gvInvGroupSource.Name = "gvInvGroupSource";
            // 
            // colInvGroupName
            // 
            this.colInvGroupName.Caption = "Store Name";
            this.colInvGroupName.FieldName = "InvGroupName";
            this.colInvGroupName.Name = "colInvGroupName";
            this.colInvGroupName.OptionsColumn.AllowEdit = false;
            this.colInvGroupName.Visible = true;
            this.colInvGroupName.VisibleIndex = 0;
            // 
            // colStoreAbvName
            // 
            this.colStoreAbvName.FieldName = "StoreAbvName";
            this.colStoreAbvName.Name = "colStoreAbvName";
            this.colStoreAbvName.OptionsColumn.AllowEdit = false;
            this.colStoreAbvName.Visible = true;
            this.colStoreAbvName.VisibleIndex = 1;
            // 
            // colAddress1
            // 
            this.colAddress1.FieldName = "Address1";
            this.colAddress1.Name = "colAddress1";
            this.colAddress1.OptionsColumn.AllowEdit = false;
            this.colAddress1.Visible = true;
            this.colAddress1.VisibleIndex = 2;
            // 
            // colAddress2
            // 
            this.colAddress2.FieldName = "Address2";
            this.colAddress2.Name = "colAddress2";
            this.colAddress2.OptionsColumn.AllowEdit = false;
            this.colAddress2.Visible = true;
            this.colAddress2.VisibleIndex = 3;
            // 
            // colCity
            // 
            this.colCity.FieldName = "City";
            this.colCity.Name = "colCity";
            this.colCity.OptionsColumn.AllowEdit = false;
            this.colCity.Visible = true;
            this.colCity.VisibleIndex = 4;
            // 
            // colState
            // 
            this.colState.FieldName = "State";
            this.colState.Name = "colState";
            this.colState.OptionsColumn.AllowEdit = false;
            this.colState.Visible = true;
            this.colState.VisibleIndex = 5;
            // 
            // colZip
            // 
            this.colZip.FieldName = "Zip";
            this.colZip.Name = "colZip";
            this.colZip.OptionsColumn.AllowEdit = false;
            this.colZip.Visible = true;
            this.colZip.VisibleIndex = 6;
            // 
            // tabpageProductFilter
            // 
            this.tabpageProductFilter.Controls.Add(this.btnProductSelectNone);
            this.tabpageProductFilter.Controls.Add(this.btnProductSelectAll);
            this.tabpageProductFilter.Controls.Add(this.gcSourceProducts);
            this.tabpageProductFilter.Controls.Add(this.labelControl3);
            this.tabpageProductFilter.Name = "tabpageProductFilter";
            this.tabpageProductFilter.Size = new System.Drawing.Size(985, 477);
            this.tabpageProductFilter.Text = "Products To Transfer";
            // 
            // btnProductSelectNone
            // 
            this.btnProductSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnProductSelectNone.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnProductSelectNone.Appearance.Options.UseBackColor = true;
            this.btnProductSelectNone.Location = new System.Drawing.Point(156, 436);
            this.btnProductSelectNone.Name = "btnProductSelectNone";
            this.btnProductSelectNone.Size = new System.Drawing.Size(140, 40);
            this.btnProductSelectNone.TabIndex = 6;
            this.btnProductSelectNone.Text = "Select None Visible";
            this.btnProductSelectNone.Click += new System.EventHandler(this.btnProductSelectNone_Click);
            // 
            // btnProductSelectAll
            // 
            this.btnProductSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnProductSelectAll.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnProductSelectAll.Appearance.Options.UseBackColor = true;
            this.btnProductSelectAll.Location = new System.Drawing.Point(10, 436);
            this.btnProductSelectAll.Name = "btnProductSelectAll";
            this.btnProductSelectAll.Size = new System.Drawing.Size(140, 40);
            this.btnProductSelectAll.TabIndex = 5;
            this.btnProductSelectAll.Text = "Select All Visible";
            this.btnProductSelectAll.Click += new System.EventHandler(this.btnProductSelectAll_Click);
            // 
            // gcSourceProducts
            // 
            this.gcSourceProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcSourceProducts.DataSource = this.bsSourceProducts;
            this.gcSourceProducts.Location = new System.Drawing.Point(3, 26);
            this.gcSourceProducts.MainView = this.gvSourceProducts;
            this.gcSourceProducts.Name = "gcSourceProducts";
            this.gcSourceProducts.Size = new System.Drawing.Size(979, 404);
            this.gcSourceProducts.TabIndex = 3;
            this.gcSourceProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSourceProducts});
            // 
            // bsSourceProducts
            // 
            this.bsSourceProducts.DataSource = typeof(EntityServices.ViewModels.InvStoreQtyViewModel);
            // 
            // gvSourceProducts
            // 
            this.gvSourceProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected1,
            this.colStoreQuantity,
            this.colSku,
            this.colSkuExtended1,
            this.colDescription,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colDepartment,
            this.colCategory,
            this.colPrimaryVendor,
            this.colBrand});
            this.gvSourceProducts.GridControl = this.gcSourceProducts;
            this.gvSourceProducts.Name = "gvSourceProducts";
            this.gvSourceProducts.OptionsView.ShowAutoFilterRow = true;
            this.gvSourceProducts.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            // 
            // colSelected1
            // 
            this.colSelected1.FieldName = "Selected";
            this.colSelected1.Name = "colSelected1";
            this.colSelected1.Visible = true;
            this.colSelected1.VisibleIndex = 0;
            // 
            // colStoreQuantity
            // 
            this.colStoreQuantity.FieldName = "StoreQuantity";
            this.colStoreQuantity.Name = "colStoreQuantity";
            this.colStoreQuantity.OptionsColumn.AllowEdit = false;
            this.colStoreQuantity.Visible = true;
            this.colStoreQuantity.VisibleIndex = 1;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 2;
            // 
            // colSkuExtended1
            // 
            this.colSkuExtended1.FieldName = "SkuExtended";
            this.colSkuExtended1.Name = "colSkuExtended1";
            this.colSkuExtended1.OptionsColumn.AllowEdit = false;
            this.colSkuExtended1.Visible = true;
            this.colSkuExtended1.VisibleIndex = 3;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 4;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 5;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 6;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 7;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 8;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 9;
            // 
            // colPrimaryVendor
            // 
            this.colPrimaryVendor.FieldName = "PrimaryVendor";
            this.colPrimaryVendor.Name = "colPrimaryVendor";
            this.colPrimaryVendor.OptionsColumn.AllowEdit = false;
            this.colPrimaryVendor.Visible = true;
            this.colPrimaryVendor.VisibleIndex = 10;
            // 
            // colBrand
            // 
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 11;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(245, 17);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Select the Products that will be transfered.";
            // 
            // tabPageDestination
            // 
            this.tabPageDestination.Controls.Add(this.btnDestinationSelectNone);
            this.tabPageDestination.Controls.Add(this.btnDestinationSelectAll);
            this.tabPageDestination.Controls.Add(this.labelControl2);
            this.tabPageDestination.Controls.Add(this.gcInvGroupDestination);
            this.tabPageDestination.Name = "tabPageDestination";
            this.tabPageDestination.Size = new System.Drawing.Size(985, 477);
            this.tabPageDestination.Text = "Destinations";
            // 
            // btnDestinationSelectNone
            // 
            this.btnDestinationSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDestinationSelectNone.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnDestinationSelectNone.Appearance.Options.UseBackColor = true;
            this.btnDestinationSelectNone.Location = new System.Drawing.Point(156, 432);
            this.btnDestinationSelectNone.Name = "btnDestinationSelectNone";
            this.btnDestinationSelectNone.Size = new System.Drawing.Size(140, 40);
            this.btnDestinationSelectNone.TabIndex = 4;
            this.btnDestinationSelectNone.Text = "Select None";
            this.btnDestinationSelectNone.Click += new System.EventHandler(this.btnDestinationSelectNone_Click);
            // 
            // btnDestinationSelectAll
            // 
            this.btnDestinationSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDestinationSelectAll.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnDestinationSelectAll.Appearance.Options.UseBackColor = true;
            this.btnDestinationSelectAll.Location = new System.Drawing.Point(10, 432);
            this.btnDestinationSelectAll.Name = "btnDestinationSelectAll";
            this.btnDestinationSelectAll.Size = new System.Drawing.Size(140, 40);
            this.btnDestinationSelectAll.TabIndex = 3;
            this.btnDestinationSelectAll.Text = "Select All";
            this.btnDestinationSelectAll.Click += new System.EventHandler(this.btnDestinationSelectAll_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(279, 17);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Select the stores that will receive these transfers";
            // 
            // gcInvGroupDestination
            // 
            this.gcInvGroupDestination.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcInvGroupDestination.DataSource = this.bsInvGroupDestination;
            this.gcInvGroupDestination.Location = new System.Drawing.Point(10, 28);
            this.gcInvGroupDestination.MainView = this.gvInvGroupDestination;
            this.gcInvGroupDestination.Name = "gcInvGroupDestination";
            this.gcInvGroupDestination.Size = new System.Drawing.Size(963, 398);
            this.gcInvGroupDestination.TabIndex = 1;
            this.gcInvGroupDestination.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInvGroupDestination});
            // 
            // bsInvGroupDestination
            // 
            this.bsInvGroupDestination.DataSource = typeof(EntityServices.ViewModels.viewInvGroupDetailsViewModel);
            // 
            // gvInvGroupDestination
            // 
            this.gvInvGroupDestination.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.colSelected});
            this.gvInvGroupDestination.GridControl = this.gcInvGroupDestination;
            this.gvInvGroupDestination.Name = "gvInvGroupDestination";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Store Name";
            this.gridColumn1.FieldName = "InvGroupName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "StoreAbvName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "Address1";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "Address2";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "City";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = "State";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "Zip";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            // 
            // tabpageFillLevel
            // 
            this.tabpageFillLevel.Controls.Add(this.groupControl1);
            this.tabpageFillLevel.Name = "tabpageFillLevel";
            this.tabpageFillLevel.Size = new System.Drawing.Size(985, 477);
            this.tabpageFillLevel.Text = "Fill Level";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.rgFillLevel);
            this.groupControl1.Location = new System.Drawing.Point(10, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(246, 104);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Select Fill Level";
            // 
            // rgFillLevel
            // 
            this.rgFillLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgFillLevel.Location = new System.Drawing.Point(2, 24);
            this.rgFillLevel.Name = "rgFillLevel";
            this.rgFillLevel.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Fill To Min"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Fill To Max")});
            this.rgFillLevel.Size = new System.Drawing.Size(242, 78);
            this.rgFillLevel.TabIndex = 0;
            // 
            // tabpagePreview
            // 
            this.tabpagePreview.Controls.Add(this.labelControl4);
            this.tabpagePreview.Controls.Add(this.gcPreview);
            this.tabpagePreview.Name = "tabpagePreview";
            this.tabpagePreview.Size = new System.Drawing.Size(985, 477);
            this.tabpagePreview.Text = "Preview";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(267, 17);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Confirm the details of the the transfers below.";
            // 
            // gcPreview
            // 
            this.gcPreview.DataSource = this.bsPreview;
            this.gcPreview.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gcPreview.Location = new System.Drawing.Point(0, 27);
            this.gcPreview.MainView = this.gvPreview;
            this.gcPreview.Name = "gcPreview";
            this.gcPreview.Size = new System.Drawing.Size(985, 450);
            this.gcPreview.TabIndex = 1;
            this.gcPreview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPreview});
            // 
            // bsPreview
            // 
            this.bsPreview.DataSource = typeof(HeadOffice2_5.ViewModels.AutoTransferDetailViewModel);
            // 
            // gvPreview
            // 
            this.gvPreview.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSourceStoreName,
            this.colDestinationStoreName,
            this.colSkuExtended,
            this.colDescription1,
            this.colMaxAvailableQty,
            this.colFillToQty,
            this.colQtyToTransfer});
            this.gvPreview.GridControl = this.gcPreview;
            this.gvPreview.GroupCount = 1;
            this.gvPreview.Name = "gvPreview";
            this.gvPreview.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDestinationStoreName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvPreview.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colSourceStoreName
            // 
            this.colSourceStoreName.Caption = "Source";
            this.colSourceStoreName.FieldName = "SourceStoreName";
            this.colSourceStoreName.Name = "colSourceStoreName";
            this.colSourceStoreName.OptionsColumn.AllowEdit = false;
            this.colSourceStoreName.Visible = true;
            this.colSourceStoreName.VisibleIndex = 0;
            // 
            // colDestinationStoreName
            // 
            this.colDestinationStoreName.Caption = "Destination";
            this.colDestinationStoreName.FieldName = "DestinationStoreName";
            this.colDestinationStoreName.Name = "colDestinationStoreName";
            this.colDestinationStoreName.OptionsColumn.AllowEdit = false;
            this.colDestinationStoreName.Visible = true;
            this.colDestinationStoreName.VisibleIndex = 1;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 1;
            // 
            // colDescription1
            // 
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.OptionsColumn.AllowEdit = false;
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 2;
            // 
            // colMaxAvailableQty
            // 
            this.colMaxAvailableQty.FieldName = "MaxAvailableQty";
            this.colMaxAvailableQty.Name = "colMaxAvailableQty";
            this.colMaxAvailableQty.OptionsColumn.AllowEdit = false;
            this.colMaxAvailableQty.Visible = true;
            this.colMaxAvailableQty.VisibleIndex = 3;
            // 
            // colFillToQty
            // 
            this.colFillToQty.FieldName = "FillToQty";
            this.colFillToQty.Name = "colFillToQty";
            this.colFillToQty.OptionsColumn.AllowEdit = false;
            this.colFillToQty.Visible = true;
            this.colFillToQty.VisibleIndex = 4;
            // 
            // colQtyToTransfer
            // 
            this.colQtyToTransfer.FieldName = "QtyToTransfer";
            this.colQtyToTransfer.Name = "colQtyToTransfer";
            this.colQtyToTransfer.Visible = true;
            this.colQtyToTransfer.VisibleIndex = 5;
            // 
            // tabpageComplete
            // 
            this.tabpageComplete.Controls.Add(this.labelControl5);
            this.tabpageComplete.Name = "tabpageComplete";
            this.tabpageComplete.Size = new System.Drawing.Size(985, 477);
            this.tabpageComplete.Text = "Completed";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(233, 17);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Transfers have been created and saved.";
            // 
            // bgwSourceQuantities
            // 
            this.bgwSourceQuantities.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSourceQuantities_DoWork);
            this.bgwSourceQuantities.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwSourceQuantities_ProgressChanged);
            this.bgwSourceQuantities.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSourceQuantities_RunWorkerCompleted);
            // 
            // bgwDestinationQuantities
            // 
            this.bgwDestinationQuantities.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDestinationQuantities_DoWork);
            this.bgwDestinationQuantities.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwDestinationQuantities_ProgressChanged);
            this.bgwDestinationQuantities.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwDestinationQuantities_RunWorkerCompleted);
            // 
            // AutoTransfersWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 554);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.stackPanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AutoTransfersWizard.IconOptions.Icon")));
            this.Name = "AutoTransfersWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AutoTransfersWizard";
            this.Load += new System.EventHandler(this.AutoTransfersWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabpageStart.ResumeLayout(false);
            this.tabpageStart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInvGroupSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvGroupSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvGroupSource)).EndInit();
            this.tabpageProductFilter.ResumeLayout(false);
            this.tabpageProductFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSourceProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSourceProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSourceProducts)).EndInit();
            this.tabPageDestination.ResumeLayout(false);
            this.tabPageDestination.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInvGroupDestination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvGroupDestination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvGroupDestination)).EndInit();
            this.tabpageFillLevel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgFillLevel.Properties)).EndInit();
            this.tabpagePreview.ResumeLayout(false);
            this.tabpagePreview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPreview)).EndInit();
            this.tabpageComplete.ResumeLayout(false);
            this.tabpageComplete.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private RT_CoreUi.Controls.SimpleButton_Primary btnNext;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabpageStart;
        private DevExpress.XtraTab.XtraTabPage tabPageDestination;
        private DevExpress.XtraGrid.GridControl gcInvGroupSource;
        private System.Windows.Forms.BindingSource bsInvGroupSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInvGroupSource;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreAbvName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colZip;
        private System.Windows.Forms.BindingSource bsInvGroupDestination;
        private RT_CoreUi.Controls.SimpleButton_Primary btnBack;
        private DevExpress.XtraGrid.GridControl gcInvGroupDestination;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInvGroupDestination;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraTab.XtraTabPage tabpageFillLevel;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.RadioGroup rgFillLevel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private RT_CoreUi.Controls.SimpleButton_Primary btnDestinationSelectNone;
        private RT_CoreUi.Controls.SimpleButton_Primary btnDestinationSelectAll;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraTab.XtraTabPage tabpagePreview;
        private System.ComponentModel.BackgroundWorker bgwSourceQuantities;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.ComponentModel.BackgroundWorker bgwDestinationQuantities;
        private DevExpress.XtraGrid.GridControl gcPreview;
        private System.Windows.Forms.BindingSource bsPreview;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPreview;
        private DevExpress.XtraGrid.Columns.GridColumn colSourceStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxAvailableQty;
        private DevExpress.XtraGrid.Columns.GridColumn colFillToQty;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyToTransfer;
        private DevExpress.XtraTab.XtraTabPage tabpageProductFilter;
        private RT_CoreUi.Controls.SimpleButton_Primary btnProductSelectNone;
        private RT_CoreUi.Controls.SimpleButton_Primary btnProductSelectAll;
        private DevExpress.XtraGrid.GridControl gcSourceProducts;
        private System.Windows.Forms.BindingSource bsSourceProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSourceProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected1;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private RT_CoreUi.Controls.SimpleButton_Primary btnComplete;
        private DevExpress.XtraTab.XtraTabPage tabpageComplete;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
