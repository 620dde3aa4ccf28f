namespace HeadOffice2_5
{
    partial class VendorProductList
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VendorProductList));
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel4 = new DevExpress.Utils.Layout.TablePanel();
            this.txtOrderCost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtItemsToAdd = new DevExpress.XtraEditors.TextEdit();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            this.txtTotalProducts = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblVendorName = new DevExpress.XtraEditors.LabelControl();
            this.gcProductsByVendor = new DevExpress.XtraGrid.GridControl();
            this.bsProductsByVendor = new System.Windows.Forms.BindingSource(this.components);
            this.gvProductsByVendor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvailableQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalSoldInRange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnOrderQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCaseQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCaseQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPalletPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colByPalletOnly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stackPanelRight = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddSelectedQuantities = new DevExpress.XtraEditors.SimpleButton();
            this.btnMin = new DevExpress.XtraEditors.SimpleButton();
            this.btnMax = new DevExpress.XtraEditors.SimpleButton();
            this.btnOrderSoldQty = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearSelections = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.dateRangeWidget1 = new HeadOffice2_5.UserControls.Widgets.DateRangeWidget();
            this.btnApplyFilter = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwFetchData = new System.ComponentModel.BackgroundWorker();
            this.rtGroupClosable1 = new RT_CoreUi.Controls.RtGroupClosable();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).BeginInit();
            this.tablePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemsToAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalProducts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductsByVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductsByVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductsByVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCaseQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanelRight)).BeginInit();
            this.stackPanelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtGroupClosable1)).BeginInit();
            this.SuspendLayout();
            // 
            // colQuantity
            // 
            this.colQuantity.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.colQuantity.AppearanceCell.Options.UseFont = true;
            this.colQuantity.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.colQuantity.AppearanceHeader.Options.UseFont = true;
            this.colQuantity.Caption = "Unit Qty";
            this.colQuantity.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colQuantity.DisplayFormat.FormatString = "0.##";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colQuantity.MinWidth = 60;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 0;
            this.colQuantity.Width = 74;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 49.38F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 10.62F)});
            this.tablePanel1.Controls.Add(this.tablePanel4);
            this.tablePanel1.Controls.Add(this.tablePanel2);
            this.tablePanel1.Controls.Add(this.stackPanelRight);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 90F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 32F)});
            this.tablePanel1.Size = new System.Drawing.Size(1347, 500);
            this.tablePanel1.TabIndex = 0;
            // 
            // tablePanel4
            // 
            this.tablePanel1.SetColumn(this.tablePanel4, 0);
            this.tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tablePanel4.Controls.Add(this.txtOrderCost);
            this.tablePanel4.Controls.Add(this.labelControl3);
            this.tablePanel4.Controls.Add(this.labelControl2);
            this.tablePanel4.Controls.Add(this.txtItemsToAdd);
            this.tablePanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel4.Location = new System.Drawing.Point(3, 462);
            this.tablePanel4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tablePanel4.Name = "tablePanel4";
            this.tablePanel1.SetRow(this.tablePanel4, 1);
            this.tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel4.Size = new System.Drawing.Size(1129, 34);
            this.tablePanel4.TabIndex = 4;
            // 
            // txtOrderCost
            // 
            this.tablePanel4.SetColumn(this.txtOrderCost, 4);
            this.txtOrderCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOrderCost.Location = new System.Drawing.Point(1014, 4);
            this.txtOrderCost.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOrderCost.Name = "txtOrderCost";
            this.tablePanel4.SetRow(this.txtOrderCost, 0);
            this.txtOrderCost.Size = new System.Drawing.Size(112, 24);
            this.txtOrderCost.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.tablePanel4.SetColumn(this.labelControl3, 3);
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(940, 4);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel4.SetRow(this.labelControl3, 0);
            this.labelControl3.Size = new System.Drawing.Size(68, 26);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Order Cost:";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tablePanel4.SetColumn(this.labelControl2, 0);
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(3, 4);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel4.SetRow(this.labelControl2, 0);
            this.labelControl2.Size = new System.Drawing.Size(86, 26);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Items To Add";
            // 
            // txtItemsToAdd
            // 
            this.tablePanel4.SetColumn(this.txtItemsToAdd, 1);
            this.txtItemsToAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtItemsToAdd.Location = new System.Drawing.Point(95, 4);
            this.txtItemsToAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtItemsToAdd.Name = "txtItemsToAdd";
            this.txtItemsToAdd.Properties.ReadOnly = true;
            this.txtItemsToAdd.Properties.UseReadOnlyAppearance = false;
            this.tablePanel4.SetRow(this.txtItemsToAdd, 0);
            this.txtItemsToAdd.Size = new System.Drawing.Size(94, 24);
            this.txtItemsToAdd.TabIndex = 3;
            // 
            // tablePanel2
            // 
            this.tablePanel2.AutoSize = true;
            this.tablePanel1.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel2.Controls.Add(this.tablePanel3);
            this.tablePanel2.Controls.Add(this.gcProductsByVendor);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(3, 4);
            this.tablePanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel1.SetRow(this.tablePanel2, 0);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 90F)});
            this.tablePanel2.Size = new System.Drawing.Size(1129, 450);
            this.tablePanel2.TabIndex = 3;
            // 
            // tablePanel3
            // 
            this.tablePanel2.SetColumn(this.tablePanel3, 0);
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 8.6F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 51.4F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tablePanel3.Controls.Add(this.txtTotalProducts);
            this.tablePanel3.Controls.Add(this.labelControl1);
            this.tablePanel3.Controls.Add(this.lblVendorName);
            this.tablePanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel3.Location = new System.Drawing.Point(3, 4);
            this.tablePanel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tablePanel3.Name = "tablePanel3";
            this.tablePanel2.SetRow(this.tablePanel3, 0);
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel3.Size = new System.Drawing.Size(1123, 33);
            this.tablePanel3.TabIndex = 1;
            // 
            // txtTotalProducts
            // 
            this.tablePanel3.SetColumn(this.txtTotalProducts, 3);
            this.txtTotalProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalProducts.Location = new System.Drawing.Point(1021, 4);
            this.txtTotalProducts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotalProducts.Name = "txtTotalProducts";
            this.txtTotalProducts.Properties.ReadOnly = true;
            this.txtTotalProducts.Properties.UseReadOnlyAppearance = false;
            this.tablePanel3.SetRow(this.txtTotalProducts, 0);
            this.txtTotalProducts.Size = new System.Drawing.Size(99, 24);
            this.txtTotalProducts.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.tablePanel3.SetColumn(this.labelControl1, 2);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(886, 4);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel3.SetRow(this.labelControl1, 0);
            this.labelControl1.Size = new System.Drawing.Size(129, 25);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Total Vendor Catalog ";
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // lblVendorName
            // 
            this.lblVendorName.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVendorName.Appearance.Options.UseFont = true;
            this.tablePanel3.SetColumn(this.lblVendorName, 0);
            this.lblVendorName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVendorName.Location = new System.Drawing.Point(3, 4);
            this.lblVendorName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblVendorName.Name = "lblVendorName";
            this.tablePanel3.SetRow(this.lblVendorName, 0);
            this.lblVendorName.Size = new System.Drawing.Size(64, 25);
            this.lblVendorName.TabIndex = 2;
            this.lblVendorName.Text = "Vendor: ";
            // 
            // gcProductsByVendor
            // 
            this.tablePanel2.SetColumn(this.gcProductsByVendor, 0);
            this.gcProductsByVendor.DataSource = this.bsProductsByVendor;
            this.gcProductsByVendor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProductsByVendor.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcProductsByVendor.Location = new System.Drawing.Point(3, 45);
            this.gcProductsByVendor.MainView = this.gvProductsByVendor;
            this.gcProductsByVendor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcProductsByVendor.Name = "gcProductsByVendor";
            this.gcProductsByVendor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemCaseQty});
            this.tablePanel2.SetRow(this.gcProductsByVendor, 1);
            this.gcProductsByVendor.Size = new System.Drawing.Size(1123, 401);
            this.gcProductsByVendor.TabIndex = 0;
            this.gcProductsByVendor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductsByVendor});
            this.gcProductsByVendor.Click += new System.EventHandler(this.gcProductsByVendor_Click);
            // 
            // bsProductsByVendor
            // 
            this.bsProductsByVendor.DataSource = typeof(EntityServices.ViewModels.VendorProductOrderViewModel);
            // 
            // gvProductsByVendor
            // 
            this.gvProductsByVendor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colSkuExtended,
            this.colDescription,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colVendorItemNum,
            this.colDepartment,
            this.colCategory,
            this.colSubCategory,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colAverageCost,
            this.colQuantity,
            this.colUDF1,
            this.colUDF2,
            this.colUDF3,
            this.colUDF4,
            this.colUDF5,
            this.colUDF6,
            this.colNotes,
            this.colAvailableQty,
            this.colMin,
            this.colMax,
            this.colTotalSoldInRange,
            this.colCurrentCost,
            this.colOnOrderQty,
            this.colCaseQty,
            this.colPalletPrice,
            this.colByPalletOnly});
            this.gvProductsByVendor.DetailHeight = 458;
            gridFormatRule1.Column = this.colQuantity;
            gridFormatRule1.ColumnApplyTo = this.colQuantity;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
            formatConditionRuleValue1.PredefinedName = "Green Fill";
            formatConditionRuleValue1.Value1 = ((short)(0));
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.gvProductsByVendor.FormatRules.Add(gridFormatRule1);
            this.gvProductsByVendor.GridControl = this.gcProductsByVendor;
            this.gvProductsByVendor.Name = "gvProductsByVendor";
            this.gvProductsByVendor.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gvProductsByVendor.OptionsCustomization.AllowGroup = false;
            this.gvProductsByVendor.OptionsView.ColumnAutoWidth = false;
            this.gvProductsByVendor.OptionsView.ShowAutoFilterRow = true;
            this.gvProductsByVendor.OptionsView.ShowGroupPanel = false;
            this.gvProductsByVendor.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAverageCost, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvProductsByVendor.Tag = "gvProductsBeVendor";
            this.gvProductsByVendor.ShowCustomizationForm += new System.EventHandler(this.gvProductsByVendor_ShowCustomizationForm);
            this.gvProductsByVendor.ShownEditor += new System.EventHandler(this.gvProductsByVendor_ShownEditor);
            this.gvProductsByVendor.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvProductsByVendor_FocusedRowChanged);
            this.gvProductsByVendor.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvProductsByVendor_CellValueChanged);
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.MinWidth = 60;
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.OptionsColumn.ReadOnly = true;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 8;
            this.colSku.Width = 117;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.MinWidth = 60;
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.OptionsColumn.ReadOnly = true;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 9;
            this.colSkuExtended.Width = 132;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.MinWidth = 60;
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 10;
            this.colDescription.Width = 151;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.MinWidth = 60;
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.OptionsColumn.ReadOnly = true;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 11;
            this.colSize1.Width = 151;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.MinWidth = 60;
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.OptionsColumn.ReadOnly = true;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 12;
            this.colSize2.Width = 151;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.MinWidth = 60;
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 13;
            this.colColor.Width = 151;
            // 
            // colVendorItemNum
            // 
            this.colVendorItemNum.FieldName = "VendorItemNum";
            this.colVendorItemNum.MinWidth = 60;
            this.colVendorItemNum.Name = "colVendorItemNum";
            this.colVendorItemNum.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum.OptionsColumn.ReadOnly = true;
            this.colVendorItemNum.Visible = true;
            this.colVendorItemNum.VisibleIndex = 7;
            this.colVendorItemNum.Width = 179;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.MinWidth = 60;
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.OptionsColumn.ReadOnly = true;
            this.colDepartment.Width = 90;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.MinWidth = 60;
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.OptionsColumn.ReadOnly = true;
            this.colCategory.Width = 87;
            // 
            // colSubCategory
            // 
            this.colSubCategory.FieldName = "SubCategory";
            this.colSubCategory.MinWidth = 60;
            this.colSubCategory.Name = "colSubCategory";
            this.colSubCategory.OptionsColumn.AllowEdit = false;
            this.colSubCategory.OptionsColumn.ReadOnly = true;
            this.colSubCategory.Width = 100;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.MinWidth = 60;
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.OptionsColumn.ReadOnly = true;
            this.colDescription2.Width = 92;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.MinWidth = 60;
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            this.colDescription3.OptionsColumn.ReadOnly = true;
            this.colDescription3.Width = 92;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.MinWidth = 60;
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            this.colDescription4.OptionsColumn.ReadOnly = true;
            this.colDescription4.Width = 92;
            // 
            // colAverageCost
            // 
            this.colAverageCost.FieldName = "AverageCost";
            this.colAverageCost.MinWidth = 60;
            this.colAverageCost.Name = "colAverageCost";
            this.colAverageCost.OptionsColumn.AllowEdit = false;
            this.colAverageCost.Visible = true;
            this.colAverageCost.VisibleIndex = 15;
            this.colAverageCost.Width = 158;
            // 
            // colUDF1
            // 
            this.colUDF1.FieldName = "UDF1";
            this.colUDF1.MinWidth = 60;
            this.colUDF1.Name = "colUDF1";
            this.colUDF1.OptionsColumn.AllowEdit = false;
            this.colUDF1.OptionsColumn.ReadOnly = true;
            this.colUDF1.Width = 87;
            // 
            // colUDF2
            // 
            this.colUDF2.FieldName = "UDF2";
            this.colUDF2.MinWidth = 60;
            this.colUDF2.Name = "colUDF2";
            this.colUDF2.OptionsColumn.AllowEdit = false;
            this.colUDF2.OptionsColumn.ReadOnly = true;
            this.colUDF2.Width = 87;
            // 
            // colUDF3
            // 
            this.colUDF3.FieldName = "UDF3";
            this.colUDF3.MinWidth = 60;
            this.colUDF3.Name = "colUDF3";
            this.colUDF3.OptionsColumn.AllowEdit = false;
            this.colUDF3.OptionsColumn.ReadOnly = true;
            this.colUDF3.Width = 87;
            // 
            // colUDF4
            // 
            this.colUDF4.FieldName = "UDF4";
            this.colUDF4.MinWidth = 60;
            this.colUDF4.Name = "colUDF4";
            this.colUDF4.OptionsColumn.AllowEdit = false;
            this.colUDF4.OptionsColumn.ReadOnly = true;
            this.colUDF4.Width = 87;
            // 
            // colUDF5
            // 
            this.colUDF5.FieldName = "UDF5";
            this.colUDF5.MinWidth = 60;
            this.colUDF5.Name = "colUDF5";
            this.colUDF5.OptionsColumn.AllowEdit = false;
            this.colUDF5.OptionsColumn.ReadOnly = true;
            this.colUDF5.Width = 87;
            // 
            // colUDF6
            // 
            this.colUDF6.FieldName = "UDF6";
            this.colUDF6.MinWidth = 60;
            this.colUDF6.Name = "colUDF6";
            this.colUDF6.OptionsColumn.AllowEdit = false;
            this.colUDF6.OptionsColumn.ReadOnly = true;
            this.colUDF6.Width = 87;
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.MinWidth = 60;
            this.colNotes.Name = "colNotes";
            this.colNotes.OptionsColumn.ReadOnly = true;
            this.colNotes.Width = 87;
            // 
            // colAvailableQty
            // 
            this.colAvailableQty.Caption = "Store Qty";
            this.colAvailableQty.DisplayFormat.FormatString = "0.##";
            this.colAvailableQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAvailableQty.FieldName = "AvailableQty_Display";
            this.colAvailableQty.MinWidth = 60;
            this.colAvailableQty.Name = "colAvailableQty";
            this.colAvailableQty.OptionsColumn.ReadOnly = true;
            this.colAvailableQty.Visible = true;
            this.colAvailableQty.VisibleIndex = 3;
            this.colAvailableQty.Width = 82;
            // 
            // colMin
            // 
            this.colMin.DisplayFormat.FormatString = "0.##";
            this.colMin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMin.FieldName = "Min";
            this.colMin.MinWidth = 60;
            this.colMin.Name = "colMin";
            this.colMin.OptionsColumn.AllowEdit = false;
            this.colMin.Visible = true;
            this.colMin.VisibleIndex = 4;
            this.colMin.Width = 63;
            // 
            // colMax
            // 
            this.colMax.DisplayFormat.FormatString = "0.##";
            this.colMax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMax.FieldName = "Max";
            this.colMax.MinWidth = 60;
            this.colMax.Name = "colMax";
            this.colMax.OptionsColumn.AllowEdit = false;
            this.colMax.Visible = true;
            this.colMax.VisibleIndex = 5;
            this.colMax.Width = 71;
            // 
            // colTotalSoldInRange
            // 
            this.colTotalSoldInRange.DisplayFormat.FormatString = "0.##";
            this.colTotalSoldInRange.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalSoldInRange.FieldName = "TotalSoldInRange";
            this.colTotalSoldInRange.MinWidth = 60;
            this.colTotalSoldInRange.Name = "colTotalSoldInRange";
            this.colTotalSoldInRange.OptionsColumn.AllowEdit = false;
            this.colTotalSoldInRange.Visible = true;
            this.colTotalSoldInRange.VisibleIndex = 6;
            this.colTotalSoldInRange.Width = 131;
            // 
            // colCurrentCost
            // 
            this.colCurrentCost.FieldName = "Cost";
            this.colCurrentCost.MinWidth = 60;
            this.colCurrentCost.Name = "colCurrentCost";
            this.colCurrentCost.Visible = true;
            this.colCurrentCost.VisibleIndex = 14;
            // 
            // colOnOrderQty
            // 
            this.colOnOrderQty.DisplayFormat.FormatString = "0.##";
            this.colOnOrderQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOnOrderQty.FieldName = "OnOrderQty";
            this.colOnOrderQty.MinWidth = 60;
            this.colOnOrderQty.Name = "colOnOrderQty";
            this.colOnOrderQty.OptionsColumn.AllowEdit = false;
            // 
            // colCaseQty
            // 
            this.colCaseQty.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.colCaseQty.AppearanceCell.Options.UseFont = true;
            this.colCaseQty.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.colCaseQty.AppearanceHeader.Options.UseFont = true;
            this.colCaseQty.ColumnEdit = this.repositoryItemCaseQty;
            this.colCaseQty.FieldName = "CaseQty";
            this.colCaseQty.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colCaseQty.MinWidth = 60;
            this.colCaseQty.Name = "colCaseQty";
            this.colCaseQty.Visible = true;
            this.colCaseQty.VisibleIndex = 1;
            this.colCaseQty.Width = 68;
            // 
            // repositoryItemCaseQty
            // 
            this.repositoryItemCaseQty.AutoHeight = false;
            this.repositoryItemCaseQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCaseQty.MaskSettings.Set("mask", "d");
            this.repositoryItemCaseQty.MaskSettings.Set("hideInsignificantZeros", true);
            this.repositoryItemCaseQty.MaskSettings.Set("autoHideDecimalSeparator", true);
            this.repositoryItemCaseQty.Name = "repositoryItemCaseQty";
            this.repositoryItemCaseQty.UseMaskAsDisplayFormat = true;
            this.repositoryItemCaseQty.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCaseQty_EditValueChanging);
            // 
            // colPalletPrice
            // 
            this.colPalletPrice.Caption = "Case Cost";
            this.colPalletPrice.FieldName = "PalletPrice";
            this.colPalletPrice.MinWidth = 60;
            this.colPalletPrice.Name = "colPalletPrice";
            // 
            // colByPalletOnly
            // 
            this.colByPalletOnly.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.colByPalletOnly.AppearanceCell.Options.UseFont = true;
            this.colByPalletOnly.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.colByPalletOnly.AppearanceHeader.Options.UseFont = true;
            this.colByPalletOnly.Caption = "By Case";
            this.colByPalletOnly.FieldName = "ByPalletOnly";
            this.colByPalletOnly.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colByPalletOnly.Name = "colByPalletOnly";
            this.colByPalletOnly.OptionsColumn.AllowEdit = false;
            this.colByPalletOnly.Visible = true;
            this.colByPalletOnly.VisibleIndex = 2;
            this.colByPalletOnly.Width = 62;
            // 
            // stackPanelRight
            // 
            this.stackPanelRight.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanelRight, 1);
            this.stackPanelRight.Controls.Add(this.rtGroupClosable1);
            this.stackPanelRight.Controls.Add(this.btnAddSelectedQuantities);
            this.stackPanelRight.Controls.Add(this.btnMin);
            this.stackPanelRight.Controls.Add(this.btnMax);
            this.stackPanelRight.Controls.Add(this.btnOrderSoldQty);
            this.stackPanelRight.Controls.Add(this.btnClearSelections);
            this.stackPanelRight.Controls.Add(this.btnCancel);
            this.stackPanelRight.Controls.Add(this.dateRangeWidget1);
            this.stackPanelRight.Controls.Add(this.btnApplyFilter);
            this.stackPanelRight.Controls.Add(this.progressPanel1);
            this.stackPanelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanelRight.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanelRight.Location = new System.Drawing.Point(1138, 4);
            this.stackPanelRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.stackPanelRight.Name = "stackPanelRight";
            this.tablePanel1.SetRow(this.stackPanelRight, 0);
            this.tablePanel1.SetRowSpan(this.stackPanelRight, 2);
            this.stackPanelRight.Size = new System.Drawing.Size(206, 492);
            this.stackPanelRight.TabIndex = 1;
            // 
            // btnAddSelectedQuantities
            // 
            this.btnAddSelectedQuantities.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddSelectedQuantities.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddSelectedQuantities.Appearance.Options.UseBackColor = true;
            this.btnAddSelectedQuantities.Appearance.Options.UseFont = true;
            this.btnAddSelectedQuantities.Location = new System.Drawing.Point(4, 55);
            this.btnAddSelectedQuantities.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAddSelectedQuantities.Name = "btnAddSelectedQuantities";
            this.btnAddSelectedQuantities.Size = new System.Drawing.Size(198, 27);
            this.btnAddSelectedQuantities.TabIndex = 0;
            this.btnAddSelectedQuantities.Text = "Add Selected Quantities";
            this.btnAddSelectedQuantities.Click += new System.EventHandler(this.btnAddSelectedQuantities_Click);
            // 
            // btnMin
            // 
            this.btnMin.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnMin.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMin.Appearance.Options.UseBackColor = true;
            this.btnMin.Appearance.Options.UseFont = true;
            this.btnMin.Location = new System.Drawing.Point(4, 90);
            this.btnMin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(198, 27);
            this.btnMin.TabIndex = 6;
            this.btnMin.Text = "Order Min";
            this.btnMin.Click += new System.EventHandler(this.btnMin_Click);
            // 
            // btnMax
            // 
            this.btnMax.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnMax.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMax.Appearance.Options.UseBackColor = true;
            this.btnMax.Appearance.Options.UseFont = true;
            this.btnMax.Location = new System.Drawing.Point(4, 125);
            this.btnMax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnMax.Name = "btnMax";
            this.btnMax.Size = new System.Drawing.Size(198, 27);
            this.btnMax.TabIndex = 7;
            this.btnMax.Text = "Order Max";
            this.btnMax.Click += new System.EventHandler(this.btnMax_Click);
            // 
            // btnOrderSoldQty
            // 
            this.btnOrderSoldQty.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnOrderSoldQty.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderSoldQty.Appearance.Options.UseBackColor = true;
            this.btnOrderSoldQty.Appearance.Options.UseFont = true;
            this.btnOrderSoldQty.Location = new System.Drawing.Point(4, 160);
            this.btnOrderSoldQty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOrderSoldQty.Name = "btnOrderSoldQty";
            this.btnOrderSoldQty.Size = new System.Drawing.Size(198, 27);
            this.btnOrderSoldQty.TabIndex = 8;
            this.btnOrderSoldQty.Text = "Order Total Sold in Range";
            this.btnOrderSoldQty.Click += new System.EventHandler(this.btnOrderSoldQty_Click);
            // 
            // btnClearSelections
            // 
            this.btnClearSelections.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnClearSelections.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearSelections.Appearance.Options.UseBackColor = true;
            this.btnClearSelections.Appearance.Options.UseFont = true;
            this.btnClearSelections.Location = new System.Drawing.Point(4, 195);
            this.btnClearSelections.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClearSelections.Name = "btnClearSelections";
            this.btnClearSelections.Size = new System.Drawing.Size(198, 27);
            this.btnClearSelections.TabIndex = 1;
            this.btnClearSelections.Text = "Clear Selections";
            this.btnClearSelections.Click += new System.EventHandler(this.btnClearSelections_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Location = new System.Drawing.Point(4, 230);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(198, 27);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dateRangeWidget1
            // 
            this.dateRangeWidget1.Location = new System.Drawing.Point(4, 264);
            this.dateRangeWidget1.MinimumSize = new System.Drawing.Size(167, 92);
            this.dateRangeWidget1.Name = "dateRangeWidget1";
            this.dateRangeWidget1.Size = new System.Drawing.Size(198, 92);
            this.dateRangeWidget1.TabIndex = 4;
            // 
            // btnApplyFilter
            // 
            this.btnApplyFilter.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnApplyFilter.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApplyFilter.Appearance.Options.UseBackColor = true;
            this.btnApplyFilter.Appearance.Options.UseFont = true;
            this.btnApplyFilter.Location = new System.Drawing.Point(4, 363);
            this.btnApplyFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnApplyFilter.Name = "btnApplyFilter";
            this.btnApplyFilter.Size = new System.Drawing.Size(198, 27);
            this.btnApplyFilter.TabIndex = 5;
            this.btnApplyFilter.Text = "Apply FIlter";
            this.btnApplyFilter.Click += new System.EventHandler(this.btnApplyFilter_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(20, 397);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(166, 65);
            this.progressPanel1.TabIndex = 3;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwFetchData
            // 
            this.bgwFetchData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchData_DoWork);
            this.bgwFetchData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchData_RunWorkerCompleted);
            // 
            // rtGroupClosable1
            // 
            this.rtGroupClosable1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, true, true, null, -1)});
            this.rtGroupClosable1.Location = new System.Drawing.Point(3, 3);
            this.rtGroupClosable1.Name = "rtGroupClosable1";
            this.rtGroupClosable1.Size = new System.Drawing.Size(200, 45);
            this.rtGroupClosable1.TabIndex = 9;
            this.rtGroupClosable1.Text = "Field List";
            this.rtGroupClosable1.Visible = false;
            // 
            // VendorProductList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1347, 500);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("VendorProductList.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "VendorProductList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VendorProductList";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VendorProductList_FormClosing);
            this.Load += new System.EventHandler(this.VendorProductList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).EndInit();
            this.tablePanel4.ResumeLayout(false);
            this.tablePanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemsToAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
            this.tablePanel3.ResumeLayout(false);
            this.tablePanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalProducts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductsByVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductsByVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductsByVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCaseQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanelRight)).EndInit();
            this.stackPanelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rtGroupClosable1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraGrid.GridControl gcProductsByVendor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProductsByVendor;
        private System.Windows.Forms.BindingSource bsProductsByVendor;
        private DevExpress.Utils.Layout.StackPanel stackPanelRight;
        private DevExpress.XtraEditors.SimpleButton btnAddSelectedQuantities;
        private DevExpress.XtraEditors.SimpleButton btnClearSelections;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtTotalProducts;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtItemsToAdd;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        private DevExpress.XtraEditors.LabelControl lblVendorName;
        private DevExpress.Utils.Layout.TablePanel tablePanel4;
        private DevExpress.XtraEditors.TextEdit txtOrderCost;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF1;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF2;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF3;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF5;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF6;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailableQty;
        private System.ComponentModel.BackgroundWorker bgwFetchData;
        private DevExpress.XtraGrid.Columns.GridColumn colMin;
        private DevExpress.XtraGrid.Columns.GridColumn colMax;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageCost;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalSoldInRange;
        private HeadOffice2_5.UserControls.Widgets.DateRangeWidget dateRangeWidget1;
        private DevExpress.XtraEditors.SimpleButton btnApplyFilter;
        private DevExpress.XtraEditors.SimpleButton btnMin;
        private DevExpress.XtraEditors.SimpleButton btnMax;
        private DevExpress.XtraEditors.SimpleButton btnOrderSoldQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentCost;
        private DevExpress.XtraGrid.Columns.GridColumn colOnOrderQty;
        private DevExpress.XtraGrid.Columns.GridColumn colCaseQty;
        private DevExpress.XtraGrid.Columns.GridColumn colPalletPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemCaseQty;
        private DevExpress.XtraGrid.Columns.GridColumn colByPalletOnly;
        private RT_CoreUi.Controls.RtGroupClosable rtGroupClosable1;
    }
}
