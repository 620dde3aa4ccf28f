namespace HeadOffice2_5.UserControls
{
    partial class HomeControl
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
            this.lblWelcome = new DevExpress.XtraEditors.LabelControl();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblStore = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkstation = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblWelcome
            // 
            this.lblWelcome.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.lblWelcome.Location = new System.Drawing.Point(40, 30);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(600, 30);
            this.lblWelcome.TabIndex = 0;
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new System.Drawing.Point(40, 80);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(600, 20);
            this.lblCompany.TabIndex = 1;
            // 
            // lblStore
            // 
            this.lblStore.Location = new System.Drawing.Point(40, 106);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(600, 20);
            this.lblStore.TabIndex = 2;
            // 
            // lblWorkstation
            // 
            this.lblWorkstation.Location = new System.Drawing.Point(40, 132);
            this.lblWorkstation.Name = "lblWorkstation";
            this.lblWorkstation.Size = new System.Drawing.Size(600, 20);
            this.lblWorkstation.TabIndex = 3;
            // 
            // HomeControl
            // 
            this.Controls.Add(this.lblWelcome);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblStore);
            this.Controls.Add(this.lblWorkstation);
            this.Name = "HomeControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblWelcome;
        private DevExpress.XtraEditors.LabelControl lblCompany;
        private DevExpress.XtraEditors.LabelControl lblStore;
        private DevExpress.XtraEditors.LabelControl lblWorkstation;
    }
}
