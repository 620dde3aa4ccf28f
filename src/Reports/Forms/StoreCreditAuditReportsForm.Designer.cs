namespace HeadOffice2_5.Reports.Forms
{
    partial class StoreCreditAuditReportsForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.fieldTimeStamp = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLastName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldFirstName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldChangeType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOldValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.SuspendLayout();
            // 
            // pivotReport
            // 
            this.pivotReport.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldTimeStamp,
            this.fieldStoreName,
            this.fieldLastName,
            this.fieldFirstName,
            this.fieldChangeType,
            this.fieldAmount,
            this.fieldOldValue});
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
            // fieldLastName
            // 
            this.fieldLastName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldLastName.AreaIndex = 1;
            this.fieldLastName.Caption = "Last Name";
            this.fieldLastName.FieldName = "LastName";
            this.fieldLastName.Name = "fieldLastName";
            // 
            // fieldFirstName
            // 
            this.fieldFirstName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldFirstName.AreaIndex = 2;
            this.fieldFirstName.Caption = "First Name";
            this.fieldFirstName.FieldName = "FirstName";
            this.fieldFirstName.Name = "fieldFirstName";
            // 
            // fieldChangeType
            // 
            this.fieldChangeType.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldChangeType.AreaIndex = 3;
            this.fieldChangeType.Caption = "Change Type";
            this.fieldChangeType.FieldName = "ChangeType";
            this.fieldChangeType.Name = "fieldChangeType";
            // 
            // fieldAmount
            // 
            this.fieldAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldAmount.AreaIndex = 0;
            this.fieldAmount.Caption = "Amount";
            this.fieldAmount.FieldName = "Amount";
            this.fieldAmount.Name = "fieldAmount";
            // 
            // fieldOldValue
            // 
            this.fieldOldValue.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldOldValue.AreaIndex = 0;
            this.fieldOldValue.Caption = "Old Value";
            this.fieldOldValue.FieldName = "OldValue";
            this.fieldOldValue.Name = "fieldOldValue";
            this.fieldOldValue.Visible = false;
            // 
            // StoreCreditAuditReportsForm
            // 
            this.Name = "StoreCreditAuditReportsForm";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraPivotGrid.PivotGridField fieldTimeStamp;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLastName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldFirstName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldChangeType;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOldValue;
    }
}
