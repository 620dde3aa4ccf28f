namespace HeadOffice2_5.UserControls
{
    partial class CustomerOptions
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
            this.tileCustomerList = new DevExpress.XtraEditors.TileItem();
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
            this.tileGroup.Items.Add(this.tileCustomerList);
            this.tileGroup.Name = "tileGroup";
            // 
            // tileCustomerList
            // 
            this.tileCustomerList.Id = 0;
            this.tileCustomerList.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileCustomerList.Name = "tileCustomerList";
            this.tileCustomerList.Text = "Customer List";
            this.tileCustomerList.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCustomerList_ItemClick);
            // 
            // CustomerOptions
            // 
            this.Controls.Add(this.tileControl);
            this.Name = "CustomerOptions";
            this.Size = new System.Drawing.Size(900, 500);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TileControl tileControl;
        private DevExpress.XtraEditors.TileGroup tileGroup;
        private DevExpress.XtraEditors.TileItem tileCustomerList;
    }
}
