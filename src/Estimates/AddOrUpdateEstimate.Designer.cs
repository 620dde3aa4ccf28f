namespace HeadOffice2_5.Estimates
{
    partial class AddOrUpdateEstimate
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrUpdateEstimate));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode5 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode6 = new DevExpress.XtraGrid.GridLevelNode();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navGroupEstimateActions = new DevExpress.XtraNavBar.NavBarGroup();
            this.navCurrentEstimate = new DevExpress.XtraNavBar.NavBarItem();
            this.navSave = new DevExpress.XtraNavBar.NavBarItem();
            this.navNotes = new DevExpress.XtraNavBar.NavBarItem();
            this.navComments = new DevExpress.XtraNavBar.NavBarItem();
            this.navGroupGridActions = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemRemoveRow = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDiscountRow = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAssignCustomer = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemClearCustomer = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navViewCompanyCatalog = new DevExpress.XtraNavBar.NavBarItem();
            this.navCreateNewProduct = new DevExpress.XtraNavBar.NavBarItem();
            this.navUpdateExistingProduct = new DevExpress.XtraNavBar.NavBarItem();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookupProducts = new DevExpress.XtraEditors.LookUpEdit();
            this.bsSearchItems = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblTaxes = new DevExpress.XtraEditors.LabelControl();
            this.lblSubtotal = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalDiscounts = new DevExpress.XtraEditors.LabelControl();
            this.lblItemCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gcItems = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.discountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.assignCustomerToSelectedRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAssignedCustomerFromSelectedRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsItems = new System.Windows.Forms.BindingSource(this.components);
            this.gvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalogPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullProductDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPriceAfterDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceExt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimaryVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineItemCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookupBillingAddress = new DevExpress.XtraEditors.LookUpEdit();
            this.bsAddresses = new System.Windows.Forms.BindingSource(this.components);
            this.lookupShippingAddress = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCustomerEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomerName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblShippingAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.lblEstimateInfo = new DevExpress.XtraEditors.LabelControl();
            this.bgwLoadAddressInfo = new System.ComponentModel.BackgroundWorker();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageCurrentEstimate = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageProductCatalog = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageComments = new DevExpress.XtraTab.XtraTabPage();
            this.bgwSaveEstimate = new System.ComponentModel.BackgroundWorker();
            this.bgwLoadTransaction = new System.ComponentModel.BackgroundWorker();
            this.colIsSpecialOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemIsSpecialOrder = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.navBarPrintEstimate = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupProducts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSearchItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItems)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBillingAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAddresses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupShippingAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabPageCurrentEstimate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsSpecialOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navGroupEstimateActions;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navGroupEstimateActions,
            this.navGroupGridActions,
            this.navBarGroup2});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navComments,
            this.navSave,
            this.navViewCompanyCatalog,
            this.navCreateNewProduct,
            this.navUpdateExistingProduct,
            this.navCurrentEstimate,
            this.navNotes,
            this.navBarItemRemoveRow,
            this.navBarItemDiscountRow,
            this.navBarItemAssignCustomer,
            this.navBarItemClearCustomer,
            this.navBarPrintEstimate});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 188;
            this.navBarControl1.Size = new System.Drawing.Size(188, 488);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navGroupEstimateActions
            // 
            this.navGroupEstimateActions.Caption = "Estimate Actions";
            this.navGroupEstimateActions.Expanded = true;
            this.navGroupEstimateActions.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navCurrentEstimate),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navSave),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navNotes),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navComments),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarPrintEstimate)});
            this.navGroupEstimateActions.Name = "navGroupEstimateActions";
            // 
            // navCurrentEstimate
            // 
            this.navCurrentEstimate.Caption = "Current Estimate";
            this.navCurrentEstimate.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navCurrentEstimate.ImageOptions.SmallImage")));
            this.navCurrentEstimate.Name = "navCurrentEstimate";
            this.navCurrentEstimate.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navCurrentEstimate_LinkClicked);
            // 
            // navSave
            // 
            this.navSave.Caption = "Save Estimate";
            this.navSave.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navSave.ImageOptions.SmallImage")));
            this.navSave.Name = "navSave";
            this.navSave.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navSave_LinkClicked);
            // 
            // navNotes
            // 
            this.navNotes.Caption = "Open Notes";
            this.navNotes.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navNotes.ImageOptions.SmallImage")));
            this.navNotes.Name = "navNotes";
            this.navNotes.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navNotes_LinkClicked);
            // 
            // navComments
            // 
            this.navComments.Caption = "Open Comments";
            this.navComments.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navComments.ImageOptions.SmallImage")));
            this.navComments.Name = "navComments";
            this.navComments.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navComments_LinkClicked);
            // 
            // navGroupGridActions
            // 
            this.navGroupGridActions.Caption = "Estimate Item Actions";
            this.navGroupGridActions.Expanded = true;
            this.navGroupGridActions.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemRemoveRow),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDiscountRow),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAssignCustomer),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemClearCustomer)});
            this.navGroupGridActions.Name = "navGroupGridActions";
            // 
            // navBarItemRemoveRow
            // 
            this.navBarItemRemoveRow.Caption = "Remove Row";
            this.navBarItemRemoveRow.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItemRemoveRow.ImageOptions.SmallImage")));
            this.navBarItemRemoveRow.Name = "navBarItemRemoveRow";
            this.navBarItemRemoveRow.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemRemoveRow_LinkClicked);
            // 
            // navBarItemDiscountRow
            // 
            this.navBarItemDiscountRow.Caption = "Discount Row";
            this.navBarItemDiscountRow.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItemDiscountRow.ImageOptions.SmallImage")));
            this.navBarItemDiscountRow.Name = "navBarItemDiscountRow";
            this.navBarItemDiscountRow.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDiscountRow_LinkClicked);
            // 
            // navBarItemAssignCustomer
            // 
            this.navBarItemAssignCustomer.Caption = "Assign Customer";
            this.navBarItemAssignCustomer.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItemAssignCustomer.ImageOptions.SmallImage")));
            this.navBarItemAssignCustomer.Name = "navBarItemAssignCustomer";
            this.navBarItemAssignCustomer.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAssignCustomer_LinkClicked);
            // 
            // navBarItemClearCustomer
            // 
            this.navBarItemClearCustomer.Caption = "Clear Assigned";
            this.navBarItemClearCustomer.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItemClearCustomer.ImageOptions.SmallImage")));
            this.navBarItemClearCustomer.Name = "navBarItemClearCustomer";
            this.navBarItemClearCustomer.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemClearCustomer_LinkClicked);
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Product Actions";
            this.navBarGroup2.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navViewCompanyCatalog),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navCreateNewProduct),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navUpdateExistingProduct)});
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // navViewCompanyCatalog
            // 
            this.navViewCompanyCatalog.Caption = "View Product Catalog";
            this.navViewCompanyCatalog.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navViewCompanyCatalog.ImageOptions.SmallImage")));
            this.navViewCompanyCatalog.Name = "navViewCompanyCatalog";
            this.navViewCompanyCatalog.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navViewCompanyCatalog_LinkClicked);
            // 
            // navCreateNewProduct
            // 
            this.navCreateNewProduct.Caption = "Create New Product";
            this.navCreateNewProduct.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navCreateNewProduct.ImageOptions.SmallImage")));
            this.navCreateNewProduct.Name = "navCreateNewProduct";
            this.navCreateNewProduct.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navCreateNewProduct_LinkClicked);
            // 
            // navUpdateExistingProduct
            // 
            this.navUpdateExistingProduct.Caption = "Update Existing Product";
            this.navUpdateExistingProduct.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navUpdateExistingProduct.ImageOptions.SmallImage")));
            this.navUpdateExistingProduct.Name = "navUpdateExistingProduct";
            this.navUpdateExistingProduct.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navUpdateExistingProduct_LinkClicked);
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 12.7F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 102.72F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 17.72F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 39.08F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 37.78F)});
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Controls.Add(this.lookupProducts);
            this.tablePanel1.Controls.Add(this.labelControl12);
            this.tablePanel1.Controls.Add(this.labelControl11);
            this.tablePanel1.Controls.Add(this.lblTotal);
            this.tablePanel1.Controls.Add(this.lblTaxes);
            this.tablePanel1.Controls.Add(this.lblSubtotal);
            this.tablePanel1.Controls.Add(this.lblTotalDiscounts);
            this.tablePanel1.Controls.Add(this.lblItemCount);
            this.tablePanel1.Controls.Add(this.labelControl10);
            this.tablePanel1.Controls.Add(this.labelControl9);
            this.tablePanel1.Controls.Add(this.labelControl8);
            this.tablePanel1.Controls.Add(this.labelControl6);
            this.tablePanel1.Controls.Add(this.labelControl4);
            this.tablePanel1.Controls.Add(this.gcItems);
            this.tablePanel1.Controls.Add(this.lookupBillingAddress);
            this.tablePanel1.Controls.Add(this.lookupShippingAddress);
            this.tablePanel1.Controls.Add(this.lblCustomerEmail);
            this.tablePanel1.Controls.Add(this.lblPhone);
            this.tablePanel1.Controls.Add(this.lblCustomerName);
            this.tablePanel1.Controls.Add(this.labelControl2);
            this.tablePanel1.Controls.Add(this.labelControl5);
            this.tablePanel1.Controls.Add(this.lblShippingAddress);
            this.tablePanel1.Controls.Add(this.labelControl3);
            this.tablePanel1.Controls.Add(this.labelName);
            this.tablePanel1.Controls.Add(this.lblEstimateInfo);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 25F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 253F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(869, 484);
            this.tablePanel1.TabIndex = 1;
            this.tablePanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tablePanel1_Paint);
            // 
            // labelControl1
            // 
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.Location = new System.Drawing.Point(3, 185);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 7);
            this.labelControl1.Size = new System.Drawing.Size(94, 17);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "Search Products";
            // 
            // lookupProducts
            // 
            this.tablePanel1.SetColumn(this.lookupProducts, 1);
            this.lookupProducts.Location = new System.Drawing.Point(112, 182);
            this.lookupProducts.Name = "lookupProducts";
            this.lookupProducts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupProducts.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sku", "Sku", 29, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SkuExtended", "Sku Extended", 87, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Color", "Color", 41, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Size1", "Size1", 39, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Size2", "Size2", 39, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PrimaryVendor", "Primary Vendor", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupProducts.Properties.DataSource = this.bsSearchItems;
            this.lookupProducts.Properties.DisplayMember = "Description";
            this.lookupProducts.Properties.NullText = "[Search Products]";
            this.lookupProducts.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            this.lookupProducts.Properties.ValueMember = "Id";
            this.tablePanel1.SetRow(this.lookupProducts, 7);
            this.lookupProducts.Size = new System.Drawing.Size(390, 24);
            this.lookupProducts.TabIndex = 27;
            // 
            // bsSearchItems
            // 
            this.bsSearchItems.DataSource = typeof(EntityServices.ViewModels.ProductSearchResultsViewModel);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.labelControl12, 3);
            this.labelControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl12.Location = new System.Drawing.Point(576, 53);
            this.labelControl12.Name = "labelControl12";
            this.tablePanel1.SetRow(this.labelControl12, 2);
            this.labelControl12.Size = new System.Drawing.Size(145, 17);
            this.labelControl12.TabIndex = 25;
            this.labelControl12.Text = "Totals";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.labelControl11, 0);
            this.labelControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl11.Location = new System.Drawing.Point(3, 30);
            this.labelControl11.Name = "labelControl11";
            this.tablePanel1.SetRow(this.labelControl11, 1);
            this.labelControl11.Size = new System.Drawing.Size(103, 17);
            this.labelControl11.TabIndex = 24;
            this.labelControl11.Text = "Customer";
            // 
            // lblTotal
            // 
            this.tablePanel1.SetColumn(this.lblTotal, 4);
            this.lblTotal.Location = new System.Drawing.Point(726, 185);
            this.lblTotal.Name = "lblTotal";
            this.tablePanel1.SetRow(this.lblTotal, 7);
            this.lblTotal.Size = new System.Drawing.Size(31, 17);
            this.lblTotal.TabIndex = 23;
            this.lblTotal.Text = "$0.00";
            // 
            // lblTaxes
            // 
            this.tablePanel1.SetColumn(this.lblTaxes, 4);
            this.lblTaxes.Location = new System.Drawing.Point(726, 155);
            this.lblTaxes.Name = "lblTaxes";
            this.tablePanel1.SetRow(this.lblTaxes, 6);
            this.lblTaxes.Size = new System.Drawing.Size(31, 17);
            this.lblTaxes.TabIndex = 22;
            this.lblTaxes.Text = "$0.00";
            // 
            // lblSubtotal
            // 
            this.tablePanel1.SetColumn(this.lblSubtotal, 4);
            this.lblSubtotal.Location = new System.Drawing.Point(726, 125);
            this.lblSubtotal.Name = "lblSubtotal";
            this.tablePanel1.SetRow(this.lblSubtotal, 5);
            this.lblSubtotal.Size = new System.Drawing.Size(31, 17);
            this.lblSubtotal.TabIndex = 21;
            this.lblSubtotal.Text = "$0.00";
            // 
            // lblTotalDiscounts
            // 
            this.tablePanel1.SetColumn(this.lblTotalDiscounts, 4);
            this.lblTotalDiscounts.Location = new System.Drawing.Point(726, 99);
            this.lblTotalDiscounts.Name = "lblTotalDiscounts";
            this.tablePanel1.SetRow(this.lblTotalDiscounts, 4);
            this.lblTotalDiscounts.Size = new System.Drawing.Size(31, 17);
            this.lblTotalDiscounts.TabIndex = 20;
            this.lblTotalDiscounts.Text = "$0.00";
            // 
            // lblItemCount
            // 
            this.tablePanel1.SetColumn(this.lblItemCount, 4);
            this.lblItemCount.Location = new System.Drawing.Point(726, 76);
            this.lblItemCount.Name = "lblItemCount";
            this.tablePanel1.SetRow(this.lblItemCount, 3);
            this.lblItemCount.Size = new System.Drawing.Size(7, 17);
            this.lblItemCount.TabIndex = 19;
            this.lblItemCount.Text = "0";
            // 
            // labelControl10
            // 
            this.tablePanel1.SetColumn(this.labelControl10, 3);
            this.labelControl10.Location = new System.Drawing.Point(576, 185);
            this.labelControl10.Name = "labelControl10";
            this.tablePanel1.SetRow(this.labelControl10, 7);
            this.labelControl10.Size = new System.Drawing.Size(53, 17);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "Est. Total";
            // 
            // labelControl9
            // 
            this.tablePanel1.SetColumn(this.labelControl9, 3);
            this.labelControl9.Location = new System.Drawing.Point(576, 155);
            this.labelControl9.Name = "labelControl9";
            this.tablePanel1.SetRow(this.labelControl9, 6);
            this.labelControl9.Size = new System.Drawing.Size(57, 17);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "Est. Taxes";
            // 
            // labelControl8
            // 
            this.tablePanel1.SetColumn(this.labelControl8, 3);
            this.labelControl8.Location = new System.Drawing.Point(576, 125);
            this.labelControl8.Name = "labelControl8";
            this.tablePanel1.SetRow(this.labelControl8, 5);
            this.labelControl8.Size = new System.Drawing.Size(72, 17);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "Est. Subtotal";
            // 
            // labelControl6
            // 
            this.tablePanel1.SetColumn(this.labelControl6, 3);
            this.labelControl6.Location = new System.Drawing.Point(576, 99);
            this.labelControl6.Name = "labelControl6";
            this.tablePanel1.SetRow(this.labelControl6, 4);
            this.labelControl6.Size = new System.Drawing.Size(113, 17);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "Est. Total Discounts";
            // 
            // labelControl4
            // 
            this.tablePanel1.SetColumn(this.labelControl4, 3);
            this.labelControl4.Location = new System.Drawing.Point(576, 76);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel1.SetRow(this.labelControl4, 3);
            this.labelControl4.Size = new System.Drawing.Size(96, 17);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "Total Item Count";
            // 
            // gcItems
            // 
            this.tablePanel1.SetColumn(this.gcItems, 0);
            this.tablePanel1.SetColumnSpan(this.gcItems, 5);
            this.gcItems.ContextMenuStrip = this.contextMenuStrip1;
            this.gcItems.DataSource = this.bsItems;
            this.gcItems.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.RelationName = "TransactionCommissions";
            gridLevelNode3.RelationName = "TransactionDetailSpiffs";
            gridLevelNode4.RelationName = "SerialNumberAudits";
            gridLevelNode6.RelationName = "SerialNumberAudits";
            gridLevelNode5.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode6});
            gridLevelNode5.RelationName = "WorkOrderDetails";
            gridLevelNode1.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2,
            gridLevelNode3,
            gridLevelNode4,
            gridLevelNode5});
            gridLevelNode1.RelationName = "TransactionDetails";
            this.gcItems.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcItems.Location = new System.Drawing.Point(3, 212);
            this.gcItems.MainView = this.gvItems;
            this.gcItems.Name = "gcItems";
            this.gcItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinPrice,
            this.repositoryItemSpinQuantity,
            this.repositoryItemIsSpecialOrder});
            this.tablePanel1.SetRow(this.gcItems, 8);
            this.tablePanel1.SetRowSpan(this.gcItems, 2);
            this.gcItems.Size = new System.Drawing.Size(863, 269);
            this.gcItems.TabIndex = 13;
            this.gcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItems});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.discountToolStripMenuItem,
            this.removeRowToolStripMenuItem,
            this.assignCustomerToSelectedRowToolStripMenuItem,
            this.clearAssignedCustomerFromSelectedRowToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(310, 92);
            // 
            // discountToolStripMenuItem
            // 
            this.discountToolStripMenuItem.Name = "discountToolStripMenuItem";
            this.discountToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.discountToolStripMenuItem.Text = "Discount Selected Row";
            this.discountToolStripMenuItem.Click += new System.EventHandler(this.discountToolStripMenuItem_Click);
            // 
            // removeRowToolStripMenuItem
            // 
            this.removeRowToolStripMenuItem.Name = "removeRowToolStripMenuItem";
            this.removeRowToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.removeRowToolStripMenuItem.Text = "Remove Selected Row";
            this.removeRowToolStripMenuItem.Click += new System.EventHandler(this.removeRowToolStripMenuItem_Click);
            // 
            // assignCustomerToSelectedRowToolStripMenuItem
            // 
            this.assignCustomerToSelectedRowToolStripMenuItem.Name = "assignCustomerToSelectedRowToolStripMenuItem";
            this.assignCustomerToSelectedRowToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.assignCustomerToSelectedRowToolStripMenuItem.Text = "Assign Customer to Selected Row";
            // 
            // clearAssignedCustomerFromSelectedRowToolStripMenuItem
            // 
            this.clearAssignedCustomerFromSelectedRowToolStripMenuItem.Name = "clearAssignedCustomerFromSelectedRowToolStripMenuItem";
            this.clearAssignedCustomerFromSelectedRowToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.clearAssignedCustomerFromSelectedRowToolStripMenuItem.Text = "Clear Assigned Customer from Selected Row";
            // 
            // bsItems
            // 
            this.bsItems.DataSource = typeof(HeadOffice2_5.ViewModels.EstimateItemViewModel);
            // 
            // gvItems
            // 
            this.gvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode,
            this.colCatalogPrice,
            this.colCategory,
            this.colColor,
            this.colDepartment,
            this.colDescription,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colDiscountAmount,
            this.colDiscountPercent,
            this.colFullProductDescription,
            this.colPrice,
            this.colPriceAfterDiscount,
            this.colPriceExt,
            this.colPrimaryVendor,
            this.colQuantity,
            this.colSize1,
            this.colSize2,
            this.colSku,
            this.colSkuExtended,
            this.colTax,
            this.colUDF1,
            this.colUDF2,
            this.colUDF3,
            this.colUDF4,
            this.colUDF5,
            this.colUDF6,
            this.colUDF7,
            this.colUDF8,
            this.colNotes,
            this.colLineItemCustomer,
            this.colSubCategory,
            this.colIsSpecialOrder});
            this.gvItems.GridControl = this.gcItems;
            this.gvItems.Name = "gvItems";
            this.gvItems.OptionsCustomization.AllowGroup = false;
            this.gvItems.OptionsView.ShowGroupPanel = false;
            this.gvItems.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvItems_CellValueChanged);
            // 
            // colBarcode
            // 
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            // 
            // colCatalogPrice
            // 
            this.colCatalogPrice.FieldName = "CatalogPrice";
            this.colCatalogPrice.Name = "colCatalogPrice";
            this.colCatalogPrice.OptionsColumn.AllowEdit = false;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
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
            // colDiscountAmount
            // 
            this.colDiscountAmount.FieldName = "DiscountAmount";
            this.colDiscountAmount.Name = "colDiscountAmount";
            this.colDiscountAmount.OptionsColumn.AllowEdit = false;
            this.colDiscountAmount.Visible = true;
            this.colDiscountAmount.VisibleIndex = 3;
            this.colDiscountAmount.Width = 119;
            // 
            // colDiscountPercent
            // 
            this.colDiscountPercent.FieldName = "DiscountPercent";
            this.colDiscountPercent.Name = "colDiscountPercent";
            this.colDiscountPercent.OptionsColumn.AllowEdit = false;
            this.colDiscountPercent.Width = 112;
            // 
            // colFullProductDescription
            // 
            this.colFullProductDescription.FieldName = "FullProductDescription";
            this.colFullProductDescription.Name = "colFullProductDescription";
            this.colFullProductDescription.OptionsColumn.AllowEdit = false;
            this.colFullProductDescription.Visible = true;
            this.colFullProductDescription.VisibleIndex = 1;
            this.colFullProductDescription.Width = 175;
            // 
            // colPrice
            // 
            this.colPrice.ColumnEdit = this.repositoryItemSpinPrice;
            this.colPrice.DisplayFormat.FormatString = "C";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 2;
            this.colPrice.Width = 64;
            // 
            // repositoryItemSpinPrice
            // 
            this.repositoryItemSpinPrice.AutoHeight = false;
            this.repositoryItemSpinPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinPrice.Name = "repositoryItemSpinPrice";
            // 
            // colPriceAfterDiscount
            // 
            this.colPriceAfterDiscount.FieldName = "PriceAfterDiscount";
            this.colPriceAfterDiscount.Name = "colPriceAfterDiscount";
            this.colPriceAfterDiscount.OptionsColumn.AllowEdit = false;
            this.colPriceAfterDiscount.Visible = true;
            this.colPriceAfterDiscount.VisibleIndex = 4;
            this.colPriceAfterDiscount.Width = 134;
            // 
            // colPriceExt
            // 
            this.colPriceExt.FieldName = "PriceExt";
            this.colPriceExt.Name = "colPriceExt";
            this.colPriceExt.OptionsColumn.AllowEdit = false;
            this.colPriceExt.Visible = true;
            this.colPriceExt.VisibleIndex = 6;
            this.colPriceExt.Width = 69;
            // 
            // colPrimaryVendor
            // 
            this.colPrimaryVendor.FieldName = "PrimaryVendor";
            this.colPrimaryVendor.Name = "colPrimaryVendor";
            this.colPrimaryVendor.OptionsColumn.AllowEdit = false;
            // 
            // colQuantity
            // 
            this.colQuantity.ColumnEdit = this.repositoryItemSpinQuantity;
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 5;
            this.colQuantity.Width = 90;
            // 
            // repositoryItemSpinQuantity
            // 
            this.repositoryItemSpinQuantity.AutoHeight = false;
            this.repositoryItemSpinQuantity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinQuantity.MaskSettings.Set("mask", "f");
            this.repositoryItemSpinQuantity.Name = "repositoryItemSpinQuantity";
            this.repositoryItemSpinQuantity.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemSpinQuantity_EditValueChanging);
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.Caption = "SkuExt";
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 0;
            this.colSkuExtended.Width = 98;
            // 
            // colTax
            // 
            this.colTax.FieldName = "Tax";
            this.colTax.Name = "colTax";
            this.colTax.OptionsColumn.AllowEdit = false;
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
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 7;
            this.colNotes.Width = 55;
            // 
            // colLineItemCustomer
            // 
            this.colLineItemCustomer.Caption = "Assgn. Cust.";
            this.colLineItemCustomer.FieldName = "LineItemCustomer";
            this.colLineItemCustomer.Name = "colLineItemCustomer";
            this.colLineItemCustomer.Visible = true;
            this.colLineItemCustomer.VisibleIndex = 8;
            this.colLineItemCustomer.Width = 132;
            // 
            // colSubCategory
            // 
            this.colSubCategory.FieldName = "SubCategory";
            this.colSubCategory.Name = "colSubCategory";
            this.colSubCategory.OptionsColumn.AllowEdit = false;
            this.colSubCategory.Visible = true;
            this.colSubCategory.VisibleIndex = 9;
            this.colSubCategory.Width = 99;
            // 
            // lookupBillingAddress
            // 
            this.tablePanel1.SetColumn(this.lookupBillingAddress, 1);
            this.lookupBillingAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookupBillingAddress.Location = new System.Drawing.Point(112, 152);
            this.lookupBillingAddress.Name = "lookupBillingAddress";
            this.lookupBillingAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupBillingAddress.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nickname", "Nickname", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address1", "Address1", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address2", "Address2", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("City", "City", 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("State", "State", 38, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Zip", "Zip", 27, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IsPrimary", "Is Primary", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CustomerCompanyName", "Customer Company Name", 163, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Selected", "Selected", 58, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupBillingAddress.Properties.DataSource = this.bsAddresses;
            this.lookupBillingAddress.Properties.DisplayMember = "Nickname";
            this.lookupBillingAddress.Properties.NullText = "[Select Address]";
            this.lookupBillingAddress.Properties.ValueMember = "Id";
            this.tablePanel1.SetRow(this.lookupBillingAddress, 6);
            this.lookupBillingAddress.Size = new System.Drawing.Size(390, 24);
            this.lookupBillingAddress.TabIndex = 12;
            // 
            // bsAddresses
            // 
            this.bsAddresses.DataSource = typeof(EntityServices.ViewModels.AddressViewModel);
            // 
            // lookupShippingAddress
            // 
            this.tablePanel1.SetColumn(this.lookupShippingAddress, 1);
            this.lookupShippingAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookupShippingAddress.Location = new System.Drawing.Point(112, 122);
            this.lookupShippingAddress.Name = "lookupShippingAddress";
            this.lookupShippingAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupShippingAddress.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address1", "Address1", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address2", "Address2", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("City", "City", 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("State", "State", 38, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Zip", "Zip", 27, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Country", "Country", 54, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IsPrimary", "Is Primary", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nickname", "Nickname", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupShippingAddress.Properties.DataSource = this.bsAddresses;
            this.lookupShippingAddress.Properties.DisplayMember = "Nickname";
            this.lookupShippingAddress.Properties.NullText = "[Select Address]";
            this.lookupShippingAddress.Properties.ValueMember = "Id";
            this.tablePanel1.SetRow(this.lookupShippingAddress, 5);
            this.lookupShippingAddress.Size = new System.Drawing.Size(390, 24);
            this.lookupShippingAddress.TabIndex = 11;
            // 
            // lblCustomerEmail
            // 
            this.tablePanel1.SetColumn(this.lblCustomerEmail, 1);
            this.lblCustomerEmail.Location = new System.Drawing.Point(112, 99);
            this.lblCustomerEmail.Name = "lblCustomerEmail";
            this.tablePanel1.SetRow(this.lblCustomerEmail, 4);
            this.lblCustomerEmail.Size = new System.Drawing.Size(0, 17);
            this.lblCustomerEmail.TabIndex = 10;
            // 
            // lblPhone
            // 
            this.tablePanel1.SetColumn(this.lblPhone, 1);
            this.lblPhone.Location = new System.Drawing.Point(112, 76);
            this.lblPhone.Name = "lblPhone";
            this.tablePanel1.SetRow(this.lblPhone, 3);
            this.lblPhone.Size = new System.Drawing.Size(0, 17);
            this.lblPhone.TabIndex = 9;
            // 
            // lblCustomerName
            // 
            this.tablePanel1.SetColumn(this.lblCustomerName, 1);
            this.lblCustomerName.Location = new System.Drawing.Point(112, 53);
            this.lblCustomerName.Name = "lblCustomerName";
            this.tablePanel1.SetRow(this.lblCustomerName, 2);
            this.lblCustomerName.Size = new System.Drawing.Size(0, 17);
            this.lblCustomerName.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.tablePanel1.SetColumn(this.labelControl2, 0);
            this.labelControl2.Location = new System.Drawing.Point(3, 99);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel1.SetRow(this.labelControl2, 4);
            this.labelControl2.Size = new System.Drawing.Size(31, 17);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Email";
            // 
            // labelControl5
            // 
            this.tablePanel1.SetColumn(this.labelControl5, 0);
            this.labelControl5.Location = new System.Drawing.Point(3, 155);
            this.labelControl5.Name = "labelControl5";
            this.tablePanel1.SetRow(this.labelControl5, 6);
            this.labelControl5.Size = new System.Drawing.Size(86, 17);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "Billing Address";
            // 
            // lblShippingAddress
            // 
            this.tablePanel1.SetColumn(this.lblShippingAddress, 0);
            this.lblShippingAddress.Location = new System.Drawing.Point(3, 125);
            this.lblShippingAddress.Name = "lblShippingAddress";
            this.tablePanel1.SetRow(this.lblShippingAddress, 5);
            this.lblShippingAddress.Size = new System.Drawing.Size(103, 17);
            this.lblShippingAddress.TabIndex = 5;
            this.lblShippingAddress.Text = "Shipping Address";
            // 
            // labelControl3
            // 
            this.tablePanel1.SetColumn(this.labelControl3, 0);
            this.labelControl3.Location = new System.Drawing.Point(3, 76);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel1.SetRow(this.labelControl3, 3);
            this.labelControl3.Size = new System.Drawing.Size(36, 17);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Phone";
            // 
            // labelName
            // 
            this.tablePanel1.SetColumn(this.labelName, 0);
            this.labelName.Location = new System.Drawing.Point(3, 53);
            this.labelName.Name = "labelName";
            this.tablePanel1.SetRow(this.labelName, 2);
            this.labelName.Size = new System.Drawing.Size(35, 17);
            this.labelName.TabIndex = 3;
            this.labelName.Text = "Name";
            // 
            // lblEstimateInfo
            // 
            this.lblEstimateInfo.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstimateInfo.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.lblEstimateInfo, 0);
            this.tablePanel1.SetColumnSpan(this.lblEstimateInfo, 2);
            this.lblEstimateInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEstimateInfo.Location = new System.Drawing.Point(3, 3);
            this.lblEstimateInfo.Name = "lblEstimateInfo";
            this.tablePanel1.SetRow(this.lblEstimateInfo, 0);
            this.lblEstimateInfo.Size = new System.Drawing.Size(499, 21);
            this.lblEstimateInfo.TabIndex = 2;
            this.lblEstimateInfo.Text = "Estimate Information ({0})";
            // 
            // bgwLoadAddressInfo
            // 
            this.bgwLoadAddressInfo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadAddressInfo_DoWork);
            this.bgwLoadAddressInfo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadAddressInfo_RunWorkerCompleted);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(188, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabPageCurrentEstimate;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(873, 488);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageCurrentEstimate,
            this.tabPageProductCatalog,
            this.tabPageComments});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // tabPageCurrentEstimate
            // 
            this.tabPageCurrentEstimate.Controls.Add(this.tablePanel1);
            this.tabPageCurrentEstimate.Name = "tabPageCurrentEstimate";
            this.tabPageCurrentEstimate.Size = new System.Drawing.Size(869, 484);
            this.tabPageCurrentEstimate.Text = "Current Estimate";
            // 
            // tabPageProductCatalog
            // 
            this.tabPageProductCatalog.Name = "tabPageProductCatalog";
            this.tabPageProductCatalog.Size = new System.Drawing.Size(869, 484);
            this.tabPageProductCatalog.Text = "Product Catalog";
            // 
            // tabPageComments
            // 
            this.tabPageComments.Name = "tabPageComments";
            this.tabPageComments.Size = new System.Drawing.Size(869, 484);
            this.tabPageComments.Text = "Comments";
            // 
            // bgwSaveEstimate
            // 
            this.bgwSaveEstimate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSaveEstimate_DoWork);
            this.bgwSaveEstimate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSaveEstimate_RunWorkerCompleted);
            // 
            // bgwLoadTransaction
            // 
            this.bgwLoadTransaction.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadTransaction_DoWork);
            this.bgwLoadTransaction.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadTransaction_RunWorkerCompleted);
            // 
            // colIsSpecialOrder
            // 
            this.colIsSpecialOrder.Caption = "Spec. Ord.";
            this.colIsSpecialOrder.ColumnEdit = this.repositoryItemIsSpecialOrder;
            this.colIsSpecialOrder.FieldName = "IsSpecialOrder";
            this.colIsSpecialOrder.Name = "colIsSpecialOrder";
            this.colIsSpecialOrder.Visible = true;
            this.colIsSpecialOrder.VisibleIndex = 10;
            this.colIsSpecialOrder.Width = 113;
            // 
            // repositoryItemIsSpecialOrder
            // 
            this.repositoryItemIsSpecialOrder.AutoHeight = false;
            this.repositoryItemIsSpecialOrder.Name = "repositoryItemIsSpecialOrder";
            this.repositoryItemIsSpecialOrder.CheckedChanged += new System.EventHandler(this.repositoryItemIsSpecialOrder_CheckedChanged);
            // 
            // navBarPrintEstimate
            // 
            this.navBarPrintEstimate.Caption = "Print Estimate";
            this.navBarPrintEstimate.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItem1.ImageOptions.SmallImage")));
            this.navBarPrintEstimate.Name = "navBarPrintEstimate";
            this.navBarPrintEstimate.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarPrintEstimate_LinkClicked);
            // 
            // AddOrUpdateEstimate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1061, 488);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.navBarControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AddOrUpdateEstimate.IconOptions.Icon")));
            this.Name = "AddOrUpdateEstimate";
            this.Text = "Add or Update Estimate";
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupProducts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSearchItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItems)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBillingAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAddresses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupShippingAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabPageCurrentEstimate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsSpecialOrder)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navGroupEstimateActions;
        private DevExpress.XtraNavBar.NavBarItem navComments;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl gcItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItems;
        private DevExpress.XtraEditors.LookUpEdit lookupBillingAddress;
        private DevExpress.XtraEditors.LookUpEdit lookupShippingAddress;
        private DevExpress.XtraEditors.LabelControl lblCustomerEmail;
        private DevExpress.XtraEditors.LabelControl lblPhone;
        private DevExpress.XtraEditors.LabelControl lblCustomerName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblShippingAddress;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.LabelControl lblEstimateInfo;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl lblTaxes;
        private DevExpress.XtraEditors.LabelControl lblSubtotal;
        private DevExpress.XtraEditors.LabelControl lblTotalDiscounts;
        private DevExpress.XtraEditors.LabelControl lblItemCount;
        private System.Windows.Forms.BindingSource bsItems;
        private DevExpress.XtraNavBar.NavBarItem navSave;
        private DevExpress.XtraNavBar.NavBarItem navViewCompanyCatalog;
        private DevExpress.XtraNavBar.NavBarItem navCreateNewProduct;
        private DevExpress.XtraNavBar.NavBarItem navUpdateExistingProduct;
        private System.ComponentModel.BackgroundWorker bgwLoadAddressInfo;
        private System.Windows.Forms.BindingSource bsAddresses;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPageCurrentEstimate;
        private DevExpress.XtraTab.XtraTabPage tabPageProductCatalog;
        private DevExpress.XtraNavBar.NavBarItem navCurrentEstimate;
        private DevExpress.XtraNavBar.NavBarItem navNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colFullProductDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceAfterDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceExt;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colTax;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF1;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF2;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF3;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF5;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF6;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF7;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF8;
        private System.ComponentModel.BackgroundWorker bgwSaveEstimate;
        private DevExpress.XtraTab.XtraTabPage tabPageComments;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem discountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeRowToolStripMenuItem;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookupProducts;
        private System.Windows.Forms.BindingSource bsSearchItems;
        private DevExpress.XtraNavBar.NavBarGroup navGroupGridActions;
        private DevExpress.XtraNavBar.NavBarItem navBarItemRemoveRow;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDiscountRow;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAssignCustomer;
        private DevExpress.XtraNavBar.NavBarItem navBarItemClearCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private System.Windows.Forms.ToolStripMenuItem assignCustomerToSelectedRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAssignedCustomerFromSelectedRowToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colLineItemCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategory;
        private System.ComponentModel.BackgroundWorker bgwLoadTransaction;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSpecialOrder;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemIsSpecialOrder;
        private DevExpress.XtraNavBar.NavBarItem navBarPrintEstimate;
    }
}
