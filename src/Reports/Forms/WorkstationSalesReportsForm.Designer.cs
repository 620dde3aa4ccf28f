namespace HeadOffice2_5.Reports.Forms
{
    partial class WorkstationSalesReportsForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.fieldTransactionDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWorkstationName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubtotal = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalDiscounts = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTaxes = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotal = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTransactionNumber = new DevExpress.XtraPivotGrid.PivotGridField();
            this.SuspendLayout();
            // 
            // pivotReport
            // 
            this.pivotReport.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldTransactionDate,
            this.fieldStoreName,
            this.fieldWorkstationName,
            this.fieldSubtotal,
            this.fieldTotalDiscounts,
            this.fieldTaxes,
            this.fieldTotal,
            this.fieldTransactionNumber});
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
            // fieldSubtotal
            // 
            this.fieldSubtotal.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldSubtotal.AreaIndex = 0;
            this.fieldSubtotal.Caption = "Subtotal";
            this.fieldSubtotal.FieldName = "Subtotal";
            this.fieldSubtotal.Name = "fieldSubtotal";
            // 
            // fieldTotalDiscounts
            // 
            this.fieldTotalDiscounts.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotalDiscounts.AreaIndex = 1;
            this.fieldTotalDiscounts.Caption = "Discounts";
            this.fieldTotalDiscounts.FieldName = "TotalDiscounts";
            this.fieldTotalDiscounts.Name = "fieldTotalDiscounts";
            // 
            // fieldTaxes
            // 
            this.fieldTaxes.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTaxes.AreaIndex = 2;
            this.fieldTaxes.Caption = "Taxes";
            this.fieldTaxes.FieldName = "Taxes";
            this.fieldTaxes.Name = "fieldTaxes";
            // 
            // fieldTotal
            // 
            this.fieldTotal.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotal.AreaIndex = 3;
            this.fieldTotal.Caption = "Total";
            this.fieldTotal.FieldName = "Total";
            this.fieldTotal.Name = "fieldTotal";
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
            // WorkstationSalesReportsForm
            // 
            this.Name = "WorkstationSalesReportsForm";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWorkstationName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubtotal;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalDiscounts;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTaxes;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotal;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionNumber;
    }
}
