namespace HeadOffice2_5.UserControls
{
    partial class PurchaseOrderOptions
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
            this.tilePurchaseOrders = new DevExpress.XtraEditors.TileItem();
            this.tileViewReceiving = new DevExpress.XtraEditors.TileItem();
            this.tileVendorList = new DevExpress.XtraEditors.TileItem();
            this.tileTransferList = new DevExpress.XtraEditors.TileItem();
            this.tileInTransit = new DevExpress.XtraEditors.TileItem();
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
            this.tileGroup.Items.Add(this.tilePurchaseOrders);
            this.tileGroup.Items.Add(this.tileViewReceiving);
            this.tileGroup.Items.Add(this.tileVendorList);
            this.tileGroup.Items.Add(this.tileTransferList);
            this.tileGroup.Items.Add(this.tileInTransit);
            this.tileGroup.Name = "tileGroup";
            // 
            // tilePurchaseOrders
            // 
            this.tilePurchaseOrders.Id = 0;
            this.tilePurchaseOrders.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tilePurchaseOrders.Name = "tilePurchaseOrders";
            this.tilePurchaseOrders.Text = "Purchase Orders";
            this.tilePurchaseOrders.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePurchaseOrders_ItemClick);
            // 
            // tileViewReceiving
            // 
            this.tileViewReceiving.Id = 1;
            this.tileViewReceiving.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileViewReceiving.Name = "tileViewReceiving";
            this.tileViewReceiving.Text = "Receiving";
            this.tileViewReceiving.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileViewReceiving_ItemClick);
            // 
            // tileVendorList
            // 
            this.tileVendorList.Id = 2;
            this.tileVendorList.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileVendorList.Name = "tileVendorList";
            this.tileVendorList.Text = "Vendors";
            this.tileVendorList.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileVendorList_ItemClick);
            // 
            // tileTransferList
            // 
            this.tileTransferList.Id = 3;
            this.tileTransferList.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileTransferList.Name = "tileTransferList";
            this.tileTransferList.Text = "Transfers";
            this.tileTransferList.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTransferList_ItemClick);
            // 
            // tileInTransit
            // 
            this.tileInTransit.Id = 4;
            this.tileInTransit.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileInTransit.Name = "tileInTransit";
            this.tileInTransit.Text = "In Transit Quantities";
            this.tileInTransit.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileInTransit_ItemClick);
            // 
            // PurchaseOrderOptions
            // 
            this.Controls.Add(this.tileControl);
            this.Name = "PurchaseOrderOptions";
            this.Size = new System.Drawing.Size(900, 500);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TileControl tileControl;
        private DevExpress.XtraEditors.TileGroup tileGroup;
        private DevExpress.XtraEditors.TileItem tilePurchaseOrders;
        private DevExpress.XtraEditors.TileItem tileViewReceiving;
        private DevExpress.XtraEditors.TileItem tileVendorList;
        private DevExpress.XtraEditors.TileItem tileTransferList;
        private DevExpress.XtraEditors.TileItem tileInTransit;
    }
}
