namespace HeadOffice2_5.Exports
{
    partial class CustomerSalesSkuExtAvgPriceExport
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
            this.dateRangeWidget1 = new HeadOffice2_5.UserControls.Widgets.DateRangeWidget();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // dateRangeWidget1
            // 
            this.dateRangeWidget1.Location = new System.Drawing.Point(12, 12);
            this.dateRangeWidget1.Name = "dateRangeWidget1";
            this.dateRangeWidget1.Size = new System.Drawing.Size(260, 92);
            this.dateRangeWidget1.TabIndex = 0;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(12, 110);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(260, 30);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // CustomerSalesSkuExtAvgPriceExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 152);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.dateRangeWidget1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CustomerSalesSkuExtAvgPriceExport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customer Sales by Extended SKU";
            this.ResumeLayout(false);
        }

        #endregion

        private HeadOffice2_5.UserControls.Widgets.DateRangeWidget dateRangeWidget1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
    }
}
