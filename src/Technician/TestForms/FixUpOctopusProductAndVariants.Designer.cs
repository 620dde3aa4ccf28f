namespace HeadOffice2_5.Technician.TestForms
{
    partial class FixUpOctopusProductAndVariants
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FixUpOctopusProductAndVariants));
            this.gvTFSVariants = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOption1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOption2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOption3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTFSProducts = new DevExpress.XtraGrid.GridControl();
            this.bsTFSProducts = new System.Windows.Forms.BindingSource(this.components);
            this.gvTFSProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBodyHTML = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTags = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvVariants = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebVariantId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOctopusProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOctopusProducts = new DevExpress.XtraGrid.GridControl();
            this.bsOctopusProducts = new System.Windows.Forms.BindingSource(this.components);
            this.gvOctopusProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBodyHtml1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPublished = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnCreateMissing = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bgwLoadData = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gvTFSVariants)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTFSProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTFSProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTFSProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVariants)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOctopusProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOctopusProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOctopusProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvTFSVariants
            // 
            this.gvTFSVariants.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colSku,
            this.colBarcode,
            this.colOption1,
            this.colOption2,
            this.colOption3});
            this.gvTFSVariants.GridControl = this.gcTFSProducts;
            this.gvTFSVariants.Name = "gvTFSVariants";
            // 
            // colId1
            // 
            this.colId1.Caption = "VariantId";
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            this.colId1.Visible = true;
            this.colId1.VisibleIndex = 0;
            this.colId1.Width = 148;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 1;
            this.colSku.Width = 224;
            // 
            // colBarcode
            // 
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 2;
            this.colBarcode.Width = 224;
            // 
            // colOption1
            // 
            this.colOption1.FieldName = "Option1";
            this.colOption1.Name = "colOption1";
            this.colOption1.Visible = true;
            this.colOption1.VisibleIndex = 3;
            this.colOption1.Width = 224;
            // 
            // colOption2
            // 
            this.colOption2.FieldName = "Option2";
            this.colOption2.Name = "colOption2";
            this.colOption2.Visible = true;
            this.colOption2.VisibleIndex = 4;
            this.colOption2.Width = 224;
            // 
            // colOption3
            // 
            this.colOption3.FieldName = "Option3";
            this.colOption3.Name = "colOption3";
            this.colOption3.Visible = true;
            this.colOption3.VisibleIndex = 5;
            this.colOption3.Width = 232;
            // 
            // gcTFSProducts
            // 
            this.tablePanel1.SetColumn(this.gcTFSProducts, 0);
            this.gcTFSProducts.DataSource = this.bsTFSProducts;
            this.gcTFSProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvTFSVariants;
            gridLevelNode1.RelationName = "Variants";
            this.gcTFSProducts.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcTFSProducts.Location = new System.Drawing.Point(3, 29);
            this.gcTFSProducts.MainView = this.gvTFSProducts;
            this.gcTFSProducts.Name = "gcTFSProducts";
            this.tablePanel1.SetRow(this.gcTFSProducts, 1);
            this.gcTFSProducts.Size = new System.Drawing.Size(454, 422);
            this.gcTFSProducts.TabIndex = 1;
            this.gcTFSProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTFSProducts,
            this.gvTFSVariants});
            // 
            // bsTFSProducts
            // 
            this.bsTFSProducts.DataSource = typeof(EntityServices.TwentyFourSevenModels.Product);
            // 
            // gvTFSProducts
            // 
            this.gvTFSProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colTitle,
            this.colSubDescription1,
            this.colSubDescription2,
            this.colSubDescription3,
            this.colBodyHTML,
            this.colVendor,
            this.colHandle,
            this.colTags,
            this.colTitle1});
            this.gvTFSProducts.GridControl = this.gcTFSProducts;
            this.gvTFSProducts.Name = "gvTFSProducts";
            // 
            // colId
            // 
            this.colId.Caption = "ProductId";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 76;
            // 
            // colTitle
            // 
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 1;
            this.colTitle.Width = 132;
            // 
            // colSubDescription1
            // 
            this.colSubDescription1.FieldName = "SubDescription1";
            this.colSubDescription1.Name = "colSubDescription1";
            this.colSubDescription1.Visible = true;
            this.colSubDescription1.VisibleIndex = 2;
            this.colSubDescription1.Width = 132;
            // 
            // colSubDescription2
            // 
            this.colSubDescription2.FieldName = "SubDescription2";
            this.colSubDescription2.Name = "colSubDescription2";
            this.colSubDescription2.Visible = true;
            this.colSubDescription2.VisibleIndex = 3;
            this.colSubDescription2.Width = 132;
            // 
            // colSubDescription3
            // 
            this.colSubDescription3.FieldName = "SubDescription3";
            this.colSubDescription3.Name = "colSubDescription3";
            this.colSubDescription3.Visible = true;
            this.colSubDescription3.VisibleIndex = 4;
            this.colSubDescription3.Width = 132;
            // 
            // colBodyHTML
            // 
            this.colBodyHTML.FieldName = "BodyHTML";
            this.colBodyHTML.Name = "colBodyHTML";
            this.colBodyHTML.Visible = true;
            this.colBodyHTML.VisibleIndex = 5;
            this.colBodyHTML.Width = 132;
            // 
            // colVendor
            // 
            this.colVendor.FieldName = "Vendor";
            this.colVendor.Name = "colVendor";
            this.colVendor.Visible = true;
            this.colVendor.VisibleIndex = 6;
            this.colVendor.Width = 132;
            // 
            // colHandle
            // 
            this.colHandle.FieldName = "Handle";
            this.colHandle.Name = "colHandle";
            this.colHandle.Visible = true;
            this.colHandle.VisibleIndex = 7;
            this.colHandle.Width = 132;
            // 
            // colTags
            // 
            this.colTags.FieldName = "Tags";
            this.colTags.Name = "colTags";
            this.colTags.Visible = true;
            this.colTags.VisibleIndex = 8;
            this.colTags.Width = 132;
            // 
            // colTitle1
            // 
            this.colTitle1.FieldName = "Title";
            this.colTitle1.Name = "colTitle1";
            this.colTitle1.Visible = true;
            this.colTitle1.VisibleIndex = 9;
            this.colTitle1.Width = 144;
            // 
            // gvVariants
            // 
            this.gvVariants.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductId,
            this.colSkuExtended,
            this.colWebProductId,
            this.colWebVariantId,
            this.colOctopusProductId,
            this.colInactive1});
            this.gvVariants.GridControl = this.gcOctopusProducts;
            this.gvVariants.Name = "gvVariants";
            this.gvVariants.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            // 
            // colProductId
            // 
            this.colProductId.FieldName = "ProductId";
            this.colProductId.Name = "colProductId";
            this.colProductId.Visible = true;
            this.colProductId.VisibleIndex = 0;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 1;
            // 
            // colWebProductId
            // 
            this.colWebProductId.FieldName = "WebProductId";
            this.colWebProductId.Name = "colWebProductId";
            this.colWebProductId.Visible = true;
            this.colWebProductId.VisibleIndex = 2;
            // 
            // colWebVariantId
            // 
            this.colWebVariantId.FieldName = "WebVariantId";
            this.colWebVariantId.Name = "colWebVariantId";
            this.colWebVariantId.Visible = true;
            this.colWebVariantId.VisibleIndex = 3;
            // 
            // colOctopusProductId
            // 
            this.colOctopusProductId.FieldName = "OctopusProductId";
            this.colOctopusProductId.Name = "colOctopusProductId";
            this.colOctopusProductId.Visible = true;
            this.colOctopusProductId.VisibleIndex = 4;
            // 
            // colInactive1
            // 
            this.colInactive1.FieldName = "Inactive";
            this.colInactive1.Name = "colInactive1";
            this.colInactive1.Visible = true;
            this.colInactive1.VisibleIndex = 5;
            // 
            // gcOctopusProducts
            // 
            this.tablePanel1.SetColumn(this.gcOctopusProducts, 1);
            this.gcOctopusProducts.DataSource = this.bsOctopusProducts;
            this.gcOctopusProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.LevelTemplate = this.gvVariants;
            gridLevelNode2.RelationName = "Variants";
            this.gcOctopusProducts.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gcOctopusProducts.Location = new System.Drawing.Point(463, 29);
            this.gcOctopusProducts.MainView = this.gvOctopusProducts;
            this.gcOctopusProducts.Name = "gcOctopusProducts";
            this.tablePanel1.SetRow(this.gcOctopusProducts, 1);
            this.gcOctopusProducts.Size = new System.Drawing.Size(425, 422);
            this.gcOctopusProducts.TabIndex = 2;
            this.gcOctopusProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOctopusProducts,
            this.gvVariants});
            // 
            // bsOctopusProducts
            // 
            this.bsOctopusProducts.DataSource = typeof(EntityServices.ViewModels.Api2Cart_ProductViewModel);
            // 
            // gvOctopusProducts
            // 
            this.gvOctopusProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInactive,
            this.colSku1,
            this.colWebName,
            this.colWebDescription,
            this.colWebDescription2,
            this.colWebDescription3,
            this.colBodyHtml1,
            this.colPublished,
            this.colVendorId});
            this.gvOctopusProducts.GridControl = this.gcOctopusProducts;
            this.gvOctopusProducts.Name = "gvOctopusProducts";
            // 
            // colInactive
            // 
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 8;
            // 
            // colSku1
            // 
            this.colSku1.FieldName = "Sku";
            this.colSku1.Name = "colSku1";
            this.colSku1.Visible = true;
            this.colSku1.VisibleIndex = 0;
            // 
            // colWebName
            // 
            this.colWebName.FieldName = "WebName";
            this.colWebName.Name = "colWebName";
            this.colWebName.Visible = true;
            this.colWebName.VisibleIndex = 1;
            // 
            // colWebDescription
            // 
            this.colWebDescription.FieldName = "WebDescription";
            this.colWebDescription.Name = "colWebDescription";
            this.colWebDescription.Visible = true;
            this.colWebDescription.VisibleIndex = 2;
            // 
            // colWebDescription2
            // 
            this.colWebDescription2.FieldName = "WebDescription2";
            this.colWebDescription2.Name = "colWebDescription2";
            this.colWebDescription2.Visible = true;
            this.colWebDescription2.VisibleIndex = 3;
            // 
            // colWebDescription3
            // 
            this.colWebDescription3.FieldName = "WebDescription3";
            this.colWebDescription3.Name = "colWebDescription3";
            this.colWebDescription3.Visible = true;
            this.colWebDescription3.VisibleIndex = 4;
            // 
            // colBodyHtml1
            // 
            this.colBodyHtml1.FieldName = "BodyHtml";
            this.colBodyHtml1.Name = "colBodyHtml1";
            this.colBodyHtml1.Visible = true;
            this.colBodyHtml1.VisibleIndex = 5;
            // 
            // colPublished
            // 
            this.colPublished.FieldName = "Published";
            this.colPublished.Name = "colPublished";
            this.colPublished.Visible = true;
            this.colPublished.VisibleIndex = 6;
            // 
            // colVendorId
            // 
            this.colVendorId.FieldName = "VendorId";
            this.colVendorId.Name = "colVendorId";
            this.colVendorId.Visible = true;
            this.colVendorId.VisibleIndex = 7;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30.97F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29.03F)});
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.labelControl2);
            this.tablePanel1.Controls.Add(this.gcOctopusProducts);
            this.tablePanel1.Controls.Add(this.gcTFSProducts);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 428F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(891, 489);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 0);
            this.stackPanel1.Controls.Add(this.btnCreateMissing);
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.RightToLeft;
            this.stackPanel1.Location = new System.Drawing.Point(3, 457);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 2);
            this.stackPanel1.Size = new System.Drawing.Size(454, 29);
            this.stackPanel1.TabIndex = 4;
            // 
            // btnCreateMissing
            // 
            this.btnCreateMissing.Location = new System.Drawing.Point(267, 3);
            this.btnCreateMissing.Name = "btnCreateMissing";
            this.btnCreateMissing.Size = new System.Drawing.Size(184, 23);
            this.btnCreateMissing.TabIndex = 0;
            this.btnCreateMissing.Text = "Create Missing Items";
            this.btnCreateMissing.Click += new System.EventHandler(this.btnCreateMissing_Click);
            // 
            // labelControl2
            // 
            this.tablePanel1.SetColumn(this.labelControl2, 1);
            this.labelControl2.Location = new System.Drawing.Point(463, 4);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel1.SetRow(this.labelControl2, 0);
            this.labelControl2.Size = new System.Drawing.Size(149, 17);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "OctopusProduct Products";
            // 
            // labelControl1
            // 
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.Location = new System.Drawing.Point(3, 4);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 0);
            this.labelControl1.Size = new System.Drawing.Size(170, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "24Seven Commerce Products";
            // 
            // bgwLoadData
            // 
            this.bgwLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadData_DoWork);
            this.bgwLoadData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadData_RunWorkerCompleted);
            // 
            // FixUpOctopusProductAndVariants
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 489);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FixUpOctopusProductAndVariants.IconOptions.Icon")));
            this.Name = "FixUpOctopusProductAndVariants";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.gvTFSVariants)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTFSProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTFSProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTFSProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVariants)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOctopusProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOctopusProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOctopusProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraGrid.GridControl gcOctopusProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOctopusProducts;
        private DevExpress.XtraGrid.GridControl gcTFSProducts;
        private System.Windows.Forms.BindingSource bsTFSProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTFSVariants;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colOption1;
        private DevExpress.XtraGrid.Columns.GridColumn colOption2;
        private DevExpress.XtraGrid.Columns.GridColumn colOption3;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTFSProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colSubDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colSubDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colSubDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colBodyHTML;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colHandle;
        private DevExpress.XtraGrid.Columns.GridColumn colTags;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource bsOctopusProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colSku1;
        private DevExpress.XtraGrid.Columns.GridColumn colWebName;
        private DevExpress.XtraGrid.Columns.GridColumn colWebDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colWebDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colWebDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colBodyHtml1;
        private DevExpress.XtraGrid.Columns.GridColumn colPublished;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorId;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnCreateMissing;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVariants;
        private DevExpress.XtraGrid.Columns.GridColumn colProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colWebProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colWebVariantId;
        private DevExpress.XtraGrid.Columns.GridColumn colOctopusProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive1;
        private System.ComponentModel.BackgroundWorker bgwLoadData;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
    }
}
