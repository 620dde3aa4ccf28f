namespace HeadOffice2_5.Web.Api2Cart_Forms
{
    partial class Api2Cart_ProductList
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Api2Cart_ProductList));
            this.gvWebVariants = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA2CProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebProductId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebVariantGUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebVariantId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWebProducts = new DevExpress.XtraGrid.GridControl();
            this.bsWebProducts = new System.Windows.Forms.BindingSource(this.components);
            this.gvWebProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebProductGUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.btnAddWebProducts = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnUpdateWebProduct = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnImportProducts = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnPullAllFromSite = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.progressImport = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwGetProducts = new System.ComponentModel.BackgroundWorker();
            this.bgwImportProducts = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gvWebVariants)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcWebProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWebProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWebProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvWebVariants
            // 
            this.gvWebVariants.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colA2CProductId,
            this.colColor,
            this.colCompanyCode1,
            this.colId1,
            this.colInactive1,
            this.colProductId,
            this.colSelected1,
            this.colSize1,
            this.colSize2,
            this.colWebProductId1,
            this.colWebVariantGUID,
            this.colWebVariantId});
            this.gvWebVariants.DetailHeight = 268;
            this.gvWebVariants.GridControl = this.gcWebProducts;
            this.gvWebVariants.Name = "gvWebVariants";
            this.gvWebVariants.Tag = "gvWebVariants_A2C";
            // 
            // colA2CProductId
            // 
            this.colA2CProductId.FieldName = "A2CProductId";
            this.colA2CProductId.MinWidth = 17;
            this.colA2CProductId.Name = "colA2CProductId";
            this.colA2CProductId.OptionsColumn.AllowEdit = false;
            this.colA2CProductId.Visible = true;
            this.colA2CProductId.VisibleIndex = 0;
            this.colA2CProductId.Width = 64;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.MinWidth = 17;
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 1;
            this.colColor.Width = 64;
            // 
            // colCompanyCode1
            // 
            this.colCompanyCode1.FieldName = "CompanyCode";
            this.colCompanyCode1.MinWidth = 17;
            this.colCompanyCode1.Name = "colCompanyCode1";
            this.colCompanyCode1.OptionsColumn.AllowEdit = false;
            this.colCompanyCode1.Visible = true;
            this.colCompanyCode1.VisibleIndex = 2;
            this.colCompanyCode1.Width = 64;
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.MinWidth = 17;
            this.colId1.Name = "colId1";
            this.colId1.OptionsColumn.AllowEdit = false;
            this.colId1.Visible = true;
            this.colId1.VisibleIndex = 3;
            this.colId1.Width = 64;
            // 
            // colInactive1
            // 
            this.colInactive1.FieldName = "Inactive";
            this.colInactive1.MinWidth = 17;
            this.colInactive1.Name = "colInactive1";
            this.colInactive1.OptionsColumn.AllowEdit = false;
            this.colInactive1.Visible = true;
            this.colInactive1.VisibleIndex = 4;
            this.colInactive1.Width = 64;
            // 
            // colProductId
            // 
            this.colProductId.FieldName = "ProductId";
            this.colProductId.MinWidth = 17;
            this.colProductId.Name = "colProductId";
            this.colProductId.OptionsColumn.AllowEdit = false;
            this.colProductId.Visible = true;
            this.colProductId.VisibleIndex = 5;
            this.colProductId.Width = 64;
            // 
            // colSelected1
            // 
            this.colSelected1.FieldName = "Selected";
            this.colSelected1.MinWidth = 17;
            this.colSelected1.Name = "colSelected1";
            this.colSelected1.OptionsColumn.AllowEdit = false;
            this.colSelected1.Visible = true;
            this.colSelected1.VisibleIndex = 6;
            this.colSelected1.Width = 64;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.MinWidth = 17;
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 7;
            this.colSize1.Width = 64;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.MinWidth = 17;
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 8;
            this.colSize2.Width = 64;
            // 
            // colWebProductId1
            // 
            this.colWebProductId1.FieldName = "WebProductId";
            this.colWebProductId1.MinWidth = 17;
            this.colWebProductId1.Name = "colWebProductId1";
            this.colWebProductId1.OptionsColumn.AllowEdit = false;
            this.colWebProductId1.Visible = true;
            this.colWebProductId1.VisibleIndex = 9;
            this.colWebProductId1.Width = 64;
            // 
            // colWebVariantGUID
            // 
            this.colWebVariantGUID.FieldName = "WebVariantGUID";
            this.colWebVariantGUID.MinWidth = 17;
            this.colWebVariantGUID.Name = "colWebVariantGUID";
            this.colWebVariantGUID.OptionsColumn.AllowEdit = false;
            this.colWebVariantGUID.Visible = true;
            this.colWebVariantGUID.VisibleIndex = 10;
            this.colWebVariantGUID.Width = 64;
            // 
            // colWebVariantId
            // 
            this.colWebVariantId.FieldName = "WebVariantId";
            this.colWebVariantId.MinWidth = 17;
            this.colWebVariantId.Name = "colWebVariantId";
            this.colWebVariantId.OptionsColumn.AllowEdit = false;
            this.colWebVariantId.Visible = true;
            this.colWebVariantId.VisibleIndex = 11;
            this.colWebVariantId.Width = 64;
            // 
            // gcWebProducts
            // 
            this.tablePanel1.SetColumn(this.gcWebProducts, 0);
            this.gcWebProducts.DataSource = this.bsWebProducts;
            this.gcWebProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcWebProducts.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gridLevelNode1.LevelTemplate = this.gvWebVariants;
            gridLevelNode1.RelationName = "Variants";
            this.gcWebProducts.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcWebProducts.Location = new System.Drawing.Point(3, 22);
            this.gcWebProducts.MainView = this.gvWebProducts;
            this.gcWebProducts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcWebProducts.Name = "gcWebProducts";
            this.tablePanel1.SetRow(this.gcWebProducts, 1);
            this.gcWebProducts.ShowOnlyPredefinedDetails = true;
            this.gcWebProducts.Size = new System.Drawing.Size(864, 421);
            this.gcWebProducts.TabIndex = 1;
            this.gcWebProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWebProducts,
            this.gvWebVariants});
            // 
            // bsWebProducts
            // 
            this.bsWebProducts.DataSource = typeof(EntityServices.ViewModels.Api2Cart_ProductViewModel);
            // 
            // gvWebProducts
            // 
            this.gvWebProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCompanyCode,
            this.colInactive,
            this.colWebDescription,
            this.colWebName,
            this.colWebProductGUID,
            this.colWebProductId,
            this.colWebSku,
            this.colSelected});
            this.gvWebProducts.DetailHeight = 268;
            this.gvWebProducts.GridControl = this.gcWebProducts;
            this.gvWebProducts.Name = "gvWebProducts";
            this.gvWebProducts.Tag = "gvWebProducts_A2C";
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 17;
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 64;
            // 
            // colCompanyCode
            // 
            this.colCompanyCode.FieldName = "CompanyCode";
            this.colCompanyCode.MinWidth = 17;
            this.colCompanyCode.Name = "colCompanyCode";
            this.colCompanyCode.OptionsColumn.AllowEdit = false;
            this.colCompanyCode.Visible = true;
            this.colCompanyCode.VisibleIndex = 1;
            this.colCompanyCode.Width = 64;
            // 
            // colInactive
            // 
            this.colInactive.FieldName = "Inactive";
            this.colInactive.MinWidth = 17;
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.AllowEdit = false;
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 2;
            this.colInactive.Width = 64;
            // 
            // colWebDescription
            // 
            this.colWebDescription.FieldName = "WebDescription";
            this.colWebDescription.MinWidth = 17;
            this.colWebDescription.Name = "colWebDescription";
            this.colWebDescription.OptionsColumn.AllowEdit = false;
            this.colWebDescription.Visible = true;
            this.colWebDescription.VisibleIndex = 3;
            this.colWebDescription.Width = 64;
            // 
            // colWebName
            // 
            this.colWebName.FieldName = "WebName";
            this.colWebName.MinWidth = 17;
            this.colWebName.Name = "colWebName";
            this.colWebName.OptionsColumn.AllowEdit = false;
            this.colWebName.Visible = true;
            this.colWebName.VisibleIndex = 4;
            this.colWebName.Width = 64;
            // 
            // colWebProductGUID
            // 
            this.colWebProductGUID.FieldName = "WebProductGUID";
            this.colWebProductGUID.MinWidth = 17;
            this.colWebProductGUID.Name = "colWebProductGUID";
            this.colWebProductGUID.OptionsColumn.AllowEdit = false;
            this.colWebProductGUID.Visible = true;
            this.colWebProductGUID.VisibleIndex = 5;
            this.colWebProductGUID.Width = 64;
            // 
            // colWebProductId
            // 
            this.colWebProductId.FieldName = "WebProductId";
            this.colWebProductId.MinWidth = 17;
            this.colWebProductId.Name = "colWebProductId";
            this.colWebProductId.OptionsColumn.AllowEdit = false;
            this.colWebProductId.Visible = true;
            this.colWebProductId.VisibleIndex = 6;
            this.colWebProductId.Width = 64;
            // 
            // colWebSku
            // 
            this.colWebSku.FieldName = "WebSku";
            this.colWebSku.MinWidth = 17;
            this.colWebSku.Name = "colWebSku";
            this.colWebSku.OptionsColumn.AllowEdit = false;
            this.colWebSku.Visible = true;
            this.colWebSku.VisibleIndex = 7;
            this.colWebSku.Width = 64;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.MinWidth = 17;
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 8;
            this.colSelected.Width = 64;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 150F)});
            this.tablePanel1.Controls.Add(this.gcWebProducts);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(999, 445);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Controls.Add(this.btnAddWebProducts);
            this.stackPanel1.Controls.Add(this.btnUpdateWebProduct);
            this.stackPanel1.Controls.Add(this.btnImportProducts);
            this.stackPanel1.Controls.Add(this.btnPullAllFromSite);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Controls.Add(this.progressImport);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(873, 23);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 1);
            this.stackPanel1.Size = new System.Drawing.Size(123, 419);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(6, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(111, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAddWebProducts
            // 
            this.btnAddWebProducts.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAddWebProducts.Appearance.Options.UseBackColor = true;
            this.btnAddWebProducts.Location = new System.Drawing.Point(6, 31);
            this.btnAddWebProducts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddWebProducts.Name = "btnAddWebProducts";
            this.btnAddWebProducts.Size = new System.Drawing.Size(111, 23);
            this.btnAddWebProducts.TabIndex = 2;
            this.btnAddWebProducts.Text = "Add Web Products";
            this.btnAddWebProducts.Click += new System.EventHandler(this.btnAddWebProducts_Click);
            // 
            // btnUpdateWebProduct
            // 
            this.btnUpdateWebProduct.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnUpdateWebProduct.Appearance.Options.UseBackColor = true;
            this.btnUpdateWebProduct.Location = new System.Drawing.Point(6, 58);
            this.btnUpdateWebProduct.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpdateWebProduct.Name = "btnUpdateWebProduct";
            this.btnUpdateWebProduct.Size = new System.Drawing.Size(111, 23);
            this.btnUpdateWebProduct.TabIndex = 3;
            this.btnUpdateWebProduct.Text = "Update Web Product";
            this.btnUpdateWebProduct.Click += new System.EventHandler(this.btnUpdateWebProduct_Click);
            // 
            // btnImportProducts
            // 
            this.btnImportProducts.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnImportProducts.Appearance.Options.UseBackColor = true;
            this.btnImportProducts.Location = new System.Drawing.Point(6, 85);
            this.btnImportProducts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnImportProducts.Name = "btnImportProducts";
            this.btnImportProducts.Size = new System.Drawing.Size(111, 23);
            this.btnImportProducts.TabIndex = 5;
            this.btnImportProducts.Text = "Import Products";
            this.btnImportProducts.Click += new System.EventHandler(this.btnImportProducts_Click);
            // 
            // btnPullAllFromSite
            // 
            this.btnPullAllFromSite.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPullAllFromSite.Appearance.Options.UseBackColor = true;
            this.btnPullAllFromSite.Location = new System.Drawing.Point(6, 112);
            this.btnPullAllFromSite.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPullAllFromSite.Name = "btnPullAllFromSite";
            this.btnPullAllFromSite.Size = new System.Drawing.Size(111, 23);
            this.btnPullAllFromSite.TabIndex = 6;
            this.btnPullAllFromSite.Text = "Pull All From Site";
            this.btnPullAllFromSite.Click += new System.EventHandler(this.btnPullAllFromSite_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(0, 139);
            this.progressPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(124, 50);
            this.progressPanel1.TabIndex = 1;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // progressImport
            // 
            this.progressImport.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressImport.Appearance.Options.UseBackColor = true;
            this.progressImport.Caption = "Importing...";
            this.progressImport.Description = "X of Y";
            this.progressImport.Location = new System.Drawing.Point(0, 193);
            this.progressImport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.progressImport.Name = "progressImport";
            this.progressImport.Size = new System.Drawing.Size(124, 50);
            this.progressImport.TabIndex = 4;
            this.progressImport.Text = "progressPanel2";
            this.progressImport.Visible = false;
            // 
            // bgwGetProducts
            // 
            this.bgwGetProducts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwGetProducts_DoWork);
            this.bgwGetProducts.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwGetProducts_RunWorkerCompleted);
            // 
            // bgwImportProducts
            // 
            this.bgwImportProducts.WorkerReportsProgress = true;
            this.bgwImportProducts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwImportProducts_DoWork);
            this.bgwImportProducts.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwImportProducts_ProgressChanged);
            this.bgwImportProducts.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwImportProducts_RunWorkerCompleted);
            // 
            // btnPullAllFromSite
            // 
            this.btnPullAllFromSite.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPullAllFromSite.Appearance.Options.UseBackColor = true;
            this.btnPullAllFromSite.Location = new System.Drawing.Point(7, 149);
            this.btnPullAllFromSite.Name = "btnPullAllFromSite";
            this.btnPullAllFromSite.Size = new System.Drawing.Size(130, 30);
            this.btnPullAllFromSite.TabIndex = 6;
            this.btnPullAllFromSite.Text = "Pull All From Site";
            // 
            // Api2Cart_ProductList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(999, 445);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Api2Cart_ProductList.IconOptions.Icon")));
            this.Name = "Api2Cart_ProductList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Api2Cart Product List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Api2Cart_ProductList_FormClosing);
            this.Load += new System.EventHandler(this.Api2Cart_ProductList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvWebVariants)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcWebProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWebProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWebProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private System.Windows.Forms.BindingSource bsWebProducts;
        private DevExpress.XtraGrid.GridControl gcWebProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWebProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWebVariants;
        private DevExpress.XtraGrid.Columns.GridColumn colA2CProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colWebProductId1;
        private DevExpress.XtraGrid.Columns.GridColumn colWebVariantGUID;
        private DevExpress.XtraGrid.Columns.GridColumn colWebVariantId;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colWebDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colWebName;
        private DevExpress.XtraGrid.Columns.GridColumn colWebProductGUID;
        private DevExpress.XtraGrid.Columns.GridColumn colWebProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colWebSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private System.ComponentModel.BackgroundWorker bgwGetProducts;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private RT_CoreUi.Controls.SimpleButton_Question btnAddWebProducts;
        private RT_CoreUi.Controls.SimpleButton_Question btnUpdateWebProduct;
        private System.ComponentModel.BackgroundWorker bgwImportProducts;
        private DevExpress.XtraWaitForm.ProgressPanel progressImport;
        private RT_CoreUi.Controls.SimpleButton_Question btnImportProducts;
        private RT_CoreUi.Controls.SimpleButton_Question btnPullAllFromSite;
    }
}
