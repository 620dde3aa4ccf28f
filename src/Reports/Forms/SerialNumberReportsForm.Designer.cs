namespace HeadOffice2_5.Reports.Forms
{
    partial class SerialNumberReportsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialNumberReportsForm));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsDataList = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActionTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivingNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.layoutWidget1 = new RT_CoreUi.Widgets.LayoutWidget();
            this.groupDateRange = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupSkuExtended = new DevExpress.XtraEditors.GroupControl();
            this.txtSkuExtended = new DevExpress.XtraEditors.TextEdit();
            this.groupSerialNumber = new DevExpress.XtraEditors.GroupControl();
            this.txtSerialNumber = new DevExpress.XtraEditors.TextEdit();
            this.generalListSelectWidget1 = new RT_CoreUi.Widgets.GeneralListSelectWidget();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnExportToCSV = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnRefreshData = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnShowFieldList = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnPrintGrid = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwFetchData = new System.ComponentModel.BackgroundWorker();
            this.bsFieldNames = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDataList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupDateRange)).BeginInit();
            this.groupDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSkuExtended)).BeginInit();
            this.groupSkuExtended.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuExtended.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSerialNumber)).BeginInit();
            this.groupSerialNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsFieldNames)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 75F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 252F)});
            this.tablePanel1.Controls.Add(this.gridControl1);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(893, 437);
            this.tablePanel1.TabIndex = 2;
            // 
            // gridControl1
            // 
            this.tablePanel1.SetColumn(this.gridControl1, 0);
            this.gridControl1.DataSource = this.bsDataList;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(3, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.tablePanel1.SetRow(this.gridControl1, 0);
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size(671, 433);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bsDataList
            // 
            this.bsDataList.DataSource = typeof(EntityServices.ViewModels.viewSerialNumberAuditViewModel);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSkuExtended,
            this.colProductDescription,
            this.colSerialNumber,
            this.colUserName,
            this.colActionTimeStamp,
            this.colActionType,
            this.colMemo,
            this.colStoreName,
            this.colTransactionNumber,
            this.colTransferNum,
            this.colReceivingNum,
            this.colCustomerEmail,
            this.colCustomerFirstName,
            this.colCustomerId,
            this.colCustomerMobile,
            this.colCustomerLastName,
            this.colCustomerPhone});
            this.gridView1.DetailHeight = 268;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.gridView1_ColumnWidthChanged);
            this.gridView1.ColumnChanged += new System.EventHandler(this.gridView1_ColumnChanged);
            this.gridView1.ColumnPositionChanged += new System.EventHandler(this.gridView1_ColumnPositionChanged);
            this.gridView1.ColumnFilterChanged += new System.EventHandler(this.gridView1_ColumnFilterChanged);
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.MinWidth = 17;
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 0;
            this.colSkuExtended.Width = 64;
            // 
            // colProductDescription
            // 
            this.colProductDescription.FieldName = "ProductDescription";
            this.colProductDescription.MinWidth = 17;
            this.colProductDescription.Name = "colProductDescription";
            this.colProductDescription.OptionsColumn.AllowEdit = false;
            this.colProductDescription.Visible = true;
            this.colProductDescription.VisibleIndex = 1;
            this.colProductDescription.Width = 64;
            // 
            // colSerialNumber
            // 
            this.colSerialNumber.FieldName = "SerialNumber";
            this.colSerialNumber.MinWidth = 17;
            this.colSerialNumber.Name = "colSerialNumber";
            this.colSerialNumber.OptionsColumn.AllowEdit = false;
            this.colSerialNumber.Visible = true;
            this.colSerialNumber.VisibleIndex = 2;
            this.colSerialNumber.Width = 64;
            // 
            // colUserName
            // 
            this.colUserName.FieldName = "UserName";
            this.colUserName.MinWidth = 17;
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowEdit = false;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 3;
            this.colUserName.Width = 64;
            // 
            // colActionTimeStamp
            // 
            this.colActionTimeStamp.FieldName = "ActionTimeStamp";
            this.colActionTimeStamp.MinWidth = 17;
            this.colActionTimeStamp.Name = "colActionTimeStamp";
            this.colActionTimeStamp.OptionsColumn.AllowEdit = false;
            this.colActionTimeStamp.Visible = true;
            this.colActionTimeStamp.VisibleIndex = 4;
            this.colActionTimeStamp.Width = 64;
            // 
            // colActionType
            // 
            this.colActionType.FieldName = "ActionType";
            this.colActionType.MinWidth = 17;
            this.colActionType.Name = "colActionType";
            this.colActionType.OptionsColumn.AllowEdit = false;
            this.colActionType.Visible = true;
            this.colActionType.VisibleIndex = 5;
            this.colActionType.Width = 64;
            // 
            // colMemo
            // 
            this.colMemo.FieldName = "Memo";
            this.colMemo.MinWidth = 17;
            this.colMemo.Name = "colMemo";
            this.colMemo.OptionsColumn.AllowEdit = false;
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 6;
            this.colMemo.Width = 64;
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.MinWidth = 17;
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 7;
            this.colStoreName.Width = 64;
            // 
            // colTransactionNumber
            // 
            this.colTransactionNumber.FieldName = "TransactionNumber";
            this.colTransactionNumber.MinWidth = 17;
            this.colTransactionNumber.Name = "colTransactionNumber";
            this.colTransactionNumber.OptionsColumn.AllowEdit = false;
            this.colTransactionNumber.Visible = true;
            this.colTransactionNumber.VisibleIndex = 8;
            this.colTransactionNumber.Width = 64;
            // 
            // colTransferNum
            // 
            this.colTransferNum.FieldName = "TransferNum";
            this.colTransferNum.MinWidth = 17;
            this.colTransferNum.Name = "colTransferNum";
            this.colTransferNum.OptionsColumn.AllowEdit = false;
            this.colTransferNum.Visible = true;
            this.colTransferNum.VisibleIndex = 9;
            this.colTransferNum.Width = 64;
            // 
            // colReceivingNum
            // 
            this.colReceivingNum.FieldName = "ReceivingNum";
            this.colReceivingNum.MinWidth = 17;
            this.colReceivingNum.Name = "colReceivingNum";
            this.colReceivingNum.OptionsColumn.AllowEdit = false;
            this.colReceivingNum.Visible = true;
            this.colReceivingNum.VisibleIndex = 10;
            this.colReceivingNum.Width = 64;
            // 
            // colCustomerEmail
            // 
            this.colCustomerEmail.FieldName = "CustomerEmail";
            this.colCustomerEmail.MinWidth = 17;
            this.colCustomerEmail.Name = "colCustomerEmail";
            this.colCustomerEmail.OptionsColumn.AllowEdit = false;
            this.colCustomerEmail.Width = 64;
            // 
            // colCustomerFirstName
            // 
            this.colCustomerFirstName.FieldName = "CustomerFirstName";
            this.colCustomerFirstName.MinWidth = 17;
            this.colCustomerFirstName.Name = "colCustomerFirstName";
            this.colCustomerFirstName.OptionsColumn.AllowEdit = false;
            this.colCustomerFirstName.Width = 64;
            // 
            // colCustomerId
            // 
            this.colCustomerId.FieldName = "CustomerId";
            this.colCustomerId.MinWidth = 17;
            this.colCustomerId.Name = "colCustomerId";
            this.colCustomerId.OptionsColumn.AllowEdit = false;
            this.colCustomerId.Width = 64;
            // 
            // colCustomerMobile
            // 
            this.colCustomerMobile.FieldName = "CustomerMobile";
            this.colCustomerMobile.MinWidth = 17;
            this.colCustomerMobile.Name = "colCustomerMobile";
            this.colCustomerMobile.OptionsColumn.AllowEdit = false;
            this.colCustomerMobile.Width = 64;
            // 
            // colCustomerLastName
            // 
            this.colCustomerLastName.FieldName = "CustomerLastName";
            this.colCustomerLastName.MinWidth = 17;
            this.colCustomerLastName.Name = "colCustomerLastName";
            this.colCustomerLastName.OptionsColumn.AllowEdit = false;
            this.colCustomerLastName.Width = 64;
            // 
            // colCustomerPhone
            // 
            this.colCustomerPhone.FieldName = "CustomerPhone";
            this.colCustomerPhone.MinWidth = 17;
            this.colCustomerPhone.Name = "colCustomerPhone";
            this.colCustomerPhone.OptionsColumn.AllowEdit = false;
            this.colCustomerPhone.Width = 64;
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoScroll = true;
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.layoutWidget1);
            this.stackPanel1.Controls.Add(this.groupDateRange);
            this.stackPanel1.Controls.Add(this.groupSkuExtended);
            this.stackPanel1.Controls.Add(this.groupSerialNumber);
            this.stackPanel1.Controls.Add(this.generalListSelectWidget1);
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
            this.layoutWidget1.Location = new System.Drawing.Point(4, 2);
            this.layoutWidget1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutWidget1.MinimumSize = new System.Drawing.Size(131, 38);
            this.layoutWidget1.Name = "layoutWidget1";
            this.layoutWidget1.Size = new System.Drawing.Size(202, 72);
            this.layoutWidget1.TabIndex = 10;
            // 
            // groupDateRange
            // 
            this.groupDateRange.Controls.Add(this.tablePanel2);
            this.groupDateRange.Location = new System.Drawing.Point(6, 78);
            this.groupDateRange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupDateRange.Name = "groupDateRange";
            this.groupDateRange.Size = new System.Drawing.Size(198, 75);
            this.groupDateRange.TabIndex = 19;
            this.groupDateRange.Text = "Date Range";
            // 
            // tablePanel2
            // 
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 16.74F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 43.26F)});
            this.tablePanel2.Controls.Add(this.dateEnd);
            this.tablePanel2.Controls.Add(this.dateStart);
            this.tablePanel2.Controls.Add(this.labelControl3);
            this.tablePanel2.Controls.Add(this.labelControl4);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(2, 23);
            this.tablePanel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 31F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 31F)});
            this.tablePanel2.Size = new System.Drawing.Size(194, 50);
            this.tablePanel2.TabIndex = 1;
            // 
            // dateEnd
            // 
            this.tablePanel2.SetColumn(this.dateEnd, 1);
            this.dateEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new System.Drawing.Point(33, 26);
            this.dateEnd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.AutoHeight = false;
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel2.SetRow(this.dateEnd, 1);
            this.dateEnd.Size = new System.Drawing.Size(158, 22);
            this.dateEnd.TabIndex = 3;
            // 
            // dateStart
            // 
            this.tablePanel2.SetColumn(this.dateStart, 1);
            this.dateStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateStart.EditValue = null;
            this.dateStart.Location = new System.Drawing.Point(33, 2);
            this.dateStart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateStart.Name = "dateStart";
            this.dateStart.Properties.AutoHeight = false;
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.dateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel2.SetRow(this.dateStart, 0);
            this.dateStart.Size = new System.Drawing.Size(158, 20);
            this.dateStart.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.tablePanel2.SetColumn(this.labelControl3, 0);
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(3, 26);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel2.SetRow(this.labelControl3, 1);
            this.labelControl3.Size = new System.Drawing.Size(24, 22);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "End";
            // 
            // labelControl4
            // 
            this.tablePanel2.SetColumn(this.labelControl4, 0);
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(3, 2);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel2.SetRow(this.labelControl4, 0);
            this.labelControl4.Size = new System.Drawing.Size(24, 20);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Start";
            // 
            // groupSkuExtended
            // 
            this.groupSkuExtended.Controls.Add(this.txtSkuExtended);
            this.groupSkuExtended.Location = new System.Drawing.Point(6, 157);
            this.groupSkuExtended.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupSkuExtended.Name = "groupSkuExtended";
            this.groupSkuExtended.Size = new System.Drawing.Size(198, 43);
            this.groupSkuExtended.TabIndex = 23;
            this.groupSkuExtended.Text = "Sku Extended";
            // 
            // txtSkuExtended
            // 
            this.txtSkuExtended.Location = new System.Drawing.Point(2, 21);
            this.txtSkuExtended.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSkuExtended.Name = "txtSkuExtended";
            this.txtSkuExtended.Size = new System.Drawing.Size(192, 20);
            this.txtSkuExtended.TabIndex = 0;
            // 
            // groupSerialNumber
            // 
            this.groupSerialNumber.Controls.Add(this.txtSerialNumber);
            this.groupSerialNumber.Location = new System.Drawing.Point(6, 204);
            this.groupSerialNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupSerialNumber.Name = "groupSerialNumber";
            this.groupSerialNumber.Size = new System.Drawing.Size(198, 43);
            this.groupSerialNumber.TabIndex = 24;
            this.groupSerialNumber.Text = "Serial Number";
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(2, 21);
            this.txtSerialNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(192, 20);
            this.txtSerialNumber.TabIndex = 0;
            // 
            // generalListSelectWidget1
            // 
            this.generalListSelectWidget1.Location = new System.Drawing.Point(4, 251);
            this.generalListSelectWidget1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.generalListSelectWidget1.Name = "generalListSelectWidget1";
            this.generalListSelectWidget1.Size = new System.Drawing.Size(201, 167);
            this.generalListSelectWidget1.TabIndex = 20;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnExportToCSV);
            this.panelControl1.Controls.Add(this.btnRefreshData);
            this.panelControl1.Controls.Add(this.btnShowFieldList);
            this.panelControl1.Controls.Add(this.btnPrintGrid);
            this.panelControl1.Location = new System.Drawing.Point(2, 422);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(205, 50);
            this.panelControl1.TabIndex = 13;
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnExportToCSV.Appearance.Options.UseBackColor = true;
            this.btnExportToCSV.Location = new System.Drawing.Point(105, 27);
            this.btnExportToCSV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(96, 18);
            this.btnExportToCSV.TabIndex = 13;
            this.btnExportToCSV.Text = "Export To CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRefreshData.Appearance.Options.UseBackColor = true;
            this.btnRefreshData.Location = new System.Drawing.Point(4, 5);
            this.btnRefreshData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.Size = new System.Drawing.Size(96, 18);
            this.btnRefreshData.TabIndex = 1;
            this.btnRefreshData.Text = "Refresh Data";
            this.btnRefreshData.Click += new System.EventHandler(this.btnRefreshData_Click);
            // 
            // btnShowFieldList
            // 
            this.btnShowFieldList.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnShowFieldList.Appearance.Options.UseBackColor = true;
            this.btnShowFieldList.Location = new System.Drawing.Point(4, 27);
            this.btnShowFieldList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnShowFieldList.Name = "btnShowFieldList";
            this.btnShowFieldList.Size = new System.Drawing.Size(96, 18);
            this.btnShowFieldList.TabIndex = 12;
            this.btnShowFieldList.Text = "Show Field List";
            this.btnShowFieldList.Click += new System.EventHandler(this.btnShowFieldList_Click);
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintGrid.Appearance.Options.UseBackColor = true;
            this.btnPrintGrid.Location = new System.Drawing.Point(105, 5);
            this.btnPrintGrid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(96, 18);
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
            this.progressPanel1.Location = new System.Drawing.Point(4, 477);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(201, 41);
            this.progressPanel1.TabIndex = 6;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwFetchData
            // 
            this.bgwFetchData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchData_DoWork);
            this.bgwFetchData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchData_RunWorkerCompleted);
            // 
            // bsFieldNames
            // 
            this.bsFieldNames.DataSource = typeof(EntityServices.ViewModels.FieldNamesViewModel);
            // 
            // SerialNumberReportsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 437);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SerialNumberReportsForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SerialNumberReportsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProductSalesReportsForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.BarcodesReportsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDataList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupDateRange)).EndInit();
            this.groupDateRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSkuExtended)).EndInit();
            this.groupSkuExtended.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuExtended.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSerialNumber)).EndInit();
            this.groupSerialNumber.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsFieldNames)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Widgets.LayoutWidget layoutWidget1;
        private RT_CoreUi.Controls.SimpleButton_Question btnRefreshData;
        private RT_CoreUi.Controls.SimpleButton_Question btnPrintGrid;
        private RT_CoreUi.Controls.SimpleButton_Question btnShowFieldList;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.ComponentModel.BackgroundWorker bgwFetchData;
        private System.Windows.Forms.BindingSource bsDataList;
        private System.Windows.Forms.BindingSource bsFieldNames;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colProductDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colActionTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn colActionType;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferNum;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivingNum;
        private DevExpress.XtraEditors.GroupControl groupDateRange;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private RT_CoreUi.Widgets.GeneralListSelectWidget generalListSelectWidget1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerId;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerPhone;
        private DevExpress.XtraEditors.GroupControl groupSkuExtended;
        private DevExpress.XtraEditors.TextEdit txtSkuExtended;
        private DevExpress.XtraEditors.GroupControl groupSerialNumber;
        private DevExpress.XtraEditors.TextEdit txtSerialNumber;
        private RT_CoreUi.Controls.SimpleButton_Question btnExportToCSV;
    }
}
