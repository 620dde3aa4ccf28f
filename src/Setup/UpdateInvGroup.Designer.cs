namespace HeadOffice2_5.Setup
{
    partial class UpdateInvGroup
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
            this.txtDisplayName = new DevExpress.XtraEditors.TextEdit();
            this.lblDisplayName = new DevExpress.XtraEditors.LabelControl();
            this.txtStoreAbvName = new DevExpress.XtraEditors.TextEdit();
            this.lblStoreAbvName = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.lblAddress1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.lblAddress2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.lblCity = new DevExpress.XtraEditors.LabelControl();
            this.txtState = new DevExpress.XtraEditors.TextEdit();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.txtZip = new DevExpress.XtraEditors.TextEdit();
            this.lblZip = new DevExpress.XtraEditors.LabelControl();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // txtDisplayName
            // 
            this.lblDisplayName.Location = new System.Drawing.Point(12, 15);
            this.lblDisplayName.Name = "lblDisplayName";
            this.lblDisplayName.Text = "Display Name";
            this.txtDisplayName.Location = new System.Drawing.Point(140, 12);
            this.txtDisplayName.Name = "txtDisplayName";
            this.txtDisplayName.Size = new System.Drawing.Size(240, 20);
            // 
            // txtStoreAbvName
            // 
            this.lblStoreAbvName.Location = new System.Drawing.Point(12, 43);
            this.lblStoreAbvName.Name = "lblStoreAbvName";
            this.lblStoreAbvName.Text = "Abbreviation";
            this.txtStoreAbvName.Location = new System.Drawing.Point(140, 40);
            this.txtStoreAbvName.Name = "txtStoreAbvName";
            this.txtStoreAbvName.Size = new System.Drawing.Size(240, 20);
            // 
            // txtAddress1
            // 
            this.lblAddress1.Location = new System.Drawing.Point(12, 71);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Text = "Address 1";
            this.txtAddress1.Location = new System.Drawing.Point(140, 68);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(240, 20);
            // 
            // txtAddress2
            // 
            this.lblAddress2.Location = new System.Drawing.Point(12, 99);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Text = "Address 2";
            this.txtAddress2.Location = new System.Drawing.Point(140, 96);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(240, 20);
            // 
            // txtCity
            // 
            this.lblCity.Location = new System.Drawing.Point(12, 127);
            this.lblCity.Name = "lblCity";
            this.lblCity.Text = "City";
            this.txtCity.Location = new System.Drawing.Point(140, 124);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(240, 20);
            // 
            // txtState
            // 
            this.lblState.Location = new System.Drawing.Point(12, 155);
            this.lblState.Name = "lblState";
            this.lblState.Text = "State";
            this.txtState.Location = new System.Drawing.Point(140, 152);
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(240, 20);
            // 
            // txtZip
            // 
            this.lblZip.Location = new System.Drawing.Point(12, 183);
            this.lblZip.Name = "lblZip";
            this.lblZip.Text = "Zip";
            this.txtZip.Location = new System.Drawing.Point(140, 180);
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(240, 20);
            // 
            // txtPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(12, 211);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Text = "Phone";
            this.txtPhone.Location = new System.Drawing.Point(140, 208);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(240, 20);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 236);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 25);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(108, 236);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // UpdateInvGroup
            // 
            this.ClientSize = new System.Drawing.Size(484, 271);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.lblZip);
            this.Controls.Add(this.txtZip);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblAddress2);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.lblAddress1);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.lblStoreAbvName);
            this.Controls.Add(this.txtStoreAbvName);
            this.Controls.Add(this.lblDisplayName);
            this.Controls.Add(this.txtDisplayName);
            this.Name = "UpdateInvGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update Store";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit txtDisplayName;
        private DevExpress.XtraEditors.LabelControl lblDisplayName;
        private DevExpress.XtraEditors.TextEdit txtStoreAbvName;
        private DevExpress.XtraEditors.LabelControl lblStoreAbvName;
        private DevExpress.XtraEditors.TextEdit txtAddress1;
        private DevExpress.XtraEditors.LabelControl lblAddress1;
        private DevExpress.XtraEditors.TextEdit txtAddress2;
        private DevExpress.XtraEditors.LabelControl lblAddress2;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.LabelControl lblCity;
        private DevExpress.XtraEditors.TextEdit txtState;
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraEditors.TextEdit txtZip;
        private DevExpress.XtraEditors.LabelControl lblZip;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.LabelControl lblPhone;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}

