namespace HeadOffice2_5.Exports
{
    partial class ProductExporter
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
            this.chkIncludeInactive = new DevExpress.XtraEditors.CheckEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // chkIncludeInactive
            // 
            this.chkIncludeInactive.Location = new System.Drawing.Point(12, 12);
            this.chkIncludeInactive.Name = "chkIncludeInactive";
            this.chkIncludeInactive.Properties.Caption = "Include inactive products";
            this.chkIncludeInactive.Size = new System.Drawing.Size(260, 24);
            this.chkIncludeInactive.TabIndex = 0;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(12, 48);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(260, 30);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = "Export Products";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // ProductExporter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 92);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.chkIncludeInactive);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ProductExporter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Product Export";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit chkIncludeInactive;
        private DevExpress.XtraEditors.SimpleButton btnExport;
    }
}
