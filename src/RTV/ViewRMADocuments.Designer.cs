namespace HeadOffice2_5.RTV
{
    partial class ViewRMADocuments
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
            this.gridRMADocs = new DevExpress.XtraGrid.GridControl();
            this.gvRMADocs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRMASequenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRMAType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRMARefNum = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridRMADocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRMADocs)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnMainMenu);
            this.pnlTop.Controls.Add(this.btnRefresh);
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
            // gridRMADocs
            // 
            this.gridRMADocs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRMADocs.MainView = this.gvRMADocs;
            this.gridRMADocs.Name = "gridRMADocs";
            this.gridRMADocs.Size = new System.Drawing.Size(900, 460);
            this.gridRMADocs.TabIndex = 1;
            this.gridRMADocs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRMADocs});
            // 
            // gvRMADocs
            // 
            this.gvRMADocs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRMASequenceNumber,
            this.colRMAType,
            this.colRMARefNum,
            this.colVendorName,
            this.colVendorId});
            this.gvRMADocs.GridControl = this.gridRMADocs;
            this.gvRMADocs.Name = "gvRMADocs";
            this.gvRMADocs.OptionsBehavior.Editable = false;
            this.gvRMADocs.OptionsView.ShowGroupPanel = false;
            // 
            // colRMASequenceNumber
            // 
            this.colRMASequenceNumber.Caption = "RMA #";
            this.colRMASequenceNumber.FieldName = "RMASequenceNumber";
            this.colRMASequenceNumber.Name = "colRMASequenceNumber";
            this.colRMASequenceNumber.Visible = true;
            this.colRMASequenceNumber.VisibleIndex = 0;
            // 
            // colRMAType
            // 
            this.colRMAType.Caption = "Type";
            this.colRMAType.FieldName = "RMAType";
            this.colRMAType.Name = "colRMAType";
            this.colRMAType.Visible = true;
            this.colRMAType.VisibleIndex = 1;
            // 
            // colRMARefNum
            // 
            this.colRMARefNum.Caption = "Reference";
            this.colRMARefNum.FieldName = "RMARefNum";
            this.colRMARefNum.Name = "colRMARefNum";
            this.colRMARefNum.Visible = true;
            this.colRMARefNum.VisibleIndex = 2;
            // 
            // colVendorName
            // 
            this.colVendorName.Caption = "Vendor";
            this.colVendorName.FieldName = "VendorName";
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.Visible = true;
            this.colVendorName.VisibleIndex = 3;
            // 
            // colVendorId
            // 
            this.colVendorId.Caption = "Vendor Id";
            this.colVendorId.FieldName = "VendorId";
            this.colVendorId.Name = "colVendorId";
            this.colVendorId.Visible = true;
            this.colVendorId.VisibleIndex = 4;
            // 
            // ViewRMADocuments
            // 
            this.Controls.Add(this.gridRMADocs);
            this.Controls.Add(this.pnlTop);
            this.Name = "ViewRMADocuments";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gridRMADocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRMADocs)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.SimpleButton btnMainMenu;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraGrid.GridControl gridRMADocs;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRMADocs;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorId;
        private DevExpress.XtraGrid.Columns.GridColumn colRMASequenceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colRMAType;
        private DevExpress.XtraGrid.Columns.GridColumn colRMARefNum;
    }
}
