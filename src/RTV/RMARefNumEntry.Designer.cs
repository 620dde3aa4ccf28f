namespace HeadOffice2_5.RTV
{
    partial class RMARefNumEntry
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
            this.lblRefNum = new DevExpress.XtraEditors.LabelControl();
            this.txtRefNum = new DevExpress.XtraEditors.TextEdit();
            this.lblComment = new DevExpress.XtraEditors.LabelControl();
            this.memoComment = new DevExpress.XtraEditors.MemoEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblRefNum
            // 
            this.lblRefNum.Location = new System.Drawing.Point(12, 12);
            this.lblRefNum.Name = "lblRefNum";
            this.lblRefNum.Text = "RMA Reference Number";
            // 
            // txtRefNum
            // 
            this.txtRefNum.Location = new System.Drawing.Point(12, 37);
            this.txtRefNum.Name = "txtRefNum";
            this.txtRefNum.Size = new System.Drawing.Size(336, 24);
            // 
            // lblComment
            // 
            this.lblComment.Location = new System.Drawing.Point(12, 69);
            this.lblComment.Name = "lblComment";
            this.lblComment.Text = "Comment";
            // 
            // memoComment
            // 
            this.memoComment.Location = new System.Drawing.Point(12, 94);
            this.memoComment.Name = "memoComment";
            this.memoComment.Size = new System.Drawing.Size(336, 80);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(192, 186);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(273, 186);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.Text = "Cancel";
            // 
            // RMARefNumEntry
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 226);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.memoComment);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.txtRefNum);
            this.Controls.Add(this.lblRefNum);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "RMARefNumEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RMA Reference";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblRefNum;
        private DevExpress.XtraEditors.TextEdit txtRefNum;
        private DevExpress.XtraEditors.LabelControl lblComment;
        private DevExpress.XtraEditors.MemoEdit memoComment;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
