namespace HeadOffice2_5.Transfers
{
    partial class SelectProductsToTransfer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectProductsToTransfer));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.lblStoreInformation = new DevExpress.XtraEditors.LabelControl();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gcProducts = new DevExpress.XtraGrid.GridControl();
            this.bsInvGroupsProducts = new System.Windows.Forms.BindingSource(this.components);
            this.gvInvGroupProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelectedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnOrderQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinationQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgwGetProductList = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvGroupsProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvGroupProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40.28F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 19.72F)});
            this.tablePanel1.Controls.Add(this.lblStoreInformation);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.gcProducts);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1238, 601);
            this.tablePanel1.TabIndex = 0;
            // 
            // lblStoreInformation
            // 
            this.tablePanel1.SetColumn(this.lblStoreInformation, 0);
            this.lblStoreInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStoreInformation.Location = new System.Drawing.Point(3, 3);
            this.lblStoreInformation.Name = "lblStoreInformation";
            this.tablePanel1.SetRow(this.lblStoreInformation, 0);
            this.lblStoreInformation.Size = new System.Drawing.Size(1042, 20);
            this.lblStoreInformation.TabIndex = 2;
            this.lblStoreInformation.Text = "labelControl1";
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.simpleButton2);
            this.stackPanel1.Controls.Add(this.btnClear);
            this.stackPanel1.Controls.Add(this.btnCancel);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(1051, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.tablePanel1.SetRowSpan(this.stackPanel1, 2);
            this.stackPanel1.Size = new System.Drawing.Size(184, 595);
            this.stackPanel1.TabIndex = 1;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.simpleButton2.Appearance.Options.UseBackColor = true;
            this.simpleButton2.Location = new System.Drawing.Point(3, 3);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(178, 27);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "Add Product Quantities";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btnClear
            // 
            this.btnClear.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnClear.Appearance.Options.UseBackColor = true;
            this.btnClear.Location = new System.Drawing.Point(3, 36);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(178, 27);
            this.btnClear.TabIndex = 0;
            this.btnClear.Text = "Clear Quantities";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(3, 69);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(178, 27);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel ";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gcProducts
            // 
            this.tablePanel1.SetColumn(this.gcProducts, 0);
            this.gcProducts.DataSource = this.bsInvGroupsProducts;
            this.gcProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProducts.Location = new System.Drawing.Point(3, 29);
            this.gcProducts.MainView = this.gvInvGroupProducts;
            this.gcProducts.Name = "gcProducts";
            this.tablePanel1.SetRow(this.gcProducts, 1);
            this.gcProducts.Size = new System.Drawing.Size(1042, 569);
            this.gcProducts.TabIndex = 0;
            this.gcProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInvGroupProducts});
            // 
            // bsInvGroupsProducts
            // 
            this.bsInvGroupsProducts.DataSource = typeof(EntityServices.ViewModels.SelectProductsToTransferViewModel);
            // 
            // gvInvGroupProducts
            // 
            this.gvInvGroupProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelectedQuantity,
            this.colSku,
            this.colSkuExtended,
            this.colDescription,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colStoreQuantity,
            this.colBrand,
            this.colCategory,
            this.colDepartment,
            this.colOnOrderQty,
            this.colDestinationQuantity,
            this.colStoreName});
            this.gvInvGroupProducts.GridControl = this.gcProducts;
            this.gvInvGroupProducts.Name = "gvInvGroupProducts";
            this.gvInvGroupProducts.OptionsView.ShowAutoFilterRow = true;
            this.gvInvGroupProducts.Tag = "gvTransferProducts_POS";
            this.gvInvGroupProducts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvInvGroupProducts_CellValueChanged);
            // 
            // colSelectedQuantity
            // 
            this.colSelectedQuantity.FieldName = "SelectedQuantity";
            this.colSelectedQuantity.Name = "colSelectedQuantity";
            this.colSelectedQuantity.Visible = true;
            this.colSelectedQuantity.VisibleIndex = 0;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 3;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 4;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 5;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 6;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 7;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 8;
            // 
            // colStoreQuantity
            // 
            this.colStoreQuantity.Caption = "Source Qty";
            this.colStoreQuantity.DisplayFormat.FormatString = "0.##";
            this.colStoreQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStoreQuantity.FieldName = "StoreQuantity_Decimal";
            this.colStoreQuantity.Name = "colStoreQuantity";
            this.colStoreQuantity.OptionsColumn.AllowEdit = false;
            this.colStoreQuantity.Visible = true;
            this.colStoreQuantity.VisibleIndex = 1;
            // 
            // colBrand
            // 
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 9;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 10;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 11;
            // 
            // colOnOrderQty
            // 
            this.colOnOrderQty.FieldName = "OnOrderQty";
            this.colOnOrderQty.Name = "colOnOrderQty";
            this.colOnOrderQty.OptionsColumn.AllowEdit = false;
            this.colOnOrderQty.Visible = true;
            this.colOnOrderQty.VisibleIndex = 12;
            // 
            // colDestinationQuantity
            // 
            this.colDestinationQuantity.Caption = "Destination Qty";
            this.colDestinationQuantity.FieldName = "DestinationQuantity";
            this.colDestinationQuantity.Name = "colDestinationQuantity";
            this.colDestinationQuantity.OptionsColumn.AllowEdit = false;
            this.colDestinationQuantity.Visible = true;
            this.colDestinationQuantity.VisibleIndex = 2;
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "Source Store";
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            // 
            // bgwGetProductList
            // 
            this.bgwGetProductList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwGetProductList_DoWork);
            // 
            // SelectProductsToTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1238, 601);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SelectProductsToTransfer.IconOptions.Icon")));
            this.Name = "SelectProductsToTransfer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Products To Transfer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectProductsToTransfer_FormClosing);
            this.Load += new System.EventHandler(this.SelectProductsToTransfer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvGroupsProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvGroupProducts)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl gcProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInvGroupProducts;
        private System.Windows.Forms.BindingSource bsInvGroupsProducts;
        private System.ComponentModel.BackgroundWorker bgwGetProductList;
        private DevExpress.XtraGrid.Columns.GridColumn colSelectedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colOnOrderQty;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationQuantity;
        private DevExpress.XtraEditors.LabelControl lblStoreInformation;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
    }
}
