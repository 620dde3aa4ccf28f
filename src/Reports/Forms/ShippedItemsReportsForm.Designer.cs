namespace HeadOffice2_5.Reports.Forms
{
    partial class ShippedItemsReportsForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.fieldTimeStamp = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldShippingMethod = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSkuExtended = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalLineItemPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTransactionNumber = new DevExpress.XtraPivotGrid.PivotGridField();
            this.SuspendLayout();
            // 
            // pivotReport
            // 
            this.pivotReport.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldTimeStamp,
            this.fieldStoreName,
            this.fieldShippingMethod,
            this.fieldSkuExtended,
            this.fieldDescription,
            this.fieldQuantity,
            this.fieldTotalLineItemPrice,
            this.fieldTransactionNumber});
            // 
            // fieldTimeStamp
            // 
            this.fieldTimeStamp.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldTimeStamp.AreaIndex = 0;
            this.fieldTimeStamp.Caption = "Time Stamp";
            this.fieldTimeStamp.FieldName = "TimeStamp";
            this.fieldTimeStamp.Name = "fieldTimeStamp";
            // 
            // fieldStoreName
            // 
            this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldStoreName.AreaIndex = 0;
            this.fieldStoreName.Caption = "Store";
            this.fieldStoreName.FieldName = "StoreName";
            this.fieldStoreName.Name = "fieldStoreName";
            // 
            // fieldShippingMethod
            // 
            this.fieldShippingMethod.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldShippingMethod.AreaIndex = 1;
            this.fieldShippingMethod.Caption = "Shipping Method";
            this.fieldShippingMethod.FieldName = "ShippingMethod";
            this.fieldShippingMethod.Name = "fieldShippingMethod";
            // 
            // fieldSkuExtended
            // 
            this.fieldSkuExtended.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSkuExtended.AreaIndex = 2;
            this.fieldSkuExtended.Caption = "SKU";
            this.fieldSkuExtended.FieldName = "SkuExtended";
            this.fieldSkuExtended.Name = "fieldSkuExtended";
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDescription.AreaIndex = 3;
            this.fieldDescription.Caption = "Description";
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            // 
            // fieldQuantity
            // 
            this.fieldQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantity.AreaIndex = 0;
            this.fieldQuantity.Caption = "Quantity";
            this.fieldQuantity.FieldName = "Quantity";
            this.fieldQuantity.Name = "fieldQuantity";
            // 
            // fieldTotalLineItemPrice
            // 
            this.fieldTotalLineItemPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotalLineItemPrice.AreaIndex = 1;
            this.fieldTotalLineItemPrice.Caption = "Line Total";
            this.fieldTotalLineItemPrice.FieldName = "TotalLineItemPrice";
            this.fieldTotalLineItemPrice.Name = "fieldTotalLineItemPrice";
            // 
            // fieldTransactionNumber
            // 
            this.fieldTransactionNumber.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldTransactionNumber.AreaIndex = 0;
            this.fieldTransactionNumber.Caption = "Receipt";
            this.fieldTransactionNumber.FieldName = "TransactionNumber";
            this.fieldTransactionNumber.Name = "fieldTransactionNumber";
            this.fieldTransactionNumber.Visible = false;
            // 
            // ShippedItemsReportsForm
            // 
            this.Name = "ShippedItemsReportsForm";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraPivotGrid.PivotGridField fieldTimeStamp;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldShippingMethod;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSkuExtended;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalLineItemPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionNumber;
    }
}
