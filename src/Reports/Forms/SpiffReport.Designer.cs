namespace HeadOffice2_5.Reports.Forms
{
    partial class SpiffReport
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
            this.panelFilters = new DevExpress.XtraEditors.PanelControl();
            this.dateRangeWidget1 = new HeadOffice2_5.UserControls.Widgets.DateRangeWidget();
            this.multiSelectInvGroups1 = new HeadOffice2_5.UserControls.Widgets.MultiSelectInvGroups();
            this.btnRefreshData = new DevExpress.XtraEditors.SimpleButton();
            this.gridSpiffs = new DevExpress.XtraGrid.GridControl();
            this.bsSpiffs = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewSpiffs = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelFilters)).BeginInit();
            this.panelFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSpiffs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSpiffs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSpiffs)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.btnRefreshData);
            this.panelFilters.Controls.Add(this.multiSelectInvGroups1);
            this.panelFilters.Controls.Add(this.dateRangeWidget1);
            this.panelFilters.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Size = new System.Drawing.Size(215, 561);
            // 
            // dateRangeWidget1
            // 
            this.dateRangeWidget1.Location = new System.Drawing.Point(5, 5);
            this.dateRangeWidget1.Name = "dateRangeWidget1";
            this.dateRangeWidget1.Size = new System.Drawing.Size(205, 92);
            this.dateRangeWidget1.TabIndex = 0;
            // 
            // multiSelectInvGroups1
            // 
            this.multiSelectInvGroups1.Location = new System.Drawing.Point(5, 103);
            this.multiSelectInvGroups1.Name = "multiSelectInvGroups1";
            this.multiSelectInvGroups1.Size = new System.Drawing.Size(205, 222);
            this.multiSelectInvGroups1.TabIndex = 1;
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.Location = new System.Drawing.Point(5, 331);
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.Size = new System.Drawing.Size(205, 30);
            this.btnRefreshData.TabIndex = 2;
            this.btnRefreshData.Text = "Refresh Data";
            this.btnRefreshData.Click += new System.EventHandler(this.btnRefreshData_Click);
            // 
            // gridSpiffs
            // 
            this.gridSpiffs.DataSource = this.bsSpiffs;
            this.gridSpiffs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSpiffs.MainView = this.gridViewSpiffs;
            this.gridSpiffs.Name = "gridSpiffs";
            this.gridSpiffs.TabIndex = 3;
            this.gridSpiffs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSpiffs});
            // 
            // bsSpiffs
            // 
            this.bsSpiffs.DataSource = typeof(EntityServices.ViewModels.TransactionDetailSpiffViewModel);
            // 
            // gridViewSpiffs
            // 
            this.gridViewSpiffs.GridControl = this.gridSpiffs;
            this.gridViewSpiffs.Name = "gridViewSpiffs";
            this.gridViewSpiffs.OptionsBehavior.Editable = false;
            // 
            // SpiffReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 561);
            this.Controls.Add(this.gridSpiffs);
            this.Controls.Add(this.panelFilters);
            this.Name = "SpiffReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.panelFilters)).EndInit();
            this.panelFilters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSpiffs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSpiffs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSpiffs)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelFilters;
        private HeadOffice2_5.UserControls.Widgets.DateRangeWidget dateRangeWidget1;
        private HeadOffice2_5.UserControls.Widgets.MultiSelectInvGroups multiSelectInvGroups1;
        private DevExpress.XtraEditors.SimpleButton btnRefreshData;
        private DevExpress.XtraGrid.GridControl gridSpiffs;
        private System.Windows.Forms.BindingSource bsSpiffs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSpiffs;
    }
}
