namespace HeadOffice2_5.Technician.TestForms
{
    partial class RetailOrbitTestForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RetailOrbitTestForm));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.gcDataDump = new DevExpress.XtraGrid.GridControl();
            this.bsRetailOrbitData = new System.Windows.Forms.BindingSource(this.components);
            this.gvDataDump = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colClientCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYearMonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkdownAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventoryAdjustment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventoryOnHand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnOrderCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnOrderRetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedRetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferredOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferredIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorReturnRetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorReturnCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnHandCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnHandRetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnDataDump = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwFetchData = new System.ComponentModel.BackgroundWorker();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabRawPreview = new DevExpress.XtraTab.XtraTabPage();
            this.tabRetailOrbitFormat = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel2 = new DevExpress.Utils.Layout.StackPanel();
            this.btnSendToApi = new DevExpress.XtraEditors.SimpleButton();
            this.gcRetailOrbitFormat = new DevExpress.XtraGrid.GridControl();
            this.bsRetailOrbitFormat = new System.Windows.Forms.BindingSource(this.components);
            this.gvRetailOrbitFormat = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colClientCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYearMonth1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkdownAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventoryAdjustment1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventoryOnHand1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnHandCost1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnHandRetail1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnOrderCost1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnOrderRetail1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedCost1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedRetail1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSales1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferredOut1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferredIn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorReturnRetail1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorReturnCost1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDataDump)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRetailOrbitData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDataDump)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabRawPreview.SuspendLayout();
            this.tabRetailOrbitFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel2)).BeginInit();
            this.stackPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRetailOrbitFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRetailOrbitFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRetailOrbitFormat)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 49.94F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 10.06F)});
            this.tablePanel1.Controls.Add(this.gcDataDump);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1237, 516);
            this.tablePanel1.TabIndex = 0;
            // 
            // gcDataDump
            // 
            this.tablePanel1.SetColumn(this.gcDataDump, 0);
            this.gcDataDump.DataSource = this.bsRetailOrbitData;
            this.gcDataDump.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDataDump.Location = new System.Drawing.Point(3, 3);
            this.gcDataDump.MainView = this.gvDataDump;
            this.gcDataDump.Name = "gcDataDump";
            this.tablePanel1.SetRow(this.gcDataDump, 0);
            this.gcDataDump.Size = new System.Drawing.Size(1037, 510);
            this.gcDataDump.TabIndex = 2;
            this.gcDataDump.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDataDump});
            // 
            // bsRetailOrbitData
            // 
            this.bsRetailOrbitData.DataSource = typeof(EntityServices.ViewModels.RetailOrbitDataViewModel);
            // 
            // gvDataDump
            // 
            this.gvDataDump.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colClientCode,
            this.colClassCode,
            this.colLocationCode,
            this.colYearMonth,
            this.colMarkdownAmount,
            this.colInventoryAdjustment,
            this.colInventoryOnHand,
            this.colOnOrderCost,
            this.colOnOrderRetail,
            this.colReceivedCost,
            this.colReceivedRetail,
            this.colSales,
            this.colTransferredOut,
            this.colTransferredIn,
            this.colVendorReturnRetail,
            this.colVendorReturnCost,
            this.colRecordType,
            this.colSelected,
            this.colClassName,
            this.colDepartment,
            this.colOnHandCost,
            this.colOnHandRetail,
            this.colLocationName});
            this.gvDataDump.GridControl = this.gcDataDump;
            this.gvDataDump.Name = "gvDataDump";
            // 
            // colClientCode
            // 
            this.colClientCode.FieldName = "ClientCode";
            this.colClientCode.MinWidth = 23;
            this.colClientCode.Name = "colClientCode";
            this.colClientCode.OptionsColumn.AllowEdit = false;
            // 
            // colClassCode
            // 
            this.colClassCode.FieldName = "ClassCode";
            this.colClassCode.MinWidth = 23;
            this.colClassCode.Name = "colClassCode";
            this.colClassCode.OptionsColumn.AllowEdit = false;
            this.colClassCode.Visible = true;
            this.colClassCode.VisibleIndex = 3;
            this.colClassCode.Width = 72;
            // 
            // colLocationCode
            // 
            this.colLocationCode.FieldName = "LocationCode";
            this.colLocationCode.MinWidth = 23;
            this.colLocationCode.Name = "colLocationCode";
            this.colLocationCode.OptionsColumn.AllowEdit = false;
            this.colLocationCode.Visible = true;
            this.colLocationCode.VisibleIndex = 2;
            this.colLocationCode.Width = 89;
            // 
            // colYearMonth
            // 
            this.colYearMonth.FieldName = "YearMonth";
            this.colYearMonth.MinWidth = 23;
            this.colYearMonth.Name = "colYearMonth";
            this.colYearMonth.OptionsColumn.AllowEdit = false;
            this.colYearMonth.Visible = true;
            this.colYearMonth.VisibleIndex = 0;
            this.colYearMonth.Width = 77;
            // 
            // colMarkdownAmount
            // 
            this.colMarkdownAmount.Caption = "Markdown";
            this.colMarkdownAmount.FieldName = "MarkdownAmount";
            this.colMarkdownAmount.MinWidth = 23;
            this.colMarkdownAmount.Name = "colMarkdownAmount";
            this.colMarkdownAmount.OptionsColumn.AllowEdit = false;
            this.colMarkdownAmount.Visible = true;
            this.colMarkdownAmount.VisibleIndex = 6;
            this.colMarkdownAmount.Width = 114;
            // 
            // colInventoryAdjustment
            // 
            this.colInventoryAdjustment.Caption = "InvAdj";
            this.colInventoryAdjustment.FieldName = "InventoryAdjustment";
            this.colInventoryAdjustment.MinWidth = 23;
            this.colInventoryAdjustment.Name = "colInventoryAdjustment";
            this.colInventoryAdjustment.OptionsColumn.AllowEdit = false;
            this.colInventoryAdjustment.Visible = true;
            this.colInventoryAdjustment.VisibleIndex = 7;
            this.colInventoryAdjustment.Width = 119;
            // 
            // colInventoryOnHand
            // 
            this.colInventoryOnHand.Caption = "OnHandQty";
            this.colInventoryOnHand.FieldName = "InventoryOnHand";
            this.colInventoryOnHand.MinWidth = 23;
            this.colInventoryOnHand.Name = "colInventoryOnHand";
            this.colInventoryOnHand.OptionsColumn.AllowEdit = false;
            this.colInventoryOnHand.Visible = true;
            this.colInventoryOnHand.VisibleIndex = 8;
            this.colInventoryOnHand.Width = 111;
            // 
            // colOnOrderCost
            // 
            this.colOnOrderCost.Caption = "OnOrder Cost";
            this.colOnOrderCost.FieldName = "OnOrderCost";
            this.colOnOrderCost.MinWidth = 23;
            this.colOnOrderCost.Name = "colOnOrderCost";
            this.colOnOrderCost.OptionsColumn.AllowEdit = false;
            this.colOnOrderCost.Visible = true;
            this.colOnOrderCost.VisibleIndex = 9;
            this.colOnOrderCost.Width = 105;
            // 
            // colOnOrderRetail
            // 
            this.colOnOrderRetail.Caption = "OnOrder Retail";
            this.colOnOrderRetail.FieldName = "OnOrderRetail";
            this.colOnOrderRetail.MinWidth = 23;
            this.colOnOrderRetail.Name = "colOnOrderRetail";
            this.colOnOrderRetail.OptionsColumn.AllowEdit = false;
            this.colOnOrderRetail.Visible = true;
            this.colOnOrderRetail.VisibleIndex = 10;
            this.colOnOrderRetail.Width = 54;
            // 
            // colReceivedCost
            // 
            this.colReceivedCost.FieldName = "ReceivedCost";
            this.colReceivedCost.MinWidth = 23;
            this.colReceivedCost.Name = "colReceivedCost";
            this.colReceivedCost.OptionsColumn.AllowEdit = false;
            this.colReceivedCost.Visible = true;
            this.colReceivedCost.VisibleIndex = 11;
            this.colReceivedCost.Width = 54;
            // 
            // colReceivedRetail
            // 
            this.colReceivedRetail.FieldName = "ReceivedRetail";
            this.colReceivedRetail.MinWidth = 23;
            this.colReceivedRetail.Name = "colReceivedRetail";
            this.colReceivedRetail.OptionsColumn.AllowEdit = false;
            this.colReceivedRetail.Visible = true;
            this.colReceivedRetail.VisibleIndex = 12;
            this.colReceivedRetail.Width = 54;
            // 
            // colSales
            // 
            this.colSales.FieldName = "Sales";
            this.colSales.MinWidth = 23;
            this.colSales.Name = "colSales";
            this.colSales.OptionsColumn.AllowEdit = false;
            this.colSales.Visible = true;
            this.colSales.VisibleIndex = 13;
            this.colSales.Width = 54;
            // 
            // colTransferredOut
            // 
            this.colTransferredOut.Caption = "TransOut";
            this.colTransferredOut.FieldName = "TransferredOut";
            this.colTransferredOut.MinWidth = 23;
            this.colTransferredOut.Name = "colTransferredOut";
            this.colTransferredOut.OptionsColumn.AllowEdit = false;
            this.colTransferredOut.Visible = true;
            this.colTransferredOut.VisibleIndex = 14;
            this.colTransferredOut.Width = 54;
            // 
            // colTransferredIn
            // 
            this.colTransferredIn.Caption = "TransIn";
            this.colTransferredIn.FieldName = "TransferredIn";
            this.colTransferredIn.MinWidth = 23;
            this.colTransferredIn.Name = "colTransferredIn";
            this.colTransferredIn.OptionsColumn.AllowEdit = false;
            this.colTransferredIn.Visible = true;
            this.colTransferredIn.VisibleIndex = 15;
            this.colTransferredIn.Width = 54;
            // 
            // colVendorReturnRetail
            // 
            this.colVendorReturnRetail.FieldName = "VendorReturnRetail";
            this.colVendorReturnRetail.MinWidth = 23;
            this.colVendorReturnRetail.Name = "colVendorReturnRetail";
            this.colVendorReturnRetail.OptionsColumn.AllowEdit = false;
            this.colVendorReturnRetail.Visible = true;
            this.colVendorReturnRetail.VisibleIndex = 16;
            this.colVendorReturnRetail.Width = 54;
            // 
            // colVendorReturnCost
            // 
            this.colVendorReturnCost.FieldName = "VendorReturnCost";
            this.colVendorReturnCost.MinWidth = 23;
            this.colVendorReturnCost.Name = "colVendorReturnCost";
            this.colVendorReturnCost.OptionsColumn.AllowEdit = false;
            this.colVendorReturnCost.Visible = true;
            this.colVendorReturnCost.VisibleIndex = 17;
            this.colVendorReturnCost.Width = 54;
            // 
            // colRecordType
            // 
            this.colRecordType.FieldName = "RecordType";
            this.colRecordType.MinWidth = 23;
            this.colRecordType.Name = "colRecordType";
            this.colRecordType.OptionsColumn.AllowEdit = false;
            this.colRecordType.Visible = true;
            this.colRecordType.VisibleIndex = 18;
            this.colRecordType.Width = 54;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.MinWidth = 23;
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 19;
            this.colSelected.Width = 57;
            // 
            // colClassName
            // 
            this.colClassName.FieldName = "ClassName";
            this.colClassName.Name = "colClassName";
            this.colClassName.OptionsColumn.AllowEdit = false;
            this.colClassName.Visible = true;
            this.colClassName.VisibleIndex = 4;
            this.colClassName.Width = 84;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 5;
            this.colDepartment.Width = 79;
            // 
            // colOnHandCost
            // 
            this.colOnHandCost.FieldName = "OnHandCost";
            this.colOnHandCost.Name = "colOnHandCost";
            this.colOnHandCost.OptionsColumn.AllowEdit = false;
            this.colOnHandCost.Visible = true;
            this.colOnHandCost.VisibleIndex = 20;
            this.colOnHandCost.Width = 55;
            // 
            // colOnHandRetail
            // 
            this.colOnHandRetail.FieldName = "OnHandRetail";
            this.colOnHandRetail.Name = "colOnHandRetail";
            this.colOnHandRetail.OptionsColumn.AllowEdit = false;
            this.colOnHandRetail.Visible = true;
            this.colOnHandRetail.VisibleIndex = 21;
            this.colOnHandRetail.Width = 78;
            // 
            // colLocationName
            // 
            this.colLocationName.FieldName = "LocationName";
            this.colLocationName.Name = "colLocationName";
            this.colLocationName.OptionsColumn.AllowEdit = false;
            this.colLocationName.Visible = true;
            this.colLocationName.VisibleIndex = 1;
            this.colLocationName.Width = 85;
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnDataDump);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(1046, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(188, 510);
            this.stackPanel1.TabIndex = 1;
            // 
            // btnDataDump
            // 
            this.btnDataDump.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnDataDump.Appearance.Options.UseBackColor = true;
            this.btnDataDump.Location = new System.Drawing.Point(5, 3);
            this.btnDataDump.Name = "btnDataDump";
            this.btnDataDump.Size = new System.Drawing.Size(178, 34);
            this.btnDataDump.TabIndex = 1;
            this.btnDataDump.Text = "Run Data Dump";
            this.btnDataDump.Click += new System.EventHandler(this.btnDataDump_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(3, 43);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(182, 65);
            this.progressPanel1.TabIndex = 2;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwFetchData
            // 
            this.bgwFetchData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchData_DoWork);
            this.bgwFetchData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchData_RunWorkerCompleted);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabRawPreview;
            this.xtraTabControl1.Size = new System.Drawing.Size(1241, 544);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabRawPreview,
            this.tabRetailOrbitFormat});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // tabRawPreview
            // 
            this.tabRawPreview.Controls.Add(this.tablePanel1);
            this.tabRawPreview.Name = "tabRawPreview";
            this.tabRawPreview.Size = new System.Drawing.Size(1237, 516);
            this.tabRawPreview.Text = "Raw Preview";
            // 
            // tabRetailOrbitFormat
            // 
            this.tabRetailOrbitFormat.Controls.Add(this.tablePanel2);
            this.tabRetailOrbitFormat.Name = "tabRetailOrbitFormat";
            this.tabRetailOrbitFormat.Size = new System.Drawing.Size(1237, 516);
            this.tabRetailOrbitFormat.Text = "Retail Orbit Format";
            // 
            // tablePanel2
            // 
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50.25F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 9.75F)});
            this.tablePanel2.Controls.Add(this.stackPanel2);
            this.tablePanel2.Controls.Add(this.gcRetailOrbitFormat);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(0, 0);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel2.Size = new System.Drawing.Size(1237, 516);
            this.tablePanel2.TabIndex = 0;
            // 
            // stackPanel2
            // 
            this.tablePanel2.SetColumn(this.stackPanel2, 1);
            this.stackPanel2.Controls.Add(this.btnSendToApi);
            this.stackPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel2.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel2.Location = new System.Drawing.Point(1039, 3);
            this.stackPanel2.Name = "stackPanel2";
            this.tablePanel2.SetRow(this.stackPanel2, 0);
            this.stackPanel2.Size = new System.Drawing.Size(195, 510);
            this.stackPanel2.TabIndex = 1;
            // 
            // btnSendToApi
            // 
            this.btnSendToApi.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Warning;
            this.btnSendToApi.Appearance.Options.UseBackColor = true;
            this.btnSendToApi.Location = new System.Drawing.Point(5, 3);
            this.btnSendToApi.Name = "btnSendToApi";
            this.btnSendToApi.Size = new System.Drawing.Size(185, 37);
            this.btnSendToApi.TabIndex = 0;
            this.btnSendToApi.Text = "Send To API";
            this.btnSendToApi.Click += new System.EventHandler(this.btnSendToApi_Click);
            // 
            // gcRetailOrbitFormat
            // 
            this.tablePanel2.SetColumn(this.gcRetailOrbitFormat, 0);
            this.gcRetailOrbitFormat.DataSource = this.bsRetailOrbitFormat;
            this.gcRetailOrbitFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRetailOrbitFormat.Location = new System.Drawing.Point(3, 3);
            this.gcRetailOrbitFormat.MainView = this.gvRetailOrbitFormat;
            this.gcRetailOrbitFormat.Name = "gcRetailOrbitFormat";
            this.tablePanel2.SetRow(this.gcRetailOrbitFormat, 0);
            this.gcRetailOrbitFormat.Size = new System.Drawing.Size(1030, 510);
            this.gcRetailOrbitFormat.TabIndex = 0;
            this.gcRetailOrbitFormat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRetailOrbitFormat});
            // 
            // bsRetailOrbitFormat
            // 
            this.bsRetailOrbitFormat.DataSource = typeof(EntityServices.ViewModels.RetailOrbitDataViewModel);
            // 
            // gvRetailOrbitFormat
            // 
            this.gvRetailOrbitFormat.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colClientCode1,
            this.colClassCode1,
            this.colLocationCode1,
            this.colYearMonth1,
            this.colMarkdownAmount1,
            this.colInventoryAdjustment1,
            this.colInventoryOnHand1,
            this.colOnHandCost1,
            this.colOnHandRetail1,
            this.colOnOrderCost1,
            this.colOnOrderRetail1,
            this.colReceivedCost1,
            this.colReceivedRetail1,
            this.colSales1,
            this.colTransferredOut1,
            this.colTransferredIn1,
            this.colVendorReturnRetail1,
            this.colVendorReturnCost1,
            this.colRecordType1});
            this.gvRetailOrbitFormat.GridControl = this.gcRetailOrbitFormat;
            this.gvRetailOrbitFormat.Name = "gvRetailOrbitFormat";
            // 
            // colClientCode1
            // 
            this.colClientCode1.FieldName = "ClientCode";
            this.colClientCode1.Name = "colClientCode1";
            this.colClientCode1.OptionsColumn.AllowEdit = false;
            this.colClientCode1.Visible = true;
            this.colClientCode1.VisibleIndex = 0;
            this.colClientCode1.Width = 87;
            // 
            // colClassCode1
            // 
            this.colClassCode1.FieldName = "ClassCode";
            this.colClassCode1.Name = "colClassCode1";
            this.colClassCode1.OptionsColumn.AllowEdit = false;
            this.colClassCode1.Visible = true;
            this.colClassCode1.VisibleIndex = 1;
            this.colClassCode1.Width = 85;
            // 
            // colLocationCode1
            // 
            this.colLocationCode1.FieldName = "LocationCode";
            this.colLocationCode1.Name = "colLocationCode1";
            this.colLocationCode1.OptionsColumn.AllowEdit = false;
            this.colLocationCode1.Visible = true;
            this.colLocationCode1.VisibleIndex = 2;
            this.colLocationCode1.Width = 104;
            // 
            // colYearMonth1
            // 
            this.colYearMonth1.FieldName = "YearMonth";
            this.colYearMonth1.Name = "colYearMonth1";
            this.colYearMonth1.OptionsColumn.AllowEdit = false;
            this.colYearMonth1.Visible = true;
            this.colYearMonth1.VisibleIndex = 3;
            this.colYearMonth1.Width = 88;
            // 
            // colMarkdownAmount1
            // 
            this.colMarkdownAmount1.FieldName = "MarkdownAmount";
            this.colMarkdownAmount1.Name = "colMarkdownAmount1";
            this.colMarkdownAmount1.OptionsColumn.AllowEdit = false;
            this.colMarkdownAmount1.Visible = true;
            this.colMarkdownAmount1.VisibleIndex = 4;
            this.colMarkdownAmount1.Width = 131;
            // 
            // colInventoryAdjustment1
            // 
            this.colInventoryAdjustment1.FieldName = "InventoryAdjustment";
            this.colInventoryAdjustment1.Name = "colInventoryAdjustment1";
            this.colInventoryAdjustment1.OptionsColumn.AllowEdit = false;
            this.colInventoryAdjustment1.Visible = true;
            this.colInventoryAdjustment1.VisibleIndex = 5;
            this.colInventoryAdjustment1.Width = 142;
            // 
            // colInventoryOnHand1
            // 
            this.colInventoryOnHand1.FieldName = "InventoryOnHand";
            this.colInventoryOnHand1.Name = "colInventoryOnHand1";
            this.colInventoryOnHand1.OptionsColumn.AllowEdit = false;
            this.colInventoryOnHand1.Visible = true;
            this.colInventoryOnHand1.VisibleIndex = 6;
            this.colInventoryOnHand1.Width = 129;
            // 
            // colOnHandCost1
            // 
            this.colOnHandCost1.FieldName = "OnHandCost";
            this.colOnHandCost1.Name = "colOnHandCost1";
            this.colOnHandCost1.OptionsColumn.AllowEdit = false;
            this.colOnHandCost1.Visible = true;
            this.colOnHandCost1.VisibleIndex = 7;
            this.colOnHandCost1.Width = 102;
            // 
            // colOnHandRetail1
            // 
            this.colOnHandRetail1.FieldName = "OnHandRetail";
            this.colOnHandRetail1.Name = "colOnHandRetail1";
            this.colOnHandRetail1.OptionsColumn.AllowEdit = false;
            this.colOnHandRetail1.Visible = true;
            this.colOnHandRetail1.VisibleIndex = 8;
            this.colOnHandRetail1.Width = 108;
            // 
            // colOnOrderCost1
            // 
            this.colOnOrderCost1.FieldName = "OnOrderCost";
            this.colOnOrderCost1.Name = "colOnOrderCost1";
            this.colOnOrderCost1.OptionsColumn.AllowEdit = false;
            this.colOnOrderCost1.Visible = true;
            this.colOnOrderCost1.VisibleIndex = 9;
            this.colOnOrderCost1.Width = 106;
            // 
            // colOnOrderRetail1
            // 
            this.colOnOrderRetail1.FieldName = "OnOrderRetail";
            this.colOnOrderRetail1.Name = "colOnOrderRetail1";
            this.colOnOrderRetail1.OptionsColumn.AllowEdit = false;
            this.colOnOrderRetail1.Visible = true;
            this.colOnOrderRetail1.VisibleIndex = 10;
            this.colOnOrderRetail1.Width = 112;
            // 
            // colReceivedCost1
            // 
            this.colReceivedCost1.FieldName = "ReceivedCost";
            this.colReceivedCost1.Name = "colReceivedCost1";
            this.colReceivedCost1.OptionsColumn.AllowEdit = false;
            this.colReceivedCost1.Visible = true;
            this.colReceivedCost1.VisibleIndex = 11;
            this.colReceivedCost1.Width = 102;
            // 
            // colReceivedRetail1
            // 
            this.colReceivedRetail1.FieldName = "ReceivedRetail";
            this.colReceivedRetail1.Name = "colReceivedRetail1";
            this.colReceivedRetail1.OptionsColumn.AllowEdit = false;
            this.colReceivedRetail1.Visible = true;
            this.colReceivedRetail1.VisibleIndex = 12;
            this.colReceivedRetail1.Width = 108;
            // 
            // colSales1
            // 
            this.colSales1.FieldName = "Sales";
            this.colSales1.Name = "colSales1";
            this.colSales1.OptionsColumn.AllowEdit = false;
            this.colSales1.Visible = true;
            this.colSales1.VisibleIndex = 13;
            // 
            // colTransferredOut1
            // 
            this.colTransferredOut1.FieldName = "TransferredOut";
            this.colTransferredOut1.Name = "colTransferredOut1";
            this.colTransferredOut1.OptionsColumn.AllowEdit = false;
            this.colTransferredOut1.Visible = true;
            this.colTransferredOut1.VisibleIndex = 14;
            this.colTransferredOut1.Width = 113;
            // 
            // colTransferredIn1
            // 
            this.colTransferredIn1.FieldName = "TransferredIn";
            this.colTransferredIn1.Name = "colTransferredIn1";
            this.colTransferredIn1.OptionsColumn.AllowEdit = false;
            this.colTransferredIn1.Visible = true;
            this.colTransferredIn1.VisibleIndex = 15;
            this.colTransferredIn1.Width = 102;
            // 
            // colVendorReturnRetail1
            // 
            this.colVendorReturnRetail1.FieldName = "VendorReturnRetail";
            this.colVendorReturnRetail1.Name = "colVendorReturnRetail1";
            this.colVendorReturnRetail1.OptionsColumn.AllowEdit = false;
            this.colVendorReturnRetail1.Visible = true;
            this.colVendorReturnRetail1.VisibleIndex = 16;
            this.colVendorReturnRetail1.Width = 141;
            // 
            // colVendorReturnCost1
            // 
            this.colVendorReturnCost1.FieldName = "VendorReturnCost";
            this.colVendorReturnCost1.Name = "colVendorReturnCost1";
            this.colVendorReturnCost1.OptionsColumn.AllowEdit = false;
            this.colVendorReturnCost1.Visible = true;
            this.colVendorReturnCost1.VisibleIndex = 17;
            this.colVendorReturnCost1.Width = 135;
            // 
            // colRecordType1
            // 
            this.colRecordType1.FieldName = "RecordType";
            this.colRecordType1.Name = "colRecordType1";
            this.colRecordType1.OptionsColumn.AllowEdit = false;
            this.colRecordType1.Visible = true;
            this.colRecordType1.VisibleIndex = 18;
            this.colRecordType1.Width = 94;
            // 
            // RetailOrbitTestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1241, 544);
            this.Controls.Add(this.xtraTabControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("RetailOrbitTestForm.IconOptions.Icon")));
            this.Name = "RetailOrbitTestForm";
            this.Text = "RetailOrbitTestForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDataDump)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRetailOrbitData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDataDump)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabRawPreview.ResumeLayout(false);
            this.tabRetailOrbitFormat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel2)).EndInit();
            this.stackPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRetailOrbitFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRetailOrbitFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRetailOrbitFormat)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraGrid.GridControl gcDataDump;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDataDump;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnDataDump;
        private System.Windows.Forms.BindingSource bsRetailOrbitData;
        private System.ComponentModel.BackgroundWorker bgwFetchData;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colClientCode;
        private DevExpress.XtraGrid.Columns.GridColumn colClassCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colYearMonth;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkdownAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colInventoryAdjustment;
        private DevExpress.XtraGrid.Columns.GridColumn colInventoryOnHand;
        private DevExpress.XtraGrid.Columns.GridColumn colOnOrderCost;
        private DevExpress.XtraGrid.Columns.GridColumn colOnOrderRetail;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedCost;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedRetail;
        private DevExpress.XtraGrid.Columns.GridColumn colSales;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferredOut;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferredIn;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorReturnRetail;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorReturnCost;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordType;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colClassName;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colOnHandCost;
        private DevExpress.XtraGrid.Columns.GridColumn colOnHandRetail;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationName;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabRawPreview;
        private DevExpress.XtraTab.XtraTabPage tabRetailOrbitFormat;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraGrid.GridControl gcRetailOrbitFormat;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRetailOrbitFormat;
        private System.Windows.Forms.BindingSource bsRetailOrbitFormat;
        private DevExpress.XtraGrid.Columns.GridColumn colClientCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colClassCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colYearMonth1;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkdownAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colInventoryAdjustment1;
        private DevExpress.XtraGrid.Columns.GridColumn colInventoryOnHand1;
        private DevExpress.XtraGrid.Columns.GridColumn colOnHandCost1;
        private DevExpress.XtraGrid.Columns.GridColumn colOnHandRetail1;
        private DevExpress.XtraGrid.Columns.GridColumn colOnOrderCost1;
        private DevExpress.XtraGrid.Columns.GridColumn colOnOrderRetail1;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedCost1;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedRetail1;
        private DevExpress.XtraGrid.Columns.GridColumn colSales1;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferredOut1;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferredIn1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorReturnRetail1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorReturnCost1;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordType1;
        private DevExpress.Utils.Layout.StackPanel stackPanel2;
        private DevExpress.XtraEditors.SimpleButton btnSendToApi;
    }
}
