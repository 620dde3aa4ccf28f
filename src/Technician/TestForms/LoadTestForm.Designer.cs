namespace HeadOffice2_5.Technician.TestForms
{
    partial class LoadTestForm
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
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.btnRunTests = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lookupTestRun = new DevExpress.XtraEditors.LookUpEdit();
            this.bsTestRuns = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.spinTotalRunCount = new DevExpress.XtraEditors.SpinEdit();
            this.bsTestResults = new System.Windows.Forms.BindingSource(this.components);
            this.bgwNotifications = new System.ComponentModel.BackgroundWorker();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.lblMaximum = new DevExpress.XtraEditors.LabelControl();
            this.lblMin = new DevExpress.XtraEditors.LabelControl();
            this.lblAverage = new DevExpress.XtraEditors.LabelControl();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gcTestResults = new DevExpress.XtraGrid.GridControl();
            this.gvTestResults = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalMilliseconds = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgwGetWorkOrders = new System.ComponentModel.BackgroundWorker();
            this.bgwGetCustomerSalesTotals = new System.ComponentModel.BackgroundWorker();
            this.bgwDashboardGetSalesCompData = new System.ComponentModel.BackgroundWorker();
            this.bgwGetInvStoreQty = new System.ComponentModel.BackgroundWorker();
            this.bgwDashboardSales2 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupTestRun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTestRuns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinTotalRunCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTestResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTestResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTestResults)).BeginInit();
            this.SuspendLayout();
            // 
            // stackPanel1
            // 
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Controls.Add(this.btnRunTests);
            this.stackPanel1.Controls.Add(this.groupControl2);
            this.stackPanel1.Controls.Add(this.groupControl1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(0, 0);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(221, 550);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(10, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(200, 40);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRunTests
            // 
            this.btnRunTests.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnRunTests.Appearance.Options.UseBackColor = true;
            this.btnRunTests.Location = new System.Drawing.Point(10, 49);
            this.btnRunTests.Name = "btnRunTests";
            this.btnRunTests.Size = new System.Drawing.Size(200, 40);
            this.btnRunTests.TabIndex = 4;
            this.btnRunTests.Text = "Run Tests";
            this.btnRunTests.Click += new System.EventHandler(this.btnRunTests_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lookupTestRun);
            this.groupControl2.Location = new System.Drawing.Point(10, 95);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(200, 64);
            this.groupControl2.TabIndex = 6;
            this.groupControl2.Text = "Test Run";
            // 
            // lookupTestRun
            // 
            this.lookupTestRun.Location = new System.Drawing.Point(6, 29);
            this.lookupTestRun.Name = "lookupTestRun";
            this.lookupTestRun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupTestRun.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Test Run")});
            this.lookupTestRun.Properties.DataSource = this.bsTestRuns;
            this.lookupTestRun.Properties.DisplayMember = "Display";
            this.lookupTestRun.Properties.NullText = "[Select Test To Run]";
            this.lookupTestRun.Properties.ValueMember = "Id";
            this.lookupTestRun.Size = new System.Drawing.Size(189, 24);
            this.lookupTestRun.TabIndex = 0;
            // 
            // bsTestRuns
            // 
            this.bsTestRuns.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.spinTotalRunCount);
            this.groupControl1.Location = new System.Drawing.Point(10, 165);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(200, 66);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Test Run Count";
            // 
            // spinTotalRunCount
            // 
            this.spinTotalRunCount.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinTotalRunCount.Location = new System.Drawing.Point(6, 29);
            this.spinTotalRunCount.Name = "spinTotalRunCount";
            this.spinTotalRunCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTotalRunCount.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinTotalRunCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinTotalRunCount.Size = new System.Drawing.Size(133, 24);
            this.spinTotalRunCount.TabIndex = 0;
            // 
            // bsTestResults
            // 
            this.bsTestResults.DataSource = typeof(TestTimeViewModel);
            // 
            // bgwNotifications
            // 
            this.bgwNotifications.WorkerReportsProgress = true;
            this.bgwNotifications.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwNotifications_DoWork);
            this.bgwNotifications.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwBase_ProgressChanged);
            this.bgwNotifications.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBase_RunWorkerCompleted);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tablePanel1);
            this.panelControl1.Controls.Add(this.progressPanel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(221, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(504, 148);
            this.panelControl1.TabIndex = 1;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tablePanel1.Controls.Add(this.lblMaximum);
            this.tablePanel1.Controls.Add(this.lblMin);
            this.tablePanel1.Controls.Add(this.lblAverage);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tablePanel1.Location = new System.Drawing.Point(2, 70);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(500, 76);
            this.tablePanel1.TabIndex = 1;
            // 
            // lblMaximum
            // 
            this.tablePanel1.SetColumn(this.lblMaximum, 0);
            this.lblMaximum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMaximum.Location = new System.Drawing.Point(3, 49);
            this.lblMaximum.Name = "lblMaximum";
            this.tablePanel1.SetRow(this.lblMaximum, 2);
            this.lblMaximum.Size = new System.Drawing.Size(494, 17);
            this.lblMaximum.TabIndex = 2;
            this.lblMaximum.Text = "Maximum";
            // 
            // lblMin
            // 
            this.tablePanel1.SetColumn(this.lblMin, 0);
            this.lblMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMin.Location = new System.Drawing.Point(3, 26);
            this.lblMin.Name = "lblMin";
            this.tablePanel1.SetRow(this.lblMin, 1);
            this.lblMin.Size = new System.Drawing.Size(494, 17);
            this.lblMin.TabIndex = 1;
            this.lblMin.Text = "Minimum:";
            // 
            // lblAverage
            // 
            this.tablePanel1.SetColumn(this.lblAverage, 0);
            this.lblAverage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAverage.Location = new System.Drawing.Point(3, 3);
            this.lblAverage.Name = "lblAverage";
            this.tablePanel1.SetRow(this.lblAverage, 0);
            this.lblAverage.Size = new System.Drawing.Size(494, 17);
            this.lblAverage.TabIndex = 0;
            this.lblAverage.Text = "Average:";
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressPanel1.Location = new System.Drawing.Point(2, 2);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(500, 67);
            this.progressPanel1.TabIndex = 0;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // gcTestResults
            // 
            this.gcTestResults.DataSource = this.bsTestResults;
            this.gcTestResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTestResults.Location = new System.Drawing.Point(221, 148);
            this.gcTestResults.MainView = this.gvTestResults;
            this.gcTestResults.Name = "gcTestResults";
            this.gcTestResults.Size = new System.Drawing.Size(504, 402);
            this.gcTestResults.TabIndex = 2;
            this.gcTestResults.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTestResults});
            // 
            // gvTestResults
            // 
            this.gvTestResults.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colTotalMilliseconds,
            this.colExMessage});
            this.gvTestResults.GridControl = this.gcTestResults;
            this.gvTestResults.Name = "gvTestResults";
            // 
            // colId
            // 
            this.colId.Caption = "Test Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 68;
            // 
            // colTotalMilliseconds
            // 
            this.colTotalMilliseconds.FieldName = "TotalMilliseconds";
            this.colTotalMilliseconds.Name = "colTotalMilliseconds";
            this.colTotalMilliseconds.OptionsColumn.AllowEdit = false;
            this.colTotalMilliseconds.Visible = true;
            this.colTotalMilliseconds.VisibleIndex = 1;
            this.colTotalMilliseconds.Width = 123;
            // 
            // colExMessage
            // 
            this.colExMessage.FieldName = "ExMessage";
            this.colExMessage.Name = "colExMessage";
            this.colExMessage.OptionsColumn.AllowEdit = false;
            this.colExMessage.Visible = true;
            this.colExMessage.VisibleIndex = 2;
            this.colExMessage.Width = 292;
            // 
            // bgwGetWorkOrders
            // 
            this.bgwGetWorkOrders.WorkerReportsProgress = true;
            this.bgwGetWorkOrders.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwGetWorkOrders_DoWork);
            this.bgwGetWorkOrders.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwBase_ProgressChanged);
            this.bgwGetWorkOrders.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBase_RunWorkerCompleted);
            // 
            // bgwGetCustomerSalesTotals
            // 
            this.bgwGetCustomerSalesTotals.WorkerReportsProgress = true;
            this.bgwGetCustomerSalesTotals.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwGetCustomerSalesTotals_DoWork);
            this.bgwGetCustomerSalesTotals.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwBase_ProgressChanged);
            this.bgwGetCustomerSalesTotals.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBase_RunWorkerCompleted);
            // 
            // bgwDashboardGetSalesCompData
            // 
            this.bgwDashboardGetSalesCompData.WorkerReportsProgress = true;
            this.bgwDashboardGetSalesCompData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDashboardGetSalesCompData_DoWork);
            this.bgwDashboardGetSalesCompData.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwBase_ProgressChanged);
            this.bgwDashboardGetSalesCompData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBase_RunWorkerCompleted);
            // 
            // bgwGetInvStoreQty
            // 
            this.bgwGetInvStoreQty.WorkerReportsProgress = true;
            this.bgwGetInvStoreQty.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwGetInvStoreQty_DoWork);
            this.bgwGetInvStoreQty.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwBase_ProgressChanged);
            this.bgwGetInvStoreQty.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBase_RunWorkerCompleted);
            // 
            // bgwDashboardSales2
            // 
            this.bgwDashboardSales2.WorkerReportsProgress = true;
            this.bgwDashboardSales2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDashboardSales2_DoWork);
            this.bgwDashboardSales2.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwBase_ProgressChanged);
            this.bgwDashboardSales2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBase_RunWorkerCompleted);
            // 
            // LoadTestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 550);
            this.Controls.Add(this.gcTestResults);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.stackPanel1);
            this.Name = "LoadTestForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LoadTestForm";
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookupTestRun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTestRuns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinTotalRunCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTestResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTestResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTestResults)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private RT_CoreUi.Controls.SimpleButton_Success btnRunTests;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SpinEdit spinTotalRunCount;
        private System.Windows.Forms.BindingSource bsTestResults;
        private System.ComponentModel.BackgroundWorker bgwNotifications;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraGrid.GridControl gcTestResults;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTestResults;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalMilliseconds;
        private DevExpress.XtraGrid.Columns.GridColumn colExMessage;
        private System.ComponentModel.BackgroundWorker bgwGetWorkOrders;
        private System.ComponentModel.BackgroundWorker bgwGetCustomerSalesTotals;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl lblMaximum;
        private DevExpress.XtraEditors.LabelControl lblMin;
        private DevExpress.XtraEditors.LabelControl lblAverage;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LookUpEdit lookupTestRun;
        private System.Windows.Forms.BindingSource bsTestRuns;
        private System.ComponentModel.BackgroundWorker bgwDashboardGetSalesCompData;
        private System.ComponentModel.BackgroundWorker bgwGetInvStoreQty;
        private System.ComponentModel.BackgroundWorker bgwDashboardSales2;
    }
}
