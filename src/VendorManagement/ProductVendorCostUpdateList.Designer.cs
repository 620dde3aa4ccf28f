namespace HeadOffice2_5.VendorManagement
{
    partial class ProductVendorCostUpdateList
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductVendorCostUpdateList));
            this.colCostChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalogPriceChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalogPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnSave = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.btnCancel = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bsProductVendorData = new System.Windows.Forms.BindingSource(this.components);
            this.gcProductVendorData = new DevExpress.XtraGrid.GridControl();
            this.gvProductVendorData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgUpdateEntities = new System.ComponentModel.BackgroundWorker();
            this.btnImportCosts = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductVendorData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductVendorData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductVendorData)).BeginInit();
            this.SuspendLayout();
            // 
            // colCostChanged
            // 
            this.colCostChanged.FieldName = "CostChanged";
            this.colCostChanged.Name = "colCostChanged";
            this.colCostChanged.OptionsColumn.AllowEdit = false;
            // 
            // colCost
            // 
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 9;
            // 
            // colCatalogPriceChanged
            // 
            this.colCatalogPriceChanged.FieldName = "CatalogPriceChanged";
            this.colCatalogPriceChanged.Name = "colCatalogPriceChanged";
            this.colCatalogPriceChanged.OptionsColumn.AllowEdit = false;
            // 
            // colCatalogPrice
            // 
            this.colCatalogPrice.FieldName = "CatalogPrice";
            this.colCatalogPrice.Name = "colCatalogPrice";
            this.colCatalogPrice.Visible = true;
            this.colCatalogPrice.VisibleIndex = 10;
            // 
            // stackPanel1
            // 
            this.stackPanel1.Controls.Add(this.btnSave);
            this.stackPanel1.Controls.Add(this.btnImportCosts);
            this.stackPanel1.Controls.Add(this.btnCancel);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(1013, 0);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(250, 590);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(5, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(240, 35);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(5, 85);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(240, 35);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(5, 126);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(240, 66);
            this.progressPanel1.TabIndex = 3;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bsProductVendorData
            // 
            this.bsProductVendorData.DataSource = typeof(HeadOffice2_5.ViewModels.ProductVendorCostUpdateViewModel);
            // 
            // gcProductVendorData
            // 
            this.gcProductVendorData.DataSource = this.bsProductVendorData;
            this.gcProductVendorData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProductVendorData.Location = new System.Drawing.Point(0, 0);
            this.gcProductVendorData.MainView = this.gvProductVendorData;
            this.gcProductVendorData.Name = "gcProductVendorData";
            this.gcProductVendorData.Size = new System.Drawing.Size(1013, 590);
            this.gcProductVendorData.TabIndex = 1;
            this.gcProductVendorData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductVendorData});
            // 
            // gvProductVendorData
            // 
            this.gvProductVendorData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVendor,
            this.colSku,
            this.colSkuExtended,
            this.colDescription,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colDepartment,
            this.colCategory,
            this.colCost,
            this.colCatalogPrice,
            this.colCostChanged,
            this.colCatalogPriceChanged,
            this.colLastCost});
            gridFormatRule1.Column = this.colCostChanged;
            gridFormatRule1.ColumnApplyTo = this.colCost;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.Column = this.colCatalogPriceChanged;
            gridFormatRule2.ColumnApplyTo = this.colCatalogPrice;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleValue2.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.Value1 = true;
            gridFormatRule2.Rule = formatConditionRuleValue2;
            this.gvProductVendorData.FormatRules.Add(gridFormatRule1);
            this.gvProductVendorData.FormatRules.Add(gridFormatRule2);
            this.gvProductVendorData.GridControl = this.gcProductVendorData;
            this.gvProductVendorData.Name = "gvProductVendorData";
            this.gvProductVendorData.OptionsFind.AlwaysVisible = true;
            this.gvProductVendorData.OptionsView.ShowAutoFilterRow = true;
            this.gvProductVendorData.Tag = "gridVendorCostPriceUpdate";
            // 
            // colVendor
            // 
            this.colVendor.FieldName = "Vendor";
            this.colVendor.Name = "colVendor";
            this.colVendor.OptionsColumn.AllowEdit = false;
            this.colVendor.Visible = true;
            this.colVendor.VisibleIndex = 0;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 1;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 2;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 4;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 5;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 6;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 7;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 8;
            // 
            // colLastCost
            // 
            this.colLastCost.FieldName = "LastCost";
            this.colLastCost.Name = "colLastCost";
            this.colLastCost.OptionsColumn.AllowEdit = false;
            // 
            // bgUpdateEntities
            // 
            this.bgUpdateEntities.WorkerReportsProgress = true;
            this.bgUpdateEntities.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgUpdateEntities_DoWork);
            this.bgUpdateEntities.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgUpdateEntities_ProgressChanged);
            this.bgUpdateEntities.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgUpdateEntities_RunWorkerCompleted);
            // 
            // btnImportCosts
            // 
            this.btnImportCosts.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnImportCosts.Appearance.Options.UseBackColor = true;
            this.btnImportCosts.Location = new System.Drawing.Point(5, 44);
            this.btnImportCosts.Name = "btnImportCosts";
            this.btnImportCosts.Size = new System.Drawing.Size(240, 35);
            this.btnImportCosts.TabIndex = 4;
            this.btnImportCosts.Text = "Import Costs";
            this.btnImportCosts.Click += new System.EventHandler(this.btnImportCosts_Click);
            // 
            // ProductVendorCostUpdateList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1263, 590);
            this.Controls.Add(this.gcProductVendorData);
            this.Controls.Add(this.stackPanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ProductVendorCostUpdateList.IconOptions.Icon")));
            this.Name = "ProductVendorCostUpdateList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProductVendorCostUpdateList";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductVendorCostUpdateList_FormClosing);
            this.Load += new System.EventHandler(this.ProductVendorCostUpdateList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsProductVendorData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductVendorData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductVendorData)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Success btnSave;
        private RT_CoreUi.Controls.SimpleButton_Danger btnCancel;
        private System.Windows.Forms.BindingSource bsProductVendorData;
        private DevExpress.XtraGrid.GridControl gcProductVendorData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProductVendorData;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCostChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogPriceChanged;
        private System.ComponentModel.BackgroundWorker bgUpdateEntities;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colLastCost;
        private RT_CoreUi.Controls.SimpleButton_Primary btnImportCosts;
    }
}
