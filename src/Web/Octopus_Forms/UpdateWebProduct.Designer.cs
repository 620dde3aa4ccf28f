namespace HeadOffice2_5.Web.Octopus_Forms
{
    partial class UpdateWebProduct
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
            this.lblWebName = new DevExpress.XtraEditors.LabelControl();
            this.txtWebName = new DevExpress.XtraEditors.TextEdit();
            this.chkPublished = new DevExpress.XtraEditors.CheckEdit();
            this.txtWebDescription = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblWebName
            // 
            this.lblWebName.Location = new System.Drawing.Point(12, 15);
            this.lblWebName.Name = "lblWebName";
            this.lblWebName.Text = "Web Name";
            // 
            // txtWebName
            // 
            this.txtWebName.Location = new System.Drawing.Point(100, 12);
            this.txtWebName.Name = "txtWebName";
            this.txtWebName.Size = new System.Drawing.Size(360, 20);
            // 
            // chkPublished
            // 
            this.chkPublished.Location = new System.Drawing.Point(100, 72);
            this.chkPublished.Name = "chkPublished";
            this.chkPublished.Properties.Caption = "Published";
            this.chkPublished.Size = new System.Drawing.Size(360, 20);
            // 
            // txtWebDescription
            // 
            this.txtWebDescription.Location = new System.Drawing.Point(100, 44);
            this.txtWebDescription.Name = "txtWebDescription";
            this.txtWebDescription.Size = new System.Drawing.Size(360, 20);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(254, 110);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(360, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.Text = "Cancel";
            // 
            // UpdateWebProduct
            // 
            this.ClientSize = new System.Drawing.Size(472, 150);
            this.Controls.Add(this.lblWebName);
            this.Controls.Add(this.txtWebName);
            this.Controls.Add(this.chkPublished);
            this.Controls.Add(this.txtWebDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Name = "UpdateWebProduct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblWebName;
        private DevExpress.XtraEditors.TextEdit txtWebName;
        private DevExpress.XtraEditors.CheckEdit chkPublished;
        private DevExpress.XtraEditors.MemoEdit txtWebDescription;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
