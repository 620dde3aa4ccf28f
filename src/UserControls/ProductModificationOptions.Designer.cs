namespace HeadOffice2_5.UserControls
{
    partial class ProductModificationOptions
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
            this.tileControl = new DevExpress.XtraEditors.TileControl();
            this.tileGroup = new DevExpress.XtraEditors.TileGroup();
            this.tileProductDetailChange = new DevExpress.XtraEditors.TileItem();
            this.tileCatalogPriceChange = new DevExpress.XtraEditors.TileItem();
            this.tileStorePriceChange = new DevExpress.XtraEditors.TileItem();
            this.tileVendorCostAdjustment = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileControl
            // 
            this.tileControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl.Groups.Add(this.tileGroup);
            this.tileControl.Name = "tileControl";
            this.tileControl.Size = new System.Drawing.Size(900, 500);
            this.tileControl.TabIndex = 0;
            // 
            // tileGroup
            // 
            this.tileGroup.Items.Add(this.tileProductDetailChange);
            this.tileGroup.Items.Add(this.tileCatalogPriceChange);
            this.tileGroup.Items.Add(this.tileStorePriceChange);
            this.tileGroup.Items.Add(this.tileVendorCostAdjustment);
            this.tileGroup.Name = "tileGroup";
            // 
            // tileProductDetailChange
            // 
            this.tileProductDetailChange.Id = 0;
            this.tileProductDetailChange.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileProductDetailChange.Name = "tileProductDetailChange";
            this.tileProductDetailChange.Text = "Product Detail Change";
            this.tileProductDetailChange.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileProductDetailChange_ItemClick);
            // 
            // tileCatalogPriceChange
            // 
            this.tileCatalogPriceChange.Id = 1;
            this.tileCatalogPriceChange.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileCatalogPriceChange.Name = "tileCatalogPriceChange";
            this.tileCatalogPriceChange.Text = "Catalog Price Change";
            this.tileCatalogPriceChange.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCatalogPriceChange_ItemClick);
            // 
            // tileStorePriceChange
            // 
            this.tileStorePriceChange.Id = 2;
            this.tileStorePriceChange.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileStorePriceChange.Name = "tileStorePriceChange";
            this.tileStorePriceChange.Text = "Store Price Change";
            this.tileStorePriceChange.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStorePriceChange_ItemClick);
            // 
            // tileVendorCostAdjustment
            // 
            this.tileVendorCostAdjustment.Id = 3;
            this.tileVendorCostAdjustment.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileVendorCostAdjustment.Name = "tileVendorCostAdjustment";
            this.tileVendorCostAdjustment.Text = "Vendor Cost Adjustment";
            this.tileVendorCostAdjustment.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileVendorCostAdjustment_ItemClick);
            // 
            // ProductModificationOptions
            // 
            this.Controls.Add(this.tileControl);
            this.Name = "ProductModificationOptions";
            this.Size = new System.Drawing.Size(900, 500);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TileControl tileControl;
        private DevExpress.XtraEditors.TileGroup tileGroup;
        private DevExpress.XtraEditors.TileItem tileProductDetailChange;
        private DevExpress.XtraEditors.TileItem tileCatalogPriceChange;
        private DevExpress.XtraEditors.TileItem tileStorePriceChange;
        private DevExpress.XtraEditors.TileItem tileVendorCostAdjustment;
    }
}
