namespace HeadOffice2_5.UserControls.Widgets
{
    partial class MultiSelectInvGroups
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupInvGroups = new DevExpress.XtraEditors.GroupControl();
            this.gridInvGroups = new DevExpress.XtraGrid.GridControl();
            this.bsInvGroups = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewInvGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupInvGroups)).BeginInit();
            this.groupInvGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvGroups)).BeginInit();
            this.SuspendLayout();
            // 
            // groupInvGroups
            // 
            this.groupInvGroups.Controls.Add(this.gridInvGroups);
            this.groupInvGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInvGroups.Name = "groupInvGroups";
            this.groupInvGroups.Text = "Stores";
            // 
            // gridInvGroups
            // 
            this.gridInvGroups.DataSource = this.bsInvGroups;
            this.gridInvGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInvGroups.MainView = this.gridViewInvGroups;
            this.gridInvGroups.Name = "gridInvGroups";
            this.gridInvGroups.TabIndex = 0;
            this.gridInvGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInvGroups});
            // 
            // gridViewInvGroups
            // 
            this.gridViewInvGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colName});
            this.gridViewInvGroups.GridControl = this.gridInvGroups;
            this.gridViewInvGroups.Name = "gridViewInvGroups";
            this.gridViewInvGroups.OptionsView.ShowGroupPanel = false;
            this.gridViewInvGroups.OptionsView.ShowIndicator = false;
            // 
            // colSelected
            // 
            this.colSelected.Caption = " ";
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 30;
            // 
            // colName
            // 
            this.colName.Caption = "Store";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            // 
            // MultiSelectInvGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupInvGroups);
            this.Name = "MultiSelectInvGroups";
            this.Size = new System.Drawing.Size(205, 170);
            this.Load += new System.EventHandler(this.MultiSelectInvGroups_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupInvGroups)).EndInit();
            this.groupInvGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInvGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvGroups)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupInvGroups;
        private DevExpress.XtraGrid.GridControl gridInvGroups;
        private System.Windows.Forms.BindingSource bsInvGroups;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInvGroups;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
    }
}
