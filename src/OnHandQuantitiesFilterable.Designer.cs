namespace HeadOffice2_5
{
    partial class OnHandQuantitiesFilterable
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
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding1 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding2 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding3 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding4 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding5 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding6 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding7 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding8 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding9 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding10 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding11 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding12 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding13 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding14 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding15 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding16 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding17 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding18 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding19 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding20 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnHandQuantitiesFilterable));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.layoutWidget1 = new RT_CoreUi.Widgets.LayoutWidget();
            this.lblRefreshTimestamp = new DevExpress.XtraEditors.LabelControl();
            this.btnRefreshData = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnPrintVisible = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnExit = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.pivotQuantitiesOnHand = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.bsOnHandQuantities = new System.Windows.Forms.BindingSource(this.components);
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField6 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField7 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField8 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField9 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField10 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField11 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField12 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField13 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField15 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField14 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField16 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField17 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField18 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField19 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField20 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.bgwFetchData = new System.ComponentModel.BackgroundWorker();
            this.bgwFetchData2 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotQuantitiesOnHand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOnHandQuantities)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 80F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 20F)});
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.pivotQuantitiesOnHand);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1041, 455);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.layoutWidget1);
            this.stackPanel1.Controls.Add(this.lblRefreshTimestamp);
            this.stackPanel1.Controls.Add(this.btnRefreshData);
            this.stackPanel1.Controls.Add(this.btnPrintVisible);
            this.stackPanel1.Controls.Add(this.btnExit);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(869, 2);
            this.stackPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(169, 451);
            this.stackPanel1.TabIndex = 1;
            // 
            // layoutWidget1
            // 
            this.layoutWidget1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutWidget1.Location = new System.Drawing.Point(3, 2);
            this.layoutWidget1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutWidget1.MinimumSize = new System.Drawing.Size(163, 50);
            this.layoutWidget1.Name = "layoutWidget1";
            this.layoutWidget1.Size = new System.Drawing.Size(163, 72);
            this.layoutWidget1.TabIndex = 3;
            // 
            // lblRefreshTimestamp
            // 
            this.lblRefreshTimestamp.Location = new System.Drawing.Point(52, 78);
            this.lblRefreshTimestamp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblRefreshTimestamp.Name = "lblRefreshTimestamp";
            this.lblRefreshTimestamp.Size = new System.Drawing.Size(65, 13);
            this.lblRefreshTimestamp.TabIndex = 5;
            this.lblRefreshTimestamp.Text = "Last Refresh:";
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRefreshData.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshData.Appearance.Options.UseBackColor = true;
            this.btnRefreshData.Appearance.Options.UseFont = true;
            this.btnRefreshData.Location = new System.Drawing.Point(5, 95);
            this.btnRefreshData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.Size = new System.Drawing.Size(159, 21);
            this.btnRefreshData.TabIndex = 4;
            this.btnRefreshData.Text = "Refresh Data";
            this.btnRefreshData.Click += new System.EventHandler(this.btnRefreshData_Click);
            // 
            // btnPrintVisible
            // 
            this.btnPrintVisible.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintVisible.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintVisible.Appearance.Options.UseBackColor = true;
            this.btnPrintVisible.Appearance.Options.UseFont = true;
            this.btnPrintVisible.Location = new System.Drawing.Point(5, 120);
            this.btnPrintVisible.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrintVisible.Name = "btnPrintVisible";
            this.btnPrintVisible.Size = new System.Drawing.Size(159, 21);
            this.btnPrintVisible.TabIndex = 0;
            this.btnPrintVisible.Text = "Print Visible";
            this.btnPrintVisible.Click += new System.EventHandler(this.simpleButton_Primary1_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnExit.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Appearance.Options.UseBackColor = true;
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.Location = new System.Drawing.Point(5, 145);
            this.btnExit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(159, 21);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(9, 170);
            this.progressPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(151, 39);
            this.progressPanel1.TabIndex = 1;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // pivotQuantitiesOnHand
            // 
            this.tablePanel1.SetColumn(this.pivotQuantitiesOnHand, 0);
            this.pivotQuantitiesOnHand.DataSource = this.bsOnHandQuantities;
            this.pivotQuantitiesOnHand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotQuantitiesOnHand.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridField1,
            this.pivotGridField2,
            this.pivotGridField3,
            this.pivotGridField4,
            this.pivotGridField5,
            this.pivotGridField6,
            this.pivotGridField7,
            this.pivotGridField8,
            this.pivotGridField9,
            this.pivotGridField10,
            this.pivotGridField11,
            this.pivotGridField12,
            this.pivotGridField13,
            this.pivotGridField15,
            this.pivotGridField14,
            this.pivotGridField16,
            this.pivotGridField17,
            this.pivotGridField18,
            this.pivotGridField19,
            this.pivotGridField20});
            this.pivotQuantitiesOnHand.Location = new System.Drawing.Point(3, 2);
            this.pivotQuantitiesOnHand.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pivotQuantitiesOnHand.Name = "pivotQuantitiesOnHand";
            this.pivotQuantitiesOnHand.OptionsData.DataProcessingEngine = DevExpress.XtraPivotGrid.PivotDataProcessingEngine.Optimized;
            this.pivotQuantitiesOnHand.OptionsDataField.RowHeaderWidth = 86;
            this.pivotQuantitiesOnHand.OptionsView.RowTreeOffset = 18;
            this.pivotQuantitiesOnHand.OptionsView.RowTreeWidth = 86;
            this.tablePanel1.SetRow(this.pivotQuantitiesOnHand, 0);
            this.pivotQuantitiesOnHand.Size = new System.Drawing.Size(860, 451);
            this.pivotQuantitiesOnHand.TabIndex = 0;
            this.pivotQuantitiesOnHand.ActiveFilterCriteriaChanged += new System.EventHandler(this.pivotReportInventory_ActiveFilterCriteriaChanged);
            // 
            // bsOnHandQuantities
            // 
            this.bsOnHandQuantities.DataSource = typeof(EntityServices.ViewModels.InvStoreQtyViewModel);
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField1.AreaIndex = 1;
            dataSourceColumnBinding1.ColumnName = "Sku";
            this.pivotGridField1.DataBinding = dataSourceColumnBinding1;
            this.pivotGridField1.MinWidth = 17;
            this.pivotGridField1.Name = "pivotGridField1";
            this.pivotGridField1.Options.AllowEdit = false;
            this.pivotGridField1.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.pivotGridField1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Min;
            this.pivotGridField1.Width = 86;
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField2.AreaIndex = 2;
            dataSourceColumnBinding2.ColumnName = "SkuExtended";
            this.pivotGridField2.DataBinding = dataSourceColumnBinding2;
            this.pivotGridField2.MinWidth = 17;
            this.pivotGridField2.Name = "pivotGridField2";
            this.pivotGridField2.Options.AllowEdit = false;
            this.pivotGridField2.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.pivotGridField2.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Min;
            this.pivotGridField2.Width = 86;
            // 
            // pivotGridField3
            // 
            this.pivotGridField3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField3.AreaIndex = 3;
            dataSourceColumnBinding3.ColumnName = "Description";
            this.pivotGridField3.DataBinding = dataSourceColumnBinding3;
            this.pivotGridField3.MinWidth = 17;
            this.pivotGridField3.Name = "pivotGridField3";
            this.pivotGridField3.Options.AllowEdit = false;
            this.pivotGridField3.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.pivotGridField3.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Min;
            this.pivotGridField3.Width = 86;
            // 
            // pivotGridField4
            // 
            this.pivotGridField4.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField4.AreaIndex = 4;
            dataSourceColumnBinding4.ColumnName = "Size1";
            this.pivotGridField4.DataBinding = dataSourceColumnBinding4;
            this.pivotGridField4.MinWidth = 17;
            this.pivotGridField4.Name = "pivotGridField4";
            this.pivotGridField4.Options.AllowEdit = false;
            this.pivotGridField4.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.pivotGridField4.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Min;
            this.pivotGridField4.Width = 86;
            // 
            // pivotGridField5
            // 
            this.pivotGridField5.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField5.AreaIndex = 5;
            dataSourceColumnBinding5.ColumnName = "Size2";
            this.pivotGridField5.DataBinding = dataSourceColumnBinding5;
            this.pivotGridField5.MinWidth = 17;
            this.pivotGridField5.Name = "pivotGridField5";
            this.pivotGridField5.Options.AllowEdit = false;
            this.pivotGridField5.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.pivotGridField5.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Min;
            this.pivotGridField5.Width = 86;
            // 
            // pivotGridField6
            // 
            this.pivotGridField6.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField6.AreaIndex = 6;
            dataSourceColumnBinding6.ColumnName = "Color";
            this.pivotGridField6.DataBinding = dataSourceColumnBinding6;
            this.pivotGridField6.MinWidth = 17;
            this.pivotGridField6.Name = "pivotGridField6";
            this.pivotGridField6.Options.AllowEdit = false;
            this.pivotGridField6.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Min;
            this.pivotGridField6.Visible = false;
            this.pivotGridField6.Width = 86;
            // 
            // pivotGridField7
            // 
            this.pivotGridField7.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField7.AreaIndex = 6;
            dataSourceColumnBinding7.ColumnName = "Department";
            this.pivotGridField7.DataBinding = dataSourceColumnBinding7;
            this.pivotGridField7.MinWidth = 17;
            this.pivotGridField7.Name = "pivotGridField7";
            this.pivotGridField7.Options.AllowEdit = false;
            this.pivotGridField7.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Min;
            this.pivotGridField7.Visible = false;
            this.pivotGridField7.Width = 86;
            // 
            // pivotGridField8
            // 
            this.pivotGridField8.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField8.AreaIndex = 7;
            dataSourceColumnBinding8.ColumnName = "Category";
            this.pivotGridField8.DataBinding = dataSourceColumnBinding8;
            this.pivotGridField8.MinWidth = 17;
            this.pivotGridField8.Name = "pivotGridField8";
            this.pivotGridField8.Options.AllowEdit = false;
            this.pivotGridField8.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Min;
            this.pivotGridField8.Visible = false;
            this.pivotGridField8.Width = 86;
            // 
            // pivotGridField9
            // 
            this.pivotGridField9.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField9.AreaIndex = 5;
            dataSourceColumnBinding9.ColumnName = "AllocatedLayawayQty";
            this.pivotGridField9.DataBinding = dataSourceColumnBinding9;
            this.pivotGridField9.MinWidth = 17;
            this.pivotGridField9.Name = "pivotGridField9";
            this.pivotGridField9.Options.AllowEdit = false;
            this.pivotGridField9.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.pivotGridField9.Width = 81;
            // 
            // pivotGridField10
            // 
            this.pivotGridField10.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField10.AreaIndex = 6;
            this.pivotGridField10.Caption = "Allocated For SO";
            this.pivotGridField10.CellFormat.FormatString = "0.##";
            this.pivotGridField10.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dataSourceColumnBinding10.ColumnName = "AllocatedForSo_decimal";
            this.pivotGridField10.DataBinding = dataSourceColumnBinding10;
            this.pivotGridField10.MinWidth = 17;
            this.pivotGridField10.Name = "pivotGridField10";
            this.pivotGridField10.Options.AllowEdit = false;
            this.pivotGridField10.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.pivotGridField10.Width = 86;
            // 
            // pivotGridField11
            // 
            this.pivotGridField11.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField11.AreaIndex = 7;
            dataSourceColumnBinding11.ColumnName = "AllocatedTransferQty";
            this.pivotGridField11.DataBinding = dataSourceColumnBinding11;
            this.pivotGridField11.MinWidth = 17;
            this.pivotGridField11.Name = "pivotGridField11";
            this.pivotGridField11.Options.AllowEdit = false;
            this.pivotGridField11.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.pivotGridField11.Width = 86;
            // 
            // pivotGridField12
            // 
            this.pivotGridField12.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField12.AreaIndex = 8;
            dataSourceColumnBinding12.ColumnName = "AllocatedWebOrderQty";
            this.pivotGridField12.DataBinding = dataSourceColumnBinding12;
            this.pivotGridField12.MinWidth = 17;
            this.pivotGridField12.Name = "pivotGridField12";
            this.pivotGridField12.Options.AllowEdit = false;
            this.pivotGridField12.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.pivotGridField12.Width = 86;
            // 
            // pivotGridField13
            // 
            this.pivotGridField13.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField13.AreaIndex = 9;
            this.pivotGridField13.Caption = "Outbound Transit Qty";
            this.pivotGridField13.CellFormat.FormatString = "0.##";
            this.pivotGridField13.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dataSourceColumnBinding13.ColumnName = "OutboundTransitQty_Decimal";
            this.pivotGridField13.DataBinding = dataSourceColumnBinding13;
            this.pivotGridField13.MinWidth = 17;
            this.pivotGridField13.Name = "pivotGridField13";
            this.pivotGridField13.Options.AllowEdit = false;
            this.pivotGridField13.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.pivotGridField13.Visible = false;
            this.pivotGridField13.Width = 86;
            // 
            // pivotGridField15
            // 
            this.pivotGridField15.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField15.AreaIndex = 9;
            this.pivotGridField15.Caption = "Inbound Transit Qty";
            this.pivotGridField15.CellFormat.FormatString = "0.##";
            this.pivotGridField15.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dataSourceColumnBinding14.ColumnName = "InboundTransitQty_Decimal";
            this.pivotGridField15.DataBinding = dataSourceColumnBinding14;
            this.pivotGridField15.MinWidth = 17;
            this.pivotGridField15.Name = "pivotGridField15";
            this.pivotGridField15.Options.AllowEdit = false;
            this.pivotGridField15.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.pivotGridField15.Visible = false;
            this.pivotGridField15.Width = 86;
            // 
            // pivotGridField14
            // 
            this.pivotGridField14.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField14.AreaIndex = 4;
            this.pivotGridField14.Caption = "On Order Qty";
            this.pivotGridField14.CellFormat.FormatString = "0.##";
            this.pivotGridField14.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dataSourceColumnBinding15.ColumnName = "OnOrderQty_Decimal";
            this.pivotGridField14.DataBinding = dataSourceColumnBinding15;
            this.pivotGridField14.MinWidth = 17;
            this.pivotGridField14.Name = "pivotGridField14";
            this.pivotGridField14.Options.AllowEdit = false;
            this.pivotGridField14.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.pivotGridField14.Width = 79;
            // 
            // pivotGridField16
            // 
            this.pivotGridField16.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField16.AreaIndex = 0;
            this.pivotGridField16.Caption = "Store Quantity";
            this.pivotGridField16.CellFormat.FormatString = "0.##";
            this.pivotGridField16.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dataSourceColumnBinding16.ColumnName = "StoreQuantity_Decimal";
            this.pivotGridField16.DataBinding = dataSourceColumnBinding16;
            this.pivotGridField16.MinWidth = 17;
            this.pivotGridField16.Name = "pivotGridField16";
            this.pivotGridField16.Options.AllowEdit = false;
            this.pivotGridField16.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.pivotGridField16.Width = 78;
            // 
            // pivotGridField17
            // 
            this.pivotGridField17.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField17.AreaIndex = 2;
            dataSourceColumnBinding17.ColumnName = "Max";
            this.pivotGridField17.DataBinding = dataSourceColumnBinding17;
            this.pivotGridField17.MinWidth = 17;
            this.pivotGridField17.Name = "pivotGridField17";
            this.pivotGridField17.Options.AllowEdit = false;
            this.pivotGridField17.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.pivotGridField17.Width = 42;
            // 
            // pivotGridField18
            // 
            this.pivotGridField18.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField18.AreaIndex = 1;
            dataSourceColumnBinding18.ColumnName = "Min";
            this.pivotGridField18.DataBinding = dataSourceColumnBinding18;
            this.pivotGridField18.MinWidth = 17;
            this.pivotGridField18.Name = "pivotGridField18";
            this.pivotGridField18.Options.AllowEdit = false;
            this.pivotGridField18.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.pivotGridField18.Width = 36;
            // 
            // pivotGridField19
            // 
            this.pivotGridField19.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField19.AreaIndex = 3;
            dataSourceColumnBinding19.ColumnName = "Defective";
            this.pivotGridField19.DataBinding = dataSourceColumnBinding19;
            this.pivotGridField19.MinWidth = 17;
            this.pivotGridField19.Name = "pivotGridField19";
            this.pivotGridField19.Options.AllowEdit = false;
            this.pivotGridField19.Width = 55;
            // 
            // pivotGridField20
            // 
            this.pivotGridField20.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField20.AreaIndex = 0;
            dataSourceColumnBinding20.ColumnName = "InvGroupName";
            this.pivotGridField20.DataBinding = dataSourceColumnBinding20;
            this.pivotGridField20.MinWidth = 17;
            this.pivotGridField20.Name = "pivotGridField20";
            this.pivotGridField20.Options.AllowEdit = false;
            this.pivotGridField20.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.pivotGridField20.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Min;
            this.pivotGridField20.Width = 86;
            // 
            // bgwFetchData
            // 
            this.bgwFetchData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.bgwFetchData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // bgwFetchData2
            // 
            this.bgwFetchData2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchData2_DoWork);
            this.bgwFetchData2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchData2_RunWorkerCompleted);
            // 
            // OnHandQuantitiesFilterable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1041, 455);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("OnHandQuantitiesFilterable.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "OnHandQuantitiesFilterable";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "View Quantities";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OnHandQuantitiesFilterable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.stackPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotQuantitiesOnHand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOnHandQuantities)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotQuantitiesOnHand;
        private System.Windows.Forms.BindingSource bsOnHandQuantities;
        private System.ComponentModel.BackgroundWorker bgwFetchData;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField5;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField6;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField7;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField8;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField9;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField10;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField11;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField12;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField13;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField15;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField14;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField16;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField17;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField18;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField19;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField20;
        private RT_CoreUi.Controls.SimpleButton_Primary btnPrintVisible;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnExit;
        private RT_CoreUi.Widgets.LayoutWidget layoutWidget1;
        private RT_CoreUi.Controls.SimpleButton_Primary btnRefreshData;
        private DevExpress.XtraEditors.LabelControl lblRefreshTimestamp;
        private System.ComponentModel.BackgroundWorker bgwFetchData2;
    }
}
