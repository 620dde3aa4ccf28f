namespace HeadOffice2_5.SecurityGroupScreens
{
    partial class SelectAppPermission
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
            this.components = new System.ComponentModel.Container();
            this.bsPermissions = new System.Windows.Forms.BindingSource(this.components);
            this.gridPermissions = new DevExpress.XtraGrid.GridControl();
            this.gvPermissions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // gridPermissions
            // 
            this.gridPermissions.DataSource = this.bsPermissions;
            this.gridPermissions.Location = new System.Drawing.Point(12, 12);
            this.gridPermissions.MainView = this.gvPermissions;
            this.gridPermissions.Name = "gridPermissions";
            this.gridPermissions.Size = new System.Drawing.Size(460, 300);
            this.gridPermissions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvPermissions });
            // 
            // gvPermissions
            // 
            this.gvPermissions.GridControl = this.gridPermissions;
            this.gvPermissions.Name = "gvPermissions";
            this.gvPermissions.OptionsView.ShowGroupPanel = false;
            this.gvPermissions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSelected, this.colDisplayName });
            // 
            // colSelected
            // 
            this.colSelected.Caption = "Select";
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Permission";
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 1;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(12, 322);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(90, 25);
            this.btnSelect.Text = "Select";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(108, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SelectAppPermission
            // 
            this.ClientSize = new System.Drawing.Size(484, 357);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.gridPermissions);
            this.Name = "SelectAppPermission";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Permissions";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource bsPermissions;
        private DevExpress.XtraGrid.GridControl gridPermissions;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPermissions;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
    }
}

