namespace HeadOffice2_5.Web.Octopus_Forms
{
    partial class OctopusViewWebOrder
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
            this.gcLineItems = new DevExpress.XtraGrid.GridControl();
            this.bsLineItems = new System.Windows.Forms.BindingSource(this.components);
            this.gvLineItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblOrder = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // gcLineItems
            // 
            this.gcLineItems.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gcLineItems.DataSource = this.bsLineItems;
            this.gcLineItems.Location = new System.Drawing.Point(12, 12);
            this.gcLineItems.MainView = this.gvLineItems;
            this.gcLineItems.Name = "gcLineItems";
            this.gcLineItems.Size = new System.Drawing.Size(660, 300);
            this.gcLineItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvLineItems });
            // 
            // gvLineItems
            // 
            this.gvLineItems.GridControl = this.gcLineItems;
            this.gvLineItems.Name = "gvLineItems";
            this.gvLineItems.OptionsView.ShowGroupPanel = false;
            this.colSku.Caption = "SKU";
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            this.colQuantity.Caption = "Quantity";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 1;
            // 
            // lblOrder
            // 
            this.lblOrder.Location = new System.Drawing.Point(12, 328);
            this.lblOrder.Name = "lblOrder";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(572, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.Text = "Close";
            // 
            // OctopusViewWebOrder
            // 
            this.ClientSize = new System.Drawing.Size(684, 362);
            this.Controls.Add(this.gcLineItems);
            this.Controls.Add(this.lblOrder);
            this.Controls.Add(this.btnCancel);
            this.Name = "OctopusViewWebOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Web Order";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcLineItems;
        private System.Windows.Forms.BindingSource bsLineItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLineItems;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.LabelControl lblOrder;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
