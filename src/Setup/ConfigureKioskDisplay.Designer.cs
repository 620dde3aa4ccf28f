namespace HeadOffice2_5.Setup
{
    partial class ConfigureKioskDisplay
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
            this.chkCustomerSelfAdd = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowDesc1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowDesc2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowDesc3 = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowDesc4 = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowUDF1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowUDF2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowUDF3 = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowUDF4 = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowUDF5 = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowUDF6 = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowUDF7 = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowUDF8 = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // chkCustomerSelfAdd
            // 
            this.chkCustomerSelfAdd.Location = new System.Drawing.Point(12, 12);
            this.chkCustomerSelfAdd.Name = "chkCustomerSelfAdd";
            this.chkCustomerSelfAdd.Properties.Caption = "Customers may add themselves";
            this.chkCustomerSelfAdd.Size = new System.Drawing.Size(368, 20);
            // 
            // chkShowDesc1
            // 
            this.chkShowDesc1.Location = new System.Drawing.Point(12, 38);
            this.chkShowDesc1.Name = "chkShowDesc1";
            this.chkShowDesc1.Properties.Caption = "chkShowDesc1";
            this.chkShowDesc1.Size = new System.Drawing.Size(368, 20);
            // 
            // chkShowDesc2
            // 
            this.chkShowDesc2.Location = new System.Drawing.Point(12, 64);
            this.chkShowDesc2.Name = "chkShowDesc2";
            this.chkShowDesc2.Properties.Caption = "chkShowDesc2";
            this.chkShowDesc2.Size = new System.Drawing.Size(368, 20);
            // 
            // chkShowDesc3
            // 
            this.chkShowDesc3.Location = new System.Drawing.Point(12, 90);
            this.chkShowDesc3.Name = "chkShowDesc3";
            this.chkShowDesc3.Properties.Caption = "chkShowDesc3";
            this.chkShowDesc3.Size = new System.Drawing.Size(368, 20);
            // 
            // chkShowDesc4
            // 
            this.chkShowDesc4.Location = new System.Drawing.Point(12, 116);
            this.chkShowDesc4.Name = "chkShowDesc4";
            this.chkShowDesc4.Properties.Caption = "chkShowDesc4";
            this.chkShowDesc4.Size = new System.Drawing.Size(368, 20);
            // 
            // chkShowUDF1
            // 
            this.chkShowUDF1.Location = new System.Drawing.Point(12, 142);
            this.chkShowUDF1.Name = "chkShowUDF1";
            this.chkShowUDF1.Properties.Caption = "chkShowUDF1";
            this.chkShowUDF1.Size = new System.Drawing.Size(368, 20);
            // 
            // chkShowUDF2
            // 
            this.chkShowUDF2.Location = new System.Drawing.Point(12, 168);
            this.chkShowUDF2.Name = "chkShowUDF2";
            this.chkShowUDF2.Properties.Caption = "chkShowUDF2";
            this.chkShowUDF2.Size = new System.Drawing.Size(368, 20);
            // 
            // chkShowUDF3
            // 
            this.chkShowUDF3.Location = new System.Drawing.Point(12, 194);
            this.chkShowUDF3.Name = "chkShowUDF3";
            this.chkShowUDF3.Properties.Caption = "chkShowUDF3";
            this.chkShowUDF3.Size = new System.Drawing.Size(368, 20);
            // 
            // chkShowUDF4
            // 
            this.chkShowUDF4.Location = new System.Drawing.Point(12, 220);
            this.chkShowUDF4.Name = "chkShowUDF4";
            this.chkShowUDF4.Properties.Caption = "chkShowUDF4";
            this.chkShowUDF4.Size = new System.Drawing.Size(368, 20);
            // 
            // chkShowUDF5
            // 
            this.chkShowUDF5.Location = new System.Drawing.Point(12, 246);
            this.chkShowUDF5.Name = "chkShowUDF5";
            this.chkShowUDF5.Properties.Caption = "chkShowUDF5";
            this.chkShowUDF5.Size = new System.Drawing.Size(368, 20);
            // 
            // chkShowUDF6
            // 
            this.chkShowUDF6.Location = new System.Drawing.Point(12, 272);
            this.chkShowUDF6.Name = "chkShowUDF6";
            this.chkShowUDF6.Properties.Caption = "chkShowUDF6";
            this.chkShowUDF6.Size = new System.Drawing.Size(368, 20);
            // 
            // chkShowUDF7
            // 
            this.chkShowUDF7.Location = new System.Drawing.Point(12, 298);
            this.chkShowUDF7.Name = "chkShowUDF7";
            this.chkShowUDF7.Properties.Caption = "chkShowUDF7";
            this.chkShowUDF7.Size = new System.Drawing.Size(368, 20);
            // 
            // chkShowUDF8
            // 
            this.chkShowUDF8.Location = new System.Drawing.Point(12, 324);
            this.chkShowUDF8.Name = "chkShowUDF8";
            this.chkShowUDF8.Properties.Caption = "chkShowUDF8";
            this.chkShowUDF8.Size = new System.Drawing.Size(368, 20);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 350);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 25);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(108, 350);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ConfigureKioskDisplay
            // 
            this.ClientSize = new System.Drawing.Size(484, 385);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkShowUDF8);
            this.Controls.Add(this.chkShowUDF7);
            this.Controls.Add(this.chkShowUDF6);
            this.Controls.Add(this.chkShowUDF5);
            this.Controls.Add(this.chkShowUDF4);
            this.Controls.Add(this.chkShowUDF3);
            this.Controls.Add(this.chkShowUDF2);
            this.Controls.Add(this.chkShowUDF1);
            this.Controls.Add(this.chkShowDesc4);
            this.Controls.Add(this.chkShowDesc3);
            this.Controls.Add(this.chkShowDesc2);
            this.Controls.Add(this.chkShowDesc1);
            this.Controls.Add(this.chkCustomerSelfAdd);
            this.Name = "ConfigureKioskDisplay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configure Kiosk Display";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.CheckEdit chkCustomerSelfAdd;
        private DevExpress.XtraEditors.CheckEdit chkShowDesc1;
        private DevExpress.XtraEditors.CheckEdit chkShowDesc2;
        private DevExpress.XtraEditors.CheckEdit chkShowDesc3;
        private DevExpress.XtraEditors.CheckEdit chkShowDesc4;
        private DevExpress.XtraEditors.CheckEdit chkShowUDF1;
        private DevExpress.XtraEditors.CheckEdit chkShowUDF2;
        private DevExpress.XtraEditors.CheckEdit chkShowUDF3;
        private DevExpress.XtraEditors.CheckEdit chkShowUDF4;
        private DevExpress.XtraEditors.CheckEdit chkShowUDF5;
        private DevExpress.XtraEditors.CheckEdit chkShowUDF6;
        private DevExpress.XtraEditors.CheckEdit chkShowUDF7;
        private DevExpress.XtraEditors.CheckEdit chkShowUDF8;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}

