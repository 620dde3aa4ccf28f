namespace HeadOffice2_5.OpenToBuy
{
    partial class SelectMonthAndYear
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
            this.lblMonth = new DevExpress.XtraEditors.LabelControl();
            this.spinMonth = new DevExpress.XtraEditors.SpinEdit();
            this.lblYear = new DevExpress.XtraEditors.LabelControl();
            this.spinYear = new DevExpress.XtraEditors.SpinEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblMonth
            // 
            this.lblMonth.Location = new System.Drawing.Point(12, 16);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Text = "Month";
            // 
            // spinMonth
            // 
            this.spinMonth.Location = new System.Drawing.Point(60, 12);
            this.spinMonth.Name = "spinMonth";
            this.spinMonth.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinMonth.Properties.MaxValue = new decimal(new int[] { 12, 0, 0, 0 });
            this.spinMonth.Size = new System.Drawing.Size(60, 24);
            this.spinMonth.TabIndex = 0;
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(136, 16);
            this.lblYear.Name = "lblYear";
            this.lblYear.Text = "Year";
            // 
            // spinYear
            // 
            this.spinYear.Location = new System.Drawing.Point(172, 12);
            this.spinYear.Name = "spinYear";
            this.spinYear.Properties.MinValue = new decimal(new int[] { 2000, 0, 0, 0 });
            this.spinYear.Properties.MaxValue = new decimal(new int[] { 2100, 0, 0, 0 });
            this.spinYear.Size = new System.Drawing.Size(80, 24);
            this.spinYear.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(96, 50);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(177, 50);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // SelectMonthAndYear
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(264, 90);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.spinYear);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.spinMonth);
            this.Controls.Add(this.lblMonth);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SelectMonthAndYear";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Month";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblMonth;
        private DevExpress.XtraEditors.SpinEdit spinMonth;
        private DevExpress.XtraEditors.LabelControl lblYear;
        private DevExpress.XtraEditors.SpinEdit spinYear;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
