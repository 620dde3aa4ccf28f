namespace HeadOffice2_5.Reports.Forms
{
    partial class ProductCostChangeAuditReportsForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.fieldSkuExtended = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReason = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldNewCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldNewAverageCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPreviousAverageCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.SuspendLayout();
            // 
            // pivotReport
            // 
            this.pivotReport.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldSkuExtended,
            this.fieldDescription,
            this.fieldReason,
            this.fieldNewCost,
            this.fieldNewAverageCost,
            this.fieldPreviousAverageCost});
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
            // fieldReason
            // 
            this.fieldReason.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldReason.AreaIndex = 2;
            this.fieldReason.Caption = "Reason";
            this.fieldReason.FieldName = "Reason";
            this.fieldReason.Name = "fieldReason";
            // 
            // fieldNewCost
            // 
            this.fieldNewCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldNewCost.AreaIndex = 0;
            this.fieldNewCost.Caption = "New Cost";
            this.fieldNewCost.FieldName = "NewCost";
            this.fieldNewCost.Name = "fieldNewCost";
            this.fieldNewCost.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;
            // 
            // fieldNewAverageCost
            // 
            this.fieldNewAverageCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldNewAverageCost.AreaIndex = 1;
            this.fieldNewAverageCost.Caption = "New Average Cost";
            this.fieldNewAverageCost.FieldName = "NewAverageCost";
            this.fieldNewAverageCost.Name = "fieldNewAverageCost";
            this.fieldNewAverageCost.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;
            // 
            // fieldPreviousAverageCost
            // 
            this.fieldPreviousAverageCost.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldPreviousAverageCost.AreaIndex = 0;
            this.fieldPreviousAverageCost.Caption = "Previous Average Cost";
            this.fieldPreviousAverageCost.FieldName = "PreviousAverageCost";
            this.fieldPreviousAverageCost.Name = "fieldPreviousAverageCost";
            this.fieldPreviousAverageCost.Visible = false;
            // 
            // ProductCostChangeAuditReportsForm
            // 
            this.Name = "ProductCostChangeAuditReportsForm";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraPivotGrid.PivotGridField fieldSkuExtended;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReason;
        private DevExpress.XtraPivotGrid.PivotGridField fieldNewCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldNewAverageCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPreviousAverageCost;
    }
}
