namespace HeadOffice2_5.Reports.Forms
{
    partial class ReceivingReportsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceivingReportsForm));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.pivotReportInventory = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.bsDataList = new System.Windows.Forms.BindingSource(this.components);
            this.fieldAverageCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldColor = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCompanyName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDepartment = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInvGroupAddress1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInvGroupAddress2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInvGroupCity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInvGroupState = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInvGroupZip = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInvoiceNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldIsReversed = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLastCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLocationName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLocationQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPONum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPreviouslyReceived = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPreviousOnHand = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductDescription2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductDescription3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductDescription4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveDateTime = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceivedQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceivingNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize1Description = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize2Description = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSku = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSkuExtended = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalFreight = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf6 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUnitCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendor = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorAcctNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorAddress1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorAddress2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorBillingTerms = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorCell = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorCity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorPhone = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorPhoneExt = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorState = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorStyleGroup = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorZip = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWorkstationName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCostExt = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCatalogPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.layoutWidget1 = new RT_CoreUi.Widgets.LayoutWidget();
            this.groupDateRange = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkTopShowOthers = new DevExpress.XtraEditors.CheckEdit();
            this.lookupTopFieldName = new DevExpress.XtraEditors.LookUpEdit();
            this.bsFieldNames = new System.Windows.Forms.BindingSource(this.components);
            this.spinTopCount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRefreshData = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnShowFieldList = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnPrintGrid = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwFetchData = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotReportInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDataList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupDateRange)).BeginInit();
            this.groupDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopShowOthers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupTopFieldName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFieldNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTopCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 75F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 252F)});
            this.tablePanel1.Controls.Add(this.pivotReportInventory);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(893, 437);
            this.tablePanel1.TabIndex = 2;
            // 
            // pivotReportInventory
            // 
            this.tablePanel1.SetColumn(this.pivotReportInventory, 0);
            this.pivotReportInventory.DataSource = this.bsDataList;
            this.pivotReportInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotReportInventory.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldAverageCost,
            this.fieldCategory,
            this.fieldColor,
            this.fieldCompanyName,
            this.fieldDepartment,
            this.fieldInvGroupAddress1,
            this.fieldInvGroupAddress2,
            this.fieldInvGroupCity,
            this.fieldInvGroupState,
            this.fieldInvGroupZip,
            this.fieldInvoiceNum,
            this.fieldIsReversed,
            this.fieldLastCost,
            this.fieldLocationName,
            this.fieldLocationQuantity,
            this.fieldPONum,
            this.fieldPreviouslyReceived,
            this.fieldPreviousOnHand,
            this.fieldProductDescription,
            this.fieldProductDescription2,
            this.fieldProductDescription3,
            this.fieldProductDescription4,
            this.fieldReceiveDateTime,
            this.fieldReceivedQty,
            this.fieldReceivingNum,
            this.fieldSize1,
            this.fieldSize1Description,
            this.fieldSize2,
            this.fieldSize2Description,
            this.fieldSku,
            this.fieldSkuExtended,
            this.fieldSubCategory,
            this.fieldTotalFreight,
            this.fieldUdf1,
            this.fieldUdf2,
            this.fieldUdf3,
            this.fieldUdf4,
            this.fieldUdf5,
            this.fieldUdf6,
            this.fieldUnitCost,
            this.fieldVendor,
            this.fieldVendorAcctNum,
            this.fieldVendorAddress1,
            this.fieldVendorAddress2,
            this.fieldVendorBillingTerms,
            this.fieldVendorCell,
            this.fieldVendorCity,
            this.fieldVendorCost,
            this.fieldVendorPhone,
            this.fieldVendorPhoneExt,
            this.fieldVendorState,
            this.fieldVendorStyleGroup,
            this.fieldVendorZip,
            this.fieldWorkstationName,
            this.fieldCostExt,
            this.fieldCatalogPrice});
            this.pivotReportInventory.Location = new System.Drawing.Point(3, 2);
            this.pivotReportInventory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pivotReportInventory.Name = "pivotReportInventory";
            this.pivotReportInventory.OptionsDataField.RowHeaderWidth = 86;
            this.pivotReportInventory.OptionsView.RowTreeOffset = 18;
            this.pivotReportInventory.OptionsView.RowTreeWidth = 86;
            this.tablePanel1.SetRow(this.pivotReportInventory, 0);
            this.pivotReportInventory.Size = new System.Drawing.Size(671, 433);
            this.pivotReportInventory.TabIndex = 1;
            this.pivotReportInventory.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotReportInventory_CustomSummary);
            this.pivotReportInventory.CustomFieldSort += new DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventHandler(this.pivotReportInventory_CustomFieldSort);
            this.pivotReportInventory.FieldAreaChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotReportInventory_FieldAreaChanged);
            this.pivotReportInventory.FieldWidthChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotReportInventory_FieldWidthChanged);
            this.pivotReportInventory.FieldVisibleChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotReportInventory_FieldVisibleChanged);
            this.pivotReportInventory.FieldAreaIndexChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotReportInventory_FieldAreaIndexChanged);
            this.pivotReportInventory.CustomAppearance += new DevExpress.XtraPivotGrid.PivotCustomAppearanceEventHandler(this.pivotReportInventory_CustomAppearance);
            this.pivotReportInventory.ActiveFilterCriteriaChanged += new System.EventHandler(this.pivotReportInventory_ActiveFilterCriteriaChanged);
            // 
            // bsDataList
            // 
            this.bsDataList.DataSource = typeof(EntityServices.ViewModels.viewReceivingFullDetailViewModel);
            // 
            // fieldAverageCost
            // 
            this.fieldAverageCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAverageCost.AreaIndex = 0;
            this.fieldAverageCost.FieldName = "AverageCost";
            this.fieldAverageCost.MinWidth = 17;
            this.fieldAverageCost.Name = "fieldAverageCost";
            this.fieldAverageCost.Options.AllowEdit = false;
            this.fieldAverageCost.Visible = false;
            this.fieldAverageCost.Width = 86;
            // 
            // fieldCategory
            // 
            this.fieldCategory.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCategory.AreaIndex = 0;
            this.fieldCategory.FieldName = "Category";
            this.fieldCategory.MinWidth = 17;
            this.fieldCategory.Name = "fieldCategory";
            this.fieldCategory.Options.AllowEdit = false;
            this.fieldCategory.Visible = false;
            this.fieldCategory.Width = 86;
            // 
            // fieldColor
            // 
            this.fieldColor.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldColor.AreaIndex = 0;
            this.fieldColor.FieldName = "Color";
            this.fieldColor.MinWidth = 17;
            this.fieldColor.Name = "fieldColor";
            this.fieldColor.Options.AllowEdit = false;
            this.fieldColor.Visible = false;
            this.fieldColor.Width = 86;
            // 
            // fieldCompanyName
            // 
            this.fieldCompanyName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCompanyName.AreaIndex = 0;
            this.fieldCompanyName.FieldName = "CompanyName";
            this.fieldCompanyName.MinWidth = 17;
            this.fieldCompanyName.Name = "fieldCompanyName";
            this.fieldCompanyName.Options.AllowEdit = false;
            this.fieldCompanyName.Visible = false;
            this.fieldCompanyName.Width = 86;
            // 
            // fieldDepartment
            // 
            this.fieldDepartment.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDepartment.AreaIndex = 0;
            this.fieldDepartment.FieldName = "Department";
            this.fieldDepartment.MinWidth = 17;
            this.fieldDepartment.Name = "fieldDepartment";
            this.fieldDepartment.Options.AllowEdit = false;
            this.fieldDepartment.Visible = false;
            this.fieldDepartment.Width = 86;
            // 
            // fieldInvGroupAddress1
            // 
            this.fieldInvGroupAddress1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInvGroupAddress1.AreaIndex = 0;
            this.fieldInvGroupAddress1.Caption = "Store Address 1";
            this.fieldInvGroupAddress1.FieldName = "InvGroupAddress1";
            this.fieldInvGroupAddress1.MinWidth = 17;
            this.fieldInvGroupAddress1.Name = "fieldInvGroupAddress1";
            this.fieldInvGroupAddress1.Options.AllowEdit = false;
            this.fieldInvGroupAddress1.Visible = false;
            this.fieldInvGroupAddress1.Width = 86;
            // 
            // fieldInvGroupAddress2
            // 
            this.fieldInvGroupAddress2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInvGroupAddress2.AreaIndex = 0;
            this.fieldInvGroupAddress2.Caption = "Store Address 2";
            this.fieldInvGroupAddress2.FieldName = "InvGroupAddress2";
            this.fieldInvGroupAddress2.MinWidth = 17;
            this.fieldInvGroupAddress2.Name = "fieldInvGroupAddress2";
            this.fieldInvGroupAddress2.Options.AllowEdit = false;
            this.fieldInvGroupAddress2.Visible = false;
            this.fieldInvGroupAddress2.Width = 86;
            // 
            // fieldInvGroupCity
            // 
            this.fieldInvGroupCity.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInvGroupCity.AreaIndex = 0;
            this.fieldInvGroupCity.Caption = "Store City";
            this.fieldInvGroupCity.FieldName = "InvGroupCity";
            this.fieldInvGroupCity.MinWidth = 17;
            this.fieldInvGroupCity.Name = "fieldInvGroupCity";
            this.fieldInvGroupCity.Options.AllowEdit = false;
            this.fieldInvGroupCity.Visible = false;
            this.fieldInvGroupCity.Width = 86;
            // 
            // fieldInvGroupState
            // 
            this.fieldInvGroupState.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInvGroupState.AreaIndex = 0;
            this.fieldInvGroupState.Caption = "Store State";
            this.fieldInvGroupState.FieldName = "InvGroupState";
            this.fieldInvGroupState.MinWidth = 17;
            this.fieldInvGroupState.Name = "fieldInvGroupState";
            this.fieldInvGroupState.Options.AllowEdit = false;
            this.fieldInvGroupState.Visible = false;
            this.fieldInvGroupState.Width = 86;
            // 
            // fieldInvGroupZip
            // 
            this.fieldInvGroupZip.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInvGroupZip.AreaIndex = 0;
            this.fieldInvGroupZip.Caption = "Store Zip";
            this.fieldInvGroupZip.FieldName = "InvGroupZip";
            this.fieldInvGroupZip.MinWidth = 17;
            this.fieldInvGroupZip.Name = "fieldInvGroupZip";
            this.fieldInvGroupZip.Options.AllowEdit = false;
            this.fieldInvGroupZip.Visible = false;
            this.fieldInvGroupZip.Width = 86;
            // 
            // fieldInvoiceNum
            // 
            this.fieldInvoiceNum.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInvoiceNum.AreaIndex = 0;
            this.fieldInvoiceNum.FieldName = "InvoiceNum";
            this.fieldInvoiceNum.MinWidth = 17;
            this.fieldInvoiceNum.Name = "fieldInvoiceNum";
            this.fieldInvoiceNum.Options.AllowEdit = false;
            this.fieldInvoiceNum.Visible = false;
            this.fieldInvoiceNum.Width = 86;
            // 
            // fieldIsReversed
            // 
            this.fieldIsReversed.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldIsReversed.AreaIndex = 0;
            this.fieldIsReversed.FieldName = "IsReversed";
            this.fieldIsReversed.MinWidth = 17;
            this.fieldIsReversed.Name = "fieldIsReversed";
            this.fieldIsReversed.Options.AllowEdit = false;
            this.fieldIsReversed.Visible = false;
            this.fieldIsReversed.Width = 86;
            // 
            // fieldLastCost
            // 
            this.fieldLastCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldLastCost.AreaIndex = 0;
            this.fieldLastCost.FieldName = "LastCost";
            this.fieldLastCost.MinWidth = 17;
            this.fieldLastCost.Name = "fieldLastCost";
            this.fieldLastCost.Options.AllowEdit = false;
            this.fieldLastCost.Visible = false;
            this.fieldLastCost.Width = 86;
            // 
            // fieldLocationName
            // 
            this.fieldLocationName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldLocationName.AreaIndex = 0;
            this.fieldLocationName.Caption = "Store Name";
            this.fieldLocationName.FieldName = "LocationName";
            this.fieldLocationName.MinWidth = 17;
            this.fieldLocationName.Name = "fieldLocationName";
            this.fieldLocationName.Options.AllowEdit = false;
            this.fieldLocationName.Width = 86;
            // 
            // fieldLocationQuantity
            // 
            this.fieldLocationQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldLocationQuantity.AreaIndex = 0;
            this.fieldLocationQuantity.CellFormat.FormatString = "0.##";
            this.fieldLocationQuantity.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldLocationQuantity.FieldName = "LocationQuantity";
            this.fieldLocationQuantity.MinWidth = 17;
            this.fieldLocationQuantity.Name = "fieldLocationQuantity";
            this.fieldLocationQuantity.Options.AllowEdit = false;
            this.fieldLocationQuantity.Visible = false;
            this.fieldLocationQuantity.Width = 86;
            // 
            // fieldPONum
            // 
            this.fieldPONum.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldPONum.AreaIndex = 2;
            this.fieldPONum.FieldName = "PONum";
            this.fieldPONum.MinWidth = 17;
            this.fieldPONum.Name = "fieldPONum";
            this.fieldPONum.Options.AllowEdit = false;
            this.fieldPONum.Width = 86;
            // 
            // fieldPreviouslyReceived
            // 
            this.fieldPreviouslyReceived.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPreviouslyReceived.AreaIndex = 0;
            this.fieldPreviouslyReceived.CellFormat.FormatString = "0.##";
            this.fieldPreviouslyReceived.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPreviouslyReceived.FieldName = "PreviouslyReceived";
            this.fieldPreviouslyReceived.MinWidth = 17;
            this.fieldPreviouslyReceived.Name = "fieldPreviouslyReceived";
            this.fieldPreviouslyReceived.Options.AllowEdit = false;
            this.fieldPreviouslyReceived.Visible = false;
            this.fieldPreviouslyReceived.Width = 86;
            // 
            // fieldPreviousOnHand
            // 
            this.fieldPreviousOnHand.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPreviousOnHand.AreaIndex = 0;
            this.fieldPreviousOnHand.CellFormat.FormatString = "0.##";
            this.fieldPreviousOnHand.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPreviousOnHand.FieldName = "PreviousOnHand";
            this.fieldPreviousOnHand.MinWidth = 17;
            this.fieldPreviousOnHand.Name = "fieldPreviousOnHand";
            this.fieldPreviousOnHand.Options.AllowEdit = false;
            this.fieldPreviousOnHand.Visible = false;
            this.fieldPreviousOnHand.Width = 86;
            // 
            // fieldProductDescription
            // 
            this.fieldProductDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldProductDescription.AreaIndex = 0;
            this.fieldProductDescription.FieldName = "ProductDescription";
            this.fieldProductDescription.MinWidth = 17;
            this.fieldProductDescription.Name = "fieldProductDescription";
            this.fieldProductDescription.Options.AllowEdit = false;
            this.fieldProductDescription.Visible = false;
            this.fieldProductDescription.Width = 86;
            // 
            // fieldProductDescription2
            // 
            this.fieldProductDescription2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldProductDescription2.AreaIndex = 0;
            this.fieldProductDescription2.FieldName = "ProductDescription2";
            this.fieldProductDescription2.MinWidth = 17;
            this.fieldProductDescription2.Name = "fieldProductDescription2";
            this.fieldProductDescription2.Options.AllowEdit = false;
            this.fieldProductDescription2.Visible = false;
            this.fieldProductDescription2.Width = 86;
            // 
            // fieldProductDescription3
            // 
            this.fieldProductDescription3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldProductDescription3.AreaIndex = 0;
            this.fieldProductDescription3.FieldName = "ProductDescription3";
            this.fieldProductDescription3.MinWidth = 17;
            this.fieldProductDescription3.Name = "fieldProductDescription3";
            this.fieldProductDescription3.Options.AllowEdit = false;
            this.fieldProductDescription3.Visible = false;
            this.fieldProductDescription3.Width = 86;
            // 
            // fieldProductDescription4
            // 
            this.fieldProductDescription4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldProductDescription4.AreaIndex = 0;
            this.fieldProductDescription4.FieldName = "ProductDescription4";
            this.fieldProductDescription4.MinWidth = 17;
            this.fieldProductDescription4.Name = "fieldProductDescription4";
            this.fieldProductDescription4.Options.AllowEdit = false;
            this.fieldProductDescription4.Visible = false;
            this.fieldProductDescription4.Width = 86;
            // 
            // fieldReceiveDateTime
            // 
            this.fieldReceiveDateTime.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReceiveDateTime.AreaIndex = 0;
            this.fieldReceiveDateTime.FieldName = "ReceiveDateTime";
            this.fieldReceiveDateTime.MinWidth = 17;
            this.fieldReceiveDateTime.Name = "fieldReceiveDateTime";
            this.fieldReceiveDateTime.Options.AllowEdit = false;
            this.fieldReceiveDateTime.Visible = false;
            this.fieldReceiveDateTime.Width = 86;
            // 
            // fieldReceivedQty
            // 
            this.fieldReceivedQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldReceivedQty.AreaIndex = 0;
            this.fieldReceivedQty.Caption = "Received Qty";
            this.fieldReceivedQty.CellFormat.FormatString = "0.##";
            this.fieldReceivedQty.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldReceivedQty.FieldName = "ReceivedQtyDisplay";
            this.fieldReceivedQty.MinWidth = 17;
            this.fieldReceivedQty.Name = "fieldReceivedQty";
            this.fieldReceivedQty.Options.AllowEdit = false;
            this.fieldReceivedQty.Width = 86;
            // 
            // fieldReceivingNum
            // 
            this.fieldReceivingNum.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldReceivingNum.AreaIndex = 1;
            this.fieldReceivingNum.FieldName = "ReceivingNum";
            this.fieldReceivingNum.MinWidth = 17;
            this.fieldReceivingNum.Name = "fieldReceivingNum";
            this.fieldReceivingNum.Options.AllowEdit = false;
            this.fieldReceivingNum.Width = 86;
            // 
            // fieldSize1
            // 
            this.fieldSize1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSize1.AreaIndex = 0;
            this.fieldSize1.FieldName = "Size1";
            this.fieldSize1.MinWidth = 17;
            this.fieldSize1.Name = "fieldSize1";
            this.fieldSize1.Options.AllowEdit = false;
            this.fieldSize1.Visible = false;
            this.fieldSize1.Width = 86;
            // 
            // fieldSize1Description
            // 
            this.fieldSize1Description.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSize1Description.AreaIndex = 0;
            this.fieldSize1Description.FieldName = "Size1Description";
            this.fieldSize1Description.MinWidth = 17;
            this.fieldSize1Description.Name = "fieldSize1Description";
            this.fieldSize1Description.Options.AllowEdit = false;
            this.fieldSize1Description.Visible = false;
            this.fieldSize1Description.Width = 86;
            // 
            // fieldSize2
            // 
            this.fieldSize2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSize2.AreaIndex = 0;
            this.fieldSize2.FieldName = "Size2";
            this.fieldSize2.MinWidth = 17;
            this.fieldSize2.Name = "fieldSize2";
            this.fieldSize2.Options.AllowEdit = false;
            this.fieldSize2.Visible = false;
            this.fieldSize2.Width = 86;
            // 
            // fieldSize2Description
            // 
            this.fieldSize2Description.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSize2Description.AreaIndex = 0;
            this.fieldSize2Description.FieldName = "Size2Description";
            this.fieldSize2Description.MinWidth = 17;
            this.fieldSize2Description.Name = "fieldSize2Description";
            this.fieldSize2Description.Options.AllowEdit = false;
            this.fieldSize2Description.Visible = false;
            this.fieldSize2Description.Width = 86;
            // 
            // fieldSku
            // 
            this.fieldSku.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSku.AreaIndex = 0;
            this.fieldSku.FieldName = "Sku";
            this.fieldSku.MinWidth = 17;
            this.fieldSku.Name = "fieldSku";
            this.fieldSku.Options.AllowEdit = false;
            this.fieldSku.Visible = false;
            this.fieldSku.Width = 86;
            // 
            // fieldSkuExtended
            // 
            this.fieldSkuExtended.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSkuExtended.AreaIndex = 0;
            this.fieldSkuExtended.FieldName = "SkuExtended";
            this.fieldSkuExtended.MinWidth = 17;
            this.fieldSkuExtended.Name = "fieldSkuExtended";
            this.fieldSkuExtended.Options.AllowEdit = false;
            this.fieldSkuExtended.Visible = false;
            this.fieldSkuExtended.Width = 86;
            // 
            // fieldSubCategory
            // 
            this.fieldSubCategory.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSubCategory.AreaIndex = 0;
            this.fieldSubCategory.FieldName = "SubCategory";
            this.fieldSubCategory.MinWidth = 17;
            this.fieldSubCategory.Name = "fieldSubCategory";
            this.fieldSubCategory.Options.AllowEdit = false;
            this.fieldSubCategory.Visible = false;
            this.fieldSubCategory.Width = 86;
            // 
            // fieldTotalFreight
            // 
            this.fieldTotalFreight.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTotalFreight.AreaIndex = 0;
            this.fieldTotalFreight.CellFormat.FormatString = "C";
            this.fieldTotalFreight.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldTotalFreight.FieldName = "TotalFreight";
            this.fieldTotalFreight.MinWidth = 17;
            this.fieldTotalFreight.Name = "fieldTotalFreight";
            this.fieldTotalFreight.Options.AllowEdit = false;
            this.fieldTotalFreight.Visible = false;
            this.fieldTotalFreight.Width = 86;
            // 
            // fieldUdf1
            // 
            this.fieldUdf1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUdf1.AreaIndex = 0;
            this.fieldUdf1.FieldName = "Udf1";
            this.fieldUdf1.MinWidth = 17;
            this.fieldUdf1.Name = "fieldUdf1";
            this.fieldUdf1.Options.AllowEdit = false;
            this.fieldUdf1.Visible = false;
            this.fieldUdf1.Width = 86;
            // 
            // fieldUdf2
            // 
            this.fieldUdf2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUdf2.AreaIndex = 0;
            this.fieldUdf2.FieldName = "Udf2";
            this.fieldUdf2.MinWidth = 17;
            this.fieldUdf2.Name = "fieldUdf2";
            this.fieldUdf2.Options.AllowEdit = false;
            this.fieldUdf2.Visible = false;
            this.fieldUdf2.Width = 86;
            // 
            // fieldUdf3
            // 
            this.fieldUdf3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUdf3.AreaIndex = 0;
            this.fieldUdf3.FieldName = "Udf3";
            this.fieldUdf3.MinWidth = 17;
            this.fieldUdf3.Name = "fieldUdf3";
            this.fieldUdf3.Options.AllowEdit = false;
            this.fieldUdf3.Visible = false;
            this.fieldUdf3.Width = 86;
            // 
            // fieldUdf4
            // 
            this.fieldUdf4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUdf4.AreaIndex = 0;
            this.fieldUdf4.FieldName = "Udf4";
            this.fieldUdf4.MinWidth = 17;
            this.fieldUdf4.Name = "fieldUdf4";
            this.fieldUdf4.Options.AllowEdit = false;
            this.fieldUdf4.Visible = false;
            this.fieldUdf4.Width = 86;
            // 
            // fieldUdf5
            // 
            this.fieldUdf5.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUdf5.AreaIndex = 0;
            this.fieldUdf5.FieldName = "Udf5";
            this.fieldUdf5.MinWidth = 17;
            this.fieldUdf5.Name = "fieldUdf5";
            this.fieldUdf5.Options.AllowEdit = false;
            this.fieldUdf5.Visible = false;
            this.fieldUdf5.Width = 86;
            // 
            // fieldUdf6
            // 
            this.fieldUdf6.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUdf6.AreaIndex = 0;
            this.fieldUdf6.FieldName = "Udf6";
            this.fieldUdf6.MinWidth = 17;
            this.fieldUdf6.Name = "fieldUdf6";
            this.fieldUdf6.Options.AllowEdit = false;
            this.fieldUdf6.Visible = false;
            this.fieldUdf6.Width = 86;
            // 
            // fieldUnitCost
            // 
            this.fieldUnitCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldUnitCost.AreaIndex = 1;
            this.fieldUnitCost.CellFormat.FormatString = "C";
            this.fieldUnitCost.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldUnitCost.FieldName = "UnitCost";
            this.fieldUnitCost.MinWidth = 17;
            this.fieldUnitCost.Name = "fieldUnitCost";
            this.fieldUnitCost.Options.AllowEdit = false;
            this.fieldUnitCost.Width = 86;
            // 
            // fieldVendor
            // 
            this.fieldVendor.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendor.AreaIndex = 0;
            this.fieldVendor.FieldName = "Vendor";
            this.fieldVendor.MinWidth = 17;
            this.fieldVendor.Name = "fieldVendor";
            this.fieldVendor.Options.AllowEdit = false;
            this.fieldVendor.Visible = false;
            this.fieldVendor.Width = 86;
            // 
            // fieldVendorAcctNum
            // 
            this.fieldVendorAcctNum.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendorAcctNum.AreaIndex = 0;
            this.fieldVendorAcctNum.FieldName = "VendorAcctNum";
            this.fieldVendorAcctNum.MinWidth = 17;
            this.fieldVendorAcctNum.Name = "fieldVendorAcctNum";
            this.fieldVendorAcctNum.Options.AllowEdit = false;
            this.fieldVendorAcctNum.Visible = false;
            this.fieldVendorAcctNum.Width = 86;
            // 
            // fieldVendorAddress1
            // 
            this.fieldVendorAddress1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendorAddress1.AreaIndex = 0;
            this.fieldVendorAddress1.FieldName = "VendorAddress1";
            this.fieldVendorAddress1.MinWidth = 17;
            this.fieldVendorAddress1.Name = "fieldVendorAddress1";
            this.fieldVendorAddress1.Options.AllowEdit = false;
            this.fieldVendorAddress1.Visible = false;
            this.fieldVendorAddress1.Width = 86;
            // 
            // fieldVendorAddress2
            // 
            this.fieldVendorAddress2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendorAddress2.AreaIndex = 0;
            this.fieldVendorAddress2.FieldName = "VendorAddress2";
            this.fieldVendorAddress2.MinWidth = 17;
            this.fieldVendorAddress2.Name = "fieldVendorAddress2";
            this.fieldVendorAddress2.Options.AllowEdit = false;
            this.fieldVendorAddress2.Visible = false;
            this.fieldVendorAddress2.Width = 86;
            // 
            // fieldVendorBillingTerms
            // 
            this.fieldVendorBillingTerms.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendorBillingTerms.AreaIndex = 0;
            this.fieldVendorBillingTerms.FieldName = "VendorBillingTerms";
            this.fieldVendorBillingTerms.MinWidth = 17;
            this.fieldVendorBillingTerms.Name = "fieldVendorBillingTerms";
            this.fieldVendorBillingTerms.Options.AllowEdit = false;
            this.fieldVendorBillingTerms.Visible = false;
            this.fieldVendorBillingTerms.Width = 86;
            // 
            // fieldVendorCell
            // 
            this.fieldVendorCell.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendorCell.AreaIndex = 0;
            this.fieldVendorCell.FieldName = "VendorCell";
            this.fieldVendorCell.MinWidth = 17;
            this.fieldVendorCell.Name = "fieldVendorCell";
            this.fieldVendorCell.Options.AllowEdit = false;
            this.fieldVendorCell.Visible = false;
            this.fieldVendorCell.Width = 86;
            // 
            // fieldVendorCity
            // 
            this.fieldVendorCity.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendorCity.AreaIndex = 0;
            this.fieldVendorCity.FieldName = "VendorCity";
            this.fieldVendorCity.MinWidth = 17;
            this.fieldVendorCity.Name = "fieldVendorCity";
            this.fieldVendorCity.Options.AllowEdit = false;
            this.fieldVendorCity.Visible = false;
            this.fieldVendorCity.Width = 86;
            // 
            // fieldVendorCost
            // 
            this.fieldVendorCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendorCost.AreaIndex = 0;
            this.fieldVendorCost.CellFormat.FormatString = "C";
            this.fieldVendorCost.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldVendorCost.FieldName = "VendorCost";
            this.fieldVendorCost.MinWidth = 17;
            this.fieldVendorCost.Name = "fieldVendorCost";
            this.fieldVendorCost.Options.AllowEdit = false;
            this.fieldVendorCost.Visible = false;
            this.fieldVendorCost.Width = 86;
            // 
            // fieldVendorPhone
            // 
            this.fieldVendorPhone.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendorPhone.AreaIndex = 0;
            this.fieldVendorPhone.FieldName = "VendorPhone";
            this.fieldVendorPhone.MinWidth = 17;
            this.fieldVendorPhone.Name = "fieldVendorPhone";
            this.fieldVendorPhone.Options.AllowEdit = false;
            this.fieldVendorPhone.Visible = false;
            this.fieldVendorPhone.Width = 86;
            // 
            // fieldVendorPhoneExt
            // 
            this.fieldVendorPhoneExt.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendorPhoneExt.AreaIndex = 0;
            this.fieldVendorPhoneExt.FieldName = "VendorPhoneExt";
            this.fieldVendorPhoneExt.MinWidth = 17;
            this.fieldVendorPhoneExt.Name = "fieldVendorPhoneExt";
            this.fieldVendorPhoneExt.Options.AllowEdit = false;
            this.fieldVendorPhoneExt.Visible = false;
            this.fieldVendorPhoneExt.Width = 86;
            // 
            // fieldVendorState
            // 
            this.fieldVendorState.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendorState.AreaIndex = 0;
            this.fieldVendorState.FieldName = "VendorState";
            this.fieldVendorState.MinWidth = 17;
            this.fieldVendorState.Name = "fieldVendorState";
            this.fieldVendorState.Options.AllowEdit = false;
            this.fieldVendorState.Visible = false;
            this.fieldVendorState.Width = 86;
            // 
            // fieldVendorStyleGroup
            // 
            this.fieldVendorStyleGroup.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendorStyleGroup.AreaIndex = 0;
            this.fieldVendorStyleGroup.FieldName = "VendorStyleGroup";
            this.fieldVendorStyleGroup.MinWidth = 17;
            this.fieldVendorStyleGroup.Name = "fieldVendorStyleGroup";
            this.fieldVendorStyleGroup.Options.AllowEdit = false;
            this.fieldVendorStyleGroup.Visible = false;
            this.fieldVendorStyleGroup.Width = 86;
            // 
            // fieldVendorZip
            // 
            this.fieldVendorZip.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendorZip.AreaIndex = 0;
            this.fieldVendorZip.FieldName = "VendorZip";
            this.fieldVendorZip.MinWidth = 17;
            this.fieldVendorZip.Name = "fieldVendorZip";
            this.fieldVendorZip.Options.AllowEdit = false;
            this.fieldVendorZip.Visible = false;
            this.fieldVendorZip.Width = 86;
            // 
            // fieldWorkstationName
            // 
            this.fieldWorkstationName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldWorkstationName.AreaIndex = 0;
            this.fieldWorkstationName.FieldName = "WorkstationName";
            this.fieldWorkstationName.MinWidth = 17;
            this.fieldWorkstationName.Name = "fieldWorkstationName";
            this.fieldWorkstationName.Options.AllowEdit = false;
            this.fieldWorkstationName.Visible = false;
            this.fieldWorkstationName.Width = 86;
            // 
            // fieldCostExt
            // 
            this.fieldCostExt.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldCostExt.AreaIndex = 2;
            this.fieldCostExt.Caption = "Cost Ext";
            this.fieldCostExt.FieldName = "CostExtDisplay";
            this.fieldCostExt.MinWidth = 17;
            this.fieldCostExt.Name = "fieldCostExt";
            this.fieldCostExt.Options.AllowEdit = false;
            this.fieldCostExt.Width = 86;
            // 
            // fieldCatalogPrice
            // 
            this.fieldCatalogPrice.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCatalogPrice.AreaIndex = 0;
            this.fieldCatalogPrice.FieldName = "CatalogPrice";
            this.fieldCatalogPrice.MinWidth = 17;
            this.fieldCatalogPrice.Name = "fieldCatalogPrice";
            this.fieldCatalogPrice.Options.AllowEdit = false;
            this.fieldCatalogPrice.Visible = false;
            this.fieldCatalogPrice.Width = 86;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.layoutWidget1);
            this.stackPanel1.Controls.Add(this.groupDateRange);
            this.stackPanel1.Controls.Add(this.groupControl1);
            this.stackPanel1.Controls.Add(this.panelControl1);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(680, 2);
            this.stackPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(210, 433);
            this.stackPanel1.TabIndex = 0;
            // 
            // layoutWidget1
            // 
            this.layoutWidget1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutWidget1.Location = new System.Drawing.Point(6, 2);
            this.layoutWidget1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutWidget1.MinimumSize = new System.Drawing.Size(120, 29);
            this.layoutWidget1.Name = "layoutWidget1";
            this.layoutWidget1.Size = new System.Drawing.Size(197, 72);
            this.layoutWidget1.TabIndex = 10;
            // 
            // groupDateRange
            // 
            this.groupDateRange.Controls.Add(this.tablePanel2);
            this.groupDateRange.Location = new System.Drawing.Point(6, 78);
            this.groupDateRange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupDateRange.Name = "groupDateRange";
            this.groupDateRange.Size = new System.Drawing.Size(198, 73);
            this.groupDateRange.TabIndex = 18;
            this.groupDateRange.Text = "Date Range";
            // 
            // tablePanel2
            // 
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 16.74F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 43.26F)});
            this.tablePanel2.Controls.Add(this.dateEnd);
            this.tablePanel2.Controls.Add(this.dateStart);
            this.tablePanel2.Controls.Add(this.labelControl3);
            this.tablePanel2.Controls.Add(this.labelControl4);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(2, 23);
            this.tablePanel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel2.Size = new System.Drawing.Size(194, 48);
            this.tablePanel2.TabIndex = 1;
            // 
            // dateEnd
            // 
            this.tablePanel2.SetColumn(this.dateEnd, 1);
            this.dateEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new System.Drawing.Point(33, 26);
            this.dateEnd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel2.SetRow(this.dateEnd, 1);
            this.dateEnd.Size = new System.Drawing.Size(158, 20);
            this.dateEnd.TabIndex = 3;
            // 
            // dateStart
            // 
            this.tablePanel2.SetColumn(this.dateStart, 1);
            this.dateStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateStart.EditValue = null;
            this.dateStart.Location = new System.Drawing.Point(33, 2);
            this.dateStart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateStart.Name = "dateStart";
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.dateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel2.SetRow(this.dateStart, 0);
            this.dateStart.Size = new System.Drawing.Size(158, 20);
            this.dateStart.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.tablePanel2.SetColumn(this.labelControl3, 0);
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(3, 26);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel2.SetRow(this.labelControl3, 1);
            this.labelControl3.Size = new System.Drawing.Size(24, 20);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "End";
            // 
            // labelControl4
            // 
            this.tablePanel2.SetColumn(this.labelControl4, 0);
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(3, 2);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel2.SetRow(this.labelControl4, 0);
            this.labelControl4.Size = new System.Drawing.Size(24, 20);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Start";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkTopShowOthers);
            this.groupControl1.Controls.Add(this.lookupTopFieldName);
            this.groupControl1.Controls.Add(this.spinTopCount);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(4, 155);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(201, 89);
            this.groupControl1.TabIndex = 14;
            this.groupControl1.Text = "Show Top X";
            // 
            // chkTopShowOthers
            // 
            this.chkTopShowOthers.Location = new System.Drawing.Point(7, 66);
            this.chkTopShowOthers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkTopShowOthers.Name = "chkTopShowOthers";
            this.chkTopShowOthers.Properties.Caption = "Show Others";
            this.chkTopShowOthers.Size = new System.Drawing.Size(180, 20);
            this.chkTopShowOthers.TabIndex = 4;
            this.chkTopShowOthers.CheckedChanged += new System.EventHandler(this.chkTopShowOthers_CheckedChanged);
            // 
            // lookupTopFieldName
            // 
            this.lookupTopFieldName.Location = new System.Drawing.Point(42, 20);
            this.lookupTopFieldName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookupTopFieldName.Name = "lookupTopFieldName";
            this.lookupTopFieldName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupTopFieldName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 17, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupTopFieldName.Properties.DataSource = this.bsFieldNames;
            this.lookupTopFieldName.Properties.DisplayMember = "DisplayName";
            this.lookupTopFieldName.Properties.NullText = "[No Field Selected]";
            this.lookupTopFieldName.Properties.ValueMember = "ControlName";
            this.lookupTopFieldName.Size = new System.Drawing.Size(145, 20);
            this.lookupTopFieldName.TabIndex = 3;
            this.lookupTopFieldName.EditValueChanged += new System.EventHandler(this.lookupTopFieldName_EditValueChanged);
            // 
            // bsFieldNames
            // 
            this.bsFieldNames.DataSource = typeof(EntityServices.ViewModels.FieldNamesViewModel);
            // 
            // spinTopCount
            // 
            this.spinTopCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTopCount.Location = new System.Drawing.Point(42, 43);
            this.spinTopCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinTopCount.Name = "spinTopCount";
            this.spinTopCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTopCount.Properties.MaxLength = 100000000;
            this.spinTopCount.Size = new System.Drawing.Size(145, 20);
            this.spinTopCount.TabIndex = 2;
            this.spinTopCount.EditValueChanged += new System.EventHandler(this.spinTopCount_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 45);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(27, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Top X";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 22);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(22, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Field";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnRefreshData);
            this.panelControl1.Controls.Add(this.btnShowFieldList);
            this.panelControl1.Controls.Add(this.btnPrintGrid);
            this.panelControl1.Location = new System.Drawing.Point(5, 248);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(200, 49);
            this.panelControl1.TabIndex = 15;
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRefreshData.Appearance.Options.UseBackColor = true;
            this.btnRefreshData.Location = new System.Drawing.Point(4, 5);
            this.btnRefreshData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.Size = new System.Drawing.Size(96, 18);
            this.btnRefreshData.TabIndex = 1;
            this.btnRefreshData.Text = "Refresh Data";
            this.btnRefreshData.Click += new System.EventHandler(this.btnRefreshData_Click);
            // 
            // btnShowFieldList
            // 
            this.btnShowFieldList.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnShowFieldList.Appearance.Options.UseBackColor = true;
            this.btnShowFieldList.Location = new System.Drawing.Point(4, 27);
            this.btnShowFieldList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnShowFieldList.Name = "btnShowFieldList";
            this.btnShowFieldList.Size = new System.Drawing.Size(96, 18);
            this.btnShowFieldList.TabIndex = 12;
            this.btnShowFieldList.Text = "Show Field List";
            this.btnShowFieldList.Click += new System.EventHandler(this.btnShowFieldList_Click);
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintGrid.Appearance.Options.UseBackColor = true;
            this.btnPrintGrid.Location = new System.Drawing.Point(101, 5);
            this.btnPrintGrid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(96, 18);
            this.btnPrintGrid.TabIndex = 11;
            this.btnPrintGrid.Text = "Print Grid";
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Please wait";
            this.progressPanel1.Description = "Fetching Report Data";
            this.progressPanel1.Location = new System.Drawing.Point(6, 302);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(197, 46);
            this.progressPanel1.TabIndex = 6;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwFetchData
            // 
            this.bgwFetchData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchData_DoWork);
            this.bgwFetchData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchData_RunWorkerCompleted);
            // 
            // ReceivingReportsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 437);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ReceivingReportsForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ReceivingReportsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProductSalesReportsForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ReceivingReportsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotReportInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDataList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupDateRange)).EndInit();
            this.groupDateRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopShowOthers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupTopFieldName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFieldNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTopCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotReportInventory;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Widgets.LayoutWidget layoutWidget1;
        private RT_CoreUi.Controls.SimpleButton_Question btnRefreshData;
        private RT_CoreUi.Controls.SimpleButton_Question btnPrintGrid;
        private RT_CoreUi.Controls.SimpleButton_Question btnShowFieldList;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.ComponentModel.BackgroundWorker bgwFetchData;
        private System.Windows.Forms.BindingSource bsDataList;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LookUpEdit lookupTopFieldName;
        private DevExpress.XtraEditors.SpinEdit spinTopCount;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource bsFieldNames;
        private DevExpress.XtraEditors.CheckEdit chkTopShowOthers;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAverageCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCategory;
        private DevExpress.XtraPivotGrid.PivotGridField fieldColor;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCompanyName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDepartment;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInvGroupAddress1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInvGroupAddress2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInvGroupCity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInvGroupState;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInvGroupZip;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInvoiceNum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldIsReversed;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLastCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLocationName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLocationQuantity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPONum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPreviouslyReceived;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPreviousOnHand;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProductDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProductDescription2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProductDescription3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProductDescription4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveDateTime;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceivedQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceivingNum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize1Description;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize2Description;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSku;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSkuExtended;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubCategory;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalFreight;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUdf1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUdf2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUdf3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUdf4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUdf5;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUdf6;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUnitCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendor;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorAcctNum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorAddress1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorAddress2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorBillingTerms;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorCell;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorCity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorPhone;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorPhoneExt;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorState;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorStyleGroup;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorZip;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWorkstationName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCostExt;
        private DevExpress.XtraEditors.GroupControl groupDateRange;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCatalogPrice;
    }
}
