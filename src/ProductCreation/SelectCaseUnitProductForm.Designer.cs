namespace HeadOffice2_5.ProductCreation
{
    partial class SelectCaseUnitProductForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectCaseUnitProductForm));
            this.bsProductList = new System.Windows.Forms.BindingSource(this.components);
            this.bgwProductList = new System.ComponentModel.BackgroundWorker();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnSelect = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.btnCancel = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gcProductList = new DevExpress.XtraGrid.GridControl();
            this.gvProductList = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.colLastPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWholesalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalogPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternalNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDimensions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimaryVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFood = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTobacco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNonReturnable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTaxable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNonDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNonInventory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnforceSN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoldAs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreferredMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowPriceLevels = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultReturnType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDimensions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAgeRestricted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgeValidated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinAgeRestriction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsStyleItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductList)).BeginInit();
            this.SuspendLayout();
            // 
            // bsProductList
            // 
            this.bsProductList.DataSource = typeof(EntityServices.ViewModels.ProductBaseViewModel);
            // 
            // bgwProductList
            // 
            this.bgwProductList.WorkerReportsProgress = true;
            this.bgwProductList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwProductList_DoWork);
            this.bgwProductList.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwProductList_ProgressChanged);
            this.bgwProductList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwProductList_RunWorkerCompleted);
            // 
            // stackPanel1
            // 
            this.stackPanel1.Controls.Add(this.btnSelect);
            this.stackPanel1.Controls.Add(this.btnCancel);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(879, 0);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(150, 500);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnSelect
            // 
            this.btnSelect.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSelect.Appearance.Options.UseBackColor = true;
            this.btnSelect.Location = new System.Drawing.Point(5, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(140, 35);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "Select Highlighted";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(5, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(140, 35);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(4, 85);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(141, 66);
            this.progressPanel1.TabIndex = 3;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // gcProductList
            // 
            this.gcProductList.DataSource = this.bsProductList;
            this.gcProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProductList.Location = new System.Drawing.Point(0, 0);
            this.gcProductList.MainView = this.gvProductList;
            this.gcProductList.Name = "gcProductList";
            this.gcProductList.ShowOnlyPredefinedDetails = true;
            this.gcProductList.Size = new System.Drawing.Size(879, 500);
            this.gcProductList.TabIndex = 1;
            this.gcProductList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductList});
            // 
            // gvProductList
            // 
            this.gvProductList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.colLastPrice,
            this.colWholesalePrice,
            this.colPriceLevel1,
            this.colPriceLevel2,
            this.colPriceLevel3,
            this.colPriceLevel4,
            this.colPriceLevel5,
            this.colPrice,
            this.colCatalogPrice,
            this.colNotes,
            this.colInternalNotes,
            this.colDimensions,
            this.colWeight,
            this.colMargin,
            this.colPrimaryVendor,
            this.colIsFood,
            this.colIsTobacco,
            this.colIsNonReturnable,
            this.colIsTaxable,
            this.colIsNonDiscount,
            this.colIsNonInventory,
            this.colEnforceSN,
            this.colSoldAs,
            this.colProductType,
            this.colPreferredMargin,
            this.colDefaultMin,
            this.colDefaultMax,
            this.colAllowPriceLevels,
            this.colDefaultReturnType,
            this.colItemDimensions,
            this.colItemWeight,
            this.colWeightUnit,
            this.colInactive,
            this.colIsAgeRestricted,
            this.colAgeValidated,
            this.colMinAgeRestriction,
            this.colIsStyleItem,
            this.colTaxRate});
            this.gvProductList.GridControl = this.gcProductList;
            this.gvProductList.Name = "gvProductList";
            this.gvProductList.OptionsFind.AlwaysVisible = true;
            this.gvProductList.OptionsView.ShowAutoFilterRow = true;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 1;
            // 
            // colBrand
            // 
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 2;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 4;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            this.colDescription3.Visible = true;
            this.colDescription3.VisibleIndex = 5;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            this.colDescription4.Visible = true;
            this.colDescription4.VisibleIndex = 6;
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
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 12;
            // 
            // colSize1Description
            // 
            this.colSize1Description.FieldName = "Size1Description";
            this.colSize1Description.Name = "colSize1Description";
            this.colSize1Description.OptionsColumn.AllowEdit = false;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 11;
            // 
            // colSize2Description
            // 
            this.colSize2Description.FieldName = "Size2Description";
            this.colSize2Description.Name = "colSize2Description";
            this.colSize2Description.OptionsColumn.AllowEdit = false;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 10;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 9;
            // 
            // colSubCategory
            // 
            this.colSubCategory.FieldName = "SubCategory";
            this.colSubCategory.Name = "colSubCategory";
            this.colSubCategory.OptionsColumn.AllowEdit = false;
            this.colSubCategory.Visible = true;
            this.colSubCategory.VisibleIndex = 8;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 7;
            // 
            // colMSRP
            // 
            this.colMSRP.FieldName = "MSRP";
            this.colMSRP.Name = "colMSRP";
            this.colMSRP.OptionsColumn.AllowEdit = false;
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
            // 
            // colLastPrice
            // 
            this.colLastPrice.FieldName = "LastPrice";
            this.colLastPrice.Name = "colLastPrice";
            this.colLastPrice.OptionsColumn.AllowEdit = false;
            // 
            // colWholesalePrice
            // 
            this.colWholesalePrice.FieldName = "WholesalePrice";
            this.colWholesalePrice.Name = "colWholesalePrice";
            this.colWholesalePrice.OptionsColumn.AllowEdit = false;
            // 
            // colPriceLevel1
            // 
            this.colPriceLevel1.FieldName = "PriceLevel1";
            this.colPriceLevel1.Name = "colPriceLevel1";
            this.colPriceLevel1.OptionsColumn.AllowEdit = false;
            // 
            // colPriceLevel2
            // 
            this.colPriceLevel2.FieldName = "PriceLevel2";
            this.colPriceLevel2.Name = "colPriceLevel2";
            this.colPriceLevel2.OptionsColumn.AllowEdit = false;
            // 
            // colPriceLevel3
            // 
            this.colPriceLevel3.FieldName = "PriceLevel3";
            this.colPriceLevel3.Name = "colPriceLevel3";
            this.colPriceLevel3.OptionsColumn.AllowEdit = false;
            // 
            // colPriceLevel4
            // 
            this.colPriceLevel4.FieldName = "PriceLevel4";
            this.colPriceLevel4.Name = "colPriceLevel4";
            this.colPriceLevel4.OptionsColumn.AllowEdit = false;
            // 
            // colPriceLevel5
            // 
            this.colPriceLevel5.FieldName = "PriceLevel5";
            this.colPriceLevel5.Name = "colPriceLevel5";
            this.colPriceLevel5.OptionsColumn.AllowEdit = false;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            // 
            // colCatalogPrice
            // 
            this.colCatalogPrice.FieldName = "CatalogPrice";
            this.colCatalogPrice.Name = "colCatalogPrice";
            this.colCatalogPrice.OptionsColumn.AllowEdit = false;
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.OptionsColumn.AllowEdit = false;
            // 
            // colInternalNotes
            // 
            this.colInternalNotes.FieldName = "InternalNotes";
            this.colInternalNotes.Name = "colInternalNotes";
            this.colInternalNotes.OptionsColumn.AllowEdit = false;
            // 
            // colDimensions
            // 
            this.colDimensions.FieldName = "Dimensions";
            this.colDimensions.Name = "colDimensions";
            this.colDimensions.OptionsColumn.AllowEdit = false;
            // 
            // colWeight
            // 
            this.colWeight.FieldName = "Weight";
            this.colWeight.Name = "colWeight";
            this.colWeight.OptionsColumn.AllowEdit = false;
            // 
            // colMargin
            // 
            this.colMargin.FieldName = "Margin";
            this.colMargin.Name = "colMargin";
            this.colMargin.OptionsColumn.AllowEdit = false;
            // 
            // colPrimaryVendor
            // 
            this.colPrimaryVendor.FieldName = "PrimaryVendor";
            this.colPrimaryVendor.Name = "colPrimaryVendor";
            this.colPrimaryVendor.OptionsColumn.AllowEdit = false;
            // 
            // colIsFood
            // 
            this.colIsFood.FieldName = "IsFood";
            this.colIsFood.Name = "colIsFood";
            this.colIsFood.OptionsColumn.AllowEdit = false;
            // 
            // colIsTobacco
            // 
            this.colIsTobacco.FieldName = "IsTobacco";
            this.colIsTobacco.Name = "colIsTobacco";
            this.colIsTobacco.OptionsColumn.AllowEdit = false;
            // 
            // colIsNonReturnable
            // 
            this.colIsNonReturnable.FieldName = "IsNonReturnable";
            this.colIsNonReturnable.Name = "colIsNonReturnable";
            this.colIsNonReturnable.OptionsColumn.AllowEdit = false;
            // 
            // colIsTaxable
            // 
            this.colIsTaxable.FieldName = "IsTaxable";
            this.colIsTaxable.Name = "colIsTaxable";
            this.colIsTaxable.OptionsColumn.AllowEdit = false;
            // 
            // colIsNonDiscount
            // 
            this.colIsNonDiscount.FieldName = "IsNonDiscount";
            this.colIsNonDiscount.Name = "colIsNonDiscount";
            this.colIsNonDiscount.OptionsColumn.AllowEdit = false;
            // 
            // colIsNonInventory
            // 
            this.colIsNonInventory.FieldName = "IsNonInventory";
            this.colIsNonInventory.Name = "colIsNonInventory";
            this.colIsNonInventory.OptionsColumn.AllowEdit = false;
            // 
            // colEnforceSN
            // 
            this.colEnforceSN.FieldName = "EnforceSN";
            this.colEnforceSN.Name = "colEnforceSN";
            this.colEnforceSN.OptionsColumn.AllowEdit = false;
            // 
            // colSoldAs
            // 
            this.colSoldAs.FieldName = "SoldAs";
            this.colSoldAs.Name = "colSoldAs";
            this.colSoldAs.OptionsColumn.AllowEdit = false;
            // 
            // colProductType
            // 
            this.colProductType.FieldName = "ProductType";
            this.colProductType.Name = "colProductType";
            this.colProductType.OptionsColumn.AllowEdit = false;
            // 
            // colPreferredMargin
            // 
            this.colPreferredMargin.FieldName = "PreferredMargin";
            this.colPreferredMargin.Name = "colPreferredMargin";
            this.colPreferredMargin.OptionsColumn.AllowEdit = false;
            // 
            // colDefaultMin
            // 
            this.colDefaultMin.FieldName = "DefaultMin";
            this.colDefaultMin.Name = "colDefaultMin";
            this.colDefaultMin.OptionsColumn.AllowEdit = false;
            // 
            // colDefaultMax
            // 
            this.colDefaultMax.FieldName = "DefaultMax";
            this.colDefaultMax.Name = "colDefaultMax";
            this.colDefaultMax.OptionsColumn.AllowEdit = false;
            // 
            // colAllowPriceLevels
            // 
            this.colAllowPriceLevels.FieldName = "AllowPriceLevels";
            this.colAllowPriceLevels.Name = "colAllowPriceLevels";
            this.colAllowPriceLevels.OptionsColumn.AllowEdit = false;
            // 
            // colDefaultReturnType
            // 
            this.colDefaultReturnType.FieldName = "DefaultReturnType";
            this.colDefaultReturnType.Name = "colDefaultReturnType";
            this.colDefaultReturnType.OptionsColumn.AllowEdit = false;
            // 
            // colItemDimensions
            // 
            this.colItemDimensions.FieldName = "ItemDimensions";
            this.colItemDimensions.Name = "colItemDimensions";
            this.colItemDimensions.OptionsColumn.AllowEdit = false;
            // 
            // colItemWeight
            // 
            this.colItemWeight.FieldName = "ItemWeight";
            this.colItemWeight.Name = "colItemWeight";
            this.colItemWeight.OptionsColumn.AllowEdit = false;
            // 
            // colWeightUnit
            // 
            this.colWeightUnit.FieldName = "WeightUnit";
            this.colWeightUnit.Name = "colWeightUnit";
            this.colWeightUnit.OptionsColumn.AllowEdit = false;
            // 
            // colInactive
            // 
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.AllowEdit = false;
            // 
            // colIsAgeRestricted
            // 
            this.colIsAgeRestricted.FieldName = "IsAgeRestricted";
            this.colIsAgeRestricted.Name = "colIsAgeRestricted";
            this.colIsAgeRestricted.OptionsColumn.AllowEdit = false;
            // 
            // colAgeValidated
            // 
            this.colAgeValidated.FieldName = "AgeValidated";
            this.colAgeValidated.Name = "colAgeValidated";
            this.colAgeValidated.OptionsColumn.AllowEdit = false;
            // 
            // colMinAgeRestriction
            // 
            this.colMinAgeRestriction.FieldName = "MinAgeRestriction";
            this.colMinAgeRestriction.Name = "colMinAgeRestriction";
            this.colMinAgeRestriction.OptionsColumn.AllowEdit = false;
            // 
            // colIsStyleItem
            // 
            this.colIsStyleItem.FieldName = "IsStyleItem";
            this.colIsStyleItem.Name = "colIsStyleItem";
            this.colIsStyleItem.OptionsColumn.AllowEdit = false;
            // 
            // colTaxRate
            // 
            this.colTaxRate.FieldName = "TaxRate";
            this.colTaxRate.Name = "colTaxRate";
            this.colTaxRate.OptionsColumn.AllowEdit = false;
            // 
            // SelectCaseUnitProductForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1029, 500);
            this.Controls.Add(this.gcProductList);
            this.Controls.Add(this.stackPanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SelectCaseUnitProductForm.IconOptions.Icon")));
            this.Name = "SelectCaseUnitProductForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Case Unit Product";
            this.Load += new System.EventHandler(this.SelectCaseUnitProductForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsProductList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcProductList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource bsProductList;
        private System.ComponentModel.BackgroundWorker bgwProductList;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Success btnSelect;
        private RT_CoreUi.Controls.SimpleButton_Danger btnCancel;
        private DevExpress.XtraGrid.GridControl gcProductList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProductList;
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
        private DevExpress.XtraGrid.Columns.GridColumn colLastPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colWholesalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel1;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel2;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel3;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel4;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel5;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colInternalNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colDimensions;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colMargin;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFood;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTobacco;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNonReturnable;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTaxable;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNonDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNonInventory;
        private DevExpress.XtraGrid.Columns.GridColumn colEnforceSN;
        private DevExpress.XtraGrid.Columns.GridColumn colSoldAs;
        private DevExpress.XtraGrid.Columns.GridColumn colProductType;
        private DevExpress.XtraGrid.Columns.GridColumn colPreferredMargin;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultMin;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultMax;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowPriceLevels;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultReturnType;
        private DevExpress.XtraGrid.Columns.GridColumn colItemDimensions;
        private DevExpress.XtraGrid.Columns.GridColumn colItemWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colWeightUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAgeRestricted;
        private DevExpress.XtraGrid.Columns.GridColumn colAgeValidated;
        private DevExpress.XtraGrid.Columns.GridColumn colMinAgeRestriction;
        private DevExpress.XtraGrid.Columns.GridColumn colIsStyleItem;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxRate;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
    }
}
