namespace HeadOffice2_5.ProductCreation
{
    partial class LookupListForm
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
            this.lblParent = new DevExpress.XtraEditors.LabelControl();
            this.cboParent = new System.Windows.Forms.ComboBox();
            this.listItems = new DevExpress.XtraEditors.ListBoxControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnInactive = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblParent
            // 
            this.lblParent.Location = new System.Drawing.Point(12, 15);
            this.lblParent.Name = "lblParent";
            this.lblParent.Size = new System.Drawing.Size(60, 20);
            this.lblParent.TabIndex = 0;
            this.lblParent.Text = "Within";
            // 
            // cboParent
            // 
            this.cboParent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParent.Location = new System.Drawing.Point(78, 12);
            this.cboParent.Name = "cboParent";
            this.cboParent.Size = new System.Drawing.Size(290, 24);
            this.cboParent.TabIndex = 1;
            this.cboParent.SelectedIndexChanged += new System.EventHandler(this.cboParent_SelectedIndexChanged);
            // 
            // listItems
            // 
            this.listItems.Location = new System.Drawing.Point(12, 44);
            this.listItems.Name = "listItems";
            this.listItems.Size = new System.Drawing.Size(356, 330);
            this.listItems.TabIndex = 2;
            this.listItems.DoubleClick += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(380, 44);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 28);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(380, 78);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 28);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnInactive
            // 
            this.btnInactive.Location = new System.Drawing.Point(380, 112);
            this.btnInactive.Name = "btnInactive";
            this.btnInactive.Size = new System.Drawing.Size(100, 28);
            this.btnInactive.TabIndex = 5;
            this.btnInactive.Text = "Active / Inactive";
            this.btnInactive.Click += new System.EventHandler(this.btnInactive_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(380, 346);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            // 
            // LookupListForm
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(492, 386);
            this.Controls.Add(this.lblParent);
            this.Controls.Add(this.cboParent);
            this.Controls.Add(this.listItems);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnInactive);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LookupListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.LookupListForm_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblParent;
        private System.Windows.Forms.ComboBox cboParent;
        private DevExpress.XtraEditors.ListBoxControl listItems;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnInactive;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
