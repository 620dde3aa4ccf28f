namespace HeadOffice2_5.Reports.Forms
{
    partial class SuggestedOrderReportForm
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
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding21 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            DevExpress.XtraPivotGrid.DataSourceColumnBinding dataSourceColumnBinding22 = new DevExpress.XtraPivotGrid.DataSourceColumnBinding();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SuggestedOrderReportForm));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.pivotReportInventory = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.bsDataList = new System.Windows.Forms.BindingSource(this.components);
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
            this.pivotGridField14 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField15 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField17 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField18 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField19 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField20 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField21 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField22 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField23 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.layoutWidget1 = new RT_CoreUi.Widgets.LayoutWidget();
            this.multiSelectInvGroups1 = new HeadOffice2_5.UserControls.Widgets.MultiSelectInvGroups();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnExportToFile = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnRefreshData = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnPrintChecklist = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnShowFieldList = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnPrintGrid = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwFetchData = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotReportInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDataList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 75F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 252F)});
            this.tablePanel1.Controls.Add(this.pivotReportInventory);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(893, 437);
            this.tablePanel1.TabIndex = 1;
            // 
            // pivotReportInventory
            // 
            this.tablePanel1.SetColumn(this.pivotReportInventory, 0);
            this.pivotReportInventory.DataSource = this.bsDataList;
            this.pivotReportInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotReportInventory.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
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
            this.pivotGridField14,
            this.pivotGridField15,
            this.pivotGridField17,
            this.pivotGridField18,
            this.pivotGridField19,
            this.pivotGridField20,
            this.pivotGridField21,
            this.pivotGridField22,
            this.pivotGridField23});
            this.pivotReportInventory.Location = new System.Drawing.Point(3, 2);
            this.pivotReportInventory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pivotReportInventory.Name = "pivotReportInventory";
            this.pivotReportInventory.OptionsData.DataProcessingEngine = DevExpress.XtraPivotGrid.PivotDataProcessingEngine.Optimized;
            this.pivotReportInventory.OptionsDataField.RowHeaderWidth = 86;
            this.pivotReportInventory.OptionsView.RowTreeOffset = 18;
            this.pivotReportInventory.OptionsView.RowTreeWidth = 86;
            this.tablePanel1.SetRow(this.pivotReportInventory, 0);
            this.pivotReportInventory.Size = new System.Drawing.Size(671, 433);
            this.pivotReportInventory.TabIndex = 1;
            this.pivotReportInventory.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotReportInventory_CustomSummary);
            this.pivotReportInventory.CustomFieldSort += new DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventHandler(this.pivotReportInventory_CustomFieldSort);
            this.pivotReportInventory.CustomAppearance += new DevExpress.XtraPivotGrid.PivotCustomAppearanceEventHandler(this.pivotReportInventory_CustomAppearance);
            this.pivotReportInventory.ActiveFilterCriteriaChanged += new System.EventHandler(this.pivotReportInventory_ActiveFilterCriteriaChanged);
            // 
            // bsDataList
            // 
            this.bsDataList.DataSource = typeof(EntityServices.ViewModels.viewSuggestedOrderViewModel);
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridField1.AreaIndex = 0;
            dataSourceColumnBinding1.ColumnName = "Category";
            this.pivotGridField1.DataBinding = dataSourceColumnBinding1;
            this.pivotGridField1.MinWidth = 17;
            this.pivotGridField1.Name = "pivotGridField1";
            this.pivotGridField1.Options.AllowEdit = false;
            this.pivotGridField1.Visible = false;
            this.pivotGridField1.Width = 86;
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridField2.AreaIndex = 0;
            dataSourceColumnBinding2.ColumnName = "Color";
            this.pivotGridField2.DataBinding = dataSourceColumnBinding2;
            this.pivotGridField2.MinWidth = 17;
            this.pivotGridField2.Name = "pivotGridField2";
            this.pivotGridField2.Options.AllowEdit = false;
            this.pivotGridField2.Visible = false;
            this.pivotGridField2.Width = 86;
            // 
            // pivotGridField3
            // 
            this.pivotGridField3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridField3.AreaIndex = 0;
            dataSourceColumnBinding3.ColumnName = "CompanyCode";
            this.pivotGridField3.DataBinding = dataSourceColumnBinding3;
            this.pivotGridField3.MinWidth = 17;
            this.pivotGridField3.Name = "pivotGridField3";
            this.pivotGridField3.Options.AllowEdit = false;
            this.pivotGridField3.Visible = false;
            this.pivotGridField3.Width = 86;
            // 
            // pivotGridField4
            // 
            this.pivotGridField4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridField4.AreaIndex = 0;
            dataSourceColumnBinding4.ColumnName = "Department";
            this.pivotGridField4.DataBinding = dataSourceColumnBinding4;
            this.pivotGridField4.MinWidth = 17;
            this.pivotGridField4.Name = "pivotGridField4";
            this.pivotGridField4.Options.AllowEdit = false;
            this.pivotGridField4.Visible = false;
            this.pivotGridField4.Width = 86;
            // 
            // pivotGridField5
            // 
            this.pivotGridField5.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField5.AreaIndex = 3;
            dataSourceColumnBinding5.ColumnName = "Description";
            this.pivotGridField5.DataBinding = dataSourceColumnBinding5;
            this.pivotGridField5.MinWidth = 17;
            this.pivotGridField5.Name = "pivotGridField5";
            this.pivotGridField5.Options.AllowEdit = false;
            this.pivotGridField5.Width = 86;
            // 
            // pivotGridField6
            // 
            this.pivotGridField6.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField6.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField6.AreaIndex = 8;
            this.pivotGridField6.CellFormat.FormatString = "0.##";
            this.pivotGridField6.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dataSourceColumnBinding6.ColumnName = "FillToMaxQty";
            this.pivotGridField6.DataBinding = dataSourceColumnBinding6;
            this.pivotGridField6.MinWidth = 17;
            this.pivotGridField6.Name = "pivotGridField6";
            this.pivotGridField6.Options.AllowEdit = false;
            this.pivotGridField6.Width = 86;
            // 
            // pivotGridField7
            // 
            this.pivotGridField7.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField7.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField7.AreaIndex = 7;
            this.pivotGridField7.CellFormat.FormatString = "0.##";
            this.pivotGridField7.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dataSourceColumnBinding7.ColumnName = "FillToMinQty";
            this.pivotGridField7.DataBinding = dataSourceColumnBinding7;
            this.pivotGridField7.MinWidth = 17;
            this.pivotGridField7.Name = "pivotGridField7";
            this.pivotGridField7.Options.AllowEdit = false;
            this.pivotGridField7.Width = 86;
            // 
            // pivotGridField8
            // 
            this.pivotGridField8.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridField8.AreaIndex = 0;
            dataSourceColumnBinding8.ColumnName = "Inactive";
            this.pivotGridField8.DataBinding = dataSourceColumnBinding8;
            this.pivotGridField8.MinWidth = 17;
            this.pivotGridField8.Name = "pivotGridField8";
            this.pivotGridField8.Options.AllowEdit = false;
            this.pivotGridField8.Visible = false;
            this.pivotGridField8.Width = 86;
            // 
            // pivotGridField9
            // 
            this.pivotGridField9.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField9.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField9.AreaIndex = 6;
            this.pivotGridField9.Caption = "Last Year Sales";
            dataSourceColumnBinding9.ColumnName = "Last12";
            this.pivotGridField9.DataBinding = dataSourceColumnBinding9;
            this.pivotGridField9.MinWidth = 17;
            this.pivotGridField9.Name = "pivotGridField9";
            this.pivotGridField9.Options.AllowEdit = false;
            this.pivotGridField9.Width = 86;
            // 
            // pivotGridField10
            // 
            this.pivotGridField10.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField10.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField10.AreaIndex = 3;
            dataSourceColumnBinding10.ColumnName = "Max";
            this.pivotGridField10.DataBinding = dataSourceColumnBinding10;
            this.pivotGridField10.MinWidth = 17;
            this.pivotGridField10.Name = "pivotGridField10";
            this.pivotGridField10.Options.AllowEdit = false;
            this.pivotGridField10.Width = 86;
            // 
            // pivotGridField11
            // 
            this.pivotGridField11.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField11.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField11.AreaIndex = 2;
            dataSourceColumnBinding11.ColumnName = "Min";
            this.pivotGridField11.DataBinding = dataSourceColumnBinding11;
            this.pivotGridField11.MinWidth = 17;
            this.pivotGridField11.Name = "pivotGridField11";
            this.pivotGridField11.Options.AllowEdit = false;
            this.pivotGridField11.Width = 86;
            // 
            // pivotGridField12
            // 
            this.pivotGridField12.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField12.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField12.AreaIndex = 4;
            this.pivotGridField12.Caption = "MTD Sales";
            dataSourceColumnBinding12.ColumnName = "MtdSales";
            this.pivotGridField12.DataBinding = dataSourceColumnBinding12;
            this.pivotGridField12.MinWidth = 17;
            this.pivotGridField12.Name = "pivotGridField12";
            this.pivotGridField12.Options.AllowEdit = false;
            this.pivotGridField12.Width = 86;
            // 
            // pivotGridField13
            // 
            this.pivotGridField13.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField13.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField13.AreaIndex = 1;
            this.pivotGridField13.CellFormat.FormatString = "0.##";
            this.pivotGridField13.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dataSourceColumnBinding13.ColumnName = "OnOrderQty";
            this.pivotGridField13.DataBinding = dataSourceColumnBinding13;
            this.pivotGridField13.MinWidth = 17;
            this.pivotGridField13.Name = "pivotGridField13";
            this.pivotGridField13.Options.AllowEdit = false;
            this.pivotGridField13.Width = 86;
            // 
            // pivotGridField14
            // 
            this.pivotGridField14.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridField14.AreaIndex = 0;
            dataSourceColumnBinding14.ColumnName = "PrimaryVendor";
            this.pivotGridField14.DataBinding = dataSourceColumnBinding14;
            this.pivotGridField14.MinWidth = 17;
            this.pivotGridField14.Name = "pivotGridField14";
            this.pivotGridField14.Options.AllowEdit = false;
            this.pivotGridField14.Visible = false;
            this.pivotGridField14.Width = 86;
            // 
            // pivotGridField15
            // 
            this.pivotGridField15.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField15.AreaIndex = 2;
            dataSourceColumnBinding15.ColumnName = "PrimaryVendorItemNum";
            this.pivotGridField15.DataBinding = dataSourceColumnBinding15;
            this.pivotGridField15.MinWidth = 17;
            this.pivotGridField15.Name = "pivotGridField15";
            this.pivotGridField15.Options.AllowEdit = false;
            this.pivotGridField15.Width = 86;
            // 
            // pivotGridField17
            // 
            this.pivotGridField17.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridField17.AreaIndex = 0;
            dataSourceColumnBinding16.ColumnName = "Size1";
            this.pivotGridField17.DataBinding = dataSourceColumnBinding16;
            this.pivotGridField17.MinWidth = 17;
            this.pivotGridField17.Name = "pivotGridField17";
            this.pivotGridField17.Options.AllowEdit = false;
            this.pivotGridField17.Visible = false;
            this.pivotGridField17.Width = 86;
            // 
            // pivotGridField18
            // 
            this.pivotGridField18.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridField18.AreaIndex = 0;
            dataSourceColumnBinding17.ColumnName = "Size2";
            this.pivotGridField18.DataBinding = dataSourceColumnBinding17;
            this.pivotGridField18.MinWidth = 17;
            this.pivotGridField18.Name = "pivotGridField18";
            this.pivotGridField18.Options.AllowEdit = false;
            this.pivotGridField18.Visible = false;
            this.pivotGridField18.Width = 86;
            // 
            // pivotGridField19
            // 
            this.pivotGridField19.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField19.AreaIndex = 1;
            dataSourceColumnBinding18.ColumnName = "SkuExtended";
            this.pivotGridField19.DataBinding = dataSourceColumnBinding18;
            this.pivotGridField19.MinWidth = 17;
            this.pivotGridField19.Name = "pivotGridField19";
            this.pivotGridField19.Options.AllowEdit = false;
            this.pivotGridField19.Width = 86;
            // 
            // pivotGridField20
            // 
            this.pivotGridField20.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField20.AreaIndex = 0;
            dataSourceColumnBinding19.ColumnName = "StoreName";
            this.pivotGridField20.DataBinding = dataSourceColumnBinding19;
            this.pivotGridField20.MinWidth = 17;
            this.pivotGridField20.Name = "pivotGridField20";
            this.pivotGridField20.Options.AllowEdit = false;
            this.pivotGridField20.Width = 86;
            // 
            // pivotGridField21
            // 
            this.pivotGridField21.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField21.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField21.AreaIndex = 0;
            this.pivotGridField21.Caption = "On Hand Qty";
            this.pivotGridField21.CellFormat.FormatString = "0.##";
            this.pivotGridField21.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dataSourceColumnBinding20.ColumnName = "StoreQuantity";
            this.pivotGridField21.DataBinding = dataSourceColumnBinding20;
            this.pivotGridField21.MinWidth = 17;
            this.pivotGridField21.Name = "pivotGridField21";
            this.pivotGridField21.Options.AllowEdit = false;
            this.pivotGridField21.Width = 86;
            // 
            // pivotGridField22
            // 
            this.pivotGridField22.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridField22.AreaIndex = 1;
            dataSourceColumnBinding21.ColumnName = "SubCategory";
            this.pivotGridField22.DataBinding = dataSourceColumnBinding21;
            this.pivotGridField22.MinWidth = 17;
            this.pivotGridField22.Name = "pivotGridField22";
            this.pivotGridField22.Options.AllowEdit = false;
            this.pivotGridField22.Visible = false;
            this.pivotGridField22.Width = 86;
            // 
            // pivotGridField23
            // 
            this.pivotGridField23.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.pivotGridField23.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField23.AreaIndex = 5;
            this.pivotGridField23.Caption = "YTD Sales";
            dataSourceColumnBinding22.ColumnName = "YtdSales";
            this.pivotGridField23.DataBinding = dataSourceColumnBinding22;
            this.pivotGridField23.MinWidth = 17;
            this.pivotGridField23.Name = "pivotGridField23";
            this.pivotGridField23.Options.AllowEdit = false;
            this.pivotGridField23.Width = 86;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.layoutWidget1);
            this.stackPanel1.Controls.Add(this.multiSelectInvGroups1);
            this.stackPanel1.Controls.Add(this.panelControl1);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(680, 2);
            this.stackPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(210, 433);
            this.stackPanel1.TabIndex = 0;
            // 
            // layoutWidget1
            // 
            this.layoutWidget1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutWidget1.Location = new System.Drawing.Point(2, 2);
            this.layoutWidget1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutWidget1.MinimumSize = new System.Drawing.Size(120, 29);
            this.layoutWidget1.Name = "layoutWidget1";
            this.layoutWidget1.Size = new System.Drawing.Size(206, 72);
            this.layoutWidget1.TabIndex = 10;
            // 
            // multiSelectInvGroups1
            // 
            this.multiSelectInvGroups1.Location = new System.Drawing.Point(2, 78);
            this.multiSelectInvGroups1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.multiSelectInvGroups1.MinimumSize = new System.Drawing.Size(172, 170);
            this.multiSelectInvGroups1.Name = "multiSelectInvGroups1";
            this.multiSelectInvGroups1.Size = new System.Drawing.Size(205, 170);
            this.multiSelectInvGroups1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnExportToFile);
            this.panelControl1.Controls.Add(this.btnRefreshData);
            this.panelControl1.Controls.Add(this.btnPrintChecklist);
            this.panelControl1.Controls.Add(this.btnShowFieldList);
            this.panelControl1.Controls.Add(this.btnPrintGrid);
            this.panelControl1.Location = new System.Drawing.Point(3, 252);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(204, 68);
            this.panelControl1.TabIndex = 14;
            // 
            // btnExportToFile
            // 
            this.btnExportToFile.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnExportToFile.Appearance.Options.UseBackColor = true;
            this.btnExportToFile.Location = new System.Drawing.Point(5, 49);
            this.btnExportToFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExportToFile.Name = "btnExportToFile";
            this.btnExportToFile.Size = new System.Drawing.Size(91, 18);
            this.btnExportToFile.TabIndex = 14;
            this.btnExportToFile.Text = "Export To File";
            this.btnExportToFile.Click += new System.EventHandler(this.btnExportToFile_Click);
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRefreshData.Appearance.Options.UseBackColor = true;
            this.btnRefreshData.Location = new System.Drawing.Point(5, 4);
            this.btnRefreshData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.Size = new System.Drawing.Size(91, 18);
            this.btnRefreshData.TabIndex = 1;
            this.btnRefreshData.Text = "Refresh Data";
            this.btnRefreshData.Click += new System.EventHandler(this.btnRefreshData_Click);
            // 
            // btnPrintChecklist
            // 
            this.btnPrintChecklist.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintChecklist.Appearance.Options.UseBackColor = true;
            this.btnPrintChecklist.Location = new System.Drawing.Point(105, 26);
            this.btnPrintChecklist.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrintChecklist.Name = "btnPrintChecklist";
            this.btnPrintChecklist.Size = new System.Drawing.Size(91, 18);
            this.btnPrintChecklist.TabIndex = 13;
            this.btnPrintChecklist.Text = "Print Checklist";
            this.btnPrintChecklist.Click += new System.EventHandler(this.btnPrintChecklist_Click);
            // 
            // btnShowFieldList
            // 
            this.btnShowFieldList.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnShowFieldList.Appearance.Options.UseBackColor = true;
            this.btnShowFieldList.Location = new System.Drawing.Point(4, 26);
            this.btnShowFieldList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnShowFieldList.Name = "btnShowFieldList";
            this.btnShowFieldList.Size = new System.Drawing.Size(91, 18);
            this.btnShowFieldList.TabIndex = 12;
            this.btnShowFieldList.Text = "Show Field List";
            this.btnShowFieldList.Click += new System.EventHandler(this.btnShowFieldList_Click);
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintGrid.Appearance.Options.UseBackColor = true;
            this.btnPrintGrid.Location = new System.Drawing.Point(105, 4);
            this.btnPrintGrid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(91, 18);
            this.btnPrintGrid.TabIndex = 11;
            this.btnPrintGrid.Text = "Print Grid";
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Please wait";
            this.progressPanel1.Description = "Fetching Report Data";
            this.progressPanel1.Location = new System.Drawing.Point(19, 325);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(171, 46);
            this.progressPanel1.TabIndex = 6;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwFetchData
            // 
            this.bgwFetchData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchData_DoWork);
            this.bgwFetchData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchData_RunWorkerCompleted);
            // 
            // SuggestedOrderReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 437);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SuggestedOrderReportForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SuggestedOrderReportForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "InventoryReportsForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.InventoryReportsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotReportInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDataList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotReportInventory;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Widgets.LayoutWidget layoutWidget1;
        private HeadOffice2_5.UserControls.Widgets.MultiSelectInvGroups multiSelectInvGroups1;
        private RT_CoreUi.Controls.SimpleButton_Question btnRefreshData;
        private RT_CoreUi.Controls.SimpleButton_Question btnPrintGrid;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.Windows.Forms.BindingSource bsDataList;
        private System.ComponentModel.BackgroundWorker bgwFetchData;
        private RT_CoreUi.Controls.SimpleButton_Question btnShowFieldList;
        private RT_CoreUi.Controls.SimpleButton_Question btnPrintChecklist;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private RT_CoreUi.Controls.SimpleButton_Question btnExportToFile;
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
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField14;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField15;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField17;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField18;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField19;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField20;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField21;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField22;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField23;
    }
}
