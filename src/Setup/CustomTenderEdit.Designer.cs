namespace HeadOffice2_5.Setup
{
    partial class CustomTenderEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomTenderEdit));
            this.chkUseCheckNumber = new DevExpress.XtraEditors.CheckEdit();
            this.chkAccepted = new DevExpress.XtraEditors.CheckEdit();
            this.txtTenderType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCheckNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAccepted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenderType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkUseCheckNumber
            // 
            this.chkUseCheckNumber.Location = new System.Drawing.Point(206, 42);
            this.chkUseCheckNumber.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.chkUseCheckNumber.Name = "chkUseCheckNumber";
            this.chkUseCheckNumber.Properties.Caption = "Use Acct Number";
            this.chkUseCheckNumber.Size = new System.Drawing.Size(130, 21);
            this.chkUseCheckNumber.TabIndex = 4;
            // 
            // chkAccepted
            // 
            this.chkAccepted.Location = new System.Drawing.Point(92, 42);
            this.chkAccepted.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.chkAccepted.Name = "chkAccepted";
            this.chkAccepted.Properties.Caption = "Accepted";
            this.chkAccepted.Size = new System.Drawing.Size(99, 21);
            this.chkAccepted.TabIndex = 3;
            // 
            // txtTenderType
            // 
            this.txtTenderType.Location = new System.Drawing.Point(92, 12);
            this.txtTenderType.Name = "txtTenderType";
            this.txtTenderType.Size = new System.Drawing.Size(244, 24);
            this.txtTenderType.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 17);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Tender Type";
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(211, 82);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 30);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(13, 82);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(130, 30);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Cancel";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CustomTenderEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 124);
            this.ControlBox = false;
            this.Controls.Add(this.chkUseCheckNumber);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.chkAccepted);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtTenderType);
            this.Controls.Add(this.labelControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CustomTenderEdit.IconOptions.Icon")));
            this.MaximumSize = new System.Drawing.Size(361, 155);
            this.MinimumSize = new System.Drawing.Size(361, 155);
            this.Name = "CustomTenderEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CustomTenderEdit";
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCheckNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAccepted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenderType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RT_CoreUi.Controls.SimpleButton_Success btnSave;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private DevExpress.XtraEditors.TextEdit txtTenderType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkAccepted;
        private DevExpress.XtraEditors.CheckEdit chkUseCheckNumber;
    }
}
