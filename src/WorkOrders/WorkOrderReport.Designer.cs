namespace HeadOffice2_5.WorkOrders
{
    partial class WorkOrderReport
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions7 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions8 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions9 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions10 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions11 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions12 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions13 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions14 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions15 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions16 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions17 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions18 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions19 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions20 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions21 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions22 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions23 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions24 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions25 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions26 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions27 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions28 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions29 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions30 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions31 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions32 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkOrderReport));
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHO_WorkOrderReport = new DevExpress.XtraGrid.GridControl();
            this.bsWorkOrderDetails = new System.Windows.Forms.BindingSource(this.components);
            this.gvHO_WorkOrderReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWorkOrderNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkOrderStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkOrderCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrigPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkOrderTech = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineItemCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrigPriceExt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountAmountExt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPriceExt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxExt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stack1 = new DevExpress.Utils.Layout.StackPanel();
            this.layoutWidget1 = new RT_CoreUi.Widgets.LayoutWidget();
            this.gcCustomerFilter = new RT_CoreUi.Controls.RtGroupPanel();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomerFiler = new DevExpress.XtraEditors.LabelControl();
            this.customerSearchLookup1 = new RT_CoreUi.Controls.CustomerSearchLookup();
            this.groupTechnician = new RT_CoreUi.Controls.RtGroupPanel();
            this.lookupTechnician = new DevExpress.XtraEditors.LookUpEdit();
            this.bsTechnicians = new System.Windows.Forms.BindingSource(this.components);
            this.startDateWidget = new HeadOffice2_5.UserControls.Widgets.SingleDateSelectionWidget();
            this.endDateWidget = new HeadOffice2_5.UserControls.Widgets.SingleDateSelectionWidget();
            this.groupControl3 = new RT_CoreUi.Controls.RtGroupPanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.btnSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.gcWOStatuses = new DevExpress.XtraGrid.GridControl();
            this.bsWorkOrderStatuses = new System.Windows.Forms.BindingSource(this.components);
            this.gvWOStatuses = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkConsolidate = new System.Windows.Forms.CheckBox();
            this.btnRefreshData = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportToCSV = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnPrintGrid = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnShowFieldList = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.bgwLoadData = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gcHO_WorkOrderReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWorkOrderDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHO_WorkOrderReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stack1)).BeginInit();
            this.stack1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerFilter)).BeginInit();
            this.gcCustomerFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTechnician)).BeginInit();
            this.groupTechnician.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupTechnician.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTechnicians)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcWOStatuses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWorkOrderStatuses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWOStatuses)).BeginInit();
            this.SuspendLayout();
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.MaxWidth = 60;
            this.colSelected.MinWidth = 60;
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 60;
            // 
            // gcHO_WorkOrderReport
            // 
            this.tablePanel1.SetColumn(this.gcHO_WorkOrderReport, 0);
            this.gcHO_WorkOrderReport.DataSource = this.bsWorkOrderDetails;
            this.gcHO_WorkOrderReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHO_WorkOrderReport.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcHO_WorkOrderReport.Location = new System.Drawing.Point(3, 28);
            this.gcHO_WorkOrderReport.MainView = this.gvHO_WorkOrderReport;
            this.gcHO_WorkOrderReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcHO_WorkOrderReport.Name = "gcHO_WorkOrderReport";
            this.tablePanel1.SetRow(this.gcHO_WorkOrderReport, 1);
            this.gcHO_WorkOrderReport.Size = new System.Drawing.Size(984, 550);
            this.gcHO_WorkOrderReport.TabIndex = 0;
            this.gcHO_WorkOrderReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHO_WorkOrderReport});
            // 
            // bsWorkOrderDetails
            // 
            this.bsWorkOrderDetails.DataSource = typeof(EntityServices.ViewModels.FlattenedWorkOrderViewModel);
            // 
            // gvHO_WorkOrderReport
            // 
            this.gvHO_WorkOrderReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWorkOrderNum,
            this.colWorkOrderStatus,
            this.colWorkOrderCreateDate,
            this.colStoreName,
            this.colCost,
            this.colUnitPrice,
            this.colNotes,
            this.colOrigPrice,
            this.colDescription,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colSku,
            this.colSkuExtended,
            this.colWorkOrderTech,
            this.colStatus,
            this.colCustomerName,
            this.colLineItemCustomer,
            this.colQuantity,
            this.colUnitTax,
            this.colOrigPriceExt,
            this.colDiscountAmountExt,
            this.colUnitPriceExt,
            this.colTaxExt,
            this.colEndDate,
            this.colDepartment,
            this.colCustomerAddress1,
            this.colCustomerAddress2,
            this.colCustomerCity,
            this.colCustomerState,
            this.colCustomerZip});
            this.gvHO_WorkOrderReport.DetailHeight = 268;
            this.gvHO_WorkOrderReport.GridControl = this.gcHO_WorkOrderReport;
            this.gvHO_WorkOrderReport.GroupCount = 2;
            this.gvHO_WorkOrderReport.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", this.colQuantity, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UnitPriceExt", this.colUnitPriceExt, "{0:c2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TaxExt", this.colTaxExt, "{0:c2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UnitPriceExt", null, "Total Before Tax: {0:c2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DiscountAmountExt", this.colDiscountAmountExt, "{0:c2}")});
            this.gvHO_WorkOrderReport.Name = "gvHO_WorkOrderReport";
            this.gvHO_WorkOrderReport.OptionsView.ColumnAutoWidth = false;
            this.gvHO_WorkOrderReport.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStoreName, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colWorkOrderNum, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvHO_WorkOrderReport.Tag = "rpt_WorkOrderSummaryReport";
            this.gvHO_WorkOrderReport.ColumnPositionChanged += new System.EventHandler(this.gvHO_WorkOrderReport_ColumnPositionChanged);
            this.gvHO_WorkOrderReport.ColumnFilterChanged += new System.EventHandler(this.gvHO_WorkOrderReport_ColumnFilterChanged);
            // 
            // colWorkOrderNum
            // 
            this.colWorkOrderNum.FieldName = "WorkOrderNum";
            this.colWorkOrderNum.MinWidth = 17;
            this.colWorkOrderNum.Name = "colWorkOrderNum";
            this.colWorkOrderNum.OptionsColumn.AllowEdit = false;
            this.colWorkOrderNum.Visible = true;
            this.colWorkOrderNum.VisibleIndex = 0;
            this.colWorkOrderNum.Width = 64;
            // 
            // colWorkOrderStatus
            // 
            this.colWorkOrderStatus.FieldName = "WorkOrderStatus";
            this.colWorkOrderStatus.MinWidth = 17;
            this.colWorkOrderStatus.Name = "colWorkOrderStatus";
            this.colWorkOrderStatus.OptionsColumn.AllowEdit = false;
            this.colWorkOrderStatus.Visible = true;
            this.colWorkOrderStatus.VisibleIndex = 0;
            this.colWorkOrderStatus.Width = 64;
            // 
            // colWorkOrderCreateDate
            // 
            this.colWorkOrderCreateDate.FieldName = "WorkOrderCreateDate";
            this.colWorkOrderCreateDate.MinWidth = 17;
            this.colWorkOrderCreateDate.Name = "colWorkOrderCreateDate";
            this.colWorkOrderCreateDate.OptionsColumn.AllowEdit = false;
            this.colWorkOrderCreateDate.Visible = true;
            this.colWorkOrderCreateDate.VisibleIndex = 1;
            this.colWorkOrderCreateDate.Width = 64;
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.MinWidth = 17;
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 3;
            this.colStoreName.Width = 64;
            // 
            // colCost
            // 
            this.colCost.DisplayFormat.FormatString = "C";
            this.colCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCost.FieldName = "Cost";
            this.colCost.MinWidth = 17;
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 2;
            this.colCost.Width = 64;
            // 
            // colUnitPrice
            // 
            this.colUnitPrice.DisplayFormat.FormatString = "C";
            this.colUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnitPrice.FieldName = "UnitPrice";
            this.colUnitPrice.MinWidth = 17;
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.OptionsColumn.AllowEdit = false;
            this.colUnitPrice.Visible = true;
            this.colUnitPrice.VisibleIndex = 3;
            this.colUnitPrice.Width = 64;
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.MinWidth = 17;
            this.colNotes.Name = "colNotes";
            this.colNotes.OptionsColumn.AllowEdit = false;
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 4;
            this.colNotes.Width = 64;
            // 
            // colOrigPrice
            // 
            this.colOrigPrice.DisplayFormat.FormatString = "C";
            this.colOrigPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrigPrice.FieldName = "OrigPrice";
            this.colOrigPrice.MinWidth = 17;
            this.colOrigPrice.Name = "colOrigPrice";
            this.colOrigPrice.OptionsColumn.AllowEdit = false;
            this.colOrigPrice.Visible = true;
            this.colOrigPrice.VisibleIndex = 5;
            this.colOrigPrice.Width = 64;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.MinWidth = 17;
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 8;
            this.colDescription.Width = 64;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.MinWidth = 17;
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 9;
            this.colSize1.Width = 64;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.MinWidth = 17;
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 10;
            this.colSize2.Width = 64;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.MinWidth = 17;
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 11;
            this.colColor.Width = 64;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.MinWidth = 17;
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 6;
            this.colSku.Width = 64;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.MinWidth = 17;
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 7;
            this.colSkuExtended.Width = 64;
            // 
            // colWorkOrderTech
            // 
            this.colWorkOrderTech.FieldName = "WorkOrderTech";
            this.colWorkOrderTech.MinWidth = 17;
            this.colWorkOrderTech.Name = "colWorkOrderTech";
            this.colWorkOrderTech.OptionsColumn.AllowEdit = false;
            this.colWorkOrderTech.Visible = true;
            this.colWorkOrderTech.VisibleIndex = 13;
            this.colWorkOrderTech.Width = 64;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 17;
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 14;
            this.colStatus.Width = 64;
            // 
            // colCustomerName
            // 
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.MinWidth = 17;
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 15;
            this.colCustomerName.Width = 64;
            // 
            // colLineItemCustomer
            // 
            this.colLineItemCustomer.FieldName = "LineItemCustomer";
            this.colLineItemCustomer.MinWidth = 17;
            this.colLineItemCustomer.Name = "colLineItemCustomer";
            this.colLineItemCustomer.OptionsColumn.AllowEdit = false;
            this.colLineItemCustomer.Visible = true;
            this.colLineItemCustomer.VisibleIndex = 16;
            this.colLineItemCustomer.Width = 64;
            // 
            // colQuantity
            // 
            this.colQuantity.DisplayFormat.FormatString = "N2";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 17;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 17;
            this.colQuantity.Width = 64;
            // 
            // colUnitTax
            // 
            this.colUnitTax.DisplayFormat.FormatString = "C";
            this.colUnitTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnitTax.FieldName = "UnitTax";
            this.colUnitTax.MinWidth = 17;
            this.colUnitTax.Name = "colUnitTax";
            this.colUnitTax.OptionsColumn.AllowEdit = false;
            this.colUnitTax.Visible = true;
            this.colUnitTax.VisibleIndex = 18;
            this.colUnitTax.Width = 64;
            // 
            // colOrigPriceExt
            // 
            this.colOrigPriceExt.DisplayFormat.FormatString = "C";
            this.colOrigPriceExt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrigPriceExt.FieldName = "OrigPriceExt";
            this.colOrigPriceExt.MinWidth = 17;
            this.colOrigPriceExt.Name = "colOrigPriceExt";
            this.colOrigPriceExt.OptionsColumn.AllowEdit = false;
            this.colOrigPriceExt.Visible = true;
            this.colOrigPriceExt.VisibleIndex = 19;
            this.colOrigPriceExt.Width = 64;
            // 
            // colDiscountAmountExt
            // 
            this.colDiscountAmountExt.DisplayFormat.FormatString = "C";
            this.colDiscountAmountExt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscountAmountExt.FieldName = "DiscountAmountExt";
            this.colDiscountAmountExt.MinWidth = 17;
            this.colDiscountAmountExt.Name = "colDiscountAmountExt";
            this.colDiscountAmountExt.OptionsColumn.AllowEdit = false;
            this.colDiscountAmountExt.Visible = true;
            this.colDiscountAmountExt.VisibleIndex = 20;
            this.colDiscountAmountExt.Width = 64;
            // 
            // colUnitPriceExt
            // 
            this.colUnitPriceExt.DisplayFormat.FormatString = "C";
            this.colUnitPriceExt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnitPriceExt.FieldName = "UnitPriceExt";
            this.colUnitPriceExt.MinWidth = 17;
            this.colUnitPriceExt.Name = "colUnitPriceExt";
            this.colUnitPriceExt.OptionsColumn.AllowEdit = false;
            this.colUnitPriceExt.Visible = true;
            this.colUnitPriceExt.VisibleIndex = 21;
            this.colUnitPriceExt.Width = 64;
            // 
            // colTaxExt
            // 
            this.colTaxExt.DisplayFormat.FormatString = "C";
            this.colTaxExt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTaxExt.FieldName = "TaxExt";
            this.colTaxExt.MinWidth = 17;
            this.colTaxExt.Name = "colTaxExt";
            this.colTaxExt.Visible = true;
            this.colTaxExt.VisibleIndex = 22;
            this.colTaxExt.Width = 64;
            // 
            // colEndDate
            // 
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.MinWidth = 17;
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.AllowEdit = false;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 23;
            this.colEndDate.Width = 64;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.MinWidth = 17;
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 12;
            this.colDepartment.Width = 64;
            // 
            // colCustomerAddress1
            // 
            this.colCustomerAddress1.FieldName = "CustomerAddress1";
            this.colCustomerAddress1.MinWidth = 17;
            this.colCustomerAddress1.Name = "colCustomerAddress1";
            this.colCustomerAddress1.OptionsColumn.AllowEdit = false;
            this.colCustomerAddress1.Width = 64;
            // 
            // colCustomerAddress2
            // 
            this.colCustomerAddress2.FieldName = "CustomerAddress2";
            this.colCustomerAddress2.MinWidth = 17;
            this.colCustomerAddress2.Name = "colCustomerAddress2";
            this.colCustomerAddress2.OptionsColumn.AllowEdit = false;
            this.colCustomerAddress2.Width = 64;
            // 
            // colCustomerCity
            // 
            this.colCustomerCity.FieldName = "CustomerCity";
            this.colCustomerCity.MinWidth = 17;
            this.colCustomerCity.Name = "colCustomerCity";
            this.colCustomerCity.OptionsColumn.AllowEdit = false;
            this.colCustomerCity.Width = 64;
            // 
            // colCustomerState
            // 
            this.colCustomerState.FieldName = "CustomerState";
            this.colCustomerState.MinWidth = 17;
            this.colCustomerState.Name = "colCustomerState";
            this.colCustomerState.OptionsColumn.AllowEdit = false;
            this.colCustomerState.Width = 64;
            // 
            // colCustomerZip
            // 
            this.colCustomerZip.FieldName = "CustomerZip";
            this.colCustomerZip.MinWidth = 17;
            this.colCustomerZip.Name = "colCustomerZip";
            this.colCustomerZip.OptionsColumn.AllowEdit = false;
            this.colCustomerZip.Width = 64;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 48.3F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 255F)});
            this.tablePanel1.Controls.Add(this.stack1);
            this.tablePanel1.Controls.Add(this.lblTitle);
            this.tablePanel1.Controls.Add(this.gcHO_WorkOrderReport);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1245, 580);
            this.tablePanel1.TabIndex = 1;
            // 
            // stack1
            // 
            this.stack1.AutoScroll = true;
            this.stack1.AutoSize = true;
            this.tablePanel1.SetColumn(this.stack1, 1);
            this.stack1.Controls.Add(this.layoutWidget1);
            this.stack1.Controls.Add(this.gcCustomerFilter);
            this.stack1.Controls.Add(this.groupTechnician);
            this.stack1.Controls.Add(this.startDateWidget);
            this.stack1.Controls.Add(this.endDateWidget);
            this.stack1.Controls.Add(this.groupControl3);
            this.stack1.Controls.Add(this.chkConsolidate);
            this.stack1.Controls.Add(this.btnRefreshData);
            this.stack1.Controls.Add(this.btnExportToCSV);
            this.stack1.Controls.Add(this.btnPrintGrid);
            this.stack1.Controls.Add(this.btnShowFieldList);
            this.stack1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stack1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stack1.Location = new System.Drawing.Point(993, 28);
            this.stack1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.stack1.Name = "stack1";
            this.tablePanel1.SetRow(this.stack1, 1);
            this.stack1.Size = new System.Drawing.Size(249, 550);
            this.stack1.TabIndex = 2;
            // 
            // layoutWidget1
            // 
            this.layoutWidget1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutWidget1.Location = new System.Drawing.Point(22, 2);
            this.layoutWidget1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutWidget1.MinimumSize = new System.Drawing.Size(140, 38);
            this.layoutWidget1.Name = "layoutWidget1";
            this.layoutWidget1.Size = new System.Drawing.Size(187, 72);
            this.layoutWidget1.TabIndex = 25;
            // 
            // gcCustomerFilter
            // 
            this.gcCustomerFilter.Controls.Add(this.radioGroup1);
            this.gcCustomerFilter.Controls.Add(this.labelControl1);
            this.gcCustomerFilter.Controls.Add(this.lblCustomerFiler);
            this.gcCustomerFilter.Controls.Add(this.customerSearchLookup1);
            this.gcCustomerFilter.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions8, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions9, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions10, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions11, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1)});
            this.gcCustomerFilter.Location = new System.Drawing.Point(20, 78);
            this.gcCustomerFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcCustomerFilter.Name = "gcCustomerFilter";
            this.gcCustomerFilter.Size = new System.Drawing.Size(191, 81);
            this.gcCustomerFilter.TabIndex = 24;
            this.gcCustomerFilter.Text = "Customer Filter";
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(5, 56);
            this.radioGroup1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Work Order"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Line Items")});
            this.radioGroup1.Size = new System.Drawing.Size(181, 21);
            this.radioGroup1.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 41);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(31, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Name:";
            // 
            // lblCustomerFiler
            // 
            this.lblCustomerFiler.Location = new System.Drawing.Point(43, 41);
            this.lblCustomerFiler.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblCustomerFiler.Name = "lblCustomerFiler";
            this.lblCustomerFiler.Size = new System.Drawing.Size(8, 13);
            this.lblCustomerFiler.TabIndex = 1;
            this.lblCustomerFiler.Text = "--";
            // 
            // customerSearchLookup1
            // 
            this.customerSearchLookup1.AutoSize = true;
            this.customerSearchLookup1.Location = new System.Drawing.Point(3, 21);
            this.customerSearchLookup1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.customerSearchLookup1.Name = "customerSearchLookup1";
            this.customerSearchLookup1.Size = new System.Drawing.Size(183, 21);
            this.customerSearchLookup1.TabIndex = 0;
            // 
            // groupTechnician
            // 
            this.groupTechnician.Controls.Add(this.lookupTechnician);
            this.groupTechnician.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions12, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions13, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions14, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions15, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions16, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions17, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions18, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions19, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions20, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions21, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1)});
            this.groupTechnician.Location = new System.Drawing.Point(20, 163);
            this.groupTechnician.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupTechnician.Name = "groupTechnician";
            this.groupTechnician.Size = new System.Drawing.Size(191, 43);
            this.groupTechnician.TabIndex = 27;
            this.groupTechnician.Text = "Technician Filter";
            // 
            // lookupTechnician
            // 
            this.lookupTechnician.Location = new System.Drawing.Point(3, 21);
            this.lookupTechnician.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookupTechnician.Name = "lookupTechnician";
            this.lookupTechnician.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookupTechnician.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayWithDept", "Display With Dept", 97, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupTechnician.Properties.DataSource = this.bsTechnicians;
            this.lookupTechnician.Properties.DisplayMember = "DisplayWithDept";
            this.lookupTechnician.Properties.NullText = "[Filter By Technician]";
            this.lookupTechnician.Properties.ValueMember = "EmployeeId";
            this.lookupTechnician.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookupTechnician_Properties_ButtonClick);
            this.lookupTechnician.Size = new System.Drawing.Size(184, 20);
            this.lookupTechnician.TabIndex = 0;
            // 
            // bsTechnicians
            // 
            this.bsTechnicians.DataSource = typeof(EntityServices.ViewModels.EmployeeBaseViewModel);
            // 
            // startDateWidget
            // 
            this.startDateWidget.Location = new System.Drawing.Point(21, 210);
            this.startDateWidget.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.startDateWidget.Name = "startDateWidget";
            this.startDateWidget.Size = new System.Drawing.Size(189, 41);
            this.startDateWidget.TabIndex = 4;
            // 
            // endDateWidget
            // 
            this.endDateWidget.Location = new System.Drawing.Point(21, 255);
            this.endDateWidget.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.endDateWidget.Name = "endDateWidget";
            this.endDateWidget.Size = new System.Drawing.Size(189, 41);
            this.endDateWidget.TabIndex = 5;
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl3.AppearanceCaption.Options.UseFont = true;
            this.groupControl3.Controls.Add(this.tablePanel2);
            this.groupControl3.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions22, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions23, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions24, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions25, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions26, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions27, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions28, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions29, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions30, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions31, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions32, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, true, false, ((object)(null)), -1)});
            this.groupControl3.Location = new System.Drawing.Point(20, 300);
            this.groupControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(191, 164);
            this.groupControl3.TabIndex = 3;
            this.groupControl3.Text = "Work Order Status Filter";
            // 
            // tablePanel2
            // 
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel2.Controls.Add(this.btnSelectNone);
            this.tablePanel2.Controls.Add(this.btnSelectAll);
            this.tablePanel2.Controls.Add(this.gcWOStatuses);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(2, 23);
            this.tablePanel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 70F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 40F)});
            this.tablePanel2.Size = new System.Drawing.Size(187, 139);
            this.tablePanel2.TabIndex = 1;
            // 
            // btnSelectNone
            // 
            this.btnSelectNone.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnSelectNone.Appearance.Options.UseBackColor = true;
            this.btnSelectNone.Location = new System.Drawing.Point(97, 125);
            this.btnSelectNone.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSelectNone.Name = "btnSelectNone";
            this.btnSelectNone.Size = new System.Drawing.Size(89, 17);
            this.btnSelectNone.TabIndex = 2;
            this.btnSelectNone.Text = "Select None";
            this.btnSelectNone.Click += new System.EventHandler(this.btnSelectNone_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnSelectAll.Appearance.Options.UseBackColor = true;
            this.btnSelectAll.Location = new System.Drawing.Point(3, 125);
            this.btnSelectAll.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(89, 17);
            this.btnSelectAll.TabIndex = 1;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // gcWOStatuses
            // 
            this.gcWOStatuses.DataSource = this.bsWorkOrderStatuses;
            this.gcWOStatuses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcWOStatuses.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcWOStatuses.Location = new System.Drawing.Point(3, 2);
            this.gcWOStatuses.MainView = this.gvWOStatuses;
            this.gcWOStatuses.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcWOStatuses.Name = "gcWOStatuses";
            this.gcWOStatuses.ShowOnlyPredefinedDetails = true;
            this.gcWOStatuses.Size = new System.Drawing.Size(183, 118);
            this.gcWOStatuses.TabIndex = 0;
            this.gcWOStatuses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWOStatuses});
            // 
            // bsWorkOrderStatuses
            // 
            this.bsWorkOrderStatuses.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // gvWOStatuses
            // 
            this.gvWOStatuses.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colDisplay});
            this.gvWOStatuses.DetailHeight = 268;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colSelected;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Black;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.gvWOStatuses.FormatRules.Add(gridFormatRule1);
            this.gvWOStatuses.GridControl = this.gcWOStatuses;
            this.gvWOStatuses.Name = "gvWOStatuses";
            this.gvWOStatuses.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvWOStatuses.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvWOStatuses.OptionsView.ShowDetailButtons = false;
            this.gvWOStatuses.OptionsView.ShowGroupPanel = false;
            // 
            // colDisplay
            // 
            this.colDisplay.FieldName = "Display";
            this.colDisplay.MinWidth = 17;
            this.colDisplay.Name = "colDisplay";
            this.colDisplay.OptionsColumn.AllowEdit = false;
            this.colDisplay.Visible = true;
            this.colDisplay.VisibleIndex = 1;
            this.colDisplay.Width = 198;
            // 
            // chkConsolidate
            // 
            this.chkConsolidate.AutoSize = true;
            this.chkConsolidate.Location = new System.Drawing.Point(60, 468);
            this.chkConsolidate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkConsolidate.Name = "chkConsolidate";
            this.chkConsolidate.Size = new System.Drawing.Size(112, 17);
            this.chkConsolidate.TabIndex = 26;
            this.chkConsolidate.Text = "Consolidate Items";
            this.chkConsolidate.UseVisualStyleBackColor = true;
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRefreshData.Appearance.Options.UseBackColor = true;
            this.btnRefreshData.Location = new System.Drawing.Point(22, 489);
            this.btnRefreshData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.Size = new System.Drawing.Size(188, 20);
            this.btnRefreshData.TabIndex = 0;
            this.btnRefreshData.Text = "Refresh Data";
            this.btnRefreshData.Click += new System.EventHandler(this.btnRefreshData_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnExportToCSV.Appearance.Options.UseBackColor = true;
            this.btnExportToCSV.Location = new System.Drawing.Point(22, 513);
            this.btnExportToCSV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(188, 20);
            this.btnExportToCSV.TabIndex = 15;
            this.btnExportToCSV.Text = "Export to CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintGrid.Appearance.Options.UseBackColor = true;
            this.btnPrintGrid.Location = new System.Drawing.Point(22, 537);
            this.btnPrintGrid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(188, 20);
            this.btnPrintGrid.TabIndex = 14;
            this.btnPrintGrid.Text = "Print Grid";
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // btnShowFieldList
            // 
            this.btnShowFieldList.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnShowFieldList.Appearance.Options.UseBackColor = true;
            this.btnShowFieldList.Location = new System.Drawing.Point(22, 561);
            this.btnShowFieldList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnShowFieldList.Name = "btnShowFieldList";
            this.btnShowFieldList.Size = new System.Drawing.Size(188, 20);
            this.btnShowFieldList.TabIndex = 28;
            this.btnShowFieldList.Text = "Show Field List";
            this.btnShowFieldList.Click += new System.EventHandler(this.btnShowFieldList_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.lblTitle, 0);
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Location = new System.Drawing.Point(3, 2);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblTitle.Name = "lblTitle";
            this.tablePanel1.SetRow(this.lblTitle, 0);
            this.lblTitle.Size = new System.Drawing.Size(984, 22);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Work Order Report";
            // 
            // bgwLoadData
            // 
            this.bgwLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadData_DoWork);
            this.bgwLoadData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadData_RunWorkerCompleted);
            // 
            // WorkOrderReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1245, 580);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("WorkOrderReport.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "WorkOrderReport";
            this.Text = "WorkOrderReport";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.WorkOrderReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcHO_WorkOrderReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWorkOrderDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHO_WorkOrderReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stack1)).EndInit();
            this.stack1.ResumeLayout(false);
            this.stack1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerFilter)).EndInit();
            this.gcCustomerFilter.ResumeLayout(false);
            this.gcCustomerFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTechnician)).EndInit();
            this.groupTechnician.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookupTechnician.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTechnicians)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcWOStatuses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWorkOrderStatuses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWOStatuses)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gcHO_WorkOrderReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHO_WorkOrderReport;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private System.Windows.Forms.BindingSource bsWorkOrderDetails;
        private DevExpress.Utils.Layout.StackPanel stack1;
        private DevExpress.XtraEditors.SimpleButton btnRefreshData;
        private System.ComponentModel.BackgroundWorker bgwLoadData;
        private RT_CoreUi.Controls.RtGroupPanel groupControl3;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.SimpleButton btnSelectNone;
        private DevExpress.XtraEditors.SimpleButton btnSelectAll;
        private DevExpress.XtraGrid.GridControl gcWOStatuses;
        private System.Windows.Forms.BindingSource bsWorkOrderStatuses;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWOStatuses;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplay;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkOrderNum;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkOrderStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkOrderCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colOrigPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkOrderTech;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colLineItemCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitTax;
        private DevExpress.XtraGrid.Columns.GridColumn colOrigPriceExt;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountAmountExt;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPriceExt;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxExt;
        private HeadOffice2_5.UserControls.Widgets.SingleDateSelectionWidget startDateWidget;
        private HeadOffice2_5.UserControls.Widgets.SingleDateSelectionWidget endDateWidget;
        private RT_CoreUi.Controls.SimpleButton_Question btnExportToCSV;
        private RT_CoreUi.Controls.SimpleButton_Question btnPrintGrid;
        private RT_CoreUi.Controls.RtGroupPanel gcCustomerFilter;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblCustomerFiler;
        private RT_CoreUi.Controls.CustomerSearchLookup customerSearchLookup1;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private RT_CoreUi.Widgets.LayoutWidget layoutWidget1;
        private System.Windows.Forms.CheckBox chkConsolidate;
        private RT_CoreUi.Controls.RtGroupPanel groupTechnician;
        private DevExpress.XtraEditors.LookUpEdit lookupTechnician;
        private System.Windows.Forms.BindingSource bsTechnicians;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerCity;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerState;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerZip;
        private RT_CoreUi.Controls.SimpleButton_Question btnShowFieldList;
    }
}
