namespace HeadOffice2_5.Prompts
{
    partial class MinMaxValuePrompt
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
            this.lblMin = new DevExpress.XtraEditors.LabelControl();
            this.spinMin = new DevExpress.XtraEditors.SpinEdit();
            this.lblMax = new DevExpress.XtraEditors.LabelControl();
            this.spinMax = new DevExpress.XtraEditors.SpinEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblMin
            // 
            this.lblMin.Location = new System.Drawing.Point(12, 12);
            this.lblMin.Name = "lblMin";
            this.lblMin.Text = "Minimum";
            // 
            // spinMin
            // 
            this.spinMin.Location = new System.Drawing.Point(12, 37);
            this.spinMin.Name = "spinMin";
            this.spinMin.Size = new System.Drawing.Size(336, 24);
            // 
            // lblMax
            // 
            this.lblMax.Location = new System.Drawing.Point(12, 69);
            this.lblMax.Name = "lblMax";
            this.lblMax.Text = "Maximum";
            // 
            // spinMax
            // 
            this.spinMax.Location = new System.Drawing.Point(12, 94);
            this.spinMax.Name = "spinMax";
            this.spinMax.Size = new System.Drawing.Size(336, 24);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(192, 130);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(273, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.Text = "Cancel";
            // 
            // MinMaxValuePrompt
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 170);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.spinMax);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.spinMin);
            this.Controls.Add(this.lblMin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MinMaxValuePrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Min and Max";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblMin;
        private DevExpress.XtraEditors.SpinEdit spinMin;
        private DevExpress.XtraEditors.LabelControl lblMax;
        private DevExpress.XtraEditors.SpinEdit spinMax;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
