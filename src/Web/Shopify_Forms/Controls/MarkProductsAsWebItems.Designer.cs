namespace HeadOffice2_5.Web.Shopify_Forms.Controls
{
    partial class MarkProductsAsWebItems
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
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemMarkIsWebItem = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemSetVisibleAsNonWebItem = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemSave = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemCancel = new DevExpress.XtraNavBar.NavBarItem();
            this.gcProducts = new DevExpress.XtraGrid.GridControl();
            this.bsProducts = new System.Windows.Forms.BindingSource(this.components);
            this.gvProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMSRP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsWebItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemIsWebItem = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colIsWebPublished = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsWebFeatured = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimaryVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimaryVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalogPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgwLoadProductsPaged = new System.ComponentModel.BackgroundWorker();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsWebItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup2});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemMarkIsWebItem,
            this.navBarItemSetVisibleAsNonWebItem,
            this.navBarItemSave,
            this.navBarItemCancel});
            this.navBarControl1.Location = new System.Drawing.Point(757, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 251;
            this.navBarControl1.Size = new System.Drawing.Size(251, 523);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Step 1 - Filter and Set WebItems";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemMarkIsWebItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSetVisibleAsNonWebItem)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarItemMarkIsWebItem
            // 
            this.navBarItemMarkIsWebItem.Caption = "Set visible to be WebItems";
            this.navBarItemMarkIsWebItem.Name = "navBarItemMarkIsWebItem";
            this.navBarItemMarkIsWebItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemMarkIsWebItem_LinkClicked);
            // 
            // navBarItemSetVisibleAsNonWebItem
            // 
            this.navBarItemSetVisibleAsNonWebItem.Caption = "Set visible as not Webitems";
            this.navBarItemSetVisibleAsNonWebItem.Name = "navBarItemSetVisibleAsNonWebItem";
            this.navBarItemSetVisibleAsNonWebItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSetVisibleAsNonWebItem_LinkClicked);
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Step 2 - Review and Save or Cancel";
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSave),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCancel)});
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // navBarItemSave
            // 
            this.navBarItemSave.Caption = "Save Changes";
            this.navBarItemSave.Name = "navBarItemSave";
            this.navBarItemSave.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSave_LinkClicked);
            // 
            // navBarItemCancel
            // 
            this.navBarItemCancel.Caption = "Cancel and Close";
            this.navBarItemCancel.Name = "navBarItemCancel";
            this.navBarItemCancel.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemCancel_LinkClicked);
            this.navBarItemCancel.ItemChanged += new System.EventHandler(this.navBarItemCancel_ItemChanged);
            // 
            // gcProducts
            // 
            this.tablePanel1.SetColumn(this.gcProducts, 0);
            this.gcProducts.DataSource = this.bsProducts;
            this.gcProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProducts.Location = new System.Drawing.Point(3, 98);
            this.gcProducts.MainView = this.gvProducts;
            this.gcProducts.Name = "gcProducts";
            this.gcProducts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemIsWebItem});
            this.tablePanel1.SetRow(this.gcProducts, 2);
            this.gcProducts.Size = new System.Drawing.Size(751, 422);
            this.gcProducts.TabIndex = 1;
            this.gcProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProducts});
            // 
            // bsProducts
            // 
            this.bsProducts.DataSource = typeof(EntityServices.ViewModels.ProductBaseViewModel);
            // 
            // gvProducts
            // 
            this.gvProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colSkuExtended,
            this.colBrand,
            this.colDescription,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colUDF1,
            this.colUDF2,
            this.colUDF3,
            this.colUDF4,
            this.colUDF5,
            this.colUDF6,
            this.colUDF7,
            this.colUDF8,
            this.colSize1,
            this.colSize1Description,
            this.colSize2,
            this.colSize2Description,
            this.colDepartment,
            this.colCategory,
            this.colSubCategory,
            this.colColor,
            this.colMSRP,
            this.colAverageCost,
            this.colLastCost,
            this.colPrice,
            this.colIsWebItem,
            this.colIsWebPublished,
            this.colIsWebFeatured,
            this.colPrimaryVendorItemNum,
            this.colPrimaryVendor,
            this.colCatalogPrice});
            this.gvProducts.GridControl = this.gcProducts;
            this.gvProducts.Name = "gvProducts";
            this.gvProducts.OptionsView.ShowGroupPanel = false;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 0;
            this.colSkuExtended.Width = 91;
            // 
            // colBrand
            // 
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.Width = 35;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 79;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            // 
            // colUDF1
            // 
            this.colUDF1.FieldName = "UDF1";
            this.colUDF1.Name = "colUDF1";
            this.colUDF1.OptionsColumn.AllowEdit = false;
            // 
            // colUDF2
            // 
            this.colUDF2.FieldName = "UDF2";
            this.colUDF2.Name = "colUDF2";
            this.colUDF2.OptionsColumn.AllowEdit = false;
            // 
            // colUDF3
            // 
            this.colUDF3.FieldName = "UDF3";
            this.colUDF3.Name = "colUDF3";
            this.colUDF3.OptionsColumn.AllowEdit = false;
            // 
            // colUDF4
            // 
            this.colUDF4.FieldName = "UDF4";
            this.colUDF4.Name = "colUDF4";
            this.colUDF4.OptionsColumn.AllowEdit = false;
            // 
            // colUDF5
            // 
            this.colUDF5.FieldName = "UDF5";
            this.colUDF5.Name = "colUDF5";
            this.colUDF5.OptionsColumn.AllowEdit = false;
            // 
            // colUDF6
            // 
            this.colUDF6.FieldName = "UDF6";
            this.colUDF6.Name = "colUDF6";
            this.colUDF6.OptionsColumn.AllowEdit = false;
            // 
            // colUDF7
            // 
            this.colUDF7.FieldName = "UDF7";
            this.colUDF7.Name = "colUDF7";
            this.colUDF7.OptionsColumn.AllowEdit = false;
            // 
            // colUDF8
            // 
            this.colUDF8.FieldName = "UDF8";
            this.colUDF8.Name = "colUDF8";
            this.colUDF8.OptionsColumn.AllowEdit = false;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 2;
            this.colSize1.Width = 47;
            // 
            // colSize1Description
            // 
            this.colSize1Description.FieldName = "Size1Description";
            this.colSize1Description.Name = "colSize1Description";
            this.colSize1Description.OptionsColumn.AllowEdit = false;
            this.colSize1Description.Width = 82;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 3;
            this.colSize2.Width = 45;
            // 
            // colSize2Description
            // 
            this.colSize2Description.FieldName = "Size2Description";
            this.colSize2Description.Name = "colSize2Description";
            this.colSize2Description.OptionsColumn.AllowEdit = false;
            this.colSize2Description.Width = 29;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 5;
            this.colDepartment.Width = 82;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 6;
            this.colCategory.Width = 66;
            // 
            // colSubCategory
            // 
            this.colSubCategory.FieldName = "SubCategory";
            this.colSubCategory.Name = "colSubCategory";
            this.colSubCategory.OptionsColumn.AllowEdit = false;
            this.colSubCategory.Visible = true;
            this.colSubCategory.VisibleIndex = 7;
            this.colSubCategory.Width = 91;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 4;
            this.colColor.Width = 47;
            // 
            // colMSRP
            // 
            this.colMSRP.FieldName = "MSRP";
            this.colMSRP.Name = "colMSRP";
            this.colMSRP.OptionsColumn.AllowEdit = false;
            this.colMSRP.Width = 33;
            // 
            // colAverageCost
            // 
            this.colAverageCost.FieldName = "AverageCost";
            this.colAverageCost.Name = "colAverageCost";
            this.colAverageCost.OptionsColumn.AllowEdit = false;
            // 
            // colLastCost
            // 
            this.colLastCost.FieldName = "LastCost";
            this.colLastCost.Name = "colLastCost";
            this.colLastCost.OptionsColumn.AllowEdit = false;
            this.colLastCost.Width = 45;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            // 
            // colIsWebItem
            // 
            this.colIsWebItem.ColumnEdit = this.repositoryItemIsWebItem;
            this.colIsWebItem.FieldName = "IsWebItem";
            this.colIsWebItem.Name = "colIsWebItem";
            this.colIsWebItem.Visible = true;
            this.colIsWebItem.VisibleIndex = 8;
            this.colIsWebItem.Width = 82;
            // 
            // repositoryItemIsWebItem
            // 
            this.repositoryItemIsWebItem.AutoHeight = false;
            this.repositoryItemIsWebItem.Name = "repositoryItemIsWebItem";
            this.repositoryItemIsWebItem.CheckedChanged += new System.EventHandler(this.repositoryItemIsWebItem_CheckedChanged);
            // 
            // colIsWebPublished
            // 
            this.colIsWebPublished.FieldName = "IsWebPublished";
            this.colIsWebPublished.Name = "colIsWebPublished";
            this.colIsWebPublished.OptionsColumn.AllowEdit = false;
            this.colIsWebPublished.Width = 68;
            // 
            // colIsWebFeatured
            // 
            this.colIsWebFeatured.FieldName = "IsWebFeatured";
            this.colIsWebFeatured.Name = "colIsWebFeatured";
            this.colIsWebFeatured.OptionsColumn.AllowEdit = false;
            this.colIsWebFeatured.Width = 99;
            // 
            // colPrimaryVendorItemNum
            // 
            this.colPrimaryVendorItemNum.FieldName = "PrimaryVendorItemNum";
            this.colPrimaryVendorItemNum.Name = "colPrimaryVendorItemNum";
            this.colPrimaryVendorItemNum.OptionsColumn.AllowEdit = false;
            // 
            // colPrimaryVendor
            // 
            this.colPrimaryVendor.FieldName = "PrimaryVendor";
            this.colPrimaryVendor.Name = "colPrimaryVendor";
            this.colPrimaryVendor.OptionsColumn.AllowEdit = false;
            // 
            // colCatalogPrice
            // 
            this.colCatalogPrice.FieldName = "CatalogPrice";
            this.colCatalogPrice.Name = "colCatalogPrice";
            this.colCatalogPrice.OptionsColumn.AllowEdit = false;
            this.colCatalogPrice.Width = 61;
            // 
            // bgwLoadProductsPaged
            // 
            this.bgwLoadProductsPaged.WorkerReportsProgress = true;
            this.bgwLoadProductsPaged.WorkerSupportsCancellation = true;
            this.bgwLoadProductsPaged.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadProductsPaged_DoWork);
            this.bgwLoadProductsPaged.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwLoadProductsPaged_ProgressChanged);
            this.bgwLoadProductsPaged.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadProductsPaged_RunWorkerCompleted);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.progressPanel1, 0);
            this.progressPanel1.Location = new System.Drawing.Point(3, 3);
            this.progressPanel1.Name = "progressPanel1";
            this.tablePanel1.SetRow(this.progressPanel1, 0);
            this.progressPanel1.Size = new System.Drawing.Size(751, 66);
            this.progressPanel1.TabIndex = 2;
            this.progressPanel1.Text = "progressPanel1";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Controls.Add(this.gcProducts);
            this.tablePanel1.Controls.Add(this.progressPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 90F)});
            this.tablePanel1.Size = new System.Drawing.Size(757, 523);
            this.tablePanel1.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.Location = new System.Drawing.Point(3, 75);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 1);
            this.labelControl1.Size = new System.Drawing.Size(635, 17);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Use the filters in the grid to narrow your results. Mark items as WebItems to be able to map them to a store.";
            // 
            // MarkProductsAsWebItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Controls.Add(this.navBarControl1);
            this.Name = "MarkProductsForShopify";
            this.Size = new System.Drawing.Size(1008, 523);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsWebItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraGrid.GridControl gcProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProducts;
        private DevExpress.XtraNavBar.NavBarItem navBarItemMarkIsWebItem;
        private DevExpress.XtraNavBar.NavBarItem navBarItemSetVisibleAsNonWebItem;
        private System.Windows.Forms.BindingSource bsProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF1;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF2;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF3;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF5;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF6;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF7;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF8;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1Description;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2Description;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colMSRP;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageCost;
        private DevExpress.XtraGrid.Columns.GridColumn colLastCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colIsWebItem;
        private DevExpress.XtraGrid.Columns.GridColumn colIsWebPublished;
        private DevExpress.XtraGrid.Columns.GridColumn colIsWebFeatured;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogPrice;
        private System.ComponentModel.BackgroundWorker bgwLoadProductsPaged;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarItem navBarItemSave;
        private DevExpress.XtraNavBar.NavBarItem navBarItemCancel;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemIsWebItem;
    }
}
