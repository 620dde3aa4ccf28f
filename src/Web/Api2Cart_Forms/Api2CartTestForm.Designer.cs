namespace HeadOffice2_5.Web.Api2Cart_Forms
{
    partial class Api2CartTestForm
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
            this.txtMethod = new DevExpress.XtraEditors.TextEdit();
            this.btnCall = new DevExpress.XtraEditors.SimpleButton();
            this.memoResult = new DevExpress.XtraEditors.MemoEdit();
            this.SuspendLayout();
            // 
            // txtMethod
            // 
            this.txtMethod.EditValue = "product.list";
            this.txtMethod.Location = new System.Drawing.Point(12, 12);
            this.txtMethod.Name = "txtMethod";
            this.txtMethod.Size = new System.Drawing.Size(380, 20);
            // 
            // btnCall
            // 
            this.btnCall.Location = new System.Drawing.Point(398, 10);
            this.btnCall.Name = "btnCall";
            this.btnCall.Size = new System.Drawing.Size(75, 23);
            this.btnCall.Text = "Call";
            this.btnCall.Click += new System.EventHandler(this.btnCall_Click);
            // 
            // memoResult
            // 
            this.memoResult.Location = new System.Drawing.Point(12, 40);
            this.memoResult.Name = "memoResult";
            this.memoResult.Size = new System.Drawing.Size(461, 300);
            // 
            // Api2CartTestForm
            // 
            this.ClientSize = new System.Drawing.Size(485, 352);
            this.Controls.Add(this.memoResult);
            this.Controls.Add(this.btnCall);
            this.Controls.Add(this.txtMethod);
            this.Name = "Api2CartTestForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Api2Cart Test Form";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtMethod;
        private DevExpress.XtraEditors.SimpleButton btnCall;
        private DevExpress.XtraEditors.MemoEdit memoResult;
    }
}
