namespace HeadOffice2_5.ProductCreation
{
    partial class ViewStoreQuantitiesForProduct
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
            this.gcQuantities = new DevExpress.XtraGrid.GridControl();
            this.bsQuantities = new System.Windows.Forms.BindingSource(this.components);
            this.gvQuantities = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnOrderQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // gcQuantities
            // 
            this.gcQuantities.DataSource = this.bsQuantities;
            this.gcQuantities.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcQuantities.MainView = this.gvQuantities;
            this.gcQuantities.Name = "gcQuantities";
            this.gcQuantities.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvQuantities });
            // 
            // gvQuantities
            // 
            this.gvQuantities.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colStoreName, this.colSkuExtended, this.colDescription, this.colSize1, this.colSize2, this.colColor, this.colStoreQuantity, this.colOnOrderQty, this.colMin });
            this.gvQuantities.GridControl = this.gcQuantities;
            this.gvQuantities.Name = "gvQuantities";
            this.gvQuantities.OptionsBehavior.Editable = false;
            this.colStoreName.Caption = "Store";
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            this.colSkuExtended.Caption = "Sku";
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 1;
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colSize1.Caption = "Size 1";
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 3;
            this.colSize2.Caption = "Size 2";
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 4;
            this.colColor.Caption = "Color";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 5;
            this.colStoreQuantity.Caption = "On Hand";
            this.colStoreQuantity.FieldName = "StoreQuantity";
            this.colStoreQuantity.Name = "colStoreQuantity";
            this.colStoreQuantity.Visible = true;
            this.colStoreQuantity.VisibleIndex = 6;
            this.colOnOrderQty.Caption = "On Order";
            this.colOnOrderQty.FieldName = "OnOrderQty";
            this.colOnOrderQty.Name = "colOnOrderQty";
            this.colOnOrderQty.Visible = true;
            this.colOnOrderQty.VisibleIndex = 7;
            this.colMin.Caption = "Min";
            this.colMin.FieldName = "Min";
            this.colMin.Name = "colMin";
            this.colMin.Visible = true;
            this.colMin.VisibleIndex = 8;
            // 
            // ViewStoreQuantitiesForProduct
            // 
            this.ClientSize = new System.Drawing.Size(900, 480);
            this.Controls.Add(this.gcQuantities);
            this.Name = "ViewStoreQuantitiesForProduct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Store Quantities";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcQuantities;
        private System.Windows.Forms.BindingSource bsQuantities;
        private DevExpress.XtraGrid.Views.Grid.GridView gvQuantities;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colOnOrderQty;
        private DevExpress.XtraGrid.Columns.GridColumn colMin;
    }
}
