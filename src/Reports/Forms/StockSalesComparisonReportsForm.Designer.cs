namespace HeadOffice2_5.Reports.Forms
{
    partial class StockSalesComparisonReportsForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.fieldTransactionDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDepartment = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSkuExtended = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtySold = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSalesAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOnHand = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBrand = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendor = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSku = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOnOrder = new DevExpress.XtraPivotGrid.PivotGridField();
            this.SuspendLayout();
            // 
            // pivotReport
            // 
            this.pivotReport.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldTransactionDate,
            this.fieldDepartment,
            this.fieldSkuExtended,
            this.fieldQtySold,
            this.fieldSalesAmount,
            this.fieldOnHand,
            this.fieldStoreName,
            this.fieldDescription,
            this.fieldBrand,
            this.fieldVendor,
            this.fieldCategory,
            this.fieldSku,
            this.fieldOnOrder});
            // 
            // fieldTransactionDate
            // 
            this.fieldTransactionDate.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldTransactionDate.AreaIndex = 0;
            this.fieldTransactionDate.Caption = "Transaction Date";
            this.fieldTransactionDate.FieldName = "TransactionDate";
            this.fieldTransactionDate.Name = "fieldTransactionDate";
            // 
            // fieldDepartment
            // 
            this.fieldDepartment.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDepartment.AreaIndex = 0;
            this.fieldDepartment.Caption = "Department";
            this.fieldDepartment.FieldName = "Department";
            this.fieldDepartment.Name = "fieldDepartment";
            // 
            // fieldSkuExtended
            // 
            this.fieldSkuExtended.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSkuExtended.AreaIndex = 1;
            this.fieldSkuExtended.Caption = "SKU";
            this.fieldSkuExtended.FieldName = "SkuExtended";
            this.fieldSkuExtended.Name = "fieldSkuExtended";
            // 
            // fieldQtySold
            // 
            this.fieldQtySold.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQtySold.AreaIndex = 0;
            this.fieldQtySold.Caption = "Qty Sold";
            this.fieldQtySold.FieldName = "QtySold";
            this.fieldQtySold.Name = "fieldQtySold";
            // 
            // fieldSalesAmount
            // 
            this.fieldSalesAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldSalesAmount.AreaIndex = 1;
            this.fieldSalesAmount.Caption = "Sales Amount";
            this.fieldSalesAmount.FieldName = "SalesAmount";
            this.fieldSalesAmount.Name = "fieldSalesAmount";
            // 
            // fieldOnHand
            // 
            this.fieldOnHand.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOnHand.AreaIndex = 2;
            this.fieldOnHand.Caption = "On Hand";
            this.fieldOnHand.FieldName = "OnHand";
            this.fieldOnHand.Name = "fieldOnHand";
            this.fieldOnHand.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;
            // 
            // fieldStoreName
            // 
            this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldStoreName.AreaIndex = 0;
            this.fieldStoreName.Caption = "Store";
            this.fieldStoreName.FieldName = "StoreName";
            this.fieldStoreName.Name = "fieldStoreName";
            this.fieldStoreName.Visible = false;
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDescription.AreaIndex = 0;
            this.fieldDescription.Caption = "Description";
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            this.fieldDescription.Visible = false;
            // 
            // fieldBrand
            // 
            this.fieldBrand.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldBrand.AreaIndex = 0;
            this.fieldBrand.Caption = "Brand";
            this.fieldBrand.FieldName = "Brand";
            this.fieldBrand.Name = "fieldBrand";
            this.fieldBrand.Visible = false;
            // 
            // fieldVendor
            // 
            this.fieldVendor.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldVendor.AreaIndex = 0;
            this.fieldVendor.Caption = "Vendor";
            this.fieldVendor.FieldName = "Vendor";
            this.fieldVendor.Name = "fieldVendor";
            this.fieldVendor.Visible = false;
            // 
            // fieldCategory
            // 
            this.fieldCategory.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCategory.AreaIndex = 0;
            this.fieldCategory.Caption = "Category";
            this.fieldCategory.FieldName = "Category";
            this.fieldCategory.Name = "fieldCategory";
            this.fieldCategory.Visible = false;
            // 
            // fieldSku
            // 
            this.fieldSku.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSku.AreaIndex = 0;
            this.fieldSku.Caption = "SKU Group";
            this.fieldSku.FieldName = "Sku";
            this.fieldSku.Name = "fieldSku";
            this.fieldSku.Visible = false;
            // 
            // fieldOnOrder
            // 
            this.fieldOnOrder.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOnOrder.AreaIndex = 0;
            this.fieldOnOrder.Caption = "On Order";
            this.fieldOnOrder.FieldName = "OnOrder";
            this.fieldOnOrder.Name = "fieldOnOrder";
            this.fieldOnOrder.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;
            this.fieldOnOrder.Visible = false;
            // 
            // StockSalesComparisonReportsForm
            // 
            this.Name = "StockSalesComparisonReportsForm";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDepartment;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSkuExtended;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtySold;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSalesAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOnHand;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBrand;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendor;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCategory;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSku;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOnOrder;
    }
}
