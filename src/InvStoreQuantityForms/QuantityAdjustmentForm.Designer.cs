namespace HeadOffice2_5.InvStoreQuantityForms
{
    partial class QuantityAdjustmentForm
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
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridQuantities = new DevExpress.XtraGrid.GridControl();
            this.gvQuantities = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountedQty = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridQuantities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvQuantities)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnSave);
            this.pnlTop.Controls.Add(this.btnCancel);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(900, 40);
            this.pnlTop.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(6, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 28);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(122, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gridQuantities
            // 
            this.gridQuantities.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridQuantities.MainView = this.gvQuantities;
            this.gridQuantities.Name = "gridQuantities";
            this.gridQuantities.Size = new System.Drawing.Size(900, 460);
            this.gridQuantities.TabIndex = 1;
            this.gridQuantities.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvQuantities});
            // 
            // gvQuantities
            // 
            this.gvQuantities.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSkuExtended,
            this.colStoreQuantity,
            this.colCountedQty});
            this.gvQuantities.GridControl = this.gridQuantities;
            this.gvQuantities.Name = "gvQuantities";
            this.gvQuantities.OptionsBehavior.Editable = true;
            this.gvQuantities.OptionsView.ShowGroupPanel = false;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.Caption = "Sku";
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 0;
            // 
            // colStoreQuantity
            // 
            this.colStoreQuantity.Caption = "On Hand";
            this.colStoreQuantity.FieldName = "StoreQuantity";
            this.colStoreQuantity.Name = "colStoreQuantity";
            this.colStoreQuantity.OptionsColumn.AllowEdit = false;
            this.colStoreQuantity.Visible = true;
            this.colStoreQuantity.VisibleIndex = 1;
            // 
            // colCountedQty
            // 
            this.colCountedQty.Caption = "Counted";
            this.colCountedQty.FieldName = "CountedQty";
            this.colCountedQty.Name = "colCountedQty";
            this.colCountedQty.Visible = true;
            this.colCountedQty.VisibleIndex = 2;
            // 
            // QuantityAdjustmentForm
            // 
            this.Controls.Add(this.gridQuantities);
            this.Controls.Add(this.pnlTop);
            this.Name = "QuantityAdjustmentForm";
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Quantity Adjustment";
            ((System.ComponentModel.ISupportInitialize)(this.gridQuantities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvQuantities)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl gridQuantities;
        private DevExpress.XtraGrid.Views.Grid.GridView gvQuantities;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCountedQty;
    }
}
