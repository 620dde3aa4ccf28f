namespace HeadOffice2_5.Reports.Forms
{
    partial class CommissionReportsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissionReportsForm));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.pivotReportInventory = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.bsDataList = new System.Windows.Forms.BindingSource(this.components);
            this.fieldColor = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCommissionAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCommissionRate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEmpFirstName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEmpLastName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSku = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSkuExtended = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSplitPercentage = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTimestamp = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTransactionNumber = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUnitPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUserName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWorkstationName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTransactionStatus = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTransactionType = new DevExpress.XtraPivotGrid.PivotGridField();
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
            this.tablePanel1.Size = new System.Drawing.Size(1006, 437);
            this.tablePanel1.TabIndex = 2;
            // 
            // pivotReportInventory
            // 
            this.tablePanel1.SetColumn(this.pivotReportInventory, 0);
            this.pivotReportInventory.DataSource = this.bsDataList;
            this.pivotReportInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotReportInventory.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldColor,
            this.fieldCommissionAmount,
            this.fieldCommissionRate,
            this.fieldDescription,
            this.fieldEmpFirstName,
            this.fieldEmpLastName,
            this.fieldSize2,
            this.fieldSize1,
            this.fieldSku,
            this.fieldSkuExtended,
            this.fieldSplitPercentage,
            this.fieldStoreName,
            this.fieldTimestamp,
            this.fieldTransactionNumber,
            this.fieldUnitPrice,
            this.fieldUserName,
            this.fieldWorkstationName,
            this.fieldTransactionStatus,
            this.fieldTransactionType});
            this.pivotReportInventory.Location = new System.Drawing.Point(3, 2);
            this.pivotReportInventory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pivotReportInventory.Name = "pivotReportInventory";
            this.pivotReportInventory.OptionsDataField.RowHeaderWidth = 86;
            this.pivotReportInventory.OptionsView.RowTreeOffset = 18;
            this.pivotReportInventory.OptionsView.RowTreeWidth = 86;
            this.tablePanel1.SetRow(this.pivotReportInventory, 0);
            this.pivotReportInventory.Size = new System.Drawing.Size(784, 433);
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
            this.bsDataList.DataSource = typeof(EntityServices.ViewModels.viewCommissionDetailViewModel);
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
            // fieldCommissionAmount
            // 
            this.fieldCommissionAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldCommissionAmount.AreaIndex = 3;
            this.fieldCommissionAmount.FieldName = "CommissionAmount";
            this.fieldCommissionAmount.MinWidth = 17;
            this.fieldCommissionAmount.Name = "fieldCommissionAmount";
            this.fieldCommissionAmount.Options.AllowEdit = false;
            this.fieldCommissionAmount.Width = 86;
            // 
            // fieldCommissionRate
            // 
            this.fieldCommissionRate.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldCommissionRate.AreaIndex = 1;
            this.fieldCommissionRate.CellFormat.FormatString = "P";
            this.fieldCommissionRate.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldCommissionRate.FieldName = "CommissionRate";
            this.fieldCommissionRate.MinWidth = 17;
            this.fieldCommissionRate.Name = "fieldCommissionRate";
            this.fieldCommissionRate.Options.AllowEdit = false;
            this.fieldCommissionRate.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.fieldCommissionRate.TotalCellFormat.FormatString = "P";
            this.fieldCommissionRate.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldCommissionRate.Width = 86;
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription.AreaIndex = 1;
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.MinWidth = 17;
            this.fieldDescription.Name = "fieldDescription";
            this.fieldDescription.Options.AllowEdit = false;
            this.fieldDescription.Visible = false;
            this.fieldDescription.Width = 86;
            // 
            // fieldEmpFirstName
            // 
            this.fieldEmpFirstName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEmpFirstName.AreaIndex = 1;
            this.fieldEmpFirstName.FieldName = "EmpFirstName";
            this.fieldEmpFirstName.MinWidth = 17;
            this.fieldEmpFirstName.Name = "fieldEmpFirstName";
            this.fieldEmpFirstName.Options.AllowEdit = false;
            this.fieldEmpFirstName.Visible = false;
            this.fieldEmpFirstName.Width = 86;
            // 
            // fieldEmpLastName
            // 
            this.fieldEmpLastName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEmpLastName.AreaIndex = 1;
            this.fieldEmpLastName.FieldName = "EmpLastName";
            this.fieldEmpLastName.MinWidth = 17;
            this.fieldEmpLastName.Name = "fieldEmpLastName";
            this.fieldEmpLastName.Options.AllowEdit = false;
            this.fieldEmpLastName.Visible = false;
            this.fieldEmpLastName.Width = 86;
            // 
            // fieldSize2
            // 
            this.fieldSize2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSize2.AreaIndex = 1;
            this.fieldSize2.FieldName = "Size2";
            this.fieldSize2.MinWidth = 17;
            this.fieldSize2.Name = "fieldSize2";
            this.fieldSize2.Options.AllowEdit = false;
            this.fieldSize2.Visible = false;
            this.fieldSize2.Width = 86;
            // 
            // fieldSize1
            // 
            this.fieldSize1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSize1.AreaIndex = 1;
            this.fieldSize1.FieldName = "Size1";
            this.fieldSize1.MinWidth = 17;
            this.fieldSize1.Name = "fieldSize1";
            this.fieldSize1.Options.AllowEdit = false;
            this.fieldSize1.Visible = false;
            this.fieldSize1.Width = 86;
            // 
            // fieldSku
            // 
            this.fieldSku.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSku.AreaIndex = 1;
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
            this.fieldSkuExtended.AreaIndex = 1;
            this.fieldSkuExtended.FieldName = "SkuExtended";
            this.fieldSkuExtended.MinWidth = 17;
            this.fieldSkuExtended.Name = "fieldSkuExtended";
            this.fieldSkuExtended.Options.AllowEdit = false;
            this.fieldSkuExtended.Visible = false;
            this.fieldSkuExtended.Width = 86;
            // 
            // fieldSplitPercentage
            // 
            this.fieldSplitPercentage.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldSplitPercentage.AreaIndex = 2;
            this.fieldSplitPercentage.CellFormat.FormatString = "P";
            this.fieldSplitPercentage.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldSplitPercentage.FieldName = "SplitPercentage";
            this.fieldSplitPercentage.MinWidth = 17;
            this.fieldSplitPercentage.Name = "fieldSplitPercentage";
            this.fieldSplitPercentage.Options.AllowEdit = false;
            this.fieldSplitPercentage.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.fieldSplitPercentage.TotalCellFormat.FormatString = "P";
            this.fieldSplitPercentage.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldSplitPercentage.Width = 86;
            // 
            // fieldStoreName
            // 
            this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldStoreName.AreaIndex = 0;
            this.fieldStoreName.FieldName = "StoreName";
            this.fieldStoreName.MinWidth = 17;
            this.fieldStoreName.Name = "fieldStoreName";
            this.fieldStoreName.Options.AllowEdit = false;
            this.fieldStoreName.Width = 86;
            // 
            // fieldTimestamp
            // 
            this.fieldTimestamp.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTimestamp.AreaIndex = 1;
            this.fieldTimestamp.FieldName = "Timestamp";
            this.fieldTimestamp.MinWidth = 17;
            this.fieldTimestamp.Name = "fieldTimestamp";
            this.fieldTimestamp.Options.AllowEdit = false;
            this.fieldTimestamp.Visible = false;
            this.fieldTimestamp.Width = 86;
            // 
            // fieldTransactionNumber
            // 
            this.fieldTransactionNumber.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldTransactionNumber.AreaIndex = 3;
            this.fieldTransactionNumber.FieldName = "TransactionNumber";
            this.fieldTransactionNumber.MinWidth = 17;
            this.fieldTransactionNumber.Name = "fieldTransactionNumber";
            this.fieldTransactionNumber.Options.AllowEdit = false;
            this.fieldTransactionNumber.Width = 86;
            // 
            // fieldUnitPrice
            // 
            this.fieldUnitPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldUnitPrice.AreaIndex = 0;
            this.fieldUnitPrice.FieldName = "UnitPrice";
            this.fieldUnitPrice.MinWidth = 17;
            this.fieldUnitPrice.Name = "fieldUnitPrice";
            this.fieldUnitPrice.Options.AllowEdit = false;
            this.fieldUnitPrice.Width = 86;
            // 
            // fieldUserName
            // 
            this.fieldUserName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldUserName.AreaIndex = 1;
            this.fieldUserName.FieldName = "UserName";
            this.fieldUserName.MinWidth = 17;
            this.fieldUserName.Name = "fieldUserName";
            this.fieldUserName.Options.AllowEdit = false;
            this.fieldUserName.Width = 86;
            // 
            // fieldWorkstationName
            // 
            this.fieldWorkstationName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldWorkstationName.AreaIndex = 2;
            this.fieldWorkstationName.FieldName = "WorkstationName";
            this.fieldWorkstationName.MinWidth = 17;
            this.fieldWorkstationName.Name = "fieldWorkstationName";
            this.fieldWorkstationName.Options.AllowEdit = false;
            this.fieldWorkstationName.Width = 86;
            // 
            // fieldTransactionStatus
            // 
            this.fieldTransactionStatus.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTransactionStatus.AreaIndex = 0;
            this.fieldTransactionStatus.FieldName = "TransactionStatus";
            this.fieldTransactionStatus.MinWidth = 17;
            this.fieldTransactionStatus.Name = "fieldTransactionStatus";
            this.fieldTransactionStatus.Options.AllowEdit = false;
            this.fieldTransactionStatus.Visible = false;
            this.fieldTransactionStatus.Width = 86;
            // 
            // fieldTransactionType
            // 
            this.fieldTransactionType.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTransactionType.AreaIndex = 0;
            this.fieldTransactionType.FieldName = "TransactionType";
            this.fieldTransactionType.MinWidth = 17;
            this.fieldTransactionType.Name = "fieldTransactionType";
            this.fieldTransactionType.Options.AllowEdit = false;
            this.fieldTransactionType.Visible = false;
            this.fieldTransactionType.Width = 86;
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
            this.stackPanel1.Location = new System.Drawing.Point(793, 2);
            this.stackPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(210, 433);
            this.stackPanel1.TabIndex = 0;
            // 
            // layoutWidget1
            // 
            this.layoutWidget1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutWidget1.Location = new System.Drawing.Point(4, 2);
            this.layoutWidget1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutWidget1.MinimumSize = new System.Drawing.Size(140, 38);
            this.layoutWidget1.Name = "layoutWidget1";
            this.layoutWidget1.Size = new System.Drawing.Size(201, 72);
            this.layoutWidget1.TabIndex = 10;
            // 
            // groupDateRange
            // 
            this.groupDateRange.Controls.Add(this.tablePanel2);
            this.groupDateRange.Location = new System.Drawing.Point(4, 78);
            this.groupDateRange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupDateRange.Name = "groupDateRange";
            this.groupDateRange.Size = new System.Drawing.Size(201, 67);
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
            this.tablePanel2.Size = new System.Drawing.Size(197, 42);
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
            this.dateEnd.Size = new System.Drawing.Size(161, 20);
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
            this.dateStart.Size = new System.Drawing.Size(161, 20);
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
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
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
            this.groupControl1.Location = new System.Drawing.Point(4, 149);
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
            this.panelControl1.Controls.Add(this.btnRefreshData);
            this.panelControl1.Controls.Add(this.btnShowFieldList);
            this.panelControl1.Controls.Add(this.btnPrintGrid);
            this.panelControl1.Location = new System.Drawing.Point(4, 242);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(201, 76);
            this.panelControl1.TabIndex = 15;
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRefreshData.Appearance.Options.UseBackColor = true;
            this.btnRefreshData.Location = new System.Drawing.Point(4, 4);
            this.btnRefreshData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.Size = new System.Drawing.Size(94, 18);
            this.btnRefreshData.TabIndex = 1;
            this.btnRefreshData.Text = "Refresh Data";
            this.btnRefreshData.Click += new System.EventHandler(this.btnRefreshData_Click);
            // 
            // btnShowFieldList
            // 
            this.btnShowFieldList.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnShowFieldList.Appearance.Options.UseBackColor = true;
            this.btnShowFieldList.Location = new System.Drawing.Point(4, 26);
            this.btnShowFieldList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnShowFieldList.Name = "btnShowFieldList";
            this.btnShowFieldList.Size = new System.Drawing.Size(94, 18);
            this.btnShowFieldList.TabIndex = 12;
            this.btnShowFieldList.Text = "Show Field List";
            this.btnShowFieldList.Click += new System.EventHandler(this.btnShowFieldList_Click);
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintGrid.Appearance.Options.UseBackColor = true;
            this.btnPrintGrid.Location = new System.Drawing.Point(99, 4);
            this.btnPrintGrid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(94, 18);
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
            this.progressPanel1.Location = new System.Drawing.Point(5, 323);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(199, 46);
            this.progressPanel1.TabIndex = 6;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwFetchData
            // 
            this.bgwFetchData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchData_DoWork);
            this.bgwFetchData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchData_RunWorkerCompleted);
            // 
            // CommissionReportsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 437);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CommissionReportsForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "CommissionReportsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProductSalesReportsForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.CommissionReportsForm_Load);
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
        private DevExpress.XtraPivotGrid.PivotGridField fieldColor;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCommissionAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCommissionRate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEmpFirstName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEmpLastName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSku;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSkuExtended;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSplitPercentage;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTimestamp;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionNumber;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUnitPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUserName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWorkstationName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionStatus;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionType;
        private DevExpress.XtraEditors.GroupControl groupDateRange;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
