namespace HeadOffice2_5.UserControls
{
    partial class PurchaseOrders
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
            this.btnMainMenu = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.gridPurchaseOrders = new DevExpress.XtraGrid.GridControl();
            this.gvPurchaseOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipByDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridPurchaseOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPurchaseOrders)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnMainMenu);
            this.pnlTop.Controls.Add(this.btnRefresh);
            this.pnlTop.Controls.Add(this.btnEdit);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(900, 40);
            this.pnlTop.TabIndex = 0;
            // 
            // btnMainMenu
            // 
            this.btnMainMenu.Location = new System.Drawing.Point(6, 6);
            this.btnMainMenu.Name = "btnMainMenu";
            this.btnMainMenu.Size = new System.Drawing.Size(110, 28);
            this.btnMainMenu.TabIndex = 0;
            this.btnMainMenu.Text = "Main Menu";
            this.btnMainMenu.Click += new System.EventHandler(this.btnMainMenu_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(122, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(110, 28);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(238, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(110, 28);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "Open";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // gridPurchaseOrders
            // 
            this.gridPurchaseOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPurchaseOrders.MainView = this.gvPurchaseOrders;
            this.gridPurchaseOrders.Name = "gridPurchaseOrders";
            this.gridPurchaseOrders.Size = new System.Drawing.Size(900, 460);
            this.gridPurchaseOrders.TabIndex = 1;
            this.gridPurchaseOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPurchaseOrders});
            // 
            // gvPurchaseOrders
            // 
            this.gvPurchaseOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPONumber,
            this.colOrderDate,
            this.colShipByDate,
            this.colOrderTotal,
            this.colComment});
            this.gvPurchaseOrders.GridControl = this.gridPurchaseOrders;
            this.gvPurchaseOrders.Name = "gvPurchaseOrders";
            this.gvPurchaseOrders.OptionsBehavior.Editable = false;
            this.gvPurchaseOrders.OptionsView.ShowGroupPanel = false;
            // 
            // colPONumber
            // 
            this.colPONumber.Caption = "PO Number";
            this.colPONumber.FieldName = "PONumber";
            this.colPONumber.Name = "colPONumber";
            this.colPONumber.Visible = true;
            this.colPONumber.VisibleIndex = 0;
            // 
            // colOrderDate
            // 
            this.colOrderDate.Caption = "Order Date";
            this.colOrderDate.FieldName = "OrderDate";
            this.colOrderDate.Name = "colOrderDate";
            this.colOrderDate.Visible = true;
            this.colOrderDate.VisibleIndex = 1;
            // 
            // colShipByDate
            // 
            this.colShipByDate.Caption = "Ship By";
            this.colShipByDate.FieldName = "ShipByDate";
            this.colShipByDate.Name = "colShipByDate";
            this.colShipByDate.Visible = true;
            this.colShipByDate.VisibleIndex = 2;
            // 
            // colOrderTotal
            // 
            this.colOrderTotal.Caption = "Order Total";
            this.colOrderTotal.FieldName = "OrderTotal";
            this.colOrderTotal.Name = "colOrderTotal";
            this.colOrderTotal.Visible = true;
            this.colOrderTotal.VisibleIndex = 3;
            // 
            // colComment
            // 
            this.colComment.Caption = "Comment";
            this.colComment.FieldName = "Comment";
            this.colComment.Name = "colComment";
            this.colComment.Visible = true;
            this.colComment.VisibleIndex = 4;
            // 
            // PurchaseOrders
            // 
            this.Controls.Add(this.gridPurchaseOrders);
            this.Controls.Add(this.pnlTop);
            this.Name = "PurchaseOrders";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gridPurchaseOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPurchaseOrders)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.SimpleButton btnMainMenu;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraGrid.GridControl gridPurchaseOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPurchaseOrders;
        private DevExpress.XtraGrid.Columns.GridColumn colPONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colShipByDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colComment;
    }
}
