namespace HeadOffice2_5.Transfers
{
    partial class TransferListWrapperUC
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
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.gridTransfers = new DevExpress.XtraGrid.GridControl();
            this.gvTransfers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTransferNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinationInvGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsShipped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCanceled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCosts = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransfers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransfers)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnRefresh);
            this.pnlTop.Controls.Add(this.btnEdit);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(900, 40);
            this.pnlTop.TabIndex = 0;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(6, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(110, 28);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(122, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(110, 28);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "Open";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // gridTransfers
            // 
            this.gridTransfers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTransfers.MainView = this.gvTransfers;
            this.gridTransfers.Name = "gridTransfers";
            this.gridTransfers.Size = new System.Drawing.Size(900, 460);
            this.gridTransfers.TabIndex = 1;
            this.gridTransfers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTransfers});
            // 
            // gvTransfers
            // 
            this.gvTransfers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransferNum,
            this.colTransferDateTime,
            this.colDestinationInvGroupName,
            this.colIsShipped,
            this.colIsReceived,
            this.colIsCanceled,
            this.colTotalCosts});
            this.gvTransfers.GridControl = this.gridTransfers;
            this.gvTransfers.Name = "gvTransfers";
            this.gvTransfers.OptionsBehavior.Editable = false;
            this.gvTransfers.OptionsView.ShowGroupPanel = false;
            // 
            // colTransferNum
            // 
            this.colTransferNum.Caption = "Transfer #";
            this.colTransferNum.FieldName = "TransferNum";
            this.colTransferNum.Name = "colTransferNum";
            this.colTransferNum.Visible = true;
            this.colTransferNum.VisibleIndex = 0;
            // 
            // colTransferDateTime
            // 
            this.colTransferDateTime.Caption = "Date";
            this.colTransferDateTime.FieldName = "TransferDateTime";
            this.colTransferDateTime.Name = "colTransferDateTime";
            this.colTransferDateTime.Visible = true;
            this.colTransferDateTime.VisibleIndex = 1;
            // 
            // colDestinationInvGroupName
            // 
            this.colDestinationInvGroupName.Caption = "Destination";
            this.colDestinationInvGroupName.FieldName = "DestinationInvGroupName";
            this.colDestinationInvGroupName.Name = "colDestinationInvGroupName";
            this.colDestinationInvGroupName.Visible = true;
            this.colDestinationInvGroupName.VisibleIndex = 2;
            // 
            // colIsShipped
            // 
            this.colIsShipped.Caption = "Shipped";
            this.colIsShipped.FieldName = "IsShipped";
            this.colIsShipped.Name = "colIsShipped";
            this.colIsShipped.Visible = true;
            this.colIsShipped.VisibleIndex = 3;
            // 
            // colIsReceived
            // 
            this.colIsReceived.Caption = "Received";
            this.colIsReceived.FieldName = "IsReceived";
            this.colIsReceived.Name = "colIsReceived";
            this.colIsReceived.Visible = true;
            this.colIsReceived.VisibleIndex = 4;
            // 
            // colIsCanceled
            // 
            this.colIsCanceled.Caption = "Canceled";
            this.colIsCanceled.FieldName = "IsCanceled";
            this.colIsCanceled.Name = "colIsCanceled";
            this.colIsCanceled.Visible = true;
            this.colIsCanceled.VisibleIndex = 5;
            // 
            // colTotalCosts
            // 
            this.colTotalCosts.Caption = "Total Cost";
            this.colTotalCosts.FieldName = "TotalCosts";
            this.colTotalCosts.Name = "colTotalCosts";
            this.colTotalCosts.Visible = true;
            this.colTotalCosts.VisibleIndex = 6;
            // 
            // TransferListWrapperUC
            // 
            this.Controls.Add(this.gridTransfers);
            this.Controls.Add(this.pnlTop);
            this.Name = "TransferListWrapperUC";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gridTransfers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransfers)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraGrid.GridControl gridTransfers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTransfers;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferNum;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationInvGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsShipped;
        private DevExpress.XtraGrid.Columns.GridColumn colIsReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCanceled;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCosts;
    }
}
