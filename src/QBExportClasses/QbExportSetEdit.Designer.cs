namespace HeadOffice2_5.QBExportClasses
{
    partial class QbExportSetEdit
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
            this.lblDisplayName = new DevExpress.XtraEditors.LabelControl();
            this.txtDisplayName = new DevExpress.XtraEditors.TextEdit();
            this.lblExportType = new DevExpress.XtraEditors.LabelControl();
            this.cboExportType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblStores = new DevExpress.XtraEditors.LabelControl();
            this.lstStores = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // lblDisplayName
            // 
            this.lblDisplayName.Location = new System.Drawing.Point(12, 18);
            this.lblDisplayName.Name = "lblDisplayName";
            this.lblDisplayName.Text = "Name";
            // 
            // txtDisplayName
            // 
            this.txtDisplayName.Location = new System.Drawing.Point(100, 15);
            this.txtDisplayName.Name = "txtDisplayName";
            this.txtDisplayName.Size = new System.Drawing.Size(248, 24);
            // 
            // lblExportType
            // 
            this.lblExportType.Location = new System.Drawing.Point(12, 52);
            this.lblExportType.Name = "lblExportType";
            this.lblExportType.Text = "File Type";
            // 
            // cboExportType
            // 
            this.cboExportType.Location = new System.Drawing.Point(100, 49);
            this.cboExportType.Name = "cboExportType";
            this.cboExportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboExportType.Size = new System.Drawing.Size(248, 24);
            // 
            // lblStores
            // 
            this.lblStores.Location = new System.Drawing.Point(12, 86);
            this.lblStores.Name = "lblStores";
            this.lblStores.Text = "Stores";
            // 
            // lstStores
            // 
            this.lstStores.CheckOnClick = true;
            this.lstStores.Location = new System.Drawing.Point(100, 83);
            this.lstStores.Name = "lstStores";
            this.lstStores.Size = new System.Drawing.Size(248, 112);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(192, 206);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(273, 206);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.Text = "Cancel";
            // 
            // QbExportSetEdit
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 246);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lstStores);
            this.Controls.Add(this.lblStores);
            this.Controls.Add(this.cboExportType);
            this.Controls.Add(this.lblExportType);
            this.Controls.Add(this.txtDisplayName);
            this.Controls.Add(this.lblDisplayName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "QbExportSetEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "QuickBooks Export Set";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblDisplayName;
        private DevExpress.XtraEditors.TextEdit txtDisplayName;
        private DevExpress.XtraEditors.LabelControl lblExportType;
        private DevExpress.XtraEditors.ComboBoxEdit cboExportType;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lblStores;
        private System.Windows.Forms.CheckedListBox lstStores;
    }
}
