namespace HeadOffice2_5.Reports.Forms
{
    partial class InvStoreQtyAuditReportsForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.fieldCreateDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSkuExtended = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantityChanged = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInitialQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldResultingQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.SuspendLayout();
            // 
            // pivotReport
            // 
            this.pivotReport.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldCreateDate,
            this.fieldStoreName,
            this.fieldSkuExtended,
            this.fieldDescription,
            this.fieldQuantityChanged,
            this.fieldInitialQty,
            this.fieldResultingQty});
            // 
            // fieldCreateDate
            // 
            this.fieldCreateDate.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldCreateDate.AreaIndex = 0;
            this.fieldCreateDate.Caption = "Create Date";
            this.fieldCreateDate.FieldName = "CreateDate";
            this.fieldCreateDate.Name = "fieldCreateDate";
            // 
            // fieldStoreName
            // 
            this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldStoreName.AreaIndex = 0;
            this.fieldStoreName.Caption = "Store";
            this.fieldStoreName.FieldName = "StoreName";
            this.fieldStoreName.Name = "fieldStoreName";
            // 
            // fieldSkuExtended
            // 
            this.fieldSkuExtended.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSkuExtended.AreaIndex = 1;
            this.fieldSkuExtended.Caption = "SKU";
            this.fieldSkuExtended.FieldName = "SkuExtended";
            this.fieldSkuExtended.Name = "fieldSkuExtended";
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDescription.AreaIndex = 2;
            this.fieldDescription.Caption = "Description";
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            // 
            // fieldQuantityChanged
            // 
            this.fieldQuantityChanged.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantityChanged.AreaIndex = 0;
            this.fieldQuantityChanged.Caption = "Quantity Changed";
            this.fieldQuantityChanged.FieldName = "QuantityChanged";
            this.fieldQuantityChanged.Name = "fieldQuantityChanged";
            // 
            // fieldInitialQty
            // 
            this.fieldInitialQty.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldInitialQty.AreaIndex = 0;
            this.fieldInitialQty.Caption = "Initial Qty";
            this.fieldInitialQty.FieldName = "InitialQty";
            this.fieldInitialQty.Name = "fieldInitialQty";
            this.fieldInitialQty.Visible = false;
            // 
            // fieldResultingQty
            // 
            this.fieldResultingQty.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldResultingQty.AreaIndex = 0;
            this.fieldResultingQty.Caption = "Resulting Qty";
            this.fieldResultingQty.FieldName = "ResultingQty";
            this.fieldResultingQty.Name = "fieldResultingQty";
            this.fieldResultingQty.Visible = false;
            // 
            // InvStoreQtyAuditReportsForm
            // 
            this.Name = "InvStoreQtyAuditReportsForm";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraPivotGrid.PivotGridField fieldCreateDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSkuExtended;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantityChanged;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInitialQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldResultingQty;
    }
}
