namespace HeadOffice2_5.RTV
{
    partial class ViewDefectiveTransfers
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
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.gcPendingTransfers = new DevExpress.XtraGrid.GridControl();
            this.bsDefectiveTransfers = new System.Windows.Forms.BindingSource(this.components);
            this.gvPendingTransfers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOriginatingName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginatingPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSentBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnReceiveTransfer = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwFetchTransfers = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPendingTransfers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDefectiveTransfers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPendingTransfers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 45.08F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 14.92F)});
            this.tablePanel1.Controls.Add(this.gcPendingTransfers);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1225, 541);
            this.tablePanel1.TabIndex = 1;
            // 
            // gcPendingTransfers
            // 
            this.tablePanel1.SetColumn(this.gcPendingTransfers, 0);
            this.gcPendingTransfers.DataSource = this.bsDefectiveTransfers;
            this.gcPendingTransfers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPendingTransfers.Location = new System.Drawing.Point(3, 3);
            this.gcPendingTransfers.MainView = this.gvPendingTransfers;
            this.gcPendingTransfers.Name = "gcPendingTransfers";
            this.tablePanel1.SetRow(this.gcPendingTransfers, 0);
            this.gcPendingTransfers.Size = new System.Drawing.Size(1024, 535);
            this.gcPendingTransfers.TabIndex = 2;
            this.gcPendingTransfers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPendingTransfers});
            // 
            // bsDefectiveTransfers
            // 
            this.bsDefectiveTransfers.DataSource = typeof(HeadOffice2_5.ViewModels.TransferDefectiveViewModel);
            // 
            // gvPendingTransfers
            // 
            this.gvPendingTransfers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOriginatingName,
            this.colOriginatingPhone,
            this.colTotalQuantity,
            this.colSentBy,
            this.colCreateDate,
            this.colTransferNum});
            this.gvPendingTransfers.GridControl = this.gcPendingTransfers;
            this.gvPendingTransfers.Name = "gvPendingTransfers";
            this.gvPendingTransfers.OptionsCustomization.AllowGroup = true;
            this.gvPendingTransfers.OptionsView.ShowGroupPanel = true;
            this.gvPendingTransfers.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvPendingTransfers_FocusedRowChanged);
            // 
            // colOriginatingName
            // 
            this.colOriginatingName.FieldName = "OriginatingName";
            this.colOriginatingName.Name = "colOriginatingName";
            this.colOriginatingName.OptionsColumn.AllowEdit = false;
            this.colOriginatingName.Visible = true;
            this.colOriginatingName.VisibleIndex = 1;
            this.colOriginatingName.Width = 239;
            // 
            // colOriginatingPhone
            // 
            this.colOriginatingPhone.FieldName = "OriginatingPhone";
            this.colOriginatingPhone.Name = "colOriginatingPhone";
            this.colOriginatingPhone.OptionsColumn.AllowEdit = false;
            this.colOriginatingPhone.Visible = true;
            this.colOriginatingPhone.VisibleIndex = 2;
            this.colOriginatingPhone.Width = 165;
            // 
            // colTotalQuantity
            // 
            this.colTotalQuantity.FieldName = "TotalQuantity";
            this.colTotalQuantity.Name = "colTotalQuantity";
            this.colTotalQuantity.OptionsColumn.AllowEdit = false;
            this.colTotalQuantity.Visible = true;
            this.colTotalQuantity.VisibleIndex = 4;
            this.colTotalQuantity.Width = 161;
            // 
            // colSentBy
            // 
            this.colSentBy.FieldName = "SentBy";
            this.colSentBy.Name = "colSentBy";
            this.colSentBy.OptionsColumn.AllowEdit = false;
            this.colSentBy.Visible = true;
            this.colSentBy.VisibleIndex = 3;
            this.colSentBy.Width = 247;
            // 
            // colCreateDate
            // 
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 5;
            this.colCreateDate.Width = 286;
            // 
            // colTransferNum
            // 
            this.colTransferNum.FieldName = "TransferNum";
            this.colTransferNum.Name = "colTransferNum";
            this.colTransferNum.OptionsColumn.AllowEdit = false;
            this.colTransferNum.Visible = true;
            this.colTransferNum.VisibleIndex = 0;
            this.colTransferNum.Width = 178;
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnReceiveTransfer);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(1033, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(189, 535);
            this.stackPanel1.TabIndex = 1;
            // 
            // btnReceiveTransfer
            // 
            this.btnReceiveTransfer.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnReceiveTransfer.Appearance.Options.UseBackColor = true;
            this.btnReceiveTransfer.Location = new System.Drawing.Point(3, 3);
            this.btnReceiveTransfer.Name = "btnReceiveTransfer";
            this.btnReceiveTransfer.Size = new System.Drawing.Size(183, 27);
            this.btnReceiveTransfer.TabIndex = 1;
            this.btnReceiveTransfer.Text = "Receive Transfer";
            this.btnReceiveTransfer.Click += new System.EventHandler(this.btnReceiveTransfer_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(3, 36);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(183, 51);
            this.progressPanel1.TabIndex = 2;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwFetchTransfers
            // 
            this.bgwFetchTransfers.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchTransfers_DoWork);
            this.bgwFetchTransfers.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchTransfers_RunWorkerCompleted);
            // 
            // ViewDefectiveTransfers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "ViewDefectiveTransfers";
            this.Size = new System.Drawing.Size(1225, 541);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPendingTransfers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDefectiveTransfers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPendingTransfers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnReceiveTransfer;
        private DevExpress.XtraGrid.GridControl gcPendingTransfers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPendingTransfers;
        private System.Windows.Forms.BindingSource bsDefectiveTransfers;
        private System.ComponentModel.BackgroundWorker bgwFetchTransfers;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginatingName;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginatingPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSentBy;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferNum;
    }
}
