namespace HeadOffice2_5
{
    partial class AboutForm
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
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblDeployment = new DevExpress.XtraEditors.LabelControl();
            this.lblLogFilePath = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(16, 16);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(428, 24);
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(16, 46);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(428, 20);
            // 
            // lblDeployment
            // 
            this.lblDeployment.Location = new System.Drawing.Point(16, 72);
            this.lblDeployment.Name = "lblDeployment";
            this.lblDeployment.Size = new System.Drawing.Size(428, 20);
            // 
            // lblLogFilePath
            // 
            this.lblLogFilePath.Location = new System.Drawing.Point(16, 98);
            this.lblLogFilePath.Name = "lblLogFilePath";
            this.lblLogFilePath.Size = new System.Drawing.Size(428, 20);

            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(338, 136);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 28);
            this.btnOk.Text = "OK";
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // AboutForm
            // 
            this.ClientSize = new System.Drawing.Size(460, 180);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblDeployment);
            this.Controls.Add(this.lblLogFilePath);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraEditors.LabelControl lblDeployment;
        private DevExpress.XtraEditors.LabelControl lblLogFilePath;
        private DevExpress.XtraEditors.SimpleButton btnOk;
    }
}
