namespace HeadOffice2_5.UserControls
{
    partial class Dashboard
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
            this.lblTodaysSales = new DevExpress.XtraEditors.LabelControl();
            this.lblWeekToDate = new DevExpress.XtraEditors.LabelControl();
            this.lblMonthToDate = new DevExpress.XtraEditors.LabelControl();
            this.lblYearToDate = new DevExpress.XtraEditors.LabelControl();
            this.lblReceipts = new DevExpress.XtraEditors.LabelControl();
            this.lblAverageSale = new DevExpress.XtraEditors.LabelControl();
            this.pnlGrids = new System.Windows.Forms.TableLayoutPanel();
            this.gridStoreSales = new DevExpress.XtraGrid.GridControl();
            this.gvStoreSales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridDepartmentSales = new DevExpress.XtraGrid.GridControl();
            this.gvDepartmentSales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridTopSellers = new DevExpress.XtraGrid.GridControl();
            this.gvTopSellers = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridStoreSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStoreSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDepartmentSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDepartmentSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTopSellers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTopSellers)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlGrids.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnMainMenu);
            this.pnlTop.Controls.Add(this.btnRefresh);
            this.pnlTop.Controls.Add(this.lblTodaysSales);
            this.pnlTop.Controls.Add(this.lblWeekToDate);
            this.pnlTop.Controls.Add(this.lblMonthToDate);
            this.pnlTop.Controls.Add(this.lblYearToDate);
            this.pnlTop.Controls.Add(this.lblReceipts);
            this.pnlTop.Controls.Add(this.lblAverageSale);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(900, 96);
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
            // lblTodaysSales
            // 
            this.lblTodaysSales.Location = new System.Drawing.Point(6, 44);
            this.lblTodaysSales.Name = "lblTodaysSales";
            this.lblTodaysSales.Size = new System.Drawing.Size(280, 20);
            this.lblTodaysSales.TabIndex = 2;
            // 
            // lblWeekToDate
            // 
            this.lblWeekToDate.Location = new System.Drawing.Point(296, 44);
            this.lblWeekToDate.Name = "lblWeekToDate";
            this.lblWeekToDate.Size = new System.Drawing.Size(280, 20);
            this.lblWeekToDate.TabIndex = 3;
            // 
            // lblMonthToDate
            // 
            this.lblMonthToDate.Location = new System.Drawing.Point(586, 44);
            this.lblMonthToDate.Name = "lblMonthToDate";
            this.lblMonthToDate.Size = new System.Drawing.Size(280, 20);
            this.lblMonthToDate.TabIndex = 4;
            // 
            // lblYearToDate
            // 
            this.lblYearToDate.Location = new System.Drawing.Point(6, 68);
            this.lblYearToDate.Name = "lblYearToDate";
            this.lblYearToDate.Size = new System.Drawing.Size(280, 20);
            this.lblYearToDate.TabIndex = 5;
            // 
            // lblReceipts
            // 
            this.lblReceipts.Location = new System.Drawing.Point(296, 68);
            this.lblReceipts.Name = "lblReceipts";
            this.lblReceipts.Size = new System.Drawing.Size(280, 20);
            this.lblReceipts.TabIndex = 6;
            // 
            // lblAverageSale
            // 
            this.lblAverageSale.Location = new System.Drawing.Point(586, 68);
            this.lblAverageSale.Name = "lblAverageSale";
            this.lblAverageSale.Size = new System.Drawing.Size(280, 20);
            this.lblAverageSale.TabIndex = 7;
            // 
            // pnlGrids
            // 
            this.pnlGrids.ColumnCount = 3;
            this.pnlGrids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.pnlGrids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.pnlGrids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.pnlGrids.Controls.Add(this.gridStoreSales, 0, 0);
            this.pnlGrids.Controls.Add(this.gridDepartmentSales, 1, 0);
            this.pnlGrids.Controls.Add(this.gridTopSellers, 2, 0);
            this.pnlGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrids.Name = "pnlGrids";
            this.pnlGrids.RowCount = 1;
            this.pnlGrids.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlGrids.Size = new System.Drawing.Size(900, 404);
            this.pnlGrids.TabIndex = 1;
            // 
            // gridStoreSales
            // 
            this.gridStoreSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStoreSales.MainView = this.gvStoreSales;
            this.gridStoreSales.Name = "gridStoreSales";
            this.gridStoreSales.TabIndex = 0;
            this.gridStoreSales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStoreSales});
            // 
            // gvStoreSales
            // 
            this.gvStoreSales.GridControl = this.gridStoreSales;
            this.gvStoreSales.Name = "gvStoreSales";
            this.gvStoreSales.OptionsBehavior.Editable = false;
            this.gvStoreSales.OptionsView.ShowGroupPanel = false;
            // 
            // gridDepartmentSales
            // 
            this.gridDepartmentSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDepartmentSales.MainView = this.gvDepartmentSales;
            this.gridDepartmentSales.Name = "gridDepartmentSales";
            this.gridDepartmentSales.TabIndex = 1;
            this.gridDepartmentSales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDepartmentSales});
            // 
            // gvDepartmentSales
            // 
            this.gvDepartmentSales.GridControl = this.gridDepartmentSales;
            this.gvDepartmentSales.Name = "gvDepartmentSales";
            this.gvDepartmentSales.OptionsBehavior.Editable = false;
            this.gvDepartmentSales.OptionsView.ShowGroupPanel = false;
            // 
            // gridTopSellers
            // 
            this.gridTopSellers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTopSellers.MainView = this.gvTopSellers;
            this.gridTopSellers.Name = "gridTopSellers";
            this.gridTopSellers.TabIndex = 2;
            this.gridTopSellers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTopSellers});
            // 
            // gvTopSellers
            // 
            this.gvTopSellers.GridControl = this.gridTopSellers;
            this.gvTopSellers.Name = "gvTopSellers";
            this.gvTopSellers.OptionsBehavior.Editable = false;
            this.gvTopSellers.OptionsView.ShowGroupPanel = false;
            // 
            // Dashboard
            // 
            this.Controls.Add(this.pnlGrids);
            this.Controls.Add(this.pnlTop);
            this.Name = "Dashboard";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gridStoreSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStoreSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDepartmentSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDepartmentSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTopSellers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTopSellers)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlGrids.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.SimpleButton btnMainMenu;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.LabelControl lblTodaysSales;
        private DevExpress.XtraEditors.LabelControl lblWeekToDate;
        private DevExpress.XtraEditors.LabelControl lblMonthToDate;
        private DevExpress.XtraEditors.LabelControl lblYearToDate;
        private DevExpress.XtraEditors.LabelControl lblReceipts;
        private DevExpress.XtraEditors.LabelControl lblAverageSale;
        private System.Windows.Forms.TableLayoutPanel pnlGrids;
        private DevExpress.XtraGrid.GridControl gridStoreSales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStoreSales;
        private DevExpress.XtraGrid.GridControl gridDepartmentSales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDepartmentSales;
        private DevExpress.XtraGrid.GridControl gridTopSellers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTopSellers;
    }
}
