namespace HeadOffice2_5.Reports.Forms
{
    partial class ReportPivotForm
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
            this.panelFilters = new DevExpress.XtraEditors.PanelControl();
            this.dateRangeWidget1 = new HeadOffice2_5.UserControls.Widgets.DateRangeWidget();
            this.btnRefreshData = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowFieldList = new DevExpress.XtraEditors.SimpleButton();
            this.pivotReport = new DevExpress.XtraPivotGrid.PivotGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelFilters)).BeginInit();
            this.panelFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.btnShowFieldList);
            this.panelFilters.Controls.Add(this.btnRefreshData);
            this.panelFilters.Controls.Add(this.dateRangeWidget1);
            this.panelFilters.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Size = new System.Drawing.Size(200, 561);
            // 
            // dateRangeWidget1
            // 
            this.dateRangeWidget1.Location = new System.Drawing.Point(5, 5);
            this.dateRangeWidget1.Name = "dateRangeWidget1";
            this.dateRangeWidget1.Size = new System.Drawing.Size(189, 92);
            this.dateRangeWidget1.TabIndex = 0;
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.Location = new System.Drawing.Point(5, 103);
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.Size = new System.Drawing.Size(189, 30);
            this.btnRefreshData.TabIndex = 1;
            this.btnRefreshData.Text = "Refresh Data";
            this.btnRefreshData.Click += new System.EventHandler(this.btnRefreshData_Click);
            // 
            // btnShowFieldList
            // 
            this.btnShowFieldList.Location = new System.Drawing.Point(5, 139);
            this.btnShowFieldList.Name = "btnShowFieldList";
            this.btnShowFieldList.Size = new System.Drawing.Size(189, 30);
            this.btnShowFieldList.TabIndex = 2;
            this.btnShowFieldList.Text = "Show Field List";
            this.btnShowFieldList.Click += new System.EventHandler(this.btnShowFieldList_Click);
            // 
            // pivotReport
            // 
            this.pivotReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotReport.Name = "pivotReport";
            this.pivotReport.TabIndex = 3;
            // 
            // ReportPivotForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 561);
            this.Controls.Add(this.pivotReport);
            this.Controls.Add(this.panelFilters);
            this.Name = "ReportPivotForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.ReportPivotForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelFilters)).EndInit();
            this.panelFilters.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelFilters;
        private HeadOffice2_5.UserControls.Widgets.DateRangeWidget dateRangeWidget1;
        private DevExpress.XtraEditors.SimpleButton btnRefreshData;
        private DevExpress.XtraEditors.SimpleButton btnShowFieldList;
        protected DevExpress.XtraPivotGrid.PivotGridControl pivotReport;
    }
}
