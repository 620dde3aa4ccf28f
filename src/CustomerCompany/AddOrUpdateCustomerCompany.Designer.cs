namespace HeadOffice2_5.CustomerCompany
{
    partial class AddOrUpdateCustomerCompany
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
            this.txtCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.lblCompanyName = new DevExpress.XtraEditors.LabelControl();
            this.txtCompanyPhone = new DevExpress.XtraEditors.TextEdit();
            this.lblCompanyPhone = new DevExpress.XtraEditors.LabelControl();
            this.txtCompanyEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblCompanyEmail = new DevExpress.XtraEditors.LabelControl();
            this.txtCompanyWebsite = new DevExpress.XtraEditors.TextEdit();
            this.lblCompanyWebsite = new DevExpress.XtraEditors.LabelControl();
            this.chkIsVoucherProvider = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllowAR = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // txtCompanyName
            // 
            this.lblCompanyName.Location = new System.Drawing.Point(12, 15);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Text = "Company Name";
            this.txtCompanyName.Location = new System.Drawing.Point(140, 12);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(240, 20);
            // 
            // txtCompanyPhone
            // 
            this.lblCompanyPhone.Location = new System.Drawing.Point(12, 43);
            this.lblCompanyPhone.Name = "lblCompanyPhone";
            this.lblCompanyPhone.Text = "Phone";
            this.txtCompanyPhone.Location = new System.Drawing.Point(140, 40);
            this.txtCompanyPhone.Name = "txtCompanyPhone";
            this.txtCompanyPhone.Size = new System.Drawing.Size(240, 20);
            // 
            // txtCompanyEmail
            // 
            this.lblCompanyEmail.Location = new System.Drawing.Point(12, 71);
            this.lblCompanyEmail.Name = "lblCompanyEmail";
            this.lblCompanyEmail.Text = "Email";
            this.txtCompanyEmail.Location = new System.Drawing.Point(140, 68);
            this.txtCompanyEmail.Name = "txtCompanyEmail";
            this.txtCompanyEmail.Size = new System.Drawing.Size(240, 20);
            // 
            // txtCompanyWebsite
            // 
            this.lblCompanyWebsite.Location = new System.Drawing.Point(12, 99);
            this.lblCompanyWebsite.Name = "lblCompanyWebsite";
            this.lblCompanyWebsite.Text = "Website";
            this.txtCompanyWebsite.Location = new System.Drawing.Point(140, 96);
            this.txtCompanyWebsite.Name = "txtCompanyWebsite";
            this.txtCompanyWebsite.Size = new System.Drawing.Size(240, 20);
            // 
            // chkIsVoucherProvider
            // 
            this.chkIsVoucherProvider.Location = new System.Drawing.Point(12, 124);
            this.chkIsVoucherProvider.Name = "chkIsVoucherProvider";
            this.chkIsVoucherProvider.Properties.Caption = "Voucher Provider";
            this.chkIsVoucherProvider.Size = new System.Drawing.Size(368, 20);
            // 
            // chkAllowAR
            // 
            this.chkAllowAR.Location = new System.Drawing.Point(12, 150);
            this.chkAllowAR.Name = "chkAllowAR";
            this.chkAllowAR.Properties.Caption = "Allow A/R";
            this.chkAllowAR.Size = new System.Drawing.Size(368, 20);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 176);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 25);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(108, 176);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AddOrUpdateCustomerCompany
            // 
            this.ClientSize = new System.Drawing.Size(484, 211);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkAllowAR);
            this.Controls.Add(this.chkIsVoucherProvider);
            this.Controls.Add(this.lblCompanyWebsite);
            this.Controls.Add(this.txtCompanyWebsite);
            this.Controls.Add(this.lblCompanyEmail);
            this.Controls.Add(this.txtCompanyEmail);
            this.Controls.Add(this.lblCompanyPhone);
            this.Controls.Add(this.txtCompanyPhone);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.txtCompanyName);
            this.Name = "AddOrUpdateCustomerCompany";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customer Company";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit txtCompanyName;
        private DevExpress.XtraEditors.LabelControl lblCompanyName;
        private DevExpress.XtraEditors.TextEdit txtCompanyPhone;
        private DevExpress.XtraEditors.LabelControl lblCompanyPhone;
        private DevExpress.XtraEditors.TextEdit txtCompanyEmail;
        private DevExpress.XtraEditors.LabelControl lblCompanyEmail;
        private DevExpress.XtraEditors.TextEdit txtCompanyWebsite;
        private DevExpress.XtraEditors.LabelControl lblCompanyWebsite;
        private DevExpress.XtraEditors.CheckEdit chkIsVoucherProvider;
        private DevExpress.XtraEditors.CheckEdit chkAllowAR;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}

