namespace HeadOffice2_5.Reports.Forms
{
    partial class ServicedItemAuditReportForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.fieldTransactionDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldServicedItemId = new DevExpress.XtraPivotGrid.PivotGridField();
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
            this.fieldServicedItemId,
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
            // fieldServicedItemId
            // 
            this.fieldServicedItemId.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldServicedItemId.AreaIndex = 1;
            this.fieldServicedItemId.Caption = "Serviced Item Id";
            this.fieldServicedItemId.FieldName = "ServicedItemId";
            this.fieldServicedItemId.Name = "fieldServicedItemId";
            // 
            // fieldTransactionNumber
            // 
            this.fieldTransactionNumber.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldTransactionNumber.AreaIndex = 2;
            this.fieldTransactionNumber.Caption = "Receipt";
            this.fieldTransactionNumber.FieldName = "TransactionNumber";
            this.fieldTransactionNumber.Name = "fieldTransactionNumber";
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
            // ServicedItemAuditReportForm
            // 
            this.Name = "ServicedItemAuditReportForm";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldServicedItemId;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionNumber;
        private DevExpress.XtraPivotGrid.PivotGridField fieldFirstName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLastName;
    }
}
