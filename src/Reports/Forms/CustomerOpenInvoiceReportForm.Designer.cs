namespace HeadOffice2_5.Reports.Forms
{
    partial class CustomerOpenInvoiceReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerOpenInvoiceReportForm));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.pivotReportInventory = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.bsDataList = new System.Windows.Forms.BindingSource(this.components);
            this.fieldDocNumber = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDueDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLastUpdateTime = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalAmt = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAmountPaid = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBalance = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMemo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomer = new DevExpress.XtraPivotGrid.PivotGridField();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.layoutWidget1 = new RT_CoreUi.Widgets.LayoutWidget();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRefreshData = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnShowFieldList = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnPrintGrid = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwFetchData = new System.ComponentModel.BackgroundWorker();
            this.bsFieldNames = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotReportInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDataList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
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
            this.tablePanel1.Controls.Add(this.pivotReportInventory);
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
            // pivotReportInventory
            // 
            this.tablePanel1.SetColumn(this.pivotReportInventory, 0);
            this.pivotReportInventory.DataSource = this.bsDataList;
            this.pivotReportInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotReportInventory.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldDocNumber,
            this.fieldDueDate,
            this.fieldLastUpdateTime,
            this.fieldTotalAmt,
            this.fieldAmountPaid,
            this.fieldBalance,
            this.fieldMemo,
            this.fieldCustomer});
            this.pivotReportInventory.Location = new System.Drawing.Point(3, 2);
            this.pivotReportInventory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pivotReportInventory.Name = "pivotReportInventory";
            this.pivotReportInventory.OptionsDataField.RowHeaderWidth = 86;
            this.pivotReportInventory.OptionsView.RowTreeOffset = 18;
            this.pivotReportInventory.OptionsView.RowTreeWidth = 86;
            this.tablePanel1.SetRow(this.pivotReportInventory, 0);
            this.pivotReportInventory.Size = new System.Drawing.Size(671, 433);
            this.pivotReportInventory.TabIndex = 1;
            this.pivotReportInventory.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotReportInventory_CustomSummary);
            this.pivotReportInventory.CustomFieldSort += new DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventHandler(this.pivotReportInventory_CustomFieldSort);
            this.pivotReportInventory.FieldAreaChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotReportInventory_FieldAreaChanged);
            this.pivotReportInventory.FieldWidthChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotReportInventory_FieldWidthChanged);
            this.pivotReportInventory.FieldVisibleChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotReportInventory_FieldVisibleChanged);
            this.pivotReportInventory.FieldAreaIndexChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotReportInventory_FieldAreaIndexChanged);
            this.pivotReportInventory.CustomAppearance += new DevExpress.XtraPivotGrid.PivotCustomAppearanceEventHandler(this.pivotReportInventory_CustomAppearance);
            this.pivotReportInventory.ActiveFilterCriteriaChanged += new System.EventHandler(this.pivotReportInventory_ActiveFilterCriteriaChanged);
            // 
            // bsDataList
            // 
            this.bsDataList.DataSource = typeof(EntityServices.ViewModels.QB_UnPaidInvoiceViewModel);
            // 
            // fieldDocNumber
            // 
            this.fieldDocNumber.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDocNumber.AreaIndex = 0;
            this.fieldDocNumber.FieldName = "DocNumber";
            this.fieldDocNumber.MinWidth = 17;
            this.fieldDocNumber.Name = "fieldDocNumber";
            this.fieldDocNumber.Options.AllowEdit = false;
            this.fieldDocNumber.Visible = false;
            this.fieldDocNumber.Width = 86;
            // 
            // fieldDueDate
            // 
            this.fieldDueDate.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDueDate.AreaIndex = 0;
            this.fieldDueDate.FieldName = "DueDate";
            this.fieldDueDate.MinWidth = 17;
            this.fieldDueDate.Name = "fieldDueDate";
            this.fieldDueDate.Options.AllowEdit = false;
            this.fieldDueDate.Visible = false;
            this.fieldDueDate.Width = 86;
            // 
            // fieldLastUpdateTime
            // 
            this.fieldLastUpdateTime.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldLastUpdateTime.AreaIndex = 0;
            this.fieldLastUpdateTime.FieldName = "LastUpdateTime";
            this.fieldLastUpdateTime.MinWidth = 17;
            this.fieldLastUpdateTime.Name = "fieldLastUpdateTime";
            this.fieldLastUpdateTime.Options.AllowEdit = false;
            this.fieldLastUpdateTime.Visible = false;
            this.fieldLastUpdateTime.Width = 86;
            // 
            // fieldTotalAmt
            // 
            this.fieldTotalAmt.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTotalAmt.AreaIndex = 0;
            this.fieldTotalAmt.FieldName = "TotalAmt";
            this.fieldTotalAmt.MinWidth = 17;
            this.fieldTotalAmt.Name = "fieldTotalAmt";
            this.fieldTotalAmt.Options.AllowEdit = false;
            this.fieldTotalAmt.Visible = false;
            this.fieldTotalAmt.Width = 86;
            // 
            // fieldAmountPaid
            // 
            this.fieldAmountPaid.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAmountPaid.AreaIndex = 0;
            this.fieldAmountPaid.FieldName = "AmountPaid";
            this.fieldAmountPaid.MinWidth = 17;
            this.fieldAmountPaid.Name = "fieldAmountPaid";
            this.fieldAmountPaid.Options.AllowEdit = false;
            this.fieldAmountPaid.Visible = false;
            this.fieldAmountPaid.Width = 86;
            // 
            // fieldBalance
            // 
            this.fieldBalance.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldBalance.AreaIndex = 0;
            this.fieldBalance.FieldName = "Balance";
            this.fieldBalance.MinWidth = 17;
            this.fieldBalance.Name = "fieldBalance";
            this.fieldBalance.Options.AllowEdit = false;
            this.fieldBalance.Visible = false;
            this.fieldBalance.Width = 86;
            // 
            // fieldMemo
            // 
            this.fieldMemo.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMemo.AreaIndex = 0;
            this.fieldMemo.FieldName = "Memo";
            this.fieldMemo.MinWidth = 17;
            this.fieldMemo.Name = "fieldMemo";
            this.fieldMemo.Options.AllowEdit = false;
            this.fieldMemo.Visible = false;
            this.fieldMemo.Width = 86;
            // 
            // fieldCustomer
            // 
            this.fieldCustomer.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustomer.AreaIndex = 0;
            this.fieldCustomer.FieldName = "Customer";
            this.fieldCustomer.MinWidth = 17;
            this.fieldCustomer.Name = "fieldCustomer";
            this.fieldCustomer.Options.AllowEdit = false;
            this.fieldCustomer.Visible = false;
            this.fieldCustomer.Width = 86;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.layoutWidget1);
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
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnRefreshData);
            this.panelControl1.Controls.Add(this.btnShowFieldList);
            this.panelControl1.Controls.Add(this.btnPrintGrid);
            this.panelControl1.Location = new System.Drawing.Point(2, 78);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(205, 50);
            this.panelControl1.TabIndex = 13;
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
            this.progressPanel1.Description = "Fetching Barcodes";
            this.progressPanel1.Location = new System.Drawing.Point(4, 133);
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
            // CustomerOpenInvoiceReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 437);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CustomerOpenInvoiceReportForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "CustomerOpenInvoiceReportForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProductSalesReportsForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.BarcodesReportsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotReportInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDataList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsFieldNames)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotReportInventory;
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
        private DevExpress.XtraPivotGrid.PivotGridField fieldDocNumber;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDueDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLastUpdateTime;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalAmt;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAmountPaid;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBalance;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMemo;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomer;
    }
}
