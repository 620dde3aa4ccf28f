namespace HeadOffice2_5.QB_ApiClasses
{
    partial class QB_DefaultSyncTimes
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
            this.lblInvoice = new DevExpress.XtraEditors.LabelControl();
            this.dteInvoice = new DevExpress.XtraEditors.DateEdit();
            this.lblAr = new DevExpress.XtraEditors.LabelControl();
            this.dteAr = new DevExpress.XtraEditors.DateEdit();
            this.lblBill = new DevExpress.XtraEditors.LabelControl();
            this.dteBill = new DevExpress.XtraEditors.DateEdit();
            this.lblPayment = new DevExpress.XtraEditors.LabelControl();
            this.dtePayment = new DevExpress.XtraEditors.DateEdit();
            this.lblBillPayment = new DevExpress.XtraEditors.LabelControl();
            this.dteBillPayment = new DevExpress.XtraEditors.DateEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblInvoice
            // 
            this.lblInvoice.Location = new System.Drawing.Point(12, 18);
            this.lblInvoice.Name = "lblInvoice";
            this.lblInvoice.Text = "Invoices";
            // 
            // dteInvoice
            // 
            this.dteInvoice.Location = new System.Drawing.Point(120, 15);
            this.dteInvoice.Name = "dteInvoice";
            this.dteInvoice.Size = new System.Drawing.Size(200, 24);
            // 
            // lblAr
            // 
            this.lblAr.Location = new System.Drawing.Point(12, 52);
            this.lblAr.Name = "lblAr";
            this.lblAr.Text = "AR";
            // 
            // dteAr
            // 
            this.dteAr.Location = new System.Drawing.Point(120, 49);
            this.dteAr.Name = "dteAr";
            this.dteAr.Size = new System.Drawing.Size(200, 24);
            // 
            // lblBill
            // 
            this.lblBill.Location = new System.Drawing.Point(12, 86);
            this.lblBill.Name = "lblBill";
            this.lblBill.Text = "Bills";
            // 
            // dteBill
            // 
            this.dteBill.Location = new System.Drawing.Point(120, 83);
            this.dteBill.Name = "dteBill";
            this.dteBill.Size = new System.Drawing.Size(200, 24);
            // 
            // lblPayment
            // 
            this.lblPayment.Location = new System.Drawing.Point(12, 120);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Text = "Payments";
            // 
            // dtePayment
            // 
            this.dtePayment.Location = new System.Drawing.Point(120, 117);
            this.dtePayment.Name = "dtePayment";
            this.dtePayment.Size = new System.Drawing.Size(200, 24);
            // 
            // lblBillPayment
            // 
            this.lblBillPayment.Location = new System.Drawing.Point(12, 154);
            this.lblBillPayment.Name = "lblBillPayment";
            this.lblBillPayment.Text = "Bill Payments";
            // 
            // dteBillPayment
            // 
            this.dteBillPayment.Location = new System.Drawing.Point(120, 151);
            this.dteBillPayment.Name = "dteBillPayment";
            this.dteBillPayment.Size = new System.Drawing.Size(200, 24);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(164, 191);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(245, 191);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.Text = "Cancel";
            // 
            // QB_DefaultSyncTimes
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(332, 231);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.dteInvoice);
            this.Controls.Add(this.lblInvoice);
            this.Controls.Add(this.dteAr);
            this.Controls.Add(this.lblAr);
            this.Controls.Add(this.dteBill);
            this.Controls.Add(this.lblBill);
            this.Controls.Add(this.dtePayment);
            this.Controls.Add(this.lblPayment);
            this.Controls.Add(this.dteBillPayment);
            this.Controls.Add(this.lblBillPayment);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "QB_DefaultSyncTimes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Default Sync Times";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblInvoice;
        private DevExpress.XtraEditors.DateEdit dteInvoice;
        private DevExpress.XtraEditors.LabelControl lblAr;
        private DevExpress.XtraEditors.DateEdit dteAr;
        private DevExpress.XtraEditors.LabelControl lblBill;
        private DevExpress.XtraEditors.DateEdit dteBill;
        private DevExpress.XtraEditors.LabelControl lblPayment;
        private DevExpress.XtraEditors.DateEdit dtePayment;
        private DevExpress.XtraEditors.LabelControl lblBillPayment;
        private DevExpress.XtraEditors.DateEdit dteBillPayment;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
