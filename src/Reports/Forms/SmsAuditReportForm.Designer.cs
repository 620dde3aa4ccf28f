namespace HeadOffice2_5.Reports.Forms
{
    partial class SmsAuditReportForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.fieldWorkstationName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUserName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLastName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldFirstName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldToPhone = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTextBody = new DevExpress.XtraPivotGrid.PivotGridField();
            this.SuspendLayout();
            // 
            // pivotReport
            // 
            this.pivotReport.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldWorkstationName,
            this.fieldUserName,
            this.fieldLastName,
            this.fieldFirstName,
            this.fieldToPhone,
            this.fieldTextBody});
            // 
            // fieldWorkstationName
            // 
            this.fieldWorkstationName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldWorkstationName.AreaIndex = 0;
            this.fieldWorkstationName.Caption = "Workstation";
            this.fieldWorkstationName.FieldName = "WorkstationName";
            this.fieldWorkstationName.Name = "fieldWorkstationName";
            // 
            // fieldUserName
            // 
            this.fieldUserName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldUserName.AreaIndex = 1;
            this.fieldUserName.Caption = "Employee";
            this.fieldUserName.FieldName = "UserName";
            this.fieldUserName.Name = "fieldUserName";
            // 
            // fieldLastName
            // 
            this.fieldLastName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldLastName.AreaIndex = 2;
            this.fieldLastName.Caption = "Last Name";
            this.fieldLastName.FieldName = "LastName";
            this.fieldLastName.Name = "fieldLastName";
            // 
            // fieldFirstName
            // 
            this.fieldFirstName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldFirstName.AreaIndex = 3;
            this.fieldFirstName.Caption = "First Name";
            this.fieldFirstName.FieldName = "FirstName";
            this.fieldFirstName.Name = "fieldFirstName";
            // 
            // fieldToPhone
            // 
            this.fieldToPhone.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldToPhone.AreaIndex = 4;
            this.fieldToPhone.Caption = "To Phone";
            this.fieldToPhone.FieldName = "ToPhone";
            this.fieldToPhone.Name = "fieldToPhone";
            // 
            // fieldTextBody
            // 
            this.fieldTextBody.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldTextBody.AreaIndex = 5;
            this.fieldTextBody.Caption = "Message";
            this.fieldTextBody.FieldName = "TextBody";
            this.fieldTextBody.Name = "fieldTextBody";
            // 
            // SmsAuditReportForm
            // 
            this.Name = "SmsAuditReportForm";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraPivotGrid.PivotGridField fieldWorkstationName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUserName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLastName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldFirstName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldToPhone;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTextBody;
    }
}
