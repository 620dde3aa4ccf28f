namespace HeadOffice2_5.UserControls
{
    partial class ViewReceiving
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.gvReceivingDetailsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreviousOnHand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreviouslyReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFreightSpreadPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountSpreadPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewCostPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewCostExtPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMfgPartNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReviewReceiving = new DevExpress.XtraGrid.GridControl();
            this.bsReceivng = new System.Windows.Forms.BindingSource(this.components);
            this.gvReceiving = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvoiceNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurchaseOrderNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivingNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalFreight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCostMinusDiscountPlusFreight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsReversed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvReceivingDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemaining = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFromPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanelRight = new DevExpress.Utils.Layout.StackPanel();
            this.dateRangeWidget1 = new HeadOffice2_5.UserControls.Widgets.DateRangeWidget();
            this.multiSelectInvGroups1 = new HeadOffice2_5.UserControls.Widgets.MultiSelectInvGroups();
            this.chkShowReversed = new DevExpress.XtraEditors.CheckEdit();
            this.btnApplyFilters = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnPrintSelected = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewDetails = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwFetchReceiving = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gvReceivingDetailsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReviewReceiving)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReceivng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReceiving)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReceivingDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanelRight)).BeginInit();
            this.stackPanelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowReversed.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gvReceivingDetailsView
            // 
            this.gvReceivingDetailsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colSkuExtended1,
            this.colProductDescription,
            this.colComment,
            this.colSize1,
            this.colSize1Description,
            this.colSize2,
            this.colSize2Description,
            this.colDepartment,
            this.colCategory,
            this.colColor,
            this.colPreviousOnHand,
            this.colPreviouslyReceived,
            this.colLocationQuantity,
            this.colReceivedQty,
            this.colFreightSpreadPrint,
            this.colDiscountSpreadPrint,
            this.colNewCostPrint,
            this.colNewCostExtPrint,
            this.colVendorItemNum,
            this.colMfgPartNum});
            this.gvReceivingDetailsView.GridControl = this.gcReviewReceiving;
            this.gvReceivingDetailsView.Name = "gvReceivingDetailsView";
            this.gvReceivingDetailsView.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gvReceivingDetailsView.OptionsBehavior.Editable = false;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 2;
            this.colSku.Width = 91;
            // 
            // colSkuExtended1
            // 
            this.colSkuExtended1.FieldName = "SkuExtended";
            this.colSkuExtended1.Name = "colSkuExtended1";
            this.colSkuExtended1.OptionsColumn.AllowEdit = false;
            this.colSkuExtended1.Visible = true;
            this.colSkuExtended1.VisibleIndex = 4;
            this.colSkuExtended1.Width = 88;
            // 
            // colProductDescription
            // 
            this.colProductDescription.FieldName = "Description";
            this.colProductDescription.Name = "colProductDescription";
            this.colProductDescription.OptionsColumn.AllowEdit = false;
            this.colProductDescription.Visible = true;
            this.colProductDescription.VisibleIndex = 5;
            this.colProductDescription.Width = 148;
            // 
            // colComment
            // 
            this.colComment.FieldName = "Comment";
            this.colComment.Name = "colComment";
            this.colComment.OptionsColumn.AllowEdit = false;
            this.colComment.Visible = true;
            this.colComment.VisibleIndex = 3;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 6;
            this.colSize1.Width = 63;
            // 
            // colSize1Description
            // 
            this.colSize1Description.FieldName = "Size1Description";
            this.colSize1Description.Name = "colSize1Description";
            this.colSize1Description.OptionsColumn.AllowEdit = false;
            this.colSize1Description.Width = 114;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 7;
            this.colSize2.Width = 82;
            // 
            // colSize2Description
            // 
            this.colSize2Description.FieldName = "Size2Description";
            this.colSize2Description.Name = "colSize2Description";
            this.colSize2Description.OptionsColumn.AllowEdit = false;
            this.colSize2Description.Width = 82;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 9;
            this.colDepartment.Width = 80;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 10;
            this.colCategory.Width = 82;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 8;
            this.colColor.Width = 82;
            // 
            // colPreviousOnHand
            // 
            this.colPreviousOnHand.Caption = "Prev On Hand";
            this.colPreviousOnHand.FieldName = "PreviousOnHand";
            this.colPreviousOnHand.Name = "colPreviousOnHand";
            this.colPreviousOnHand.OptionsColumn.AllowEdit = false;
            this.colPreviousOnHand.Visible = true;
            this.colPreviousOnHand.VisibleIndex = 11;
            this.colPreviousOnHand.Width = 82;
            // 
            // colPreviouslyReceived
            // 
            this.colPreviouslyReceived.Caption = "Prev Rcvd";
            this.colPreviouslyReceived.FieldName = "PreviouslyReceived";
            this.colPreviouslyReceived.Name = "colPreviouslyReceived";
            this.colPreviouslyReceived.OptionsColumn.AllowEdit = false;
            this.colPreviouslyReceived.Visible = true;
            this.colPreviouslyReceived.VisibleIndex = 12;
            this.colPreviouslyReceived.Width = 82;
            // 
            // colLocationQuantity
            // 
            this.colLocationQuantity.Caption = "Store Qty";
            this.colLocationQuantity.FieldName = "LocationQuantity";
            this.colLocationQuantity.Name = "colLocationQuantity";
            this.colLocationQuantity.OptionsColumn.AllowEdit = false;
            this.colLocationQuantity.Visible = true;
            this.colLocationQuantity.VisibleIndex = 13;
            this.colLocationQuantity.Width = 82;
            // 
            // colReceivedQty
            // 
            this.colReceivedQty.Caption = "Rcvd Qty";
            this.colReceivedQty.FieldName = "ReceivedQty";
            this.colReceivedQty.Name = "colReceivedQty";
            this.colReceivedQty.OptionsColumn.AllowEdit = false;
            this.colReceivedQty.Visible = true;
            this.colReceivedQty.VisibleIndex = 14;
            this.colReceivedQty.Width = 82;
            // 
            // colFreightSpreadPrint
            // 
            this.colFreightSpreadPrint.Caption = "Freight Amt.";
            this.colFreightSpreadPrint.FieldName = "FreightSpreadPrint";
            this.colFreightSpreadPrint.Name = "colFreightSpreadPrint";
            this.colFreightSpreadPrint.OptionsColumn.AllowEdit = false;
            this.colFreightSpreadPrint.Visible = true;
            this.colFreightSpreadPrint.VisibleIndex = 15;
            this.colFreightSpreadPrint.Width = 82;
            // 
            // colDiscountSpreadPrint
            // 
            this.colDiscountSpreadPrint.Caption = "Discount Amt.";
            this.colDiscountSpreadPrint.FieldName = "DiscountSpreadPrint";
            this.colDiscountSpreadPrint.Name = "colDiscountSpreadPrint";
            this.colDiscountSpreadPrint.OptionsColumn.AllowEdit = false;
            this.colDiscountSpreadPrint.Visible = true;
            this.colDiscountSpreadPrint.VisibleIndex = 16;
            this.colDiscountSpreadPrint.Width = 82;
            // 
            // colNewCostPrint
            // 
            this.colNewCostPrint.Caption = "New Cost";
            this.colNewCostPrint.FieldName = "NewCostPrint";
            this.colNewCostPrint.Name = "colNewCostPrint";
            this.colNewCostPrint.OptionsColumn.AllowEdit = false;
            this.colNewCostPrint.Visible = true;
            this.colNewCostPrint.VisibleIndex = 17;
            this.colNewCostPrint.Width = 82;
            // 
            // colNewCostExtPrint
            // 
            this.colNewCostExtPrint.Caption = "New Cost Ext";
            this.colNewCostExtPrint.FieldName = "NewCostExtPrint";
            this.colNewCostExtPrint.Name = "colNewCostExtPrint";
            this.colNewCostExtPrint.OptionsColumn.AllowEdit = false;
            this.colNewCostExtPrint.Visible = true;
            this.colNewCostExtPrint.VisibleIndex = 18;
            this.colNewCostExtPrint.Width = 155;
            // 
            // colVendorItemNum
            // 
            this.colVendorItemNum.Caption = "VendorItemNum";
            this.colVendorItemNum.FieldName = "VendorItemNum";
            this.colVendorItemNum.Name = "colVendorItemNum";
            this.colVendorItemNum.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum.Visible = true;
            this.colVendorItemNum.VisibleIndex = 0;
            this.colVendorItemNum.Width = 81;
            // 
            // colMfgPartNum
            // 
            this.colMfgPartNum.Caption = "MFGPartNum";
            this.colMfgPartNum.FieldName = "MfgPartNum";
            this.colMfgPartNum.Name = "colMfgPartNum";
            this.colMfgPartNum.OptionsColumn.AllowEdit = false;
            this.colMfgPartNum.Visible = true;
            this.colMfgPartNum.VisibleIndex = 1;
            this.colMfgPartNum.Width = 85;
            // 
            // gcReviewReceiving
            // 
            this.tablePanel1.SetColumn(this.gcReviewReceiving, 0);
            this.gcReviewReceiving.DataSource = this.bsReceivng;
            this.gcReviewReceiving.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReviewReceiving.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLevelNode1.LevelTemplate = this.gvReceivingDetailsView;
            gridLevelNode1.RelationName = "ReceivingDetailsView";
            this.gcReviewReceiving.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcReviewReceiving.Location = new System.Drawing.Point(3, 4);
            this.gcReviewReceiving.MainView = this.gvReceiving;
            this.gcReviewReceiving.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcReviewReceiving.Name = "gcReviewReceiving";
            this.tablePanel1.SetRow(this.gcReviewReceiving, 0);
            this.gcReviewReceiving.Size = new System.Drawing.Size(820, 620);
            this.gcReviewReceiving.TabIndex = 1;
            this.gcReviewReceiving.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReceiving,
            this.gvReceivingDetails,
            this.gvReceivingDetailsView});
            // 
            // bsReceivng
            // 
            this.bsReceivng.DataSource = typeof(HeadOffice2_5.ViewModels.ReceivingViewModel);
            // 
            // gvReceiving
            // 
            this.gvReceiving.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvoiceNum,
            this.colPurchaseOrderNum,
            this.colReceiveDateTime,
            this.colReceivingNum,
            this.colInvGroupName,
            this.colSelected,
            this.colTotalCost,
            this.colTotalFreight,
            this.colDiscountAmount,
            this.colTotalCostMinusDiscountPlusFreight,
            this.colVendorName,
            this.colIsReversed});
            this.gvReceiving.DetailHeight = 458;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colIsReversed;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.gvReceiving.FormatRules.Add(gridFormatRule1);
            this.gvReceiving.GridControl = this.gcReviewReceiving;
            this.gvReceiving.Name = "gvReceiving";
            this.gvReceiving.OptionsView.ShowAutoFilterRow = true;
            this.gvReceiving.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colReceiveDateTime, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colInvoiceNum
            // 
            this.colInvoiceNum.FieldName = "InvoiceNum";
            this.colInvoiceNum.MinWidth = 23;
            this.colInvoiceNum.Name = "colInvoiceNum";
            this.colInvoiceNum.OptionsColumn.AllowEdit = false;
            this.colInvoiceNum.OptionsColumn.ReadOnly = true;
            this.colInvoiceNum.Visible = true;
            this.colInvoiceNum.VisibleIndex = 5;
            this.colInvoiceNum.Width = 192;
            // 
            // colPurchaseOrderNum
            // 
            this.colPurchaseOrderNum.FieldName = "PurchaseOrderNum";
            this.colPurchaseOrderNum.MinWidth = 23;
            this.colPurchaseOrderNum.Name = "colPurchaseOrderNum";
            this.colPurchaseOrderNum.OptionsColumn.AllowEdit = false;
            this.colPurchaseOrderNum.OptionsColumn.ReadOnly = true;
            this.colPurchaseOrderNum.Visible = true;
            this.colPurchaseOrderNum.VisibleIndex = 4;
            this.colPurchaseOrderNum.Width = 132;
            // 
            // colReceiveDateTime
            // 
            this.colReceiveDateTime.DisplayFormat.FormatString = "G";
            this.colReceiveDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReceiveDateTime.FieldName = "ReceiveDateTime";
            this.colReceiveDateTime.MinWidth = 23;
            this.colReceiveDateTime.Name = "colReceiveDateTime";
            this.colReceiveDateTime.OptionsColumn.AllowEdit = false;
            this.colReceiveDateTime.OptionsColumn.ReadOnly = true;
            this.colReceiveDateTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colReceiveDateTime.Visible = true;
            this.colReceiveDateTime.VisibleIndex = 6;
            this.colReceiveDateTime.Width = 392;
            // 
            // colReceivingNum
            // 
            this.colReceivingNum.FieldName = "ReceivingNum";
            this.colReceivingNum.MinWidth = 23;
            this.colReceivingNum.Name = "colReceivingNum";
            this.colReceivingNum.OptionsColumn.AllowEdit = false;
            this.colReceivingNum.OptionsColumn.ReadOnly = true;
            this.colReceivingNum.Visible = true;
            this.colReceivingNum.VisibleIndex = 3;
            this.colReceivingNum.Width = 97;
            // 
            // colInvGroupName
            // 
            this.colInvGroupName.FieldName = "InvGroupName";
            this.colInvGroupName.MaxWidth = 100;
            this.colInvGroupName.MinWidth = 23;
            this.colInvGroupName.Name = "colInvGroupName";
            this.colInvGroupName.OptionsColumn.AllowEdit = false;
            this.colInvGroupName.OptionsColumn.ReadOnly = true;
            this.colInvGroupName.Visible = true;
            this.colInvGroupName.VisibleIndex = 1;
            this.colInvGroupName.Width = 100;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.MaxWidth = 80;
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 95;
            // 
            // colTotalCost
            // 
            this.colTotalCost.Caption = "Pre Disc/Freight Cost";
            this.colTotalCost.DisplayFormat.FormatString = "C";
            this.colTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCost.FieldName = "TotalCost";
            this.colTotalCost.MaxWidth = 100;
            this.colTotalCost.Name = "colTotalCost";
            this.colTotalCost.OptionsColumn.AllowEdit = false;
            this.colTotalCost.Visible = true;
            this.colTotalCost.VisibleIndex = 7;
            this.colTotalCost.Width = 100;
            // 
            // colTotalFreight
            // 
            this.colTotalFreight.Caption = "Freight";
            this.colTotalFreight.DisplayFormat.FormatString = "C";
            this.colTotalFreight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalFreight.FieldName = "TotalFreight";
            this.colTotalFreight.MaxWidth = 100;
            this.colTotalFreight.Name = "colTotalFreight";
            this.colTotalFreight.OptionsColumn.AllowEdit = false;
            this.colTotalFreight.Visible = true;
            this.colTotalFreight.VisibleIndex = 8;
            this.colTotalFreight.Width = 100;
            // 
            // colDiscountAmount
            // 
            this.colDiscountAmount.Caption = "Discount";
            this.colDiscountAmount.DisplayFormat.FormatString = "C";
            this.colDiscountAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscountAmount.FieldName = "DiscountAmount";
            this.colDiscountAmount.MaxWidth = 100;
            this.colDiscountAmount.Name = "colDiscountAmount";
            this.colDiscountAmount.OptionsColumn.AllowEdit = false;
            this.colDiscountAmount.Visible = true;
            this.colDiscountAmount.VisibleIndex = 9;
            this.colDiscountAmount.Width = 100;
            // 
            // colTotalCostMinusDiscountPlusFreight
            // 
            this.colTotalCostMinusDiscountPlusFreight.Caption = "(Total Cost -Disc) +Freight";
            this.colTotalCostMinusDiscountPlusFreight.DisplayFormat.FormatString = "C";
            this.colTotalCostMinusDiscountPlusFreight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCostMinusDiscountPlusFreight.FieldName = "TotalCostMinusDiscountPlusFreight";
            this.colTotalCostMinusDiscountPlusFreight.MaxWidth = 100;
            this.colTotalCostMinusDiscountPlusFreight.Name = "colTotalCostMinusDiscountPlusFreight";
            this.colTotalCostMinusDiscountPlusFreight.OptionsColumn.AllowEdit = false;
            this.colTotalCostMinusDiscountPlusFreight.Visible = true;
            this.colTotalCostMinusDiscountPlusFreight.VisibleIndex = 10;
            this.colTotalCostMinusDiscountPlusFreight.Width = 100;
            // 
            // colVendorName
            // 
            this.colVendorName.FieldName = "VendorName";
            this.colVendorName.MinWidth = 23;
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.OptionsColumn.AllowEdit = false;
            this.colVendorName.Visible = true;
            this.colVendorName.VisibleIndex = 2;
            this.colVendorName.Width = 119;
            // 
            // colIsReversed
            // 
            this.colIsReversed.FieldName = "IsReversed";
            this.colIsReversed.Name = "colIsReversed";
            this.colIsReversed.OptionsColumn.AllowEdit = false;
            // 
            // gvReceivingDetails
            // 
            this.gvReceivingDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colQuantityReceived,
            this.colRemaining,
            this.colOrderQuantity,
            this.colIsFromPO,
            this.colSkuExtended});
            this.gvReceivingDetails.DetailHeight = 458;
            this.gvReceivingDetails.GridControl = this.gcReviewReceiving;
            this.gvReceivingDetails.Name = "gvReceivingDetails";
            this.gvReceivingDetails.OptionsBehavior.Editable = false;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.MinWidth = 23;
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 251;
            // 
            // colQuantityReceived
            // 
            this.colQuantityReceived.FieldName = "QuantityReceived";
            this.colQuantityReceived.MinWidth = 23;
            this.colQuantityReceived.Name = "colQuantityReceived";
            this.colQuantityReceived.OptionsColumn.ReadOnly = true;
            this.colQuantityReceived.Visible = true;
            this.colQuantityReceived.VisibleIndex = 3;
            this.colQuantityReceived.Width = 289;
            // 
            // colRemaining
            // 
            this.colRemaining.FieldName = "Remaining";
            this.colRemaining.MinWidth = 23;
            this.colRemaining.Name = "colRemaining";
            this.colRemaining.Visible = true;
            this.colRemaining.VisibleIndex = 4;
            this.colRemaining.Width = 289;
            // 
            // colOrderQuantity
            // 
            this.colOrderQuantity.FieldName = "OrderQuantity";
            this.colOrderQuantity.MinWidth = 23;
            this.colOrderQuantity.Name = "colOrderQuantity";
            this.colOrderQuantity.Visible = true;
            this.colOrderQuantity.VisibleIndex = 2;
            this.colOrderQuantity.Width = 180;
            // 
            // colIsFromPO
            // 
            this.colIsFromPO.FieldName = "IsFromPO";
            this.colIsFromPO.MinWidth = 23;
            this.colIsFromPO.Name = "colIsFromPO";
            this.colIsFromPO.Visible = true;
            this.colIsFromPO.VisibleIndex = 5;
            this.colIsFromPO.Width = 292;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.MinWidth = 23;
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 0;
            this.colSkuExtended.Width = 197;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50.36F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 180F)});
            this.tablePanel1.Controls.Add(this.gcReviewReceiving);
            this.tablePanel1.Controls.Add(this.stackPanelRight);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1036, 628);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanelRight
            // 
            this.tablePanel1.SetColumn(this.stackPanelRight, 1);
            this.stackPanelRight.Controls.Add(this.dateRangeWidget1);
            this.stackPanelRight.Controls.Add(this.multiSelectInvGroups1);
            this.stackPanelRight.Controls.Add(this.chkShowReversed);
            this.stackPanelRight.Controls.Add(this.btnApplyFilters);
            this.stackPanelRight.Controls.Add(this.btnPrintSelected);
            this.stackPanelRight.Controls.Add(this.btnViewDetails);
            this.stackPanelRight.Controls.Add(this.progressPanel1);
            this.stackPanelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanelRight.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanelRight.Location = new System.Drawing.Point(829, 4);
            this.stackPanelRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.stackPanelRight.Name = "stackPanelRight";
            this.tablePanel1.SetRow(this.stackPanelRight, 0);
            this.stackPanelRight.Size = new System.Drawing.Size(204, 620);
            this.stackPanelRight.TabIndex = 0;
            // 
            // dateRangeWidget1
            // 
            this.dateRangeWidget1.Location = new System.Drawing.Point(3, 3);
            this.dateRangeWidget1.MinimumSize = new System.Drawing.Size(192, 88);
            this.dateRangeWidget1.Name = "dateRangeWidget1";
            this.dateRangeWidget1.Size = new System.Drawing.Size(198, 88);
            this.dateRangeWidget1.TabIndex = 6;
            // 
            // multiSelectInvGroups1
            // 
            this.multiSelectInvGroups1.Location = new System.Drawing.Point(3, 97);
            this.multiSelectInvGroups1.MinimumSize = new System.Drawing.Size(196, 222);
            this.multiSelectInvGroups1.Name = "multiSelectInvGroups1";
            this.multiSelectInvGroups1.Size = new System.Drawing.Size(198, 222);
            this.multiSelectInvGroups1.TabIndex = 4;
            // 
            // chkShowReversed
            // 
            this.chkShowReversed.Location = new System.Drawing.Point(4, 325);
            this.chkShowReversed.Name = "chkShowReversed";
            this.chkShowReversed.Properties.Caption = "Show Reversed";
            this.chkShowReversed.Size = new System.Drawing.Size(195, 21);
            this.chkShowReversed.TabIndex = 8;
            // 
            // btnApplyFilters
            // 
            this.btnApplyFilters.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnApplyFilters.Appearance.Options.UseBackColor = true;
            this.btnApplyFilters.Location = new System.Drawing.Point(4, 352);
            this.btnApplyFilters.Name = "btnApplyFilters";
            this.btnApplyFilters.Size = new System.Drawing.Size(195, 27);
            this.btnApplyFilters.TabIndex = 5;
            this.btnApplyFilters.Text = "Apply Filters";
            this.btnApplyFilters.Click += new System.EventHandler(this.btnApplyFilters_Click);
            // 
            // btnPrintSelected
            // 
            this.btnPrintSelected.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintSelected.Appearance.Options.UseBackColor = true;
            this.btnPrintSelected.Location = new System.Drawing.Point(4, 386);
            this.btnPrintSelected.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrintSelected.Name = "btnPrintSelected";
            this.btnPrintSelected.Size = new System.Drawing.Size(195, 27);
            this.btnPrintSelected.TabIndex = 2;
            this.btnPrintSelected.Text = "Print Selected Receiving Docs";
            this.btnPrintSelected.Click += new System.EventHandler(this.btnPrintSelected_Click);
            // 
            // btnViewDetails
            // 
            this.btnViewDetails.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnViewDetails.Appearance.Options.UseBackColor = true;
            this.btnViewDetails.Location = new System.Drawing.Point(4, 421);
            this.btnViewDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnViewDetails.Name = "btnViewDetails";
            this.btnViewDetails.Size = new System.Drawing.Size(195, 27);
            this.btnViewDetails.TabIndex = 7;
            this.btnViewDetails.Text = "View Details";
            this.btnViewDetails.Click += new System.EventHandler(this.btnViewDetails_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Please Wait";
            this.progressPanel1.Description = "Fetching Receiving Docs";
            this.progressPanel1.Location = new System.Drawing.Point(7, 456);
            this.progressPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(189, 86);
            this.progressPanel1.TabIndex = 1;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwFetchReceiving
            // 
            this.bgwFetchReceiving.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchReceiving_DoWork);
            this.bgwFetchReceiving.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchReceiving_RunWorkerCompleted);
            // 
            // ViewReceiving
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ViewReceiving";
            this.Size = new System.Drawing.Size(1036, 628);
            this.Load += new System.EventHandler(this.ViewReceiving_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvReceivingDetailsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReviewReceiving)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReceivng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReceiving)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReceivingDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanelRight)).EndInit();
            this.stackPanelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowReversed.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraGrid.GridControl gcReviewReceiving;
        private System.Windows.Forms.BindingSource bsReceivng;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReceiving;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNum;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchaseOrderNum;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivingNum;
        private DevExpress.Utils.Layout.StackPanel stackPanelRight;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReceivingDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colRemaining;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroupName;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.ComponentModel.BackgroundWorker bgwFetchReceiving;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFromPO;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraEditors.SimpleButton btnPrintSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReceivingDetailsView;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1Description;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2Description;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colPreviousOnHand;
        private DevExpress.XtraGrid.Columns.GridColumn colPreviouslyReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedQty;
        private HeadOffice2_5.UserControls.Widgets.MultiSelectInvGroups multiSelectInvGroups1;
        private RT_CoreUi.Controls.SimpleButton_Question btnApplyFilters;
        private HeadOffice2_5.UserControls.Widgets.DateRangeWidget dateRangeWidget1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCost;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalFreight;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCostMinusDiscountPlusFreight;
        private DevExpress.XtraGrid.Columns.GridColumn colFreightSpreadPrint;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountSpreadPrint;
        private DevExpress.XtraGrid.Columns.GridColumn colNewCostPrint;
        private DevExpress.XtraGrid.Columns.GridColumn colNewCostExtPrint;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        private DevExpress.XtraEditors.SimpleButton btnViewDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colMfgPartNum;
        private DevExpress.XtraGrid.Columns.GridColumn colComment;
        private DevExpress.XtraEditors.CheckEdit chkShowReversed;
        private DevExpress.XtraGrid.Columns.GridColumn colIsReversed;
    }
}
