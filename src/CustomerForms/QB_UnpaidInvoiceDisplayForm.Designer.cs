namespace HeadOffice2_5.CustomerForms
{
    partial class QB_UnpaidInvoiceDisplayForm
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
            this.gridInvoices = new DevExpress.XtraGrid.GridControl();
            this.gvInvoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // gridInvoices
            // 
            this.gridInvoices.Location = new System.Drawing.Point(12, 12);
            this.gridInvoices.MainView = this.gvInvoices;
            this.gridInvoices.Name = "gridInvoices";
            this.gridInvoices.Size = new System.Drawing.Size(660, 360);
            this.gridInvoices.TabIndex = 0;
            // 
            // gvInvoices
            // 
            this.gvInvoices.GridControl = this.gridInvoices;
            this.gvInvoices.Name = "gvInvoices";
            this.gvInvoices.OptionsBehavior.Editable = false;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(577, 382);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 28);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            // 
            // QB_UnpaidInvoiceDisplayForm
            // 
            this.AcceptButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(684, 422);
            this.Controls.Add(this.gridInvoices);
            this.Controls.Add(this.btnClose);
            this.Name = "QB_UnpaidInvoiceDisplayForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Unpaid Invoices";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridInvoices;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInvoices;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
