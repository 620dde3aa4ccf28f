namespace HeadOffice2_5.Reports.Forms
{
    partial class CustomerArReportsForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.fieldTimeStamp = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLastName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldFirstName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerCompany = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldResultingBalance = new DevExpress.XtraPivotGrid.PivotGridField();
            this.SuspendLayout();
            // 
            // pivotReport
            // 
            this.pivotReport.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldTimeStamp,
            this.fieldLastName,
            this.fieldFirstName,
            this.fieldCustomerCompany,
            this.fieldResultingBalance});
            // 
            // fieldTimeStamp
            // 
            this.fieldTimeStamp.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.fieldTimeStamp.AreaIndex = 0;
            this.fieldTimeStamp.Caption = "Time Stamp";
            this.fieldTimeStamp.FieldName = "TimeStamp";
            this.fieldTimeStamp.Name = "fieldTimeStamp";
            // 
            // fieldLastName
            // 
            this.fieldLastName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldLastName.AreaIndex = 0;
            this.fieldLastName.Caption = "Last Name";
            this.fieldLastName.FieldName = "LastName";
            this.fieldLastName.Name = "fieldLastName";
            // 
            // fieldFirstName
            // 
            this.fieldFirstName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldFirstName.AreaIndex = 1;
            this.fieldFirstName.Caption = "First Name";
            this.fieldFirstName.FieldName = "FirstName";
            this.fieldFirstName.Name = "fieldFirstName";
            // 
            // fieldCustomerCompany
            // 
            this.fieldCustomerCompany.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerCompany.AreaIndex = 2;
            this.fieldCustomerCompany.Caption = "Company";
            this.fieldCustomerCompany.FieldName = "CustomerCompany";
            this.fieldCustomerCompany.Name = "fieldCustomerCompany";
            // 
            // fieldResultingBalance
            // 
            this.fieldResultingBalance.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldResultingBalance.AreaIndex = 0;
            this.fieldResultingBalance.Caption = "AR Balance";
            this.fieldResultingBalance.FieldName = "ResultingBalance";
            this.fieldResultingBalance.Name = "fieldResultingBalance";
            this.fieldResultingBalance.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;
            // 
            // CustomerArReportsForm
            // 
            this.Name = "CustomerArReportsForm";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraPivotGrid.PivotGridField fieldTimeStamp;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLastName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldFirstName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerCompany;
        private DevExpress.XtraPivotGrid.PivotGridField fieldResultingBalance;
    }
}
