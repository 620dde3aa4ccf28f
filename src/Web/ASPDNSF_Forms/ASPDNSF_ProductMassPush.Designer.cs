namespace HeadOffice2_5.Web.ASPDNSF_Forms
{
    partial class ASPDNSF_ProductMassPush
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ASPDNSF_ProductMassPush));
            this.gvProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebVariantId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProductGroups = new DevExpress.XtraGrid.GridControl();
            this.bsProductGroups = new System.Windows.Forms.BindingSource(this.components);
            this.gvProductGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebProductId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimaryVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnSelectAll = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnSelectNone = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnEditSelected = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnPushSelected = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.btnMatchManufacturers = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvProducts
            // 
            this.gvProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSkuExtended,
            this.colDescription1,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colPrice,
            this.colWebProductId,
            this.colWebVariantId});
            this.gvProducts.DetailHeight = 268;
            this.gvProducts.GridControl = this.gcProductGroups;
            this.gvProducts.Name = "gvProducts";
            this.gvProducts.Tag = "gvWebVariants_ASPDNSF";
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.MinWidth = 17;
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 0;
            this.colSkuExtended.Width = 64;
            // 
            // colDescription1
            // 
            this.colDescription1.FieldName = "Description";
            this.colDescription1.MinWidth = 17;
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.OptionsColumn.AllowEdit = false;
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 1;
            this.colDescription1.Width = 64;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.MinWidth = 17;
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 2;
            this.colSize1.Width = 64;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.MinWidth = 17;
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 3;
            this.colSize2.Width = 64;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.MinWidth = 17;
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 4;
            this.colColor.Width = 64;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.MinWidth = 17;
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 5;
            this.colPrice.Width = 64;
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
            // colWebVariantId
            // 
            this.colWebVariantId.FieldName = "WebVariantId";
            this.colWebVariantId.MinWidth = 17;
            this.colWebVariantId.Name = "colWebVariantId";
            this.colWebVariantId.OptionsColumn.AllowEdit = false;
            this.colWebVariantId.Visible = true;
            this.colWebVariantId.VisibleIndex = 7;
            this.colWebVariantId.Width = 64;
            // 
            // gcProductGroups
            // 
            this.tablePanel1.SetColumn(this.gcProductGroups, 0);
            this.gcProductGroups.DataSource = this.bsProductGroups;
            this.gcProductGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProductGroups.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gridLevelNode1.LevelTemplate = this.gvProducts;
            gridLevelNode1.RelationName = "ProductsInGroup";
            this.gcProductGroups.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcProductGroups.Location = new System.Drawing.Point(3, 22);
            this.gcProductGroups.MainView = this.gvProductGroups;
            this.gcProductGroups.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcProductGroups.Name = "gcProductGroups";
            this.tablePanel1.SetRow(this.gcProductGroups, 1);
            this.gcProductGroups.Size = new System.Drawing.Size(710, 424);
            this.gcProductGroups.TabIndex = 1;
            this.gcProductGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductGroups,
            this.gvProducts});
            // 
            // bsProductGroups
            // 
            this.bsProductGroups.DataSource = typeof(HeadOffice2_5.ViewModels.WebSkuGroupViewModel);
            // 
            // gvProductGroups
            // 
            this.gvProductGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colSku,
            this.colDescription,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colDepartment,
            this.colCategory,
            this.colPrice1,
            this.colWebProductId1,
            this.colPrimaryVendor});
            this.gvProductGroups.DetailHeight = 268;
            this.gvProductGroups.GridControl = this.gcProductGroups;
            this.gvProductGroups.Name = "gvProductGroups";
            this.gvProductGroups.OptionsFind.AlwaysVisible = true;
            this.gvProductGroups.OptionsView.ShowAutoFilterRow = true;
            this.gvProductGroups.Tag = "gvWebProducts_ASPDNSF";
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.MinWidth = 17;
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 64;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.MinWidth = 17;
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 1;
            this.colSku.Width = 64;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.MinWidth = 17;
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 64;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.MinWidth = 17;
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 3;
            this.colDescription2.Width = 64;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.MinWidth = 17;
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            this.colDescription3.Visible = true;
            this.colDescription3.VisibleIndex = 4;
            this.colDescription3.Width = 64;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.MinWidth = 17;
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            this.colDescription4.Visible = true;
            this.colDescription4.VisibleIndex = 5;
            this.colDescription4.Width = 64;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.MinWidth = 17;
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 6;
            this.colDepartment.Width = 64;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.MinWidth = 17;
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 7;
            this.colCategory.Width = 64;
            // 
            // colPrice1
            // 
            this.colPrice1.FieldName = "Price";
            this.colPrice1.MinWidth = 17;
            this.colPrice1.Name = "colPrice1";
            this.colPrice1.OptionsColumn.AllowEdit = false;
            this.colPrice1.Visible = true;
            this.colPrice1.VisibleIndex = 8;
            this.colPrice1.Width = 64;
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
            // colPrimaryVendor
            // 
            this.colPrimaryVendor.FieldName = "PrimaryVendor";
            this.colPrimaryVendor.MinWidth = 17;
            this.colPrimaryVendor.Name = "colPrimaryVendor";
            this.colPrimaryVendor.OptionsColumn.AllowEdit = false;
            this.colPrimaryVendor.Visible = true;
            this.colPrimaryVendor.VisibleIndex = 10;
            this.colPrimaryVendor.Width = 64;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 230F)});
            this.tablePanel1.Controls.Add(this.gcProductGroups);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(913, 448);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnSelectAll);
            this.stackPanel1.Controls.Add(this.btnSelectNone);
            this.stackPanel1.Controls.Add(this.btnEditSelected);
            this.stackPanel1.Controls.Add(this.btnPushSelected);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Controls.Add(this.btnMatchManufacturers);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(719, 22);
            this.stackPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 1);
            this.stackPanel1.Size = new System.Drawing.Size(191, 424);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnSelectAll.Appearance.Options.UseBackColor = true;
            this.btnSelectAll.Location = new System.Drawing.Point(5, 2);
            this.btnSelectAll.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(180, 18);
            this.btnSelectAll.TabIndex = 1;
            this.btnSelectAll.Text = "Select All Visible";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnSelectNone
            // 
            this.btnSelectNone.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnSelectNone.Appearance.Options.UseBackColor = true;
            this.btnSelectNone.Location = new System.Drawing.Point(5, 24);
            this.btnSelectNone.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSelectNone.Name = "btnSelectNone";
            this.btnSelectNone.Size = new System.Drawing.Size(180, 18);
            this.btnSelectNone.TabIndex = 2;
            this.btnSelectNone.Text = "Select None Visible";
            this.btnSelectNone.Click += new System.EventHandler(this.btnSelectNone_Click);
            // 
            // btnEditSelected
            // 
            this.btnEditSelected.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnEditSelected.Appearance.Options.UseBackColor = true;
            this.btnEditSelected.Location = new System.Drawing.Point(5, 46);
            this.btnEditSelected.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEditSelected.Name = "btnEditSelected";
            this.btnEditSelected.Size = new System.Drawing.Size(180, 18);
            this.btnEditSelected.TabIndex = 4;
            this.btnEditSelected.Text = "Edit Highlighted";
            this.btnEditSelected.Click += new System.EventHandler(this.btnEditSelected_Click);
            // 
            // btnPushSelected
            // 
            this.btnPushSelected.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnPushSelected.Appearance.Options.UseBackColor = true;
            this.btnPushSelected.Location = new System.Drawing.Point(5, 68);
            this.btnPushSelected.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPushSelected.Name = "btnPushSelected";
            this.btnPushSelected.Size = new System.Drawing.Size(180, 18);
            this.btnPushSelected.TabIndex = 3;
            this.btnPushSelected.Text = "Push Selected";
            this.btnPushSelected.Click += new System.EventHandler(this.btnPushSelected_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(5, 90);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(180, 18);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnMatchManufacturers
            // 
            this.btnMatchManufacturers.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnMatchManufacturers.Appearance.Options.UseBackColor = true;
            this.btnMatchManufacturers.Location = new System.Drawing.Point(5, 112);
            this.btnMatchManufacturers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnMatchManufacturers.Name = "btnMatchManufacturers";
            this.btnMatchManufacturers.Size = new System.Drawing.Size(180, 18);
            this.btnMatchManufacturers.TabIndex = 7;
            this.btnMatchManufacturers.Text = "Match Manufacturers";
            this.btnMatchManufacturers.Click += new System.EventHandler(this.btnMatchManufacturers_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Please wait";
            this.progressPanel1.Description = "Fetching Product Catalog";
            this.progressPanel1.Location = new System.Drawing.Point(10, 135);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(171, 46);
            this.progressPanel1.TabIndex = 6;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // ASPDNSF_ProductMassPush
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 448);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ASPDNSF_ProductMassPush.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ASPDNSF_ProductMassPush";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WebMassPushProductsForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ASPDNSF_ProductMassPush_FormClosing);
            this.Load += new System.EventHandler(this.WebMassPushProductsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource bsProductGroups;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private DevExpress.XtraGrid.GridControl gcProductGroups;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProductGroups;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colWebProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colWebVariantId;
        private DevExpress.XtraGrid.Columns.GridColumn colWebProductId1;
        private RT_CoreUi.Controls.SimpleButton_Question btnSelectAll;
        private RT_CoreUi.Controls.SimpleButton_Question btnSelectNone;
        private RT_CoreUi.Controls.SimpleButton_Success btnPushSelected;
        private RT_CoreUi.Controls.SimpleButton_Question btnEditSelected;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private RT_CoreUi.Controls.SimpleButton_Question btnMatchManufacturers;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryVendor;
    }
}
