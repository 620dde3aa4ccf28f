namespace HeadOffice2_5.Web.Settings
{
    partial class WebSettings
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
            this.components = new System.ComponentModel.Container();
            this.gcProviders = new DevExpress.XtraGrid.GridControl();
            this.bsProviders = new System.Windows.Forms.BindingSource(this.components);
            this.gvProviders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccessId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMerchantId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // gcProviders
            // 
            this.gcProviders.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gcProviders.DataSource = this.bsProviders;
            this.gcProviders.Location = new System.Drawing.Point(12, 12);
            this.gcProviders.MainView = this.gvProviders;
            this.gcProviders.Name = "gcProviders";
            this.gcProviders.Size = new System.Drawing.Size(660, 300);
            this.gcProviders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvProviders });
            // 
            // gvProviders
            // 
            this.gvProviders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colName, this.colAccessId, this.colMerchantId, this.colSelected });
            this.gvProviders.GridControl = this.gcProviders;
            this.gvProviders.Name = "gvProviders";
            this.gvProviders.OptionsView.ShowGroupPanel = false;
            this.colName.Caption = "Provider";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colAccessId.Caption = "Access Id";
            this.colAccessId.FieldName = "AccessId";
            this.colAccessId.Name = "colAccessId";
            this.colAccessId.Visible = true;
            this.colAccessId.VisibleIndex = 1;
            this.colMerchantId.Caption = "Merchant Id";
            this.colMerchantId.FieldName = "MerchantId";
            this.colMerchantId.Name = "colMerchantId";
            this.colMerchantId.Visible = true;
            this.colMerchantId.VisibleIndex = 2;
            this.colSelected.Caption = "Selected";
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(466, 322);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(572, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.Text = "Cancel";
            // 
            // WebSettings
            // 
            this.ClientSize = new System.Drawing.Size(684, 362);
            this.Controls.Add(this.gcProviders);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Name = "WebSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Web Store Settings";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcProviders;
        private System.Windows.Forms.BindingSource bsProviders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProviders;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colAccessId;
        private DevExpress.XtraGrid.Columns.GridColumn colMerchantId;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
