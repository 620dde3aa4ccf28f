namespace HeadOffice2_5.RetailOrbit
{
    partial class RetailOrbitClassManager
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
            this.gcDepartments = new DevExpress.XtraGrid.GridControl();
            this.bsDepartments = new System.Windows.Forms.BindingSource(this.components);
            this.gvDepartments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // gcDepartments
            // 
            this.gcDepartments.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gcDepartments.DataSource = this.bsDepartments;
            this.gcDepartments.Location = new System.Drawing.Point(12, 12);
            this.gcDepartments.MainView = this.gvDepartments;
            this.gcDepartments.Name = "gcDepartments";
            this.gcDepartments.Size = new System.Drawing.Size(660, 300);
            this.gcDepartments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvDepartments });
            // 
            // gvDepartments
            // 
            this.gvDepartments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDepartment, this.colCategory, this.colSubCategory, this.colClassName });
            this.gvDepartments.GridControl = this.gcDepartments;
            this.gvDepartments.Name = "gvDepartments";
            this.gvDepartments.OptionsView.ShowGroupPanel = false;
            this.colDepartment.Caption = "Department";
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 0;
            this.colCategory.Caption = "Category";
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 1;
            this.colSubCategory.Caption = "Subcategory";
            this.colSubCategory.FieldName = "SubCategory";
            this.colSubCategory.Name = "colSubCategory";
            this.colSubCategory.OptionsColumn.AllowEdit = false;
            this.colSubCategory.Visible = true;
            this.colSubCategory.VisibleIndex = 2;
            this.colClassName.Caption = "Class";
            this.colClassName.FieldName = "ClassName";
            this.colClassName.Name = "colClassName";
            this.colClassName.OptionsColumn.AllowEdit = false;
            this.colClassName.Visible = true;
            this.colClassName.VisibleIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(572, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.Text = "Close";
            // 
            // RetailOrbitClassManager
            // 
            this.ClientSize = new System.Drawing.Size(684, 362);
            this.Controls.Add(this.gcDepartments);
            this.Controls.Add(this.btnCancel);
            this.Name = "RetailOrbitClassManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Retail Orbit Class Mappings";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcDepartments;
        private System.Windows.Forms.BindingSource bsDepartments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDepartments;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colClassName;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
