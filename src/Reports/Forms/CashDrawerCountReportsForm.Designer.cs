namespace HeadOffice2_5.Reports.Forms
{
    partial class CashDrawerCountReportsForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.fieldTransactionDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWorkstationName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTenderType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.SuspendLayout();
            // 
            // pivotReport
            // 
            this.pivotReport.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldTransactionDate,
            this.fieldStoreName,
            this.fieldWorkstationName,
            this.fieldTenderType,
            this.fieldAmount});
            // 
            // fieldTransactionDate
            // 
            this.fieldTransactionDate.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldTransactionDate.AreaIndex = 0;
            this.fieldTransactionDate.Caption = "Transaction Date";
            this.fieldTransactionDate.FieldName = "TransactionDate";
            this.fieldTransactionDate.Name = "fieldTransactionDate";
            // 
            // fieldStoreName
            // 
            this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldStoreName.AreaIndex = 0;
            this.fieldStoreName.Caption = "Store";
            this.fieldStoreName.FieldName = "StoreName";
            this.fieldStoreName.Name = "fieldStoreName";
            // 
            // fieldWorkstationName
            // 
            this.fieldWorkstationName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldWorkstationName.AreaIndex = 1;
            this.fieldWorkstationName.Caption = "Workstation";
            this.fieldWorkstationName.FieldName = "WorkstationName";
            this.fieldWorkstationName.Name = "fieldWorkstationName";
            // 
            // fieldTenderType
            // 
            this.fieldTenderType.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldTenderType.AreaIndex = 2;
            this.fieldTenderType.Caption = "Tender Type";
            this.fieldTenderType.FieldName = "TenderType";
            this.fieldTenderType.Name = "fieldTenderType";
            // 
            // fieldAmount
            // 
            this.fieldAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldAmount.AreaIndex = 0;
            this.fieldAmount.Caption = "Amount";
            this.fieldAmount.FieldName = "Amount";
            this.fieldAmount.Name = "fieldAmount";
            // 
            // CashDrawerCountReportsForm
            // 
            this.Name = "CashDrawerCountReportsForm";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWorkstationName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTenderType;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAmount;
    }
}
