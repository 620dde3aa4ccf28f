namespace HeadOffice2_5.Imports
{
    partial class Inventory_1_3DataImporter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Inventory_1_3DataImporter));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gcImportRecords = new DevExpress.XtraGrid.GridControl();
            this.bsImportRecords = new System.Windows.Forms.BindingSource(this.components);
            this.gvImportRecords = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowOnPo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowOnSalePO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowOnSalesOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowSales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyRestockingFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalogPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultReturnType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDimensions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnforceSN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInitialPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsArPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFlashItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFood = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTobacco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsLuxury = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNonInventory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTaxable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMfgPartNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkupCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinAdvertisedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMSRP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNonCommission = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNonDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNonReturnable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimaryVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpiffAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.chkToUpperCase = new DevExpress.XtraEditors.CheckEdit();
            this.chkIgnoreQuotes = new DevExpress.XtraEditors.CheckEdit();
            this.lblFilePath = new DevExpress.XtraEditors.LabelControl();
            this.txtFilePath = new DevExpress.XtraEditors.TextEdit();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.bgwLoadProducts = new System.ComponentModel.BackgroundWorker();
            this.bgwSaveInventory = new System.ComponentModel.BackgroundWorker();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtHeader = new DevExpress.XtraEditors.TextEdit();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.lblRecordsInImport = new DevExpress.XtraEditors.LabelControl();
            this.hyperlinkLBadRecords = new DevExpress.XtraEditors.HyperlinkLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcImportRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImportRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkToUpperCase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreQuotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeader.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(889, 564);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 40);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gcImportRecords
            // 
            this.gcImportRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcImportRecords.DataSource = this.bsImportRecords;
            this.gcImportRecords.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcImportRecords.Location = new System.Drawing.Point(3, 95);
            this.gcImportRecords.MainView = this.gvImportRecords;
            this.gcImportRecords.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcImportRecords.Name = "gcImportRecords";
            this.gcImportRecords.Size = new System.Drawing.Size(1080, 462);
            this.gcImportRecords.TabIndex = 4;
            this.gcImportRecords.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvImportRecords});
            // 
            // bsImportRecords
            // 
            this.bsImportRecords.DataSource = typeof(HeadOffice2_5.Imports.Models.Inventory1_3ImportRecord);
            // 
            // gvImportRecords
            // 
            this.gvImportRecords.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colSkuExtended,
            this.colDescription,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colDepartment,
            this.colCategory,
            this.colSubCategory,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colBrand,
            this.colUDF1,
            this.colUDF2,
            this.colUDF3,
            this.colUDF4,
            this.colUDF5,
            this.colUDF6,
            this.colAllowOnPo,
            this.colAllowOnSalePO,
            this.colAllowOnSalesOrder,
            this.colAllowSales,
            this.colApplyRestockingFee,
            this.colCatalogPrice,
            this.colDefaultReturnType,
            this.colDimensions,
            this.colEnforceSN,
            this.colInactive,
            this.colInitialPrice,
            this.colIsArPayment,
            this.colIsFlashItem,
            this.colIsFood,
            this.colIsTobacco,
            this.colIsLuxury,
            this.colIsNonInventory,
            this.colIsTaxable,
            this.colLastCost,
            this.colMargin,
            this.colMfgPartNum,
            this.colMarkupCost,
            this.colMax,
            this.colMin,
            this.colMinAdvertisedPrice,
            this.colMinPrice,
            this.colMSRP,
            this.colNonCommission,
            this.colNonDiscount,
            this.colNonReturnable,
            this.colNotes,
            this.colPrimaryVendor,
            this.colSpiffAmount,
            this.colVendorItemNum,
            this.colWeight});
            this.gvImportRecords.DetailHeight = 458;
            this.gvImportRecords.GridControl = this.gcImportRecords;
            this.gvImportRecords.Name = "gvImportRecords";
            this.gvImportRecords.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colInitialPrice, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            this.colSku.Width = 29;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 1;
            this.colSkuExtended.Width = 29;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 29;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 3;
            this.colDescription2.Width = 29;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.Visible = true;
            this.colDescription3.VisibleIndex = 4;
            this.colDescription3.Width = 29;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.Visible = true;
            this.colDescription4.VisibleIndex = 5;
            this.colDescription4.Width = 29;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 6;
            this.colDepartment.Width = 29;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 7;
            this.colCategory.Width = 29;
            // 
            // colSubCategory
            // 
            this.colSubCategory.FieldName = "SubCategory";
            this.colSubCategory.Name = "colSubCategory";
            this.colSubCategory.Visible = true;
            this.colSubCategory.VisibleIndex = 8;
            this.colSubCategory.Width = 29;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 9;
            this.colSize1.Width = 29;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 10;
            this.colSize2.Width = 29;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 11;
            this.colColor.Width = 29;
            // 
            // colBrand
            // 
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 12;
            this.colBrand.Width = 29;
            // 
            // colUDF1
            // 
            this.colUDF1.FieldName = "UDF1";
            this.colUDF1.Name = "colUDF1";
            this.colUDF1.Visible = true;
            this.colUDF1.VisibleIndex = 13;
            this.colUDF1.Width = 29;
            // 
            // colUDF2
            // 
            this.colUDF2.FieldName = "UDF2";
            this.colUDF2.Name = "colUDF2";
            this.colUDF2.Visible = true;
            this.colUDF2.VisibleIndex = 14;
            this.colUDF2.Width = 29;
            // 
            // colUDF3
            // 
            this.colUDF3.FieldName = "UDF3";
            this.colUDF3.Name = "colUDF3";
            this.colUDF3.Visible = true;
            this.colUDF3.VisibleIndex = 15;
            this.colUDF3.Width = 29;
            // 
            // colUDF4
            // 
            this.colUDF4.FieldName = "UDF4";
            this.colUDF4.Name = "colUDF4";
            this.colUDF4.Visible = true;
            this.colUDF4.VisibleIndex = 16;
            this.colUDF4.Width = 29;
            // 
            // colUDF5
            // 
            this.colUDF5.FieldName = "UDF5";
            this.colUDF5.Name = "colUDF5";
            this.colUDF5.Visible = true;
            this.colUDF5.VisibleIndex = 17;
            this.colUDF5.Width = 29;
            // 
            // colUDF6
            // 
            this.colUDF6.FieldName = "UDF6";
            this.colUDF6.Name = "colUDF6";
            this.colUDF6.Visible = true;
            this.colUDF6.VisibleIndex = 18;
            this.colUDF6.Width = 29;
            // 
            // colAllowOnPo
            // 
            this.colAllowOnPo.FieldName = "AllowOnPo";
            this.colAllowOnPo.Name = "colAllowOnPo";
            this.colAllowOnPo.Visible = true;
            this.colAllowOnPo.VisibleIndex = 30;
            this.colAllowOnPo.Width = 29;
            // 
            // colAllowOnSalePO
            // 
            this.colAllowOnSalePO.FieldName = "AllowOnSalePO";
            this.colAllowOnSalePO.Name = "colAllowOnSalePO";
            this.colAllowOnSalePO.Visible = true;
            this.colAllowOnSalePO.VisibleIndex = 31;
            this.colAllowOnSalePO.Width = 29;
            // 
            // colAllowOnSalesOrder
            // 
            this.colAllowOnSalesOrder.FieldName = "AllowOnSalesOrder";
            this.colAllowOnSalesOrder.Name = "colAllowOnSalesOrder";
            this.colAllowOnSalesOrder.Visible = true;
            this.colAllowOnSalesOrder.VisibleIndex = 32;
            this.colAllowOnSalesOrder.Width = 29;
            // 
            // colAllowSales
            // 
            this.colAllowSales.FieldName = "AllowSales";
            this.colAllowSales.Name = "colAllowSales";
            this.colAllowSales.Visible = true;
            this.colAllowSales.VisibleIndex = 33;
            this.colAllowSales.Width = 29;
            // 
            // colApplyRestockingFee
            // 
            this.colApplyRestockingFee.FieldName = "ApplyRestockingFee";
            this.colApplyRestockingFee.Name = "colApplyRestockingFee";
            this.colApplyRestockingFee.Visible = true;
            this.colApplyRestockingFee.VisibleIndex = 34;
            this.colApplyRestockingFee.Width = 29;
            // 
            // colCatalogPrice
            // 
            this.colCatalogPrice.FieldName = "CatalogPrice";
            this.colCatalogPrice.Name = "colCatalogPrice";
            this.colCatalogPrice.Visible = true;
            this.colCatalogPrice.VisibleIndex = 35;
            this.colCatalogPrice.Width = 29;
            // 
            // colDefaultReturnType
            // 
            this.colDefaultReturnType.FieldName = "DefaultReturnType";
            this.colDefaultReturnType.Name = "colDefaultReturnType";
            this.colDefaultReturnType.Visible = true;
            this.colDefaultReturnType.VisibleIndex = 36;
            this.colDefaultReturnType.Width = 29;
            // 
            // colDimensions
            // 
            this.colDimensions.FieldName = "Dimensions";
            this.colDimensions.Name = "colDimensions";
            this.colDimensions.Visible = true;
            this.colDimensions.VisibleIndex = 37;
            this.colDimensions.Width = 29;
            // 
            // colEnforceSN
            // 
            this.colEnforceSN.FieldName = "EnforceSN";
            this.colEnforceSN.Name = "colEnforceSN";
            this.colEnforceSN.Visible = true;
            this.colEnforceSN.VisibleIndex = 38;
            this.colEnforceSN.Width = 29;
            // 
            // colInactive
            // 
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 19;
            this.colInactive.Width = 29;
            // 
            // colInitialPrice
            // 
            this.colInitialPrice.FieldName = "InitialPrice";
            this.colInitialPrice.Name = "colInitialPrice";
            this.colInitialPrice.Visible = true;
            this.colInitialPrice.VisibleIndex = 39;
            this.colInitialPrice.Width = 20;
            // 
            // colIsArPayment
            // 
            this.colIsArPayment.FieldName = "IsArPayment";
            this.colIsArPayment.Name = "colIsArPayment";
            this.colIsArPayment.Visible = true;
            this.colIsArPayment.VisibleIndex = 20;
            this.colIsArPayment.Width = 29;
            // 
            // colIsFlashItem
            // 
            this.colIsFlashItem.FieldName = "IsFlashItem";
            this.colIsFlashItem.Name = "colIsFlashItem";
            this.colIsFlashItem.Visible = true;
            this.colIsFlashItem.VisibleIndex = 21;
            this.colIsFlashItem.Width = 29;
            // 
            // colIsFood
            // 
            this.colIsFood.FieldName = "IsFood";
            this.colIsFood.Name = "colIsFood";
            this.colIsFood.Visible = true;
            this.colIsFood.VisibleIndex = 22;
            this.colIsFood.Width = 29;
            // 
            // colIsTobacco
            // 
            this.colIsTobacco.FieldName = "IsTobacco";
            this.colIsTobacco.Name = "colIsTobacco";
            this.colIsTobacco.Visible = true;
            this.colIsTobacco.VisibleIndex = 23;
            this.colIsTobacco.Width = 29;
            // 
            // colIsLuxury
            // 
            this.colIsLuxury.FieldName = "IsLuxury";
            this.colIsLuxury.Name = "colIsLuxury";
            this.colIsLuxury.Visible = true;
            this.colIsLuxury.VisibleIndex = 24;
            this.colIsLuxury.Width = 29;
            // 
            // colIsNonInventory
            // 
            this.colIsNonInventory.FieldName = "IsNonInventory";
            this.colIsNonInventory.Name = "colIsNonInventory";
            this.colIsNonInventory.Visible = true;
            this.colIsNonInventory.VisibleIndex = 25;
            this.colIsNonInventory.Width = 29;
            // 
            // colIsTaxable
            // 
            this.colIsTaxable.FieldName = "IsTaxable";
            this.colIsTaxable.Name = "colIsTaxable";
            this.colIsTaxable.Visible = true;
            this.colIsTaxable.VisibleIndex = 26;
            this.colIsTaxable.Width = 29;
            // 
            // colLastCost
            // 
            this.colLastCost.FieldName = "LastCost";
            this.colLastCost.Name = "colLastCost";
            this.colLastCost.Visible = true;
            this.colLastCost.VisibleIndex = 40;
            this.colLastCost.Width = 29;
            // 
            // colMargin
            // 
            this.colMargin.FieldName = "Margin";
            this.colMargin.Name = "colMargin";
            this.colMargin.Visible = true;
            this.colMargin.VisibleIndex = 41;
            this.colMargin.Width = 29;
            // 
            // colMfgPartNum
            // 
            this.colMfgPartNum.FieldName = "MfgPartNum";
            this.colMfgPartNum.Name = "colMfgPartNum";
            this.colMfgPartNum.Visible = true;
            this.colMfgPartNum.VisibleIndex = 42;
            this.colMfgPartNum.Width = 29;
            // 
            // colMarkupCost
            // 
            this.colMarkupCost.FieldName = "MarkupCost";
            this.colMarkupCost.Name = "colMarkupCost";
            this.colMarkupCost.Visible = true;
            this.colMarkupCost.VisibleIndex = 43;
            this.colMarkupCost.Width = 29;
            // 
            // colMax
            // 
            this.colMax.FieldName = "Max";
            this.colMax.Name = "colMax";
            this.colMax.Visible = true;
            this.colMax.VisibleIndex = 45;
            this.colMax.Width = 29;
            // 
            // colMin
            // 
            this.colMin.FieldName = "Min";
            this.colMin.Name = "colMin";
            this.colMin.Visible = true;
            this.colMin.VisibleIndex = 44;
            this.colMin.Width = 29;
            // 
            // colMinAdvertisedPrice
            // 
            this.colMinAdvertisedPrice.FieldName = "MinAdvertisedPrice";
            this.colMinAdvertisedPrice.Name = "colMinAdvertisedPrice";
            this.colMinAdvertisedPrice.Visible = true;
            this.colMinAdvertisedPrice.VisibleIndex = 46;
            this.colMinAdvertisedPrice.Width = 29;
            // 
            // colMinPrice
            // 
            this.colMinPrice.FieldName = "MinPrice";
            this.colMinPrice.Name = "colMinPrice";
            this.colMinPrice.Visible = true;
            this.colMinPrice.VisibleIndex = 47;
            this.colMinPrice.Width = 29;
            // 
            // colMSRP
            // 
            this.colMSRP.FieldName = "MSRP";
            this.colMSRP.Name = "colMSRP";
            this.colMSRP.Visible = true;
            this.colMSRP.VisibleIndex = 48;
            this.colMSRP.Width = 29;
            // 
            // colNonCommission
            // 
            this.colNonCommission.FieldName = "NonCommission";
            this.colNonCommission.Name = "colNonCommission";
            this.colNonCommission.Visible = true;
            this.colNonCommission.VisibleIndex = 27;
            this.colNonCommission.Width = 29;
            // 
            // colNonDiscount
            // 
            this.colNonDiscount.FieldName = "NonDiscount";
            this.colNonDiscount.Name = "colNonDiscount";
            this.colNonDiscount.Visible = true;
            this.colNonDiscount.VisibleIndex = 29;
            this.colNonDiscount.Width = 29;
            // 
            // colNonReturnable
            // 
            this.colNonReturnable.FieldName = "NonReturnable";
            this.colNonReturnable.Name = "colNonReturnable";
            this.colNonReturnable.Visible = true;
            this.colNonReturnable.VisibleIndex = 28;
            this.colNonReturnable.Width = 29;
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 49;
            this.colNotes.Width = 29;
            // 
            // colPrimaryVendor
            // 
            this.colPrimaryVendor.FieldName = "PrimaryVendor";
            this.colPrimaryVendor.Name = "colPrimaryVendor";
            this.colPrimaryVendor.Visible = true;
            this.colPrimaryVendor.VisibleIndex = 51;
            this.colPrimaryVendor.Width = 29;
            // 
            // colSpiffAmount
            // 
            this.colSpiffAmount.FieldName = "SpiffAmount";
            this.colSpiffAmount.Name = "colSpiffAmount";
            this.colSpiffAmount.Visible = true;
            this.colSpiffAmount.VisibleIndex = 50;
            this.colSpiffAmount.Width = 29;
            // 
            // colVendorItemNum
            // 
            this.colVendorItemNum.FieldName = "VendorItemNum";
            this.colVendorItemNum.Name = "colVendorItemNum";
            this.colVendorItemNum.Visible = true;
            this.colVendorItemNum.VisibleIndex = 52;
            this.colVendorItemNum.Width = 29;
            // 
            // colWeight
            // 
            this.colWeight.FieldName = "Weight";
            this.colWeight.Name = "colWeight";
            this.colWeight.Visible = true;
            this.colWeight.VisibleIndex = 53;
            this.colWeight.Width = 54;
            // 
            // stackPanel1
            // 
            this.stackPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stackPanel1.Controls.Add(this.chkToUpperCase);
            this.stackPanel1.Controls.Add(this.chkIgnoreQuotes);
            this.stackPanel1.Location = new System.Drawing.Point(3, 34);
            this.stackPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(1080, 22);
            this.stackPanel1.TabIndex = 3;
            // 
            // chkToUpperCase
            // 
            this.chkToUpperCase.Location = new System.Drawing.Point(3, 0);
            this.chkToUpperCase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkToUpperCase.Name = "chkToUpperCase";
            this.chkToUpperCase.Properties.Caption = "TO UPPER";
            this.chkToUpperCase.Size = new System.Drawing.Size(107, 21);
            this.chkToUpperCase.TabIndex = 0;
            // 
            // chkIgnoreQuotes
            // 
            this.chkIgnoreQuotes.EditValue = true;
            this.chkIgnoreQuotes.Location = new System.Drawing.Point(116, 0);
            this.chkIgnoreQuotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkIgnoreQuotes.Name = "chkIgnoreQuotes";
            this.chkIgnoreQuotes.Properties.Caption = "Ignore Quotes";
            this.chkIgnoreQuotes.Size = new System.Drawing.Size(107, 21);
            this.chkIgnoreQuotes.TabIndex = 3;
            // 
            // lblFilePath
            // 
            this.lblFilePath.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilePath.Appearance.Options.UseFont = true;
            this.lblFilePath.Location = new System.Drawing.Point(12, 9);
            this.lblFilePath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(108, 17);
            this.lblFilePath.TabIndex = 2;
            this.lblFilePath.Text = "Select Import File";
            this.lblFilePath.Click += new System.EventHandler(this.lblFilePath_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilePath.Location = new System.Drawing.Point(126, 6);
            this.txtFilePath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Properties.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(857, 24);
            this.txtFilePath.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Location = new System.Drawing.Point(989, 2);
            this.btnBrowse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(94, 30);
            this.btnBrowse.TabIndex = 0;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // bgwLoadProducts
            // 
            this.bgwLoadProducts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadProducts_DoWork);
            this.bgwLoadProducts.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadProducts_RunWorkerCompleted);
            // 
            // bgwSaveInventory
            // 
            this.bgwSaveInventory.WorkerReportsProgress = true;
            this.bgwSaveInventory.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSaveInventory_DoWork);
            this.bgwSaveInventory.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwSaveInventory_ProgressChanged);
            this.bgwSaveInventory.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSaveInventory_RunWorkerCompleted);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(989, 564);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 40);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save Import";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtHeader
            // 
            this.txtHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeader.Location = new System.Drawing.Point(3, 63);
            this.txtHeader.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Properties.ReadOnly = true;
            this.txtHeader.Size = new System.Drawing.Size(1080, 24);
            this.txtHeader.TabIndex = 7;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Description = "Saving Import Records";
            this.progressPanel1.Location = new System.Drawing.Point(549, 564);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(338, 40);
            this.progressPanel1.TabIndex = 8;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // lblRecordsInImport
            // 
            this.lblRecordsInImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRecordsInImport.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecordsInImport.Appearance.Options.UseFont = true;
            this.lblRecordsInImport.Location = new System.Drawing.Point(7, 576);
            this.lblRecordsInImport.Name = "lblRecordsInImport";
            this.lblRecordsInImport.Size = new System.Drawing.Size(138, 17);
            this.lblRecordsInImport.TabIndex = 9;
            this.lblRecordsInImport.Text = "Records in import file:";
            this.lblRecordsInImport.Click += new System.EventHandler(this.lblRecordsInImport_Click);
            // 
            // hyperlinkLBadRecords
            // 
            this.hyperlinkLBadRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.hyperlinkLBadRecords.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hyperlinkLBadRecords.Appearance.Options.UseFont = true;
            this.hyperlinkLBadRecords.Location = new System.Drawing.Point(238, 576);
            this.hyperlinkLBadRecords.Name = "hyperlinkLBadRecords";
            this.hyperlinkLBadRecords.Size = new System.Drawing.Size(112, 17);
            this.hyperlinkLBadRecords.TabIndex = 15;
            this.hyperlinkLBadRecords.Text = "Bad Data Records:";
            this.hyperlinkLBadRecords.ToolTip = "Click me to view bad records";
            this.hyperlinkLBadRecords.Click += new System.EventHandler(this.hyperlinkLBadRecords_Click);
            // 
            // Inventory_1_3DataImporter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1095, 613);
            this.Controls.Add(this.hyperlinkLBadRecords);
            this.Controls.Add(this.lblRecordsInImport);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.progressPanel1);
            this.Controls.Add(this.txtHeader);
            this.Controls.Add(this.lblFilePath);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.gcImportRecords);
            this.Controls.Add(this.stackPanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Inventory_1_3DataImporter.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Inventory_1_3DataImporter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "1_3 Inventory Importer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.VendorImporter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcImportRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImportRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkToUpperCase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreQuotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeader.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl gcImportRecords;
        private DevExpress.XtraGrid.Views.Grid.GridView gvImportRecords;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.CheckEdit chkToUpperCase;
        private DevExpress.XtraEditors.LabelControl lblFilePath;
        private DevExpress.XtraEditors.TextEdit txtFilePath;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private System.Windows.Forms.BindingSource bsImportRecords;
        private System.ComponentModel.BackgroundWorker bgwLoadProducts;
        private System.ComponentModel.BackgroundWorker bgwSaveInventory;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtHeader;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF1;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF2;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF3;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF5;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF6;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowOnPo;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowOnSalePO;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowOnSalesOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowSales;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyRestockingFee;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultReturnType;
        private DevExpress.XtraGrid.Columns.GridColumn colDimensions;
        private DevExpress.XtraGrid.Columns.GridColumn colEnforceSN;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colInitialPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colIsArPayment;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFlashItem;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFood;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTobacco;
        private DevExpress.XtraGrid.Columns.GridColumn colIsLuxury;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNonInventory;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTaxable;
        private DevExpress.XtraGrid.Columns.GridColumn colLastCost;
        private DevExpress.XtraGrid.Columns.GridColumn colMargin;
        private DevExpress.XtraGrid.Columns.GridColumn colMfgPartNum;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkupCost;
        private DevExpress.XtraGrid.Columns.GridColumn colMax;
        private DevExpress.XtraGrid.Columns.GridColumn colMin;
        private DevExpress.XtraGrid.Columns.GridColumn colMinAdvertisedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMinPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMSRP;
        private DevExpress.XtraGrid.Columns.GridColumn colNonCommission;
        private DevExpress.XtraGrid.Columns.GridColumn colNonDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colNonReturnable;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colSpiffAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraEditors.LabelControl lblRecordsInImport;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLBadRecords;
        private DevExpress.XtraEditors.CheckEdit chkIgnoreQuotes;
    }
}
