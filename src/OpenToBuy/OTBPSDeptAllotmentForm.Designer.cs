namespace HeadOffice2_5.OpenToBuy
{
    partial class OTBPSDeptAllotmentForm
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
            this.listDepartments = new DevExpress.XtraEditors.ListBoxControl();
            this.lblBudget = new DevExpress.XtraEditors.LabelControl();
            this.spinBudget = new DevExpress.XtraEditors.SpinEdit();
            this.lblPercent = new DevExpress.XtraEditors.LabelControl();
            this.spinPercent = new DevExpress.XtraEditors.SpinEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // listDepartments
            // 
            this.listDepartments.Location = new System.Drawing.Point(12, 12);
            this.listDepartments.Name = "listDepartments";
            this.listDepartments.Size = new System.Drawing.Size(300, 200);
            this.listDepartments.TabIndex = 0;
            // 
            // lblBudget
            // 
            this.lblBudget.Location = new System.Drawing.Point(12, 225);
            this.lblBudget.Name = "lblBudget";
            this.lblBudget.Size = new System.Drawing.Size(100, 20);
            this.lblBudget.Text = "Budget Amount";
            // 
            // spinBudget
            // 
            this.spinBudget.Location = new System.Drawing.Point(118, 222);
            this.spinBudget.Name = "spinBudget";
            this.spinBudget.Size = new System.Drawing.Size(194, 22);
            this.spinBudget.TabIndex = 1;
            // 
            // lblPercent
            // 
            this.lblPercent.Location = new System.Drawing.Point(12, 253);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(100, 20);
            this.lblPercent.Text = "Percent of Month";
            // 
            // spinPercent
            // 
            this.spinPercent.Location = new System.Drawing.Point(118, 250);
            this.spinPercent.Name = "spinPercent";
            this.spinPercent.Size = new System.Drawing.Size(194, 22);
            this.spinPercent.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(156, 284);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(237, 284);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            // 
            // OTBPSDeptAllotmentForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 324);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.spinPercent);
            this.Controls.Add(this.lblPercent);
            this.Controls.Add(this.spinBudget);
            this.Controls.Add(this.lblBudget);
            this.Controls.Add(this.listDepartments);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "OTBPSDeptAllotmentForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Department Allotment";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl listDepartments;
        private DevExpress.XtraEditors.LabelControl lblBudget;
        private DevExpress.XtraEditors.SpinEdit spinBudget;
        private DevExpress.XtraEditors.LabelControl lblPercent;
        private DevExpress.XtraEditors.SpinEdit spinPercent;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
