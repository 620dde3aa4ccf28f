namespace HeadOffice2_5.Prompts
{
    partial class ArStatementPrompt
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
            this.lblStart = new DevExpress.XtraEditors.LabelControl();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.chkPrintInvoices = new DevExpress.XtraEditors.CheckEdit();
            this.chkEmailImmediately = new DevExpress.XtraEditors.CheckEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblStart
            // 
            this.lblStart.Location = new System.Drawing.Point(12, 18);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(80, 20);
            this.lblStart.TabIndex = 0;
            this.lblStart.Text = "Start date";
            // 
            // dateStart
            // 
            this.dateStart.Location = new System.Drawing.Point(98, 15);
            this.dateStart.Name = "dateStart";
            this.dateStart.Size = new System.Drawing.Size(160, 22);
            this.dateStart.TabIndex = 1;
            // 
            // chkPrintInvoices
            // 
            this.chkPrintInvoices.Location = new System.Drawing.Point(98, 45);
            this.chkPrintInvoices.Name = "chkPrintInvoices";
            this.chkPrintInvoices.Size = new System.Drawing.Size(200, 22);
            this.chkPrintInvoices.TabIndex = 2;
            this.chkPrintInvoices.Text = "Print invoices";
            // 
            // chkEmailImmediately
            // 
            this.chkEmailImmediately.Location = new System.Drawing.Point(98, 72);
            this.chkEmailImmediately.Name = "chkEmailImmediately";
            this.chkEmailImmediately.Size = new System.Drawing.Size(200, 22);
            this.chkEmailImmediately.TabIndex = 3;
            this.chkEmailImmediately.Text = "Email immediately";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(98, 105);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(95, 28);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(199, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // ArStatementPrompt
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(310, 145);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.dateStart);
            this.Controls.Add(this.chkPrintInvoices);
            this.Controls.Add(this.chkEmailImmediately);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ArStatementPrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AR Statement";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblStart;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.CheckEdit chkPrintInvoices;
        private DevExpress.XtraEditors.CheckEdit chkEmailImmediately;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
