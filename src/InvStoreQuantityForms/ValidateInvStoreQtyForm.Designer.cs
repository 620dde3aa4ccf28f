namespace HeadOffice2_5.InvStoreQuantityForms
{
    partial class ValidateInvStoreQtyForm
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
            this.gcAudits = new DevExpress.XtraGrid.GridControl();
            this.gvAudits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblResult = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcAudits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAudits)).BeginInit();
            this.SuspendLayout();
            // 
            // gcAudits
            // 
            this.gcAudits.Location = new System.Drawing.Point(12, 12);
            this.gcAudits.MainView = this.gvAudits;
            this.gcAudits.Name = "gcAudits";
            this.gcAudits.Size = new System.Drawing.Size(760, 380);
            this.gcAudits.TabIndex = 0;
            this.gcAudits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAudits});
            // 
            // gvAudits
            // 
            this.gvAudits.GridControl = this.gcAudits;
            this.gvAudits.Name = "gvAudits";
            this.gvAudits.OptionsBehavior.Editable = false;
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(12, 404);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(540, 20);
            this.lblResult.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(576, 400);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 28);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(677, 400);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ValidateInvStoreQtyForm
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(784, 440);
            this.Controls.Add(this.gcAudits);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Name = "ValidateInvStoreQtyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Validate Store Quantity Audits";
            ((System.ComponentModel.ISupportInitialize)(this.gcAudits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAudits)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcAudits;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAudits;
        private DevExpress.XtraEditors.LabelControl lblResult;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
