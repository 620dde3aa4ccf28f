namespace HeadOffice2_5.Reports.Forms
{
    partial class PriceChangeAuditReportsForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.fieldCreateDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSkuExtended = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldModifiedField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldResultingFieldValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOriginalModifiedFieldValue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.SuspendLayout();
            // 
            // pivotReport
            // 
            this.pivotReport.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldCreateDate,
            this.fieldSkuExtended,
            this.fieldDescription,
            this.fieldModifiedField,
            this.fieldResultingFieldValue,
            this.fieldOriginalModifiedFieldValue});
            // 
            // fieldCreateDate
            // 
            this.fieldCreateDate.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldCreateDate.AreaIndex = 0;
            this.fieldCreateDate.Caption = "Create Date";
            this.fieldCreateDate.FieldName = "CreateDate";
            this.fieldCreateDate.Name = "fieldCreateDate";
            // 
            // fieldSkuExtended
            // 
            this.fieldSkuExtended.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSkuExtended.AreaIndex = 0;
            this.fieldSkuExtended.Caption = "SKU";
            this.fieldSkuExtended.FieldName = "SkuExtended";
            this.fieldSkuExtended.Name = "fieldSkuExtended";
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDescription.AreaIndex = 1;
            this.fieldDescription.Caption = "Description";
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            // 
            // fieldModifiedField
            // 
            this.fieldModifiedField.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldModifiedField.AreaIndex = 2;
            this.fieldModifiedField.Caption = "Modified Field";
            this.fieldModifiedField.FieldName = "ModifiedField";
            this.fieldModifiedField.Name = "fieldModifiedField";
            // 
            // fieldResultingFieldValue
            // 
            this.fieldResultingFieldValue.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldResultingFieldValue.AreaIndex = 0;
            this.fieldResultingFieldValue.Caption = "New Value";
            this.fieldResultingFieldValue.FieldName = "ResultingFieldValue";
            this.fieldResultingFieldValue.Name = "fieldResultingFieldValue";
            this.fieldResultingFieldValue.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;
            // 
            // fieldOriginalModifiedFieldValue
            // 
            this.fieldOriginalModifiedFieldValue.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldOriginalModifiedFieldValue.AreaIndex = 0;
            this.fieldOriginalModifiedFieldValue.Caption = "Original Modified Field Value";
            this.fieldOriginalModifiedFieldValue.FieldName = "OriginalModifiedFieldValue";
            this.fieldOriginalModifiedFieldValue.Name = "fieldOriginalModifiedFieldValue";
            this.fieldOriginalModifiedFieldValue.Visible = false;
            // 
            // PriceChangeAuditReportsForm
            // 
            this.Name = "PriceChangeAuditReportsForm";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraPivotGrid.PivotGridField fieldCreateDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSkuExtended;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldModifiedField;
        private DevExpress.XtraPivotGrid.PivotGridField fieldResultingFieldValue;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOriginalModifiedFieldValue;
    }
}
