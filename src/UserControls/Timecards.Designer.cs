namespace HeadOffice2_5.UserControls
{
    partial class Timecards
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
            this.gridTimecards = new DevExpress.XtraGrid.GridControl();
            this.gvTimecards = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvGroupId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClockInDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridTimecards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTimecards)).BeginInit();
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
            // gridTimecards
            // 
            this.gridTimecards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTimecards.MainView = this.gvTimecards;
            this.gridTimecards.Name = "gridTimecards";
            this.gridTimecards.Size = new System.Drawing.Size(900, 460);
            this.gridTimecards.TabIndex = 1;
            this.gridTimecards.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTimecards});
            // 
            // gvTimecards
            // 
            this.gvTimecards.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colInvGroupId,
            this.colClockInDateTime});
            this.gvTimecards.GridControl = this.gridTimecards;
            this.gvTimecards.Name = "gvTimecards";
            this.gvTimecards.OptionsBehavior.Editable = false;
            this.gvTimecards.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = "Timecard";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            // 
            // colInvGroupId
            // 
            this.colInvGroupId.Caption = "Store";
            this.colInvGroupId.FieldName = "InvGroupId";
            this.colInvGroupId.Name = "colInvGroupId";
            this.colInvGroupId.Visible = true;
            this.colInvGroupId.VisibleIndex = 1;
            // 
            // colClockInDateTime
            // 
            this.colClockInDateTime.Caption = "Clock In";
            this.colClockInDateTime.FieldName = "ClockInDateTime";
            this.colClockInDateTime.Name = "colClockInDateTime";
            this.colClockInDateTime.Visible = true;
            this.colClockInDateTime.VisibleIndex = 2;
            // 
            // Timecards
            // 
            this.Controls.Add(this.gridTimecards);
            this.Controls.Add(this.pnlTop);
            this.Name = "Timecards";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gridTimecards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTimecards)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.SimpleButton btnMainMenu;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraGrid.GridControl gridTimecards;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTimecards;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroupId;
        private DevExpress.XtraGrid.Columns.GridColumn colClockInDateTime;
    }
}
