namespace HeadOffice2_5.SerialNumbers
{
    partial class SerialNumberManager
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialNumberManager));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddSerialNumber = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewHistory = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gcSerialNumbers = new DevExpress.XtraGrid.GridControl();
            this.bsSerialNumbers = new System.Windows.Forms.BindingSource(this.components);
            this.gvSerialNumbers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInTransit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAllocatedSalesOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAllocatedTransfer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAllocatedWebOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPIVerifyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgwLoadData = new System.ComponentModel.BackgroundWorker();
            this.btnEditSerialNumber = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSerialNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSerialNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSerialNumbers)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 46.13F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 13.87F)});
            this.tablePanel1.Controls.Add(this.lblTitle);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.gcSerialNumbers);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1233, 415);
            this.tablePanel1.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.lblTitle, 0);
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Location = new System.Drawing.Point(3, 3);
            this.lblTitle.Name = "lblTitle";
            this.tablePanel1.SetRow(this.lblTitle, 0);
            this.lblTitle.Size = new System.Drawing.Size(1066, 20);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "Serial Numbers";
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnAddSerialNumber);
            this.stackPanel1.Controls.Add(this.btnEditSerialNumber);
            this.stackPanel1.Controls.Add(this.btnViewHistory);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(1075, 29);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 1);
            this.stackPanel1.Size = new System.Drawing.Size(155, 383);
            this.stackPanel1.TabIndex = 1;
            // 
            // btnAddSerialNumber
            // 
            this.btnAddSerialNumber.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAddSerialNumber.Appearance.Options.UseBackColor = true;
            this.btnAddSerialNumber.Location = new System.Drawing.Point(3, 3);
            this.btnAddSerialNumber.Name = "btnAddSerialNumber";
            this.btnAddSerialNumber.Size = new System.Drawing.Size(149, 27);
            this.btnAddSerialNumber.TabIndex = 6;
            this.btnAddSerialNumber.Text = "Add Serial Number";
            this.btnAddSerialNumber.Click += new System.EventHandler(this.btnAddSerialNumber_Click);
            // 
            // btnViewHistory
            // 
            this.btnViewHistory.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnViewHistory.Appearance.Options.UseBackColor = true;
            this.btnViewHistory.Location = new System.Drawing.Point(3, 69);
            this.btnViewHistory.Name = "btnViewHistory";
            this.btnViewHistory.Size = new System.Drawing.Size(149, 27);
            this.btnViewHistory.TabIndex = 3;
            this.btnViewHistory.Text = "View History";
            this.btnViewHistory.Click += new System.EventHandler(this.btnViewHistory_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(3, 102);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(149, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(3, 135);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(149, 42);
            this.progressPanel1.TabIndex = 4;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // gcSerialNumbers
            // 
            this.tablePanel1.SetColumn(this.gcSerialNumbers, 0);
            this.gcSerialNumbers.DataSource = this.bsSerialNumbers;
            this.gcSerialNumbers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSerialNumbers.Location = new System.Drawing.Point(3, 29);
            this.gcSerialNumbers.MainView = this.gvSerialNumbers;
            this.gcSerialNumbers.Name = "gcSerialNumbers";
            this.tablePanel1.SetRow(this.gcSerialNumbers, 1);
            this.gcSerialNumbers.Size = new System.Drawing.Size(1066, 383);
            this.gcSerialNumbers.TabIndex = 0;
            this.gcSerialNumbers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSerialNumbers});
            // 
            // bsSerialNumbers
            // 
            this.bsSerialNumbers.DataSource = typeof(EntityServices.ViewModels.SerialNumberViewModel);
            // 
            // gvSerialNumbers
            // 
            this.gvSerialNumbers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCreateDate,
            this.colInTransit,
            this.colIsAllocatedSalesOrder,
            this.colIsAllocatedTransfer,
            this.colIsAllocatedWebOrder,
            this.colIsSold,
            this.colModifyDate,
            this.colPIVerifyDate,
            this.colSerialNumber,
            this.colSelected,
            this.colStoreName});
            this.gvSerialNumbers.GridControl = this.gcSerialNumbers;
            this.gvSerialNumbers.Name = "gvSerialNumbers";
            // 
            // colCreateDate
            // 
            this.colCreateDate.DisplayFormat.FormatString = "G";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 0;
            this.colCreateDate.Width = 110;
            // 
            // colInTransit
            // 
            this.colInTransit.FieldName = "InTransit";
            this.colInTransit.Name = "colInTransit";
            this.colInTransit.OptionsColumn.AllowEdit = false;
            this.colInTransit.Visible = true;
            this.colInTransit.VisibleIndex = 2;
            this.colInTransit.Width = 103;
            // 
            // colIsAllocatedSalesOrder
            // 
            this.colIsAllocatedSalesOrder.Caption = "Allocated to SO";
            this.colIsAllocatedSalesOrder.FieldName = "IsAllocatedSalesOrder";
            this.colIsAllocatedSalesOrder.Name = "colIsAllocatedSalesOrder";
            this.colIsAllocatedSalesOrder.OptionsColumn.AllowEdit = false;
            this.colIsAllocatedSalesOrder.Visible = true;
            this.colIsAllocatedSalesOrder.VisibleIndex = 3;
            this.colIsAllocatedSalesOrder.Width = 68;
            // 
            // colIsAllocatedTransfer
            // 
            this.colIsAllocatedTransfer.Caption = "On Transfer";
            this.colIsAllocatedTransfer.FieldName = "IsAllocatedTransfer";
            this.colIsAllocatedTransfer.Name = "colIsAllocatedTransfer";
            this.colIsAllocatedTransfer.OptionsColumn.AllowEdit = false;
            this.colIsAllocatedTransfer.Visible = true;
            this.colIsAllocatedTransfer.VisibleIndex = 4;
            this.colIsAllocatedTransfer.Width = 87;
            // 
            // colIsAllocatedWebOrder
            // 
            this.colIsAllocatedWebOrder.Caption = "Allocated to Web Order ";
            this.colIsAllocatedWebOrder.FieldName = "IsAllocatedWebOrder";
            this.colIsAllocatedWebOrder.Name = "colIsAllocatedWebOrder";
            this.colIsAllocatedWebOrder.OptionsColumn.AllowEdit = false;
            this.colIsAllocatedWebOrder.Visible = true;
            this.colIsAllocatedWebOrder.VisibleIndex = 5;
            this.colIsAllocatedWebOrder.Width = 91;
            // 
            // colIsSold
            // 
            this.colIsSold.Caption = "Sold";
            this.colIsSold.FieldName = "IsSold";
            this.colIsSold.Name = "colIsSold";
            this.colIsSold.OptionsColumn.AllowEdit = false;
            this.colIsSold.Visible = true;
            this.colIsSold.VisibleIndex = 6;
            this.colIsSold.Width = 113;
            // 
            // colModifyDate
            // 
            this.colModifyDate.FieldName = "ModifyDate";
            this.colModifyDate.Name = "colModifyDate";
            this.colModifyDate.OptionsColumn.AllowEdit = false;
            this.colModifyDate.Visible = true;
            this.colModifyDate.VisibleIndex = 7;
            this.colModifyDate.Width = 113;
            // 
            // colPIVerifyDate
            // 
            this.colPIVerifyDate.FieldName = "PIVerifyDate";
            this.colPIVerifyDate.Name = "colPIVerifyDate";
            this.colPIVerifyDate.OptionsColumn.AllowEdit = false;
            this.colPIVerifyDate.Width = 123;
            // 
            // colSerialNumber
            // 
            this.colSerialNumber.FieldName = "SerialNumber";
            this.colSerialNumber.Name = "colSerialNumber";
            this.colSerialNumber.OptionsColumn.AllowEdit = false;
            this.colSerialNumber.Visible = true;
            this.colSerialNumber.VisibleIndex = 8;
            this.colSerialNumber.Width = 113;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.OptionsColumn.AllowEdit = false;
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 9;
            this.colSelected.Width = 150;
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 1;
            this.colStoreName.Width = 97;
            // 
            // bgwLoadData
            // 
            this.bgwLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadData_DoWork);
            this.bgwLoadData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadData_RunWorkerCompleted);
            // 
            // btnEditSerialNumber
            // 
            this.btnEditSerialNumber.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnEditSerialNumber.Appearance.Options.UseBackColor = true;
            this.btnEditSerialNumber.Location = new System.Drawing.Point(3, 36);
            this.btnEditSerialNumber.Name = "btnEditSerialNumber";
            this.btnEditSerialNumber.Size = new System.Drawing.Size(149, 27);
            this.btnEditSerialNumber.TabIndex = 7;
            this.btnEditSerialNumber.Text = "Edit Serial Number";
            this.btnEditSerialNumber.Click += new System.EventHandler(this.btnEditSerialNumber_Click);
            // 
            // SerialNumberManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1233, 415);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SerialNumberManager.IconOptions.Icon")));
            this.Name = "SerialNumberManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SerialNumberManager";
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSerialNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSerialNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSerialNumbers)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnViewHistory;
        private DevExpress.XtraGrid.GridControl gcSerialNumbers;
        private System.Windows.Forms.BindingSource bsSerialNumbers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSerialNumbers;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInTransit;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAllocatedSalesOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAllocatedTransfer;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAllocatedWebOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSold;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPIVerifyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private System.ComponentModel.BackgroundWorker bgwLoadData;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnAddSerialNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraEditors.SimpleButton btnEditSerialNumber;
    }
}
