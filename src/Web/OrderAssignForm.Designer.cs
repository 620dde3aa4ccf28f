namespace HeadOffice2_5.Web
{
    partial class OrderAssignForm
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
            this.gcStores = new DevExpress.XtraGrid.GridControl();
            this.bsStores = new System.Windows.Forms.BindingSource(this.components);
            this.gvStores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsInStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // gcStores
            // 
            this.gcStores.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gcStores.DataSource = this.bsStores;
            this.gcStores.Location = new System.Drawing.Point(12, 12);
            this.gcStores.MainView = this.gvStores;
            this.gcStores.Name = "gcStores";
            this.gcStores.Size = new System.Drawing.Size(760, 400);
            this.gcStores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvStores });
            // 
            // gvStores
            // 
            this.gvStores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colStore, this.colItemsInStock });
            this.gvStores.GridControl = this.gcStores;
            this.gvStores.Name = "gvStores";
            this.gvStores.OptionsView.ShowGroupPanel = false;
            this.colStore.Caption = "Store";
            this.colStore.FieldName = "InvGroupName";
            this.colStore.Name = "colStore";
            this.colStore.OptionsColumn.AllowEdit = false;
            this.colStore.Visible = true;
            this.colStore.VisibleIndex = 0;
            this.colItemsInStock.Caption = "Items In Stock";
            this.colItemsInStock.FieldName = "ItemsInStock";
            this.colItemsInStock.Name = "colItemsInStock";
            this.colItemsInStock.OptionsColumn.AllowEdit = false;
            this.colItemsInStock.Visible = true;
            this.colItemsInStock.VisibleIndex = 1;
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
            // OrderAssignForm
            // 
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.gcStores);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "OrderAssignForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Assign Order to Store";
            this.Load += new System.EventHandler(this.OrderAssignForm_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcStores;
        private System.Windows.Forms.BindingSource bsStores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStores;
        private DevExpress.XtraGrid.Columns.GridColumn colStore;
        private DevExpress.XtraGrid.Columns.GridColumn colItemsInStock;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
