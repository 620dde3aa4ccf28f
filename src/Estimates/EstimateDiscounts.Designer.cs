namespace HeadOffice2_5.Estimates
{
    partial class EstimateDiscounts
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
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.spinAmount = new DevExpress.XtraEditors.SpinEdit();
            this.lblPercent = new DevExpress.XtraEditors.LabelControl();
            this.spinPercent = new DevExpress.XtraEditors.SpinEdit();
            this.lblItems = new DevExpress.XtraEditors.LabelControl();
            this.spinItems = new DevExpress.XtraEditors.SpinEdit();
            this.lblReason = new DevExpress.XtraEditors.LabelControl();
            this.txtReason = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(12, 15);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Text = "Discount Amount";
            // 
            // spinAmount
            // 
            this.spinAmount.Location = new System.Drawing.Point(140, 12);
            this.spinAmount.Name = "spinAmount";
            this.spinAmount.Size = new System.Drawing.Size(208, 22);
            // 
            // lblPercent
            // 
            this.lblPercent.Location = new System.Drawing.Point(12, 43);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Text = "Discount Percent";
            // 
            // spinPercent
            // 
            this.spinPercent.Location = new System.Drawing.Point(140, 40);
            this.spinPercent.Name = "spinPercent";
            this.spinPercent.Properties.MaxValue = new decimal(100);
            this.spinPercent.Size = new System.Drawing.Size(208, 22);
            // 
            // lblItems
            // 
            this.lblItems.Location = new System.Drawing.Point(12, 71);
            this.lblItems.Name = "lblItems";
            this.lblItems.Text = "Items to Discount";
            // 
            // spinItems
            // 
            this.spinItems.Location = new System.Drawing.Point(140, 68);
            this.spinItems.Name = "spinItems";
            this.spinItems.Properties.IsFloatValue = false;
            this.spinItems.Size = new System.Drawing.Size(208, 22);
            // 
            // lblReason
            // 
            this.lblReason.Location = new System.Drawing.Point(12, 99);
            this.lblReason.Name = "lblReason";
            this.lblReason.Text = "Reason";
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(140, 96);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(208, 22);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(192, 132);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(273, 132);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.Text = "Cancel";
            // 
            // EstimateDiscounts
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 172);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.spinItems);
            this.Controls.Add(this.lblItems);
            this.Controls.Add(this.spinPercent);
            this.Controls.Add(this.lblPercent);
            this.Controls.Add(this.spinAmount);
            this.Controls.Add(this.lblAmount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EstimateDiscounts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Discount";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraEditors.SpinEdit spinAmount;
        private DevExpress.XtraEditors.LabelControl lblPercent;
        private DevExpress.XtraEditors.SpinEdit spinPercent;
        private DevExpress.XtraEditors.LabelControl lblItems;
        private DevExpress.XtraEditors.SpinEdit spinItems;
        private DevExpress.XtraEditors.LabelControl lblReason;
        private DevExpress.XtraEditors.TextEdit txtReason;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
