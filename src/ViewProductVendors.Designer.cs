namespace HeadOffice2_5
{
    partial class ViewProductVendors
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewProductVendors));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.gcProductVendors = new DevExpress.XtraGrid.GridControl();
            this.bsProductVendor = new System.Windows.Forms.BindingSource(this.components);
            this.gvViewProductVendors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorStyleGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stackPanelRight = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddProductVendor = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateProductVendor = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductVendors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvViewProductVendors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanelRight)).BeginInit();
            this.stackPanelRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 80F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 140F)});
            this.tablePanel1.Controls.Add(this.gcProductVendors);
            this.tablePanel1.Controls.Add(this.stackPanelRight);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1471, 611);
            this.tablePanel1.TabIndex = 0;
            // 
            // gcProductVendors
            // 
            this.tablePanel1.SetColumn(this.gcProductVendors, 0);
            this.gcProductVendors.DataSource = this.bsProductVendor;
            this.gcProductVendors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProductVendors.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcProductVendors.Location = new System.Drawing.Point(3, 4);
            this.gcProductVendors.MainView = this.gvViewProductVendors;
            this.gcProductVendors.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcProductVendors.Name = "gcProductVendors";
            this.tablePanel1.SetRow(this.gcProductVendors, 0);
            this.gcProductVendors.Size = new System.Drawing.Size(1305, 603);
            this.gcProductVendors.TabIndex = 1;
            this.gcProductVendors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvViewProductVendors});
            // 
            // bsProductVendor
            // 
            this.bsProductVendor.DataSource = typeof(EntityServices.ViewModels.ProductVendorViewModel);
            // 
            // gvViewProductVendors
            // 
            this.gvViewProductVendors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colSkuExtended,
            this.colDescription,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colCost,
            this.colDepartment,
            this.colCategory,
            this.colSubCategory,
            this.colVendor,
            this.colVendorStyleGroup,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colUDF1,
            this.colUDF2,
            this.colUDF3,
            this.colUDF4,
            this.colUDF5,
            this.colUDF6});
            this.gvViewProductVendors.DetailHeight = 458;
            this.gvViewProductVendors.GridControl = this.gcProductVendors;
            this.gvViewProductVendors.Name = "gvViewProductVendors";
            this.gvViewProductVendors.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gvViewProductVendors.OptionsBehavior.Editable = false;
            this.gvViewProductVendors.OptionsCustomization.AllowGroup = false;
            this.gvViewProductVendors.OptionsView.ShowAutoFilterRow = true;
            this.gvViewProductVendors.OptionsView.ShowGroupPanel = false;
            this.gvViewProductVendors.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colUDF3, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvViewProductVendors.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.gridView1_ColumnWidthChanged);
            this.gvViewProductVendors.ColumnPositionChanged += new System.EventHandler(this.gridView1_ColumnPositionChanged);
            this.gvViewProductVendors.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvViewProductVendors_FocusedRowChanged);
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 2;
            this.colSku.Width = 71;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 3;
            this.colSkuExtended.Width = 99;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 4;
            this.colDescription.Width = 111;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 5;
            this.colSize1.Width = 111;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 6;
            this.colSize2.Width = 111;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 7;
            this.colColor.Width = 111;
            // 
            // colCost
            // 
            this.colCost.DisplayFormat.FormatString = "C4";
            this.colCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 8;
            this.colCost.Width = 111;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 9;
            this.colDepartment.Width = 111;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 10;
            this.colCategory.Width = 111;
            // 
            // colSubCategory
            // 
            this.colSubCategory.FieldName = "SubCategory";
            this.colSubCategory.Name = "colSubCategory";
            this.colSubCategory.Visible = true;
            this.colSubCategory.VisibleIndex = 11;
            this.colSubCategory.Width = 122;
            // 
            // colVendor
            // 
            this.colVendor.FieldName = "Vendor";
            this.colVendor.Name = "colVendor";
            this.colVendor.Visible = true;
            this.colVendor.VisibleIndex = 0;
            this.colVendor.Width = 87;
            // 
            // colVendorStyleGroup
            // 
            this.colVendorStyleGroup.Caption = "VendorItemNum";
            this.colVendorStyleGroup.FieldName = "VendorItemNum";
            this.colVendorStyleGroup.Name = "colVendorStyleGroup";
            this.colVendorStyleGroup.Visible = true;
            this.colVendorStyleGroup.VisibleIndex = 1;
            this.colVendorStyleGroup.Width = 118;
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
            // stackPanelRight
            // 
            this.stackPanelRight.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanelRight, 1);
            this.stackPanelRight.Controls.Add(this.btnAddProductVendor);
            this.stackPanelRight.Controls.Add(this.btnUpdateProductVendor);
            this.stackPanelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanelRight.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanelRight.Location = new System.Drawing.Point(1314, 4);
            this.stackPanelRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.stackPanelRight.Name = "stackPanelRight";
            this.tablePanel1.SetRow(this.stackPanelRight, 0);
            this.stackPanelRight.Size = new System.Drawing.Size(154, 603);
            this.stackPanelRight.TabIndex = 0;
            // 
            // btnAddProductVendor
            // 
            this.btnAddProductVendor.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddProductVendor.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddProductVendor.Appearance.Options.UseBackColor = true;
            this.btnAddProductVendor.Appearance.Options.UseFont = true;
            this.btnAddProductVendor.Appearance.Options.UseTextOptions = true;
            this.btnAddProductVendor.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAddProductVendor.Location = new System.Drawing.Point(3, 4);
            this.btnAddProductVendor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAddProductVendor.Name = "btnAddProductVendor";
            this.btnAddProductVendor.Size = new System.Drawing.Size(148, 27);
            this.btnAddProductVendor.TabIndex = 1;
            this.btnAddProductVendor.Text = "Add Product Vendor";
            this.btnAddProductVendor.Click += new System.EventHandler(this.btnAddProductVendor_Click);
            // 
            // btnUpdateProductVendor
            // 
            this.btnUpdateProductVendor.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnUpdateProductVendor.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateProductVendor.Appearance.Options.UseBackColor = true;
            this.btnUpdateProductVendor.Appearance.Options.UseFont = true;
            this.btnUpdateProductVendor.Appearance.Options.UseTextOptions = true;
            this.btnUpdateProductVendor.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnUpdateProductVendor.Location = new System.Drawing.Point(3, 39);
            this.btnUpdateProductVendor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnUpdateProductVendor.Name = "btnUpdateProductVendor";
            this.btnUpdateProductVendor.Size = new System.Drawing.Size(148, 27);
            this.btnUpdateProductVendor.TabIndex = 2;
            this.btnUpdateProductVendor.Text = "Update Product Vendor";
            this.btnUpdateProductVendor.Click += new System.EventHandler(this.btnUpdateProductVendor_Click);
            // 
            // ViewProductVendors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1471, 611);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ViewProductVendors.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ViewProductVendors";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ViewProductVendors";
            this.Load += new System.EventHandler(this.ViewProductVendors_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductVendors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvViewProductVendors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanelRight)).EndInit();
            this.stackPanelRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraGrid.GridControl gcProductVendors;
        private DevExpress.XtraGrid.Views.Grid.GridView gvViewProductVendors;
        private DevExpress.Utils.Layout.StackPanel stackPanelRight;
        private DevExpress.XtraEditors.SimpleButton btnAddProductVendor;
        private System.Windows.Forms.BindingSource bsProductVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorStyleGroup;
        private DevExpress.XtraEditors.SimpleButton btnUpdateProductVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF1;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF2;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF3;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF5;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF6;
    }
}
