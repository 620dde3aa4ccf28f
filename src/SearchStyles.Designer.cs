namespace HeadOffice2_5
{
    partial class SearchStyles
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
            this.gcStyles = new DevExpress.XtraGrid.GridControl();
            this.bsStyles = new System.Windows.Forms.BindingSource(this.components);
            this.gvStyles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // gcStyles
            // 
            this.gcStyles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gcStyles.DataSource = this.bsStyles;
            this.gcStyles.Location = new System.Drawing.Point(12, 12);
            this.gcStyles.MainView = this.gvStyles;
            this.gcStyles.Name = "gcStyles";
            this.gcStyles.Size = new System.Drawing.Size(760, 400);
            this.gcStyles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvStyles });
            // 
            // gvStyles
            // 
            this.gvStyles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSku, this.colDescription });
            this.gvStyles.GridControl = this.gcStyles;
            this.gvStyles.Name = "gvStyles";
            this.gvStyles.OptionsSelection.MultiSelect = true;
            this.gvStyles.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvStyles.OptionsView.ShowGroupPanel = false;
            this.colSku.Caption = "Style";
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(566, 422);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 28);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(672, 422);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.Text = "Cancel";
            // 
            // SearchStyles
            // 
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.gcStyles);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "SearchStyles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Styles";
            this.Load += new System.EventHandler(this.SearchStyles_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcStyles;
        private System.Windows.Forms.BindingSource bsStyles;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStyles;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
