namespace HeadOffice2_5.Reports.Forms
{
    partial class ArPaymentTenderReportForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.fieldTransactionDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTenderType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTransactionNumber = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldFirstName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLastName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.SuspendLayout();
            // 
            // pivotReport
            // 
            this.pivotReport.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldTransactionDate,
            this.fieldStoreName,
            this.fieldTenderType,
            this.fieldAmount,
            this.fieldTransactionNumber,
            this.fieldFirstName,
            this.fieldLastName});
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
            // fieldTenderType
            // 
            this.fieldTenderType.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldTenderType.AreaIndex = 1;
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
            // fieldTransactionNumber
            // 
            this.fieldTransactionNumber.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldTransactionNumber.AreaIndex = 0;
            this.fieldTransactionNumber.Caption = "Receipt";
            this.fieldTransactionNumber.FieldName = "TransactionNumber";
            this.fieldTransactionNumber.Name = "fieldTransactionNumber";
            this.fieldTransactionNumber.Visible = false;
            // 
            // fieldFirstName
            // 
            this.fieldFirstName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldFirstName.AreaIndex = 0;
            this.fieldFirstName.Caption = "First Name";
            this.fieldFirstName.FieldName = "FirstName";
            this.fieldFirstName.Name = "fieldFirstName";
            this.fieldFirstName.Visible = false;
            // 
            // fieldLastName
            // 
            this.fieldLastName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldLastName.AreaIndex = 0;
            this.fieldLastName.Caption = "Last Name";
            this.fieldLastName.FieldName = "LastName";
            this.fieldLastName.Name = "fieldLastName";
            this.fieldLastName.Visible = false;
            // 
            // ArPaymentTenderReportForm
            // 
            this.Name = "ArPaymentTenderReportForm";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTenderType;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionNumber;
        private DevExpress.XtraPivotGrid.PivotGridField fieldFirstName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLastName;
    }
}
