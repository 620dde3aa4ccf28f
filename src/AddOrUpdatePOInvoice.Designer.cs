namespace HeadOffice2_5
{
    partial class AddOrUpdatePOInvoice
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
            this.lblInvoiceNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtInvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblReceivedOn = new DevExpress.XtraEditors.LabelControl();
            this.dateReceivedOn = new DevExpress.XtraEditors.DateEdit();
            this.lblNotes = new DevExpress.XtraEditors.LabelControl();
            this.memoNotes = new DevExpress.XtraEditors.MemoEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblInvoiceNumber
            // 
            this.lblInvoiceNumber.Location = new System.Drawing.Point(16, 16);
            this.lblInvoiceNumber.Name = "lblInvoiceNumber";
            this.lblInvoiceNumber.Text = "Invoice Number";
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.Location = new System.Drawing.Point(122, 14);
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.Size = new System.Drawing.Size(222, 22);
            // 
            // lblReceivedOn
            // 
            this.lblReceivedOn.Location = new System.Drawing.Point(16, 46);
            this.lblReceivedOn.Name = "lblReceivedOn";
            this.lblReceivedOn.Text = "Received On";
            // 
            // dateReceivedOn
            // 
            this.dateReceivedOn.Location = new System.Drawing.Point(122, 44);
            this.dateReceivedOn.Name = "dateReceivedOn";
            this.dateReceivedOn.Size = new System.Drawing.Size(222, 22);
            // 
            // lblNotes
            // 
            this.lblNotes.Location = new System.Drawing.Point(16, 76);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Text = "Notes";
            // 
            // memoNotes
            // 
            this.memoNotes.Location = new System.Drawing.Point(122, 74);
            this.memoNotes.Name = "memoNotes";
            this.memoNotes.Size = new System.Drawing.Size(222, 80);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(138, 166);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 28);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(244, 166);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.Text = "Cancel";
            // 
            // AddOrUpdatePOInvoice
            // 
            this.ClientSize = new System.Drawing.Size(360, 206);
            this.Controls.Add(this.lblInvoiceNumber);
            this.Controls.Add(this.txtInvoiceNumber);
            this.Controls.Add(this.lblReceivedOn);
            this.Controls.Add(this.dateReceivedOn);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.memoNotes);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddOrUpdatePOInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Invoice";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblInvoiceNumber;
        private DevExpress.XtraEditors.TextEdit txtInvoiceNumber;
        private DevExpress.XtraEditors.LabelControl lblReceivedOn;
        private DevExpress.XtraEditors.DateEdit dateReceivedOn;
        private DevExpress.XtraEditors.LabelControl lblNotes;
        private DevExpress.XtraEditors.MemoEdit memoNotes;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
