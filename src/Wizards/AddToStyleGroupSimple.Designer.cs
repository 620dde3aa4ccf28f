namespace HeadOffice2_5.Wizards
{
    partial class AddToStyleGroupSimple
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddToStyleGroupSimple));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.groupOptions = new DevExpress.XtraEditors.GroupControl();
            this.txtColor = new DevExpress.XtraEditors.TextEdit();
            this.lookupVendor = new DevExpress.XtraEditors.LookUpEdit();
            this.bsVendors = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnAddSize1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddSize2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddColor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtSize2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtSize1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.bsStyles = new System.Windows.Forms.BindingSource(this.components);
            this.fieldSize1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldColor = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSelected = new DevExpress.XtraPivotGrid.PivotGridField();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.bsColorOptions = new System.Windows.Forms.BindingSource(this.components);
            this.lblStyle = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageStart = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageReview = new DevExpress.XtraTab.XtraTabPage();
            this.gcReview = new DevExpress.XtraGrid.GridControl();
            this.bsReviewData = new System.Windows.Forms.BindingSource(this.components);
            this.gvReview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoSkuExt = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalogPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colVendorCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoVendorCost = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPrimaryVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageComplete = new DevExpress.XtraTab.XtraTabPage();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.bgwLoadStyle = new System.ComponentModel.BackgroundWorker();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupOptions)).BeginInit();
            this.groupOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVendors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsColorOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabPageStart.SuspendLayout();
            this.tabPageReview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReviewData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSkuExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoVendorCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 31.41F)});
            this.tablePanel1.Controls.Add(this.groupOptions);
            this.tablePanel1.Controls.Add(this.pivotGridControl1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 405F)});
            this.tablePanel1.Size = new System.Drawing.Size(963, 434);
            this.tablePanel1.TabIndex = 2;
            // 
            // groupOptions
            // 
            this.tablePanel1.SetColumn(this.groupOptions, 1);
            this.groupOptions.Controls.Add(this.txtColor);
            this.groupOptions.Controls.Add(this.lookupVendor);
            this.groupOptions.Controls.Add(this.labelControl1);
            this.groupOptions.Controls.Add(this.btnAddSize1);
            this.groupOptions.Controls.Add(this.btnAddSize2);
            this.groupOptions.Controls.Add(this.btnAddColor);
            this.groupOptions.Controls.Add(this.labelControl4);
            this.groupOptions.Controls.Add(this.txtSize2);
            this.groupOptions.Controls.Add(this.labelControl3);
            this.groupOptions.Controls.Add(this.txtSize1);
            this.groupOptions.Controls.Add(this.labelControl2);
            this.groupOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupOptions.Location = new System.Drawing.Point(717, 3);
            this.groupOptions.Name = "groupOptions";
            this.tablePanel1.SetRow(this.groupOptions, 0);
            this.groupOptions.Size = new System.Drawing.Size(243, 428);
            this.groupOptions.TabIndex = 2;
            this.groupOptions.Text = "Options";
            // 
            // txtColor
            // 
            this.txtColor.Location = new System.Drawing.Point(54, 97);
            this.txtColor.Name = "txtColor";
            this.txtColor.Size = new System.Drawing.Size(97, 24);
            this.txtColor.TabIndex = 13;
            // 
            // lookupVendor
            // 
            this.lookupVendor.Location = new System.Drawing.Point(54, 127);
            this.lookupVendor.Name = "lookupVendor";
            this.lookupVendor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupVendor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupVendor.Properties.DataSource = this.bsVendors;
            this.lookupVendor.Properties.DisplayMember = "Name";
            this.lookupVendor.Properties.NullText = "";
            this.lookupVendor.Properties.ValueMember = "Id";
            this.lookupVendor.Size = new System.Drawing.Size(159, 24);
            this.lookupVendor.TabIndex = 12;
            this.lookupVendor.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupVendor_CloseUp);
            // 
            // bsVendors
            // 
            this.bsVendors.DataSource = typeof(EntityServices.ViewModels.VendorViewModel);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 130);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(43, 17);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "Vendor";
            // 
            // btnAddSize1
            // 
            this.btnAddSize1.Location = new System.Drawing.Point(157, 28);
            this.btnAddSize1.Name = "btnAddSize1";
            this.btnAddSize1.Size = new System.Drawing.Size(56, 27);
            this.btnAddSize1.TabIndex = 10;
            this.btnAddSize1.Text = "Add";
            this.btnAddSize1.Click += new System.EventHandler(this.btnAddSize1_Click);
            // 
            // btnAddSize2
            // 
            this.btnAddSize2.Location = new System.Drawing.Point(157, 61);
            this.btnAddSize2.Name = "btnAddSize2";
            this.btnAddSize2.Size = new System.Drawing.Size(56, 27);
            this.btnAddSize2.TabIndex = 9;
            this.btnAddSize2.Text = "Add";
            this.btnAddSize2.Click += new System.EventHandler(this.btnAddSize2_Click);
            // 
            // btnAddColor
            // 
            this.btnAddColor.Location = new System.Drawing.Point(157, 94);
            this.btnAddColor.Name = "btnAddColor";
            this.btnAddColor.Size = new System.Drawing.Size(56, 27);
            this.btnAddColor.TabIndex = 8;
            this.btnAddColor.Text = "Add";
            this.btnAddColor.Click += new System.EventHandler(this.btnAddCombination_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(7, 99);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 17);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Color";
            // 
            // txtSize2
            // 
            this.txtSize2.Location = new System.Drawing.Point(54, 63);
            this.txtSize2.Name = "txtSize2";
            this.txtSize2.Size = new System.Drawing.Size(97, 24);
            this.txtSize2.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 66);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(34, 17);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Size 2";
            // 
            // txtSize1
            // 
            this.txtSize1.Location = new System.Drawing.Point(54, 30);
            this.txtSize1.Name = "txtSize1";
            this.txtSize1.Size = new System.Drawing.Size(97, 24);
            this.txtSize1.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 17);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Size 1";
            // 
            // pivotGridControl1
            // 
            this.tablePanel1.SetColumn(this.pivotGridControl1, 0);
            this.pivotGridControl1.DataSource = this.bsStyles;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldSize1,
            this.fieldSize2,
            this.fieldColor,
            this.fieldSelected});
            this.pivotGridControl1.Location = new System.Drawing.Point(3, 3);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsBehavior.ApplyBestFitOnFieldDragging = true;
            this.tablePanel1.SetRow(this.pivotGridControl1, 0);
            this.pivotGridControl1.Size = new System.Drawing.Size(708, 428);
            this.pivotGridControl1.TabIndex = 0;
            this.pivotGridControl1.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotGridControl1_CustomSummary);
            this.pivotGridControl1.EditValueChanged += new DevExpress.XtraPivotGrid.EditValueChangedEventHandler(this.pivotGridControl1_EditValueChanged);
            this.pivotGridControl1.ShowingEditor += new System.EventHandler<DevExpress.XtraPivotGrid.CancelPivotCellEditEventArgs>(this.pivotGridControl1_ShowingEditor);
            this.pivotGridControl1.ShownEditor += new System.EventHandler<DevExpress.XtraPivotGrid.PivotCellEditEventArgs>(this.pivotGridControl1_ShownEditor);
            // 
            // bsStyles
            // 
            this.bsStyles.DataSource = typeof(HeadOffice2_5.ViewModels.StyleSize1Size2Color);
            // 
            // fieldSize1
            // 
            this.fieldSize1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSize1.AreaIndex = 0;
            this.fieldSize1.FieldName = "Size1";
            this.fieldSize1.Name = "fieldSize1";
            // 
            // fieldSize2
            // 
            this.fieldSize2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSize2.AreaIndex = 1;
            this.fieldSize2.FieldName = "Size2";
            this.fieldSize2.Name = "fieldSize2";
            // 
            // fieldColor
            // 
            this.fieldColor.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldColor.AreaIndex = 0;
            this.fieldColor.FieldName = "Color";
            this.fieldColor.Name = "fieldColor";
            // 
            // fieldSelected
            // 
            this.fieldSelected.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldSelected.AreaIndex = 0;
            this.fieldSelected.FieldEdit = this.repositoryItemCheckEdit1;
            this.fieldSelected.FieldName = "Selected";
            this.fieldSelected.Name = "fieldSelected";
            this.fieldSelected.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // bsColorOptions
            // 
            this.bsColorOptions.DataSource = typeof(EntityServices.ViewModels.ColorViewModel);
            // 
            // lblStyle
            // 
            this.lblStyle.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStyle.Appearance.Options.UseFont = true;
            this.lblStyle.Location = new System.Drawing.Point(3, 3);
            this.lblStyle.Name = "lblStyle";
            this.lblStyle.Size = new System.Drawing.Size(42, 21);
            this.lblStyle.TabIndex = 1;
            this.lblStyle.Text = "Style:";
            // 
            // tablePanel2
            // 
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 6.9F)});
            this.tablePanel2.Controls.Add(this.labelControl5);
            this.tablePanel2.Controls.Add(this.xtraTabControl1);
            this.tablePanel2.Controls.Add(this.stackPanel1);
            this.tablePanel2.Controls.Add(this.lblStyle);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(0, 0);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 426F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel2.Size = new System.Drawing.Size(971, 541);
            this.tablePanel2.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.tablePanel2.SetColumn(this.labelControl5, 0);
            this.labelControl5.Location = new System.Drawing.Point(3, 30);
            this.labelControl5.Name = "labelControl5";
            this.tablePanel2.SetRow(this.labelControl5, 1);
            this.labelControl5.Size = new System.Drawing.Size(145, 17);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Editable Fields are bold";
            // 
            // xtraTabControl1
            // 
            this.tablePanel2.SetColumn(this.xtraTabControl1, 0);
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 55);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.tablePanel2.SetRow(this.xtraTabControl1, 2);
            this.xtraTabControl1.SelectedTabPage = this.tabPageStart;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(965, 436);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageStart,
            this.tabPageReview,
            this.tabPageComplete});
            // 
            // tabPageStart
            // 
            this.tabPageStart.Controls.Add(this.tablePanel1);
            this.tabPageStart.Name = "tabPageStart";
            this.tabPageStart.Size = new System.Drawing.Size(963, 434);
            this.tabPageStart.Text = "Start";
            // 
            // tabPageReview
            // 
            this.tabPageReview.Controls.Add(this.gcReview);
            this.tabPageReview.Name = "tabPageReview";
            this.tabPageReview.Size = new System.Drawing.Size(963, 434);
            this.tabPageReview.Text = "Review";
            // 
            // gcReview
            // 
            this.gcReview.DataSource = this.bsReviewData;
            this.gcReview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReview.Location = new System.Drawing.Point(0, 0);
            this.gcReview.MainView = this.gvReview;
            this.gcReview.Name = "gcReview";
            this.gcReview.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoVendorCost,
            this.repoPrice,
            this.repoSkuExt});
            this.gcReview.Size = new System.Drawing.Size(963, 434);
            this.gcReview.TabIndex = 0;
            this.gcReview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReview});
            // 
            // bsReviewData
            // 
            this.bsReviewData.DataSource = typeof(EntityServices.ViewModels.ProductViewModel);
            // 
            // gvReview
            // 
            this.gvReview.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colSkuExtended,
            this.colDescription,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colCatalogPrice,
            this.colVendorCost,
            this.colPrimaryVendorItemNum,
            this.colSelected});
            this.gvReview.GridControl = this.gcReview;
            this.gvReview.Name = "gvReview";
            this.gvReview.OptionsCustomization.AllowGroup = false;
            this.gvReview.OptionsView.ShowGroupPanel = false;
            this.gvReview.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvReview_ValidatingEditor);
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.MaxWidth = 120;
            this.colSku.MinWidth = 80;
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            this.colSku.Width = 100;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.colSkuExtended.AppearanceCell.Options.UseFont = true;
            this.colSkuExtended.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.colSkuExtended.AppearanceHeader.Options.UseFont = true;
            this.colSkuExtended.ColumnEdit = this.repoSkuExt;
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.MaxWidth = 140;
            this.colSkuExtended.MinWidth = 80;
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 1;
            this.colSkuExtended.Width = 100;
            // 
            // repoSkuExt
            // 
            this.repoSkuExt.AutoHeight = false;
            this.repoSkuExt.Name = "repoSkuExt";
            this.repoSkuExt.Validating += new System.ComponentModel.CancelEventHandler(this.repoSkuExt_Validating);
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 208;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 3;
            this.colSize1.Width = 46;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 4;
            this.colSize2.Width = 61;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 5;
            this.colColor.Width = 37;
            // 
            // colCatalogPrice
            // 
            this.colCatalogPrice.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.colCatalogPrice.AppearanceCell.Options.UseFont = true;
            this.colCatalogPrice.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.colCatalogPrice.AppearanceHeader.Options.UseFont = true;
            this.colCatalogPrice.Caption = "Price";
            this.colCatalogPrice.ColumnEdit = this.repoPrice;
            this.colCatalogPrice.FieldName = "CatalogPrice";
            this.colCatalogPrice.MaxWidth = 140;
            this.colCatalogPrice.MinWidth = 70;
            this.colCatalogPrice.Name = "colCatalogPrice";
            this.colCatalogPrice.Visible = true;
            this.colCatalogPrice.VisibleIndex = 8;
            this.colCatalogPrice.Width = 70;
            // 
            // repoPrice
            // 
            this.repoPrice.AutoHeight = false;
            this.repoPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoPrice.DisplayFormat.FormatString = "C";
            this.repoPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoPrice.EditFormat.FormatString = "C";
            this.repoPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoPrice.MaskSettings.Set("mask", "");
            this.repoPrice.Name = "repoPrice";
            // 
            // colVendorCost
            // 
            this.colVendorCost.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.colVendorCost.AppearanceCell.Options.UseFont = true;
            this.colVendorCost.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.colVendorCost.AppearanceHeader.Options.UseFont = true;
            this.colVendorCost.ColumnEdit = this.repoVendorCost;
            this.colVendorCost.FieldName = "VendorCost";
            this.colVendorCost.MaxWidth = 140;
            this.colVendorCost.MinWidth = 120;
            this.colVendorCost.Name = "colVendorCost";
            this.colVendorCost.Visible = true;
            this.colVendorCost.VisibleIndex = 6;
            this.colVendorCost.Width = 120;
            // 
            // repoVendorCost
            // 
            this.repoVendorCost.AutoHeight = false;
            this.repoVendorCost.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoVendorCost.DisplayFormat.FormatString = "c4";
            this.repoVendorCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoVendorCost.EditFormat.FormatString = "c4";
            this.repoVendorCost.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoVendorCost.Name = "repoVendorCost";
            // 
            // colPrimaryVendorItemNum
            // 
            this.colPrimaryVendorItemNum.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.colPrimaryVendorItemNum.AppearanceCell.Options.UseFont = true;
            this.colPrimaryVendorItemNum.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.colPrimaryVendorItemNum.AppearanceHeader.Options.UseFont = true;
            this.colPrimaryVendorItemNum.Caption = "Vendor Item #";
            this.colPrimaryVendorItemNum.FieldName = "PrimaryVendorItemNum";
            this.colPrimaryVendorItemNum.MaxWidth = 140;
            this.colPrimaryVendorItemNum.MinWidth = 120;
            this.colPrimaryVendorItemNum.Name = "colPrimaryVendorItemNum";
            this.colPrimaryVendorItemNum.Visible = true;
            this.colPrimaryVendorItemNum.VisibleIndex = 7;
            this.colPrimaryVendorItemNum.Width = 120;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 9;
            this.colSelected.Width = 80;
            // 
            // tabPageComplete
            // 
            this.tabPageComplete.Name = "tabPageComplete";
            this.tabPageComplete.Size = new System.Drawing.Size(963, 434);
            this.tabPageComplete.Text = "Complete";
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.tablePanel2.SetColumn(this.stackPanel1, 0);
            this.stackPanel1.Controls.Add(this.btnNext);
            this.stackPanel1.Controls.Add(this.btnBack);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.RightToLeft;
            this.stackPanel1.Location = new System.Drawing.Point(3, 497);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel2.SetRow(this.stackPanel1, 3);
            this.stackPanel1.Size = new System.Drawing.Size(965, 41);
            this.stackPanel1.TabIndex = 2;
            // 
            // btnNext
            // 
            this.btnNext.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnNext.Appearance.Options.UseBackColor = true;
            this.btnNext.Location = new System.Drawing.Point(865, 3);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(97, 35);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnBack.Appearance.Options.UseBackColor = true;
            this.btnBack.Location = new System.Drawing.Point(762, 3);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(97, 35);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // bgwLoadStyle
            // 
            this.bgwLoadStyle.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadStyle_DoWork);
            this.bgwLoadStyle.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadStyle_RunWorkerCompleted);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 500;
            this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
            // 
            // AddToStyleGroupSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 541);
            this.Controls.Add(this.tablePanel2);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AddToStyleGroupSimple.IconOptions.Icon")));
            this.Name = "AddToStyleGroupSimple";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AddToStyleGroupSimple";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupOptions)).EndInit();
            this.groupOptions.ResumeLayout(false);
            this.groupOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVendors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsColorOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabPageStart.ResumeLayout(false);
            this.tabPageReview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcReview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReviewData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSkuExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoVendorCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblStyle;
        private System.Windows.Forms.BindingSource bsStyles;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.GroupControl groupOptions;
        private DevExpress.XtraEditors.SimpleButton btnAddColor;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtSize2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtSize1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private System.ComponentModel.BackgroundWorker bgwLoadStyle;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldColor;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSelected;
        private System.Windows.Forms.BindingSource bsColorOptions;
        private DevExpress.XtraEditors.SimpleButton btnAddSize1;
        private DevExpress.XtraEditors.SimpleButton btnAddSize2;
        private DevExpress.XtraEditors.LookUpEdit lookupVendor;
        private System.Windows.Forms.BindingSource bsVendors;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPageStart;
        private DevExpress.XtraTab.XtraTabPage tabPageReview;
        private DevExpress.XtraTab.XtraTabPage tabPageComplete;
        private DevExpress.XtraGrid.GridControl gcReview;
        private System.Windows.Forms.BindingSource bsReviewData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReview;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private System.Windows.Forms.Timer refreshTimer;
        private DevExpress.XtraEditors.TextEdit txtColor;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryVendorItemNum;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoVendorCost;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoPrice;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoSkuExt;
    }
}
