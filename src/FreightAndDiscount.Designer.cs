namespace HeadOffice2_5
{
    partial class FreightAndDiscount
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
            this.lblFreight = new DevExpress.XtraEditors.LabelControl();
            this.spinFreight = new DevExpress.XtraEditors.SpinEdit();
            this.lblDiscount = new DevExpress.XtraEditors.LabelControl();
            this.spinDiscount = new DevExpress.XtraEditors.SpinEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblFreight
            // 
            this.lblFreight.Location = new System.Drawing.Point(12, 18);
            this.lblFreight.Name = "lblFreight";
            this.lblFreight.Size = new System.Drawing.Size(80, 20);
            this.lblFreight.Text = "Freight";
            // 
            // spinFreight
            // 
            this.spinFreight.Location = new System.Drawing.Point(98, 15);
            this.spinFreight.Name = "spinFreight";
            this.spinFreight.Size = new System.Drawing.Size(150, 22);
            this.spinFreight.TabIndex = 0;
            // 
            // lblDiscount
            // 
            this.lblDiscount.Location = new System.Drawing.Point(12, 46);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(80, 20);
            this.lblDiscount.Text = "Discount";
            // 
            // spinDiscount
            // 
            this.spinDiscount.Location = new System.Drawing.Point(98, 43);
            this.spinDiscount.Name = "spinDiscount";
            this.spinDiscount.Size = new System.Drawing.Size(150, 22);
            this.spinDiscount.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(92, 78);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(173, 78);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // FreightAndDiscount
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(262, 118);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.spinDiscount);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.spinFreight);
            this.Controls.Add(this.lblFreight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FreightAndDiscount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Freight and Discount";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblFreight;
        private DevExpress.XtraEditors.SpinEdit spinFreight;
        private DevExpress.XtraEditors.LabelControl lblDiscount;
        private DevExpress.XtraEditors.SpinEdit spinDiscount;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
