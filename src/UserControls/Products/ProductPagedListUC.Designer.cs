namespace HeadOffice2_5.UserControls.Products
{
    partial class ProductPagedListUC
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
            this.lblSku = new DevExpress.XtraEditors.LabelControl();
            this.txtSku = new DevExpress.XtraEditors.TextEdit();
            this.btnApplyFilters = new DevExpress.XtraEditors.SimpleButton();
            this.gridProducts = new DevExpress.XtraGrid.GridControl();
            this.gvProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimaryVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblSku);
            this.pnlTop.Controls.Add(this.txtSku);
            this.pnlTop.Controls.Add(this.btnApplyFilters);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(900, 40);
            this.pnlTop.TabIndex = 0;
            // 
            // lblSku
            // 
            this.lblSku.Location = new System.Drawing.Point(6, 12);
            this.lblSku.Name = "lblSku";
            this.lblSku.Size = new System.Drawing.Size(30, 16);
            this.lblSku.TabIndex = 2;
            this.lblSku.Text = "Sku";
            // 
            // txtSku
            // 
            this.txtSku.Location = new System.Drawing.Point(40, 9);
            this.txtSku.Name = "txtSku";
            this.txtSku.Size = new System.Drawing.Size(200, 22);
            this.txtSku.TabIndex = 3;
            // 
            // btnApplyFilters
            // 
            this.btnApplyFilters.Location = new System.Drawing.Point(250, 6);
            this.btnApplyFilters.Name = "btnApplyFilters";
            this.btnApplyFilters.Size = new System.Drawing.Size(110, 28);
            this.btnApplyFilters.TabIndex = 0;
            this.btnApplyFilters.Text = "Apply Filters";
            this.btnApplyFilters.Click += new System.EventHandler(this.btnApplyFilters_Click);
            // 
            // gridProducts
            // 
            this.gridProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProducts.MainView = this.gvProducts;
            this.gridProducts.Name = "gridProducts";
            this.gridProducts.Size = new System.Drawing.Size(900, 460);
            this.gridProducts.TabIndex = 1;
            this.gridProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProducts});
            // 
            // gvProducts
            // 
            this.gvProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colSkuExtended,
            this.colDescription,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colPrimaryVendor,
            this.colPrice,
            this.colLastCost,
            this.colAverageCost,
            this.colInactive});
            this.gvProducts.GridControl = this.gridProducts;
            this.gvProducts.Name = "gvProducts";
            this.gvProducts.OptionsBehavior.Editable = true;
            this.gvProducts.OptionsView.ShowGroupPanel = false;
            // 
            // colSku
            // 
            this.colSku.Caption = "Sku";
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.Caption = "Sku Extended";
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 1;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            // 
            // colSize1
            // 
            this.colSize1.Caption = "Size 1";
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 3;
            // 
            // colSize2
            // 
            this.colSize2.Caption = "Size 2";
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 4;
            // 
            // colColor
            // 
            this.colColor.Caption = "Color";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 5;
            // 
            // colPrimaryVendor
            // 
            this.colPrimaryVendor.Caption = "Vendor";
            this.colPrimaryVendor.FieldName = "PrimaryVendor";
            this.colPrimaryVendor.Name = "colPrimaryVendor";
            this.colPrimaryVendor.OptionsColumn.AllowEdit = false;
            this.colPrimaryVendor.Visible = true;
            this.colPrimaryVendor.VisibleIndex = 6;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Price";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 7;
            // 
            // colLastCost
            // 
            this.colLastCost.Caption = "Vendor Cost";
            this.colLastCost.FieldName = "LastCost";
            this.colLastCost.Name = "colLastCost";
            this.colLastCost.OptionsColumn.AllowEdit = false;
            this.colLastCost.Visible = true;
            this.colLastCost.VisibleIndex = 8;
            // 
            // colAverageCost
            // 
            this.colAverageCost.Caption = "Average Cost";
            this.colAverageCost.FieldName = "AverageCost";
            this.colAverageCost.Name = "colAverageCost";
            this.colAverageCost.OptionsColumn.AllowEdit = false;
            this.colAverageCost.Visible = true;
            this.colAverageCost.VisibleIndex = 9;
            // 
            // colInactive
            // 
            this.colInactive.Caption = "Inactive";
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.AllowEdit = false;
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 10;
            // 
            // ProductPagedListUC
            // 
            this.Controls.Add(this.gridProducts);
            this.Controls.Add(this.pnlTop);
            this.Name = "ProductPagedListUC";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gridProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.LabelControl lblSku;
        private DevExpress.XtraEditors.TextEdit txtSku;
        private DevExpress.XtraEditors.SimpleButton btnApplyFilters;
        private DevExpress.XtraGrid.GridControl gridProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLastCost;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageCost;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
    }
}
