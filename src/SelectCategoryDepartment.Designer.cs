namespace HeadOffice2_5
{
    partial class SelectCategoryDepartment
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
            this.lblDepartment = new DevExpress.XtraEditors.LabelControl();
            this.lookupDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCategory = new DevExpress.XtraEditors.LabelControl();
            this.lookupCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblDepartment
            // 
            this.lblDepartment.Location = new System.Drawing.Point(16, 16);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Text = "Department";
            // 
            // lookupDepartment
            // 
            this.lookupDepartment.Location = new System.Drawing.Point(122, 14);
            this.lookupDepartment.Name = "lookupDepartment";
            this.lookupDepartment.Properties.DisplayMember = "Description";
            this.lookupDepartment.Properties.ValueMember = "Id";
            this.lookupDepartment.Properties.NullText = "";
            this.lookupDepartment.Size = new System.Drawing.Size(222, 22);
            this.lookupDepartment.EditValueChanged += new System.EventHandler(this.lookupDepartment_EditValueChanged);
            // 
            // lblCategory
            // 
            this.lblCategory.Location = new System.Drawing.Point(16, 46);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Text = "Category";
            // 
            // lookupCategory
            // 
            this.lookupCategory.Location = new System.Drawing.Point(122, 44);
            this.lookupCategory.Name = "lookupCategory";
            this.lookupCategory.Properties.DisplayMember = "Description";
            this.lookupCategory.Properties.ValueMember = "Id";
            this.lookupCategory.Properties.NullText = "";
            this.lookupCategory.Size = new System.Drawing.Size(222, 22);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(138, 80);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 28);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(244, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.Text = "Cancel";
            // 
            // SelectCategoryDepartment
            // 
            this.ClientSize = new System.Drawing.Size(360, 122);
            this.Controls.Add(this.lblDepartment);
            this.Controls.Add(this.lookupDepartment);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.lookupCategory);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectCategoryDepartment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Department and Category";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblDepartment;
        private DevExpress.XtraEditors.LookUpEdit lookupDepartment;
        private DevExpress.XtraEditors.LabelControl lblCategory;
        private DevExpress.XtraEditors.LookUpEdit lookupCategory;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
