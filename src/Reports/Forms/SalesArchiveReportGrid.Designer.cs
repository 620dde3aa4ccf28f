namespace HeadOffice2_5.Reports.Forms
{
    partial class SalesArchiveReportGrid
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
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.gcCustomerFilter = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomerId = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomerFiler = new DevExpress.XtraEditors.LabelControl();
            this.customerSearchLookup1 = new RT_CoreUi.Controls.CustomerSearchLookup();
            this.groupDateRange = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnExportToCSV = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnRefreshData = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnShowFieldList = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnPrintGrid = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.gcArchiveData = new DevExpress.XtraGrid.GridControl();
            this.bsDataList = new System.Windows.Forms.BindingSource(this.components);
            this.gvArchiveData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternalNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgwFetchData = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerFilter)).BeginInit();
            this.gcCustomerFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupDateRange)).BeginInit();
            this.groupDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcArchiveData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDataList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArchiveData)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 48.68F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 11.32F)});
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.gcArchiveData);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1303, 503);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.gcCustomerFilter);
            this.stackPanel1.Controls.Add(this.groupDateRange);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Controls.Add(this.panelControl1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(1058, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(242, 497);
            this.stackPanel1.TabIndex = 1;
            // 
            // gcCustomerFilter
            // 
            this.gcCustomerFilter.Controls.Add(this.labelControl2);
            this.gcCustomerFilter.Controls.Add(this.labelControl1);
            this.gcCustomerFilter.Controls.Add(this.lblCustomerId);
            this.gcCustomerFilter.Controls.Add(this.lblCustomerFiler);
            this.gcCustomerFilter.Controls.Add(this.customerSearchLookup1);
            this.gcCustomerFilter.Location = new System.Drawing.Point(6, 3);
            this.gcCustomerFilter.Name = "gcCustomerFilter";
            this.gcCustomerFilter.Size = new System.Drawing.Size(230, 106);
            this.gcCustomerFilter.TabIndex = 23;
            this.gcCustomerFilter.Text = "Customer Filter";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 83);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(74, 17);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Customer Id:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 60);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 17);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Name:";
            // 
            // lblCustomerId
            // 
            this.lblCustomerId.Location = new System.Drawing.Point(86, 83);
            this.lblCustomerId.Name = "lblCustomerId";
            this.lblCustomerId.Size = new System.Drawing.Size(10, 17);
            this.lblCustomerId.TabIndex = 2;
            this.lblCustomerId.Text = "--";
            // 
            // lblCustomerFiler
            // 
            this.lblCustomerFiler.Location = new System.Drawing.Point(50, 60);
            this.lblCustomerFiler.Name = "lblCustomerFiler";
            this.lblCustomerFiler.Size = new System.Drawing.Size(10, 17);
            this.lblCustomerFiler.TabIndex = 1;
            this.lblCustomerFiler.Text = "--";
            // 
            // customerSearchLookup1
            // 
            this.customerSearchLookup1.AutoSize = true;
            this.customerSearchLookup1.Location = new System.Drawing.Point(4, 27);
            this.customerSearchLookup1.Name = "customerSearchLookup1";
            this.customerSearchLookup1.Size = new System.Drawing.Size(221, 27);
            this.customerSearchLookup1.TabIndex = 0;
            // 
            // groupDateRange
            // 
            this.groupDateRange.Controls.Add(this.tablePanel2);
            this.groupDateRange.Location = new System.Drawing.Point(5, 115);
            this.groupDateRange.Name = "groupDateRange";
            this.groupDateRange.Size = new System.Drawing.Size(231, 88);
            this.groupDateRange.TabIndex = 21;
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
            this.tablePanel2.Location = new System.Drawing.Point(2, 24);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel2.Size = new System.Drawing.Size(227, 62);
            this.tablePanel2.TabIndex = 1;
            // 
            // dateEnd
            // 
            this.tablePanel2.SetColumn(this.dateEnd, 1);
            this.dateEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new System.Drawing.Point(36, 33);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel2.SetRow(this.dateEnd, 1);
            this.dateEnd.Size = new System.Drawing.Size(188, 24);
            this.dateEnd.TabIndex = 3;
            // 
            // dateStart
            // 
            this.tablePanel2.SetColumn(this.dateStart, 1);
            this.dateStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateStart.EditValue = null;
            this.dateStart.Location = new System.Drawing.Point(36, 3);
            this.dateStart.Name = "dateStart";
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.dateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel2.SetRow(this.dateStart, 0);
            this.dateStart.Size = new System.Drawing.Size(188, 24);
            this.dateStart.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.tablePanel2.SetColumn(this.labelControl3, 0);
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(3, 33);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel2.SetRow(this.labelControl3, 1);
            this.labelControl3.Size = new System.Drawing.Size(27, 26);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "End";
            // 
            // labelControl4
            // 
            this.tablePanel2.SetColumn(this.labelControl4, 0);
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(3, 3);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel2.SetRow(this.labelControl4, 0);
            this.labelControl4.Size = new System.Drawing.Size(27, 24);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Start";
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Please wait";
            this.progressPanel1.Description = "Fetching Report Data";
            this.progressPanel1.Location = new System.Drawing.Point(7, 210);
            this.progressPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(228, 43);
            this.progressPanel1.TabIndex = 19;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnExportToCSV);
            this.panelControl1.Controls.Add(this.btnRefreshData);
            this.panelControl1.Controls.Add(this.btnShowFieldList);
            this.panelControl1.Controls.Add(this.btnPrintGrid);
            this.panelControl1.Location = new System.Drawing.Point(3, 260);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(236, 63);
            this.panelControl1.TabIndex = 20;
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnExportToCSV.Appearance.Options.UseBackColor = true;
            this.btnExportToCSV.Location = new System.Drawing.Point(124, 34);
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(107, 24);
            this.btnExportToCSV.TabIndex = 13;
            this.btnExportToCSV.Text = "Export to CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRefreshData.Appearance.Options.UseBackColor = true;
            this.btnRefreshData.Location = new System.Drawing.Point(5, 5);
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.Size = new System.Drawing.Size(113, 24);
            this.btnRefreshData.TabIndex = 1;
            this.btnRefreshData.Text = "Refresh Data";
            this.btnRefreshData.Click += new System.EventHandler(this.btnRefreshData_Click);
            // 
            // btnShowFieldList
            // 
            this.btnShowFieldList.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnShowFieldList.Appearance.Options.UseBackColor = true;
            this.btnShowFieldList.Location = new System.Drawing.Point(5, 34);
            this.btnShowFieldList.Name = "btnShowFieldList";
            this.btnShowFieldList.Size = new System.Drawing.Size(113, 24);
            this.btnShowFieldList.TabIndex = 12;
            this.btnShowFieldList.Text = "Show Field List";
            this.btnShowFieldList.Click += new System.EventHandler(this.btnShowFieldList_Click);
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintGrid.Appearance.Options.UseBackColor = true;
            this.btnPrintGrid.Location = new System.Drawing.Point(124, 5);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(107, 24);
            this.btnPrintGrid.TabIndex = 11;
            this.btnPrintGrid.Text = "Print Grid";
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // gcArchiveData
            // 
            this.tablePanel1.SetColumn(this.gcArchiveData, 0);
            this.gcArchiveData.DataSource = this.bsDataList;
            this.gcArchiveData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcArchiveData.Location = new System.Drawing.Point(3, 3);
            this.gcArchiveData.MainView = this.gvArchiveData;
            this.gcArchiveData.Name = "gcArchiveData";
            this.tablePanel1.SetRow(this.gcArchiveData, 0);
            this.gcArchiveData.Size = new System.Drawing.Size(1049, 497);
            this.gcArchiveData.TabIndex = 0;
            this.gcArchiveData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvArchiveData});
            // 
            // bsDataList
            // 
            this.bsDataList.DataSource = typeof(EntityServices.ViewModels.SalesArchiveViewModel);
            // 
            // gvArchiveData
            // 
            this.gvArchiveData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colReceiptNum,
            this.colSku,
            this.colDescription,
            this.colPrice,
            this.colQuantity,
            this.colExtPrice,
            this.colCashier,
            this.colCustomerName,
            this.colDepartment,
            this.colNotes,
            this.colInternalNotes,
            this.colUdf1,
            this.colUdf2,
            this.colUdf3,
            this.colUdf4,
            this.colUdf5,
            this.colUdf6});
            this.gvArchiveData.GridControl = this.gcArchiveData;
            this.gvArchiveData.GroupCount = 2;
            this.gvArchiveData.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExtPrice", null, "(Total: {0:0.##})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", this.colQuantity, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExtPrice", this.colExtPrice, "(Total: {0:0.##})")});
            this.gvArchiveData.Name = "gvArchiveData";
            this.gvArchiveData.OptionsView.ShowFooter = true;
            this.gvArchiveData.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStoreName, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colReceiptNum, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 1;
            // 
            // colReceiptNum
            // 
            this.colReceiptNum.FieldName = "ReceiptNum";
            this.colReceiptNum.Name = "colReceiptNum";
            this.colReceiptNum.Visible = true;
            this.colReceiptNum.VisibleIndex = 0;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 1;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 3;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            // 
            // colExtPrice
            // 
            this.colExtPrice.FieldName = "ExtPrice";
            this.colExtPrice.Name = "colExtPrice";
            this.colExtPrice.Visible = true;
            this.colExtPrice.VisibleIndex = 5;
            // 
            // colCashier
            // 
            this.colCashier.FieldName = "Cashier";
            this.colCashier.Name = "colCashier";
            this.colCashier.Visible = true;
            this.colCashier.VisibleIndex = 6;
            // 
            // colCustomerName
            // 
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 0;
            this.colCustomerName.Width = 153;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 7;
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 8;
            // 
            // colInternalNotes
            // 
            this.colInternalNotes.FieldName = "InternalNotes";
            this.colInternalNotes.Name = "colInternalNotes";
            this.colInternalNotes.Visible = true;
            this.colInternalNotes.VisibleIndex = 9;
            // 
            // colUdf1
            // 
            this.colUdf1.FieldName = "Udf1";
            this.colUdf1.Name = "colUdf1";
            // 
            // colUdf2
            // 
            this.colUdf2.FieldName = "Udf2";
            this.colUdf2.Name = "colUdf2";
            // 
            // colUdf3
            // 
            this.colUdf3.FieldName = "Udf3";
            this.colUdf3.Name = "colUdf3";
            // 
            // colUdf4
            // 
            this.colUdf4.FieldName = "Udf4";
            this.colUdf4.Name = "colUdf4";
            // 
            // colUdf5
            // 
            this.colUdf5.FieldName = "Udf5";
            this.colUdf5.Name = "colUdf5";
            // 
            // colUdf6
            // 
            this.colUdf6.FieldName = "Udf6";
            this.colUdf6.Name = "colUdf6";
            // 
            // bgwFetchData
            // 
            this.bgwFetchData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchData_DoWork);
            this.bgwFetchData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchData_RunWorkerCompleted);
            // 
            // SalesArchiveReportGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1303, 503);
            this.Controls.Add(this.tablePanel1);
            this.Name = "SalesArchiveReportGrid";
            this.Text = "SalesArchiveReportGrid";
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerFilter)).EndInit();
            this.gcCustomerFilter.ResumeLayout(false);
            this.gcCustomerFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupDateRange)).EndInit();
            this.groupDateRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcArchiveData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDataList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArchiveData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraGrid.GridControl gcArchiveData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvArchiveData;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.GroupControl groupDateRange;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private RT_CoreUi.Controls.SimpleButton_Question btnExportToCSV;
        private RT_CoreUi.Controls.SimpleButton_Question btnRefreshData;
        private RT_CoreUi.Controls.SimpleButton_Question btnShowFieldList;
        private RT_CoreUi.Controls.SimpleButton_Question btnPrintGrid;
        private System.Windows.Forms.BindingSource bsDataList;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptNum;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExtPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCashier;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colInternalNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf1;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf2;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf3;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf4;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf5;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf6;
        private System.ComponentModel.BackgroundWorker bgwFetchData;
        private DevExpress.XtraEditors.GroupControl gcCustomerFilter;
        private DevExpress.XtraEditors.LabelControl lblCustomerFiler;
        private RT_CoreUi.Controls.CustomerSearchLookup customerSearchLookup1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblCustomerId;
    }
}
