namespace HeadOffice2_5.Reports.Forms
{
    partial class GiftCardHistoryReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GiftCardHistoryReportForm));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.pivotReportInventory = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.bsDataList = new System.Windows.Forms.BindingSource(this.components);
            this.fieldActionType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReason = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTenderTimeStamp = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTenderType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTransactionNumber = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUserName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWorkstationName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCardLast4 = new DevExpress.XtraPivotGrid.PivotGridField();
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
            this.btnPrintGrid = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnShowFieldList = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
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
            this.fieldActionType,
            this.fieldAmount,
            this.fieldDescription,
            this.fieldReason,
            this.fieldStoreName,
            this.fieldTenderTimeStamp,
            this.fieldTenderType,
            this.fieldTransactionNumber,
            this.fieldUserName,
            this.fieldWorkstationName,
            this.fieldCardLast4});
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
            this.bsDataList.DataSource = typeof(EntityServices.ViewModels.procGiftCardHistoryViewModel);
            // 
            // fieldActionType
            // 
            this.fieldActionType.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.fieldActionType.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldActionType.AreaIndex = 3;
            this.fieldActionType.FieldName = "ActionType";
            this.fieldActionType.MinWidth = 17;
            this.fieldActionType.Name = "fieldActionType";
            this.fieldActionType.Options.AllowEdit = false;
            this.fieldActionType.Width = 129;
            // 
            // fieldAmount
            // 
            this.fieldAmount.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldAmount.AreaIndex = 0;
            this.fieldAmount.FieldName = "Amount";
            this.fieldAmount.MinWidth = 17;
            this.fieldAmount.Name = "fieldAmount";
            this.fieldAmount.Options.AllowEdit = false;
            this.fieldAmount.Width = 86;
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription.AreaIndex = 0;
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.MinWidth = 17;
            this.fieldDescription.Name = "fieldDescription";
            this.fieldDescription.Options.AllowEdit = false;
            this.fieldDescription.Visible = false;
            this.fieldDescription.Width = 86;
            // 
            // fieldReason
            // 
            this.fieldReason.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReason.AreaIndex = 0;
            this.fieldReason.FieldName = "Reason";
            this.fieldReason.MinWidth = 17;
            this.fieldReason.Name = "fieldReason";
            this.fieldReason.Options.AllowEdit = false;
            this.fieldReason.Visible = false;
            this.fieldReason.Width = 86;
            // 
            // fieldStoreName
            // 
            this.fieldStoreName.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldStoreName.AreaIndex = 0;
            this.fieldStoreName.FieldName = "StoreName";
            this.fieldStoreName.MinWidth = 17;
            this.fieldStoreName.Name = "fieldStoreName";
            this.fieldStoreName.Options.AllowEdit = false;
            this.fieldStoreName.Width = 129;
            // 
            // fieldTenderTimeStamp
            // 
            this.fieldTenderTimeStamp.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.fieldTenderTimeStamp.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldTenderTimeStamp.AreaIndex = 2;
            this.fieldTenderTimeStamp.Caption = "Gift Card Date";
            this.fieldTenderTimeStamp.CellFormat.FormatString = "d";
            this.fieldTenderTimeStamp.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldTenderTimeStamp.FieldName = "TenderTimeStamp";
            this.fieldTenderTimeStamp.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.Date;
            this.fieldTenderTimeStamp.MinWidth = 17;
            this.fieldTenderTimeStamp.Name = "fieldTenderTimeStamp";
            this.fieldTenderTimeStamp.Options.AllowEdit = false;
            this.fieldTenderTimeStamp.UnboundFieldName = "fieldTenderTimeStamp";
            this.fieldTenderTimeStamp.ValueFormat.FormatString = "d";
            this.fieldTenderTimeStamp.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldTenderTimeStamp.Width = 111;
            // 
            // fieldTenderType
            // 
            this.fieldTenderType.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.fieldTenderType.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldTenderType.AreaIndex = 3;
            this.fieldTenderType.FieldName = "TenderType";
            this.fieldTenderType.MinWidth = 17;
            this.fieldTenderType.Name = "fieldTenderType";
            this.fieldTenderType.Options.AllowEdit = false;
            this.fieldTenderType.Visible = false;
            this.fieldTenderType.Width = 86;
            // 
            // fieldTransactionNumber
            // 
            this.fieldTransactionNumber.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTransactionNumber.AreaIndex = 0;
            this.fieldTransactionNumber.FieldName = "TransactionNumber";
            this.fieldTransactionNumber.MinWidth = 17;
            this.fieldTransactionNumber.Name = "fieldTransactionNumber";
            this.fieldTransactionNumber.Options.AllowEdit = false;
            this.fieldTransactionNumber.Visible = false;
            this.fieldTransactionNumber.Width = 86;
            // 
            // fieldUserName
            // 
            this.fieldUserName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUserName.AreaIndex = 0;
            this.fieldUserName.FieldName = "UserName";
            this.fieldUserName.MinWidth = 17;
            this.fieldUserName.Name = "fieldUserName";
            this.fieldUserName.Options.AllowEdit = false;
            this.fieldUserName.Visible = false;
            this.fieldUserName.Width = 86;
            // 
            // fieldWorkstationName
            // 
            this.fieldWorkstationName.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
            this.fieldWorkstationName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldWorkstationName.AreaIndex = 1;
            this.fieldWorkstationName.FieldName = "WorkstationName";
            this.fieldWorkstationName.MinWidth = 17;
            this.fieldWorkstationName.Name = "fieldWorkstationName";
            this.fieldWorkstationName.Options.AllowEdit = false;
            this.fieldWorkstationName.Width = 129;
            // 
            // fieldCardLast4
            // 
            this.fieldCardLast4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCardLast4.AreaIndex = 0;
            this.fieldCardLast4.FieldName = "CardLast4";
            this.fieldCardLast4.MinWidth = 17;
            this.fieldCardLast4.Name = "fieldCardLast4";
            this.fieldCardLast4.Options.AllowEdit = false;
            this.fieldCardLast4.Visible = false;
            this.fieldCardLast4.Width = 86;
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
            this.layoutWidget1.MinimumSize = new System.Drawing.Size(140, 38);
            this.layoutWidget1.Name = "layoutWidget1";
            this.layoutWidget1.Size = new System.Drawing.Size(198, 72);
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
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)10)});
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
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)10)});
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
            this.groupControl1.Location = new System.Drawing.Point(6, 155);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(198, 89);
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
            this.panelControl1.Controls.Add(this.btnPrintGrid);
            this.panelControl1.Controls.Add(this.btnShowFieldList);
            this.panelControl1.Location = new System.Drawing.Point(5, 248);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(200, 47);
            this.panelControl1.TabIndex = 15;
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRefreshData.Appearance.Options.UseBackColor = true;
            this.btnRefreshData.Location = new System.Drawing.Point(4, 4);
            this.btnRefreshData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.Size = new System.Drawing.Size(89, 18);
            this.btnRefreshData.TabIndex = 1;
            this.btnRefreshData.Text = "Refresh Data";
            this.btnRefreshData.Click += new System.EventHandler(this.btnRefreshData_Click);
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintGrid.Appearance.Options.UseBackColor = true;
            this.btnPrintGrid.Location = new System.Drawing.Point(106, 4);
            this.btnPrintGrid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(89, 18);
            this.btnPrintGrid.TabIndex = 11;
            this.btnPrintGrid.Text = "Print Grid";
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // btnShowFieldList
            // 
            this.btnShowFieldList.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnShowFieldList.Appearance.Options.UseBackColor = true;
            this.btnShowFieldList.Location = new System.Drawing.Point(4, 26);
            this.btnShowFieldList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnShowFieldList.Name = "btnShowFieldList";
            this.btnShowFieldList.Size = new System.Drawing.Size(89, 18);
            this.btnShowFieldList.TabIndex = 12;
            this.btnShowFieldList.Text = "Show Field List";
            this.btnShowFieldList.Click += new System.EventHandler(this.btnShowFieldList_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Please wait";
            this.progressPanel1.Description = "Fetching Report Data";
            this.progressPanel1.Location = new System.Drawing.Point(19, 300);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(171, 46);
            this.progressPanel1.TabIndex = 6;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwFetchData
            // 
            this.bgwFetchData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchData_DoWork);
            this.bgwFetchData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchData_RunWorkerCompleted);
            // 
            // GiftCardHistoryReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 437);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("GiftCardHistoryReportForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "GiftCardHistoryReportForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gift Card History Report";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ZalvatiaReportsForm_Load);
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
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldActionType;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReason;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTenderTimeStamp;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTenderType;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionNumber;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUserName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWorkstationName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCardLast4;
        private DevExpress.XtraEditors.GroupControl groupDateRange;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
