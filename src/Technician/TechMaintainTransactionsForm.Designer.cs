namespace HeadOffice2_5.Technician
{
    partial class TechMaintainTransactionsForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txtTransactionNumber = new DevExpress.XtraEditors.TextEdit();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.txtStatus = new DevExpress.XtraEditors.TextEdit();
            this.chkVoided = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // txtTransactionNumber
            // 
            this.txtTransactionNumber.Location = new System.Drawing.Point(12, 12);
            this.txtTransactionNumber.Name = "txtTransactionNumber";
            this.txtTransactionNumber.Size = new System.Drawing.Size(200, 20);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(218, 10);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.Text = "Find";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 42);
            this.lblInfo.Name = "lblInfo";
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(12, 64);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(200, 20);
            // 
            // chkVoided
            // 
            this.chkVoided.Location = new System.Drawing.Point(218, 64);
            this.chkVoided.Name = "chkVoided";
            this.chkVoided.Properties.Caption = "Voided";
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(218, 94);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // TechMaintainTransactionsForm
            // 
            this.ClientSize = new System.Drawing.Size(305, 129);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkVoided);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.txtTransactionNumber);
            this.Name = "TechMaintainTransactionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tech Maintain Transactions";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtTransactionNumber;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraEditors.TextEdit txtStatus;
        private DevExpress.XtraEditors.CheckEdit chkVoided;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
