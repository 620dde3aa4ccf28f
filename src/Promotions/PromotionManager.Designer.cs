namespace HeadOffice2_5.Promotions
{
    partial class PromotionManager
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
            this.gridPromotions = new DevExpress.XtraGrid.GridControl();
            this.gvPromotions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPromotionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvGroupId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridPromotions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromotions)).BeginInit();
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
            // gridPromotions
            // 
            this.gridPromotions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPromotions.MainView = this.gvPromotions;
            this.gridPromotions.Name = "gridPromotions";
            this.gridPromotions.Size = new System.Drawing.Size(900, 460);
            this.gridPromotions.TabIndex = 1;
            this.gridPromotions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPromotions});
            // 
            // gvPromotions
            // 
            this.gvPromotions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPromotionId,
            this.colInvGroupId,
            this.colIsActive});
            this.gvPromotions.GridControl = this.gridPromotions;
            this.gvPromotions.Name = "gvPromotions";
            this.gvPromotions.OptionsBehavior.Editable = false;
            this.gvPromotions.OptionsView.ShowGroupPanel = false;
            // 
            // colPromotionId
            // 
            this.colPromotionId.Caption = "Promotion";
            this.colPromotionId.FieldName = "PromotionId";
            this.colPromotionId.Name = "colPromotionId";
            this.colPromotionId.Visible = true;
            this.colPromotionId.VisibleIndex = 0;
            // 
            // colInvGroupId
            // 
            this.colInvGroupId.Caption = "Store";
            this.colInvGroupId.FieldName = "InvGroupId";
            this.colInvGroupId.Name = "colInvGroupId";
            this.colInvGroupId.Visible = true;
            this.colInvGroupId.VisibleIndex = 1;
            // 
            // colIsActive
            // 
            this.colIsActive.Caption = "Active";
            this.colIsActive.FieldName = "IsActive";
            this.colIsActive.Name = "colIsActive";
            this.colIsActive.Visible = true;
            this.colIsActive.VisibleIndex = 2;
            // 
            // PromotionManager
            // 
            this.Controls.Add(this.gridPromotions);
            this.Controls.Add(this.pnlTop);
            this.Name = "PromotionManager";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gridPromotions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromotions)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.SimpleButton btnMainMenu;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraGrid.GridControl gridPromotions;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPromotions;
        private DevExpress.XtraGrid.Columns.GridColumn colPromotionId;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroupId;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
    }
}
