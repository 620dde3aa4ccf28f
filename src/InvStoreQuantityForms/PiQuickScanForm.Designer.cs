namespace HeadOffice2_5.InvStoreQuantityForms
{
    partial class PiQuickScanForm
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
            this.txtScan = new DevExpress.XtraEditors.TextEdit();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridScans = new DevExpress.XtraGrid.GridControl();
            this.gvScans = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridScans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvScans)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.txtScan);
            this.pnlTop.Controls.Add(this.btnFinish);
            this.pnlTop.Controls.Add(this.btnCancel);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(900, 40);
            this.pnlTop.TabIndex = 0;
            // 
            // txtScan
            // 
            this.txtScan.Location = new System.Drawing.Point(240, 9);
            this.txtScan.Name = "txtScan";
            this.txtScan.Size = new System.Drawing.Size(300, 22);
            this.txtScan.TabIndex = 2;
            this.txtScan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtScan_KeyDown);
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(6, 6);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(110, 28);
            this.btnFinish.TabIndex = 0;
            this.btnFinish.Text = "Finish";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(122, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gridScans
            // 
            this.gridScans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridScans.MainView = this.gvScans;
            this.gridScans.Name = "gridScans";
            this.gridScans.Size = new System.Drawing.Size(900, 460);
            this.gridScans.TabIndex = 1;
            this.gridScans.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvScans});
            // 
            // gvScans
            // 
            this.gvScans.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colCount});
            this.gvScans.GridControl = this.gridScans;
            this.gvScans.Name = "gvScans";
            this.gvScans.OptionsBehavior.Editable = false;
            this.gvScans.OptionsView.ShowGroupPanel = false;
            // 
            // colCode
            // 
            this.colCode.Caption = "Scanned Code";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            // 
            // colCount
            // 
            this.colCount.Caption = "Count";
            this.colCount.FieldName = "Count";
            this.colCount.Name = "colCount";
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 1;
            // 
            // PiQuickScanForm
            // 
            this.Controls.Add(this.gridScans);
            this.Controls.Add(this.pnlTop);
            this.Name = "PiQuickScanForm";
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PI Quick Scan";
            ((System.ComponentModel.ISupportInitialize)(this.gridScans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvScans)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.TextEdit txtScan;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl gridScans;
        private DevExpress.XtraGrid.Views.Grid.GridView gvScans;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
    }
}
