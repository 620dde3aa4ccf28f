namespace HeadOffice2_5.Estimates
{
    partial class EstimateNotes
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
            this.txtNotes1 = new DevExpress.XtraEditors.TextEdit();
            this.txtNotes2 = new DevExpress.XtraEditors.TextEdit();
            this.txtNotes3 = new DevExpress.XtraEditors.TextEdit();
            this.txtNotes4 = new DevExpress.XtraEditors.TextEdit();
            this.memoNotesLong = new DevExpress.XtraEditors.MemoEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // txtNotes1
            // 
            this.txtNotes1.Location = new System.Drawing.Point(12, 12);
            this.txtNotes1.Name = "txtNotes1";
            this.txtNotes1.Size = new System.Drawing.Size(336, 22);
            // 
            // txtNotes2
            // 
            this.txtNotes2.Location = new System.Drawing.Point(12, 40);
            this.txtNotes2.Name = "txtNotes2";
            this.txtNotes2.Size = new System.Drawing.Size(336, 22);
            // 
            // txtNotes3
            // 
            this.txtNotes3.Location = new System.Drawing.Point(12, 68);
            this.txtNotes3.Name = "txtNotes3";
            this.txtNotes3.Size = new System.Drawing.Size(336, 22);
            // 
            // txtNotes4
            // 
            this.txtNotes4.Location = new System.Drawing.Point(12, 96);
            this.txtNotes4.Name = "txtNotes4";
            this.txtNotes4.Size = new System.Drawing.Size(336, 22);
            // 
            // memoNotesLong
            // 
            this.memoNotesLong.Location = new System.Drawing.Point(12, 124);
            this.memoNotesLong.Name = "memoNotesLong";
            this.memoNotesLong.Size = new System.Drawing.Size(336, 120);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(192, 256);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(273, 256);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.Text = "Cancel";
            // 
            // EstimateNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 296);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.memoNotesLong);
            this.Controls.Add(this.txtNotes4);
            this.Controls.Add(this.txtNotes3);
            this.Controls.Add(this.txtNotes2);
            this.Controls.Add(this.txtNotes1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EstimateNotes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Estimate Notes";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtNotes1;
        private DevExpress.XtraEditors.TextEdit txtNotes2;
        private DevExpress.XtraEditors.TextEdit txtNotes3;
        private DevExpress.XtraEditors.TextEdit txtNotes4;
        private DevExpress.XtraEditors.MemoEdit memoNotesLong;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
