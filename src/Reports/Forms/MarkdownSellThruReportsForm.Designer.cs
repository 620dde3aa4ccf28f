namespace HeadOffice2_5.Reports.Forms
{
	partial class MarkdownSellThruReportsForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarkdownSellThruReportsForm));
			this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
			this.pivotReportInventory = new DevExpress.XtraPivotGrid.PivotGridControl();
			this.bsDataList = new System.Windows.Forms.BindingSource(this.components);
			this.fieldDiscountPercent = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldSumDiscountAmount = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldDiscountQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldLastDiscount = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldMaxEndDate = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldQuantitySold = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldSumCost = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldSumOrigPrice = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldSumTotalLineItemPrice = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldSumUnitPrice = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldTransactionCount = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldSoldAverageCost = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldSoldAveragePrice = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldSoldMarginAmount = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldSoldMarginPercentage = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldSkuExtended = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldSize1 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldSize2 = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldColor = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldOnHand = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldOnOrderQty = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldQtyReceived = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldGMROI = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldSellThru = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldDepartment = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldPrimaryVendor = new DevExpress.XtraPivotGrid.PivotGridField();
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
				this.fieldDiscountPercent,
				this.fieldSumDiscountAmount,
				this.fieldDiscountQuantity,
				this.fieldLastDiscount,
				this.fieldMaxEndDate,
				this.fieldQuantitySold,
				this.fieldStoreName,
				this.fieldSumCost,
				this.fieldSumOrigPrice,
				this.fieldSumTotalLineItemPrice,
				this.fieldSumUnitPrice,
				this.fieldTransactionCount,
				this.fieldSoldAverageCost,
				this.fieldSoldAveragePrice,
				this.fieldSoldMarginAmount,
				this.fieldSoldMarginPercentage,
				this.fieldSkuExtended,
				this.fieldDescription,
				this.fieldSize1,
				this.fieldSize2,
				this.fieldColor,
				this.fieldOnHand,
				this.fieldOnOrderQty,
				this.fieldQtyReceived,
				this.fieldGMROI,
				this.fieldSellThru,
				this.fieldDepartment,
				this.fieldPrimaryVendor});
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
			this.bsDataList.DataSource = typeof(EntityServices.ViewModels.procStoreMarkdownReportDataViewModel);
			// 
			// fieldDiscountPercent
			// 
			this.fieldDiscountPercent.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldDiscountPercent.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldDiscountPercent.Caption = "Discount %";
			this.fieldDiscountPercent.CellFormat.FormatString = "P";
			this.fieldDiscountPercent.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldDiscountPercent.GrandTotalCellFormat.FormatString = "P";
			this.fieldDiscountPercent.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldDiscountPercent.MinWidth = 17;
			this.fieldDiscountPercent.Name = "fieldDiscountPercent";
			this.fieldDiscountPercent.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
			this.fieldDiscountPercent.TotalCellFormat.FormatString = "P";
			this.fieldDiscountPercent.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldDiscountPercent.TotalValueFormat.FormatString = "P";
			this.fieldDiscountPercent.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldDiscountPercent.ValueFormat.FormatString = "P";
			this.fieldDiscountPercent.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldDiscountPercent.Visible = false;
			this.fieldDiscountPercent.Width = 86;
			// 
			// fieldSumDiscountAmount
			// 
			this.fieldSumDiscountAmount.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldSumDiscountAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldSumDiscountAmount.Caption = "Total Discount";
			this.fieldSumDiscountAmount.CellFormat.FormatString = "C";
			this.fieldSumDiscountAmount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldSumDiscountAmount.FieldName = "SumDiscountAmount";
			this.fieldSumDiscountAmount.MinWidth = 17;
			this.fieldSumDiscountAmount.Name = "fieldSumDiscountAmount";
			this.fieldSumDiscountAmount.Options.AllowEdit = false;
			this.fieldSumDiscountAmount.Visible = false;
			this.fieldSumDiscountAmount.Width = 86;
			// 
			// fieldDiscountQuantity
			// 
			this.fieldDiscountQuantity.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldDiscountQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldDiscountQuantity.CellFormat.FormatString = "0.##";
			this.fieldDiscountQuantity.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldDiscountQuantity.FieldName = "DiscountQuantity";
			this.fieldDiscountQuantity.MinWidth = 17;
			this.fieldDiscountQuantity.Name = "fieldDiscountQuantity";
			this.fieldDiscountQuantity.Options.AllowEdit = false;
			this.fieldDiscountQuantity.Visible = false;
			this.fieldDiscountQuantity.Width = 86;
			// 
			// fieldLastDiscount
			// 
			this.fieldLastDiscount.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldLastDiscount.AreaIndex = 0;
			this.fieldLastDiscount.CellFormat.FormatString = "d";
			this.fieldLastDiscount.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.fieldLastDiscount.ColumnValueLineCount = 2;
			this.fieldLastDiscount.FieldName = "LastDiscount";
			this.fieldLastDiscount.GrandTotalCellFormat.FormatString = "d";
			this.fieldLastDiscount.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.fieldLastDiscount.MinWidth = 17;
			this.fieldLastDiscount.Name = "fieldLastDiscount";
			this.fieldLastDiscount.Options.AllowEdit = false;
			this.fieldLastDiscount.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;
			this.fieldLastDiscount.TotalCellFormat.FormatString = "d";
			this.fieldLastDiscount.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.fieldLastDiscount.TotalValueFormat.FormatString = "d";
			this.fieldLastDiscount.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.fieldLastDiscount.ValueFormat.FormatString = "d";
			this.fieldLastDiscount.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.fieldLastDiscount.Visible = false;
			this.fieldLastDiscount.Width = 86;
			// 
			// fieldMaxEndDate
			// 
			this.fieldMaxEndDate.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldMaxEndDate.AreaIndex = 0;
			this.fieldMaxEndDate.CellFormat.FormatString = "d";
			this.fieldMaxEndDate.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.fieldMaxEndDate.ColumnValueLineCount = 2;
			this.fieldMaxEndDate.FieldName = "MaxEndDate";
			this.fieldMaxEndDate.GrandTotalCellFormat.FormatString = "d";
			this.fieldMaxEndDate.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.fieldMaxEndDate.MinWidth = 17;
			this.fieldMaxEndDate.Name = "fieldMaxEndDate";
			this.fieldMaxEndDate.Options.AllowEdit = false;
			this.fieldMaxEndDate.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;
			this.fieldMaxEndDate.TotalCellFormat.FormatString = "d";
			this.fieldMaxEndDate.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.fieldMaxEndDate.TotalValueFormat.FormatString = "d";
			this.fieldMaxEndDate.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.fieldMaxEndDate.ValueFormat.FormatString = "d";
			this.fieldMaxEndDate.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.fieldMaxEndDate.Visible = false;
			this.fieldMaxEndDate.Width = 86;
			// 
			// fieldQuantitySold
			// 
			this.fieldQuantitySold.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldQuantitySold.AreaIndex = 0;
			this.fieldQuantitySold.CellFormat.FormatString = "0.##";
			this.fieldQuantitySold.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldQuantitySold.ColumnValueLineCount = 2;
			this.fieldQuantitySold.FieldName = "QuantitySold";
			this.fieldQuantitySold.MinWidth = 17;
			this.fieldQuantitySold.Name = "fieldQuantitySold";
			this.fieldQuantitySold.Options.AllowEdit = false;
			this.fieldQuantitySold.Visible = false;
			this.fieldQuantitySold.Width = 86;
			// 
			// fieldStoreName
			// 
			this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldStoreName.AreaIndex = 0;
			this.fieldStoreName.ColumnValueLineCount = 2;
			this.fieldStoreName.FieldName = "StoreName";
			this.fieldStoreName.MinWidth = 17;
			this.fieldStoreName.Name = "fieldStoreName";
			this.fieldStoreName.Options.AllowEdit = false;
			this.fieldStoreName.Visible = false;
			this.fieldStoreName.Width = 86;
			// 
			// fieldSumCost
			// 
			this.fieldSumCost.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldSumCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldSumCost.Caption = "Sold Total Cost";
			this.fieldSumCost.CellFormat.FormatString = "C";
			this.fieldSumCost.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldSumCost.FieldName = "SumCost";
			this.fieldSumCost.MinWidth = 17;
			this.fieldSumCost.Name = "fieldSumCost";
			this.fieldSumCost.Options.AllowEdit = false;
			this.fieldSumCost.Visible = false;
			this.fieldSumCost.Width = 86;
			// 
			// fieldSumOrigPrice
			// 
			this.fieldSumOrigPrice.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldSumOrigPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldSumOrigPrice.Caption = "Sold Total Orig Price";
			this.fieldSumOrigPrice.CellFormat.FormatString = "C";
			this.fieldSumOrigPrice.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldSumOrigPrice.FieldName = "SumOrigPrice";
			this.fieldSumOrigPrice.MinWidth = 17;
			this.fieldSumOrigPrice.Name = "fieldSumOrigPrice";
			this.fieldSumOrigPrice.Options.AllowEdit = false;
			this.fieldSumOrigPrice.Visible = false;
			this.fieldSumOrigPrice.Width = 86;
			// 
			// fieldSumTotalLineItemPrice
			// 
			this.fieldSumTotalLineItemPrice.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldSumTotalLineItemPrice.AreaIndex = 0;
			this.fieldSumTotalLineItemPrice.Caption = "Sold Total Line Item Price";
			this.fieldSumTotalLineItemPrice.CellFormat.FormatString = "C";
			this.fieldSumTotalLineItemPrice.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldSumTotalLineItemPrice.ColumnValueLineCount = 2;
			this.fieldSumTotalLineItemPrice.FieldName = "SumTotalLineItemPrice";
			this.fieldSumTotalLineItemPrice.MinWidth = 17;
			this.fieldSumTotalLineItemPrice.Name = "fieldSumTotalLineItemPrice";
			this.fieldSumTotalLineItemPrice.Options.AllowEdit = false;
			this.fieldSumTotalLineItemPrice.Visible = false;
			this.fieldSumTotalLineItemPrice.Width = 86;
			// 
			// fieldSumUnitPrice
			// 
			this.fieldSumUnitPrice.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldSumUnitPrice.AreaIndex = 0;
			this.fieldSumUnitPrice.Caption = "Sold Total Price";
			this.fieldSumUnitPrice.CellFormat.FormatString = "C";
			this.fieldSumUnitPrice.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldSumUnitPrice.ColumnValueLineCount = 2;
			this.fieldSumUnitPrice.FieldName = "SumUnitPrice";
			this.fieldSumUnitPrice.MinWidth = 17;
			this.fieldSumUnitPrice.Name = "fieldSumUnitPrice";
			this.fieldSumUnitPrice.Options.AllowEdit = false;
			this.fieldSumUnitPrice.Visible = false;
			this.fieldSumUnitPrice.Width = 86;
			// 
			// fieldTransactionCount
			// 
			this.fieldTransactionCount.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldTransactionCount.AreaIndex = 0;
			this.fieldTransactionCount.CellFormat.FormatString = "N";
			this.fieldTransactionCount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldTransactionCount.ColumnValueLineCount = 2;
			this.fieldTransactionCount.FieldName = "TransactionCount";
			this.fieldTransactionCount.MinWidth = 17;
			this.fieldTransactionCount.Name = "fieldTransactionCount";
			this.fieldTransactionCount.Options.AllowEdit = false;
			this.fieldTransactionCount.Visible = false;
			this.fieldTransactionCount.Width = 86;
			// 
			// fieldSoldAverageCost
			// 
			this.fieldSoldAverageCost.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldSoldAverageCost.AreaIndex = 0;
			this.fieldSoldAverageCost.CellFormat.FormatString = "C";
			this.fieldSoldAverageCost.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldSoldAverageCost.FieldName = "SoldAverageCost";
			this.fieldSoldAverageCost.MinWidth = 17;
			this.fieldSoldAverageCost.Name = "fieldSoldAverageCost";
			this.fieldSoldAverageCost.Options.AllowEdit = false;
			this.fieldSoldAverageCost.Visible = false;
			this.fieldSoldAverageCost.Width = 86;
			// 
			// fieldSoldAveragePrice
			// 
			this.fieldSoldAveragePrice.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldSoldAveragePrice.AreaIndex = 0;
			this.fieldSoldAveragePrice.CellFormat.FormatString = "C";
			this.fieldSoldAveragePrice.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldSoldAveragePrice.FieldName = "SoldAveragePrice";
			this.fieldSoldAveragePrice.MinWidth = 17;
			this.fieldSoldAveragePrice.Name = "fieldSoldAveragePrice";
			this.fieldSoldAveragePrice.Options.AllowEdit = false;
			this.fieldSoldAveragePrice.Visible = false;
			this.fieldSoldAveragePrice.Width = 86;
			// 
			// fieldSoldMarginAmount
			// 
			this.fieldSoldMarginAmount.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldSoldMarginAmount.AreaIndex = 0;
			this.fieldSoldMarginAmount.CellFormat.FormatString = "C";
			this.fieldSoldMarginAmount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldSoldMarginAmount.FieldName = "SoldMarginAmount";
			this.fieldSoldMarginAmount.MinWidth = 17;
			this.fieldSoldMarginAmount.Name = "fieldSoldMarginAmount";
			this.fieldSoldMarginAmount.Options.AllowEdit = false;
			this.fieldSoldMarginAmount.Visible = false;
			this.fieldSoldMarginAmount.Width = 86;
			// 
			// fieldSoldMarginPercentage
			// 
			this.fieldSoldMarginPercentage.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldSoldMarginPercentage.AreaIndex = 0;
			this.fieldSoldMarginPercentage.CellFormat.FormatString = "P";
			this.fieldSoldMarginPercentage.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldSoldMarginPercentage.FieldName = "SoldMarginPercentage";
			this.fieldSoldMarginPercentage.GrandTotalCellFormat.FormatString = "P";
			this.fieldSoldMarginPercentage.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldSoldMarginPercentage.MinWidth = 17;
			this.fieldSoldMarginPercentage.Name = "fieldSoldMarginPercentage";
			this.fieldSoldMarginPercentage.Options.AllowEdit = false;
			this.fieldSoldMarginPercentage.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
			this.fieldSoldMarginPercentage.TotalCellFormat.FormatString = "P";
			this.fieldSoldMarginPercentage.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldSoldMarginPercentage.TotalValueFormat.FormatString = "P";
			this.fieldSoldMarginPercentage.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldSoldMarginPercentage.ValueFormat.FormatString = "P";
			this.fieldSoldMarginPercentage.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldSoldMarginPercentage.Visible = false;
			this.fieldSoldMarginPercentage.Width = 86;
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
			// fieldOnHand
			// 
			this.fieldOnHand.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldOnHand.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldOnHand.Caption = "On Hand Qty";
			this.fieldOnHand.CellFormat.FormatString = "0.###";
			this.fieldOnHand.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldOnHand.FieldName = "OnHand";
			this.fieldOnHand.MinWidth = 17;
			this.fieldOnHand.Name = "fieldOnHand";
			this.fieldOnHand.Options.AllowEdit = false;
			this.fieldOnHand.TotalCellFormat.FormatString = "0.###";
			this.fieldOnHand.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldOnHand.TotalValueFormat.FormatString = "0.###";
			this.fieldOnHand.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldOnHand.ValueFormat.FormatString = "0.###";
			this.fieldOnHand.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldOnHand.Visible = false;
			this.fieldOnHand.Width = 86;
			// 
			// fieldOnOrderQty
			// 
			this.fieldOnOrderQty.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldOnOrderQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldOnOrderQty.CellFormat.FormatString = "0.###";
			this.fieldOnOrderQty.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldOnOrderQty.FieldName = "OnOrderQty";
			this.fieldOnOrderQty.GrandTotalCellFormat.FormatString = "0.###";
			this.fieldOnOrderQty.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldOnOrderQty.MinWidth = 17;
			this.fieldOnOrderQty.Name = "fieldOnOrderQty";
			this.fieldOnOrderQty.Options.AllowEdit = false;
			this.fieldOnOrderQty.TotalCellFormat.FormatString = "0.###";
			this.fieldOnOrderQty.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldOnOrderQty.TotalValueFormat.FormatString = "0.###";
			this.fieldOnOrderQty.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldOnOrderQty.ValueFormat.FormatString = "0.###";
			this.fieldOnOrderQty.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldOnOrderQty.Visible = false;
			this.fieldOnOrderQty.Width = 86;
			// 
			// fieldQtyReceived
			// 
			this.fieldQtyReceived.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.fieldQtyReceived.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldQtyReceived.CellFormat.FormatString = "0.###";
			this.fieldQtyReceived.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldQtyReceived.FieldName = "QtyReceived";
			this.fieldQtyReceived.GrandTotalCellFormat.FormatString = "0.###";
			this.fieldQtyReceived.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldQtyReceived.MinWidth = 17;
			this.fieldQtyReceived.Name = "fieldQtyReceived";
			this.fieldQtyReceived.Options.AllowEdit = false;
			this.fieldQtyReceived.TotalCellFormat.FormatString = "0.###";
			this.fieldQtyReceived.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldQtyReceived.TotalValueFormat.FormatString = "0.###";
			this.fieldQtyReceived.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldQtyReceived.ValueFormat.FormatString = "0.###";
			this.fieldQtyReceived.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldQtyReceived.Visible = false;
			this.fieldQtyReceived.Width = 86;
			// 
			// fieldGMROI
			// 
			this.fieldGMROI.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldGMROI.AreaIndex = 0;
			this.fieldGMROI.CellFormat.FormatString = "P";
			this.fieldGMROI.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldGMROI.FieldName = "GMROI";
			this.fieldGMROI.GrandTotalCellFormat.FormatString = "P";
			this.fieldGMROI.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldGMROI.MinWidth = 17;
			this.fieldGMROI.Name = "fieldGMROI";
			this.fieldGMROI.Options.AllowEdit = false;
			this.fieldGMROI.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
			this.fieldGMROI.TotalCellFormat.FormatString = "P";
			this.fieldGMROI.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldGMROI.TotalValueFormat.FormatString = "P";
			this.fieldGMROI.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldGMROI.ValueFormat.FormatString = "P";
			this.fieldGMROI.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldGMROI.Visible = false;
			this.fieldGMROI.Width = 86;
			// 
			// fieldSellThru
			// 
			this.fieldSellThru.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldSellThru.Caption = "Sell Thru";
			this.fieldSellThru.CellFormat.FormatString = "P";
			this.fieldSellThru.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldSellThru.FieldName = "QuantitySold";
			this.fieldSellThru.GrandTotalCellFormat.FormatString = "P";
			this.fieldSellThru.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldSellThru.MinWidth = 17;
			this.fieldSellThru.Name = "fieldSellThru";
			this.fieldSellThru.Options.AllowEdit = false;
			this.fieldSellThru.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
			this.fieldSellThru.TotalCellFormat.FormatString = "P";
			this.fieldSellThru.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldSellThru.TotalValueFormat.FormatString = "P";
			this.fieldSellThru.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldSellThru.ValueFormat.FormatString = "P";
			this.fieldSellThru.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.fieldSellThru.Visible = false;
			this.fieldSellThru.Width = 86;
			// 
			// fieldDepartment
			// 
			this.fieldDepartment.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
			this.fieldDepartment.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.fieldDepartment.FieldName = "Department";
			this.fieldDepartment.MinWidth = 17;
			this.fieldDepartment.Name = "fieldDepartment";
			this.fieldDepartment.Options.AllowEdit = false;
			this.fieldDepartment.Visible = false;
			this.fieldDepartment.Width = 86;
			// 
			// fieldPrimaryVendor
			// 
			this.fieldPrimaryVendor.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
			this.fieldPrimaryVendor.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.fieldPrimaryVendor.FieldName = "PrimaryVendor";
			this.fieldPrimaryVendor.MinWidth = 17;
			this.fieldPrimaryVendor.Name = "fieldPrimaryVendor";
			this.fieldPrimaryVendor.Options.AllowEdit = false;
			this.fieldPrimaryVendor.Visible = false;
			this.fieldPrimaryVendor.Width = 86;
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
			this.layoutWidget1.Location = new System.Drawing.Point(5, 2);
			this.layoutWidget1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.layoutWidget1.MinimumSize = new System.Drawing.Size(120, 29);
			this.layoutWidget1.Name = "layoutWidget1";
			this.layoutWidget1.Size = new System.Drawing.Size(199, 72);
			this.layoutWidget1.TabIndex = 10;
			// 
			// groupDateRange
			// 
			this.groupDateRange.Controls.Add(this.tablePanel2);
			this.groupDateRange.Location = new System.Drawing.Point(5, 78);
			this.groupDateRange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupDateRange.Name = "groupDateRange";
			this.groupDateRange.Size = new System.Drawing.Size(199, 73);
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
			this.tablePanel2.Size = new System.Drawing.Size(195, 48);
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
			this.dateEnd.Size = new System.Drawing.Size(159, 20);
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
			this.dateStart.Size = new System.Drawing.Size(159, 20);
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
			this.groupControl1.Location = new System.Drawing.Point(5, 155);
			this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(199, 106);
			this.groupControl1.TabIndex = 14;
			this.groupControl1.Text = "Show Top X";
			// 
			// chkTopShowOthers
			// 
			this.chkTopShowOthers.Location = new System.Drawing.Point(7, 84);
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
			this.spinTopCount.Location = new System.Drawing.Point(42, 52);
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
			this.labelControl2.Location = new System.Drawing.Point(7, 54);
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
			this.panelControl1.Location = new System.Drawing.Point(6, 265);
			this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(198, 47);
			this.panelControl1.TabIndex = 16;
			// 
			// btnRefreshData
			// 
			this.btnRefreshData.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
			this.btnRefreshData.Appearance.Options.UseBackColor = true;
			this.btnRefreshData.Location = new System.Drawing.Point(4, 4);
			this.btnRefreshData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnRefreshData.Name = "btnRefreshData";
			this.btnRefreshData.Size = new System.Drawing.Size(93, 18);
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
			this.btnShowFieldList.Size = new System.Drawing.Size(93, 18);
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
			this.btnPrintGrid.Size = new System.Drawing.Size(93, 18);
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
			this.progressPanel1.Location = new System.Drawing.Point(19, 317);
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
			// MarkdownSellThruReportsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(893, 437);
			this.Controls.Add(this.tablePanel1);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MarkdownSellThruReportsForm.IconOptions.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Name = "MarkdownSellThruReportsForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Markdown Sell Through Report";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.MarkdownSellThruReportsForm_Load);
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
		private DevExpress.XtraPivotGrid.PivotGridControl pivotReportInventory;
		private DevExpress.XtraPivotGrid.PivotGridField fieldSumDiscountAmount;
		private DevExpress.XtraPivotGrid.PivotGridField fieldDiscountQuantity;
		private DevExpress.XtraPivotGrid.PivotGridField fieldLastDiscount;
		private DevExpress.XtraPivotGrid.PivotGridField fieldMaxEndDate;
		private DevExpress.XtraPivotGrid.PivotGridField fieldQuantitySold;
		private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
		private DevExpress.XtraPivotGrid.PivotGridField fieldSumCost;
		private DevExpress.XtraPivotGrid.PivotGridField fieldSumOrigPrice;
		private DevExpress.XtraPivotGrid.PivotGridField fieldSumTotalLineItemPrice;
		private DevExpress.XtraPivotGrid.PivotGridField fieldSumUnitPrice;
		private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionCount;
		private DevExpress.XtraPivotGrid.PivotGridField fieldSoldAverageCost;
		private DevExpress.XtraPivotGrid.PivotGridField fieldSoldAveragePrice;
		private DevExpress.XtraPivotGrid.PivotGridField fieldSoldMarginAmount;
		private DevExpress.XtraPivotGrid.PivotGridField fieldSoldMarginPercentage;
		private DevExpress.XtraPivotGrid.PivotGridField fieldSkuExtended;
		private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
		private DevExpress.XtraPivotGrid.PivotGridField fieldSize1;
		private DevExpress.XtraPivotGrid.PivotGridField fieldSize2;
		private DevExpress.XtraPivotGrid.PivotGridField fieldColor;
		private DevExpress.XtraPivotGrid.PivotGridField fieldOnHand;
		private DevExpress.XtraPivotGrid.PivotGridField fieldOnOrderQty;
		private DevExpress.XtraPivotGrid.PivotGridField fieldQtyReceived;
		private DevExpress.XtraPivotGrid.PivotGridField fieldGMROI;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraPivotGrid.PivotGridField fieldSellThru;
		private DevExpress.XtraEditors.GroupControl groupDateRange;
		private DevExpress.Utils.Layout.TablePanel tablePanel2;
		private DevExpress.XtraEditors.DateEdit dateEnd;
		private DevExpress.XtraEditors.DateEdit dateStart;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraPivotGrid.PivotGridField fieldDepartment;
		private DevExpress.XtraPivotGrid.PivotGridField fieldPrimaryVendor;
		private DevExpress.XtraPivotGrid.PivotGridField fieldDiscountPercent;
	}
}
