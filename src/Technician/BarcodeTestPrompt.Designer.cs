namespace HeadOffice2_5.Technician
{
    partial class BarcodeTestPrompt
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
            this.lblSku = new DevExpress.XtraEditors.LabelControl();
            this.txtSku = new DevExpress.XtraEditors.TextEdit();
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblSku
            // 
            this.lblSku.Location = new System.Drawing.Point(12, 15);
            this.lblSku.Name = "lblSku";
            this.lblSku.Text = "Sku Extended";
            // 
            // txtSku
            // 
            this.txtSku.Location = new System.Drawing.Point(90, 12);
            this.txtSku.Name = "txtSku";
            this.txtSku.Size = new System.Drawing.Size(180, 20);
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(276, 10);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(75, 23);
            this.btnTest.Text = "Test";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // BarcodeTestPrompt
            // 
            this.ClientSize = new System.Drawing.Size(363, 45);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.txtSku);
            this.Controls.Add(this.lblSku);
            this.Name = "BarcodeTestPrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Barcode Label Test";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblSku;
        private DevExpress.XtraEditors.TextEdit txtSku;
        private DevExpress.XtraEditors.SimpleButton btnTest;
    }
}
