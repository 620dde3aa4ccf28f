namespace HeadOffice2_5.Reports.Forms
{
    partial class TransactionShippingDetailReportsForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.fieldTimeStamp = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldShippingMethod = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTransactionNumber = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldShippingCharge = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotal = new DevExpress.XtraPivotGrid.PivotGridField();
            this.SuspendLayout();
            // 
            // pivotReport
            // 
            this.pivotReport.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldTimeStamp,
            this.fieldStoreName,
            this.fieldShippingMethod,
            this.fieldTransactionNumber,
            this.fieldShippingCharge,
            this.fieldTotal});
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
            // fieldTransactionNumber
            // 
            this.fieldTransactionNumber.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldTransactionNumber.AreaIndex = 2;
            this.fieldTransactionNumber.Caption = "Receipt";
            this.fieldTransactionNumber.FieldName = "TransactionNumber";
            this.fieldTransactionNumber.Name = "fieldTransactionNumber";
            // 
            // fieldShippingCharge
            // 
            this.fieldShippingCharge.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldShippingCharge.AreaIndex = 3;
            this.fieldShippingCharge.Caption = "Shipping Charge";
            this.fieldShippingCharge.FieldName = "ShippingCharge";
            this.fieldShippingCharge.Name = "fieldShippingCharge";
            // 
            // fieldTotal
            // 
            this.fieldTotal.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotal.AreaIndex = 0;
            this.fieldTotal.Caption = "Total";
            this.fieldTotal.FieldName = "Total";
            this.fieldTotal.Name = "fieldTotal";
            // 
            // TransactionShippingDetailReportsForm
            // 
            this.Name = "TransactionShippingDetailReportsForm";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraPivotGrid.PivotGridField fieldTimeStamp;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldShippingMethod;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionNumber;
        private DevExpress.XtraPivotGrid.PivotGridField fieldShippingCharge;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotal;
    }
}
