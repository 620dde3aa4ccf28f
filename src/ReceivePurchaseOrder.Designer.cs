namespace HeadOffice2_5
{
    partial class ReceivePurchaseOrder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceivePurchaseOrder));
            this.gvReceivingDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderQuantity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreviousReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityReceived1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemaining = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFromPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReceiving = new DevExpress.XtraGrid.GridControl();
            this.bsReceivingDocs = new System.Windows.Forms.BindingSource(this.components);
            this.gvReceiving = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvoiceNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurchaseOrderNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivingNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCostMinusDiscountPlusFreight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalFreight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsReversed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPagePODetails = new DevExpress.XtraTab.XtraTabPage();
            this.gcPurchaseOrderDetails = new DevExpress.XtraGrid.GridControl();
            this.bsPurchaseOrderDetails = new System.Windows.Forms.BindingSource(this.components);
            this.gvPurchaseOrderDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityRemaining = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitCostPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtUnitCostPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastCostPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageReceivingDocs = new DevExpress.XtraTab.XtraTabPage();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblTotalReceived = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblRemaining = new System.Windows.Forms.ToolStripStatusLabel();
            this.stackPanelRight = new DevExpress.Utils.Layout.StackPanel();
            this.btnCreateReceivingDoc = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewComments = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveRemainingFromPO = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.groupNotes = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.groupInternalNotes = new DevExpress.XtraEditors.GroupControl();
            this.txtInternalNotes = new DevExpress.XtraEditors.MemoEdit();
            this.groupPOMessage = new DevExpress.XtraEditors.GroupControl();
            this.txtPOMessage = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtReceivedTotal = new DevExpress.XtraEditors.TextEdit();
            this.groupAddress = new DevExpress.XtraEditors.GroupControl();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAddress1 = new DevExpress.XtraEditors.LabelControl();
            this.lblCityStateZip = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrderTotal = new DevExpress.XtraEditors.TextEdit();
            this.lblInvGroupName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocationName = new DevExpress.XtraEditors.TextEdit();
            this.txtOrderStatus = new DevExpress.XtraEditors.TextEdit();
            this.txtOrderingWorkstation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtPONumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtVendor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dateCancelAfter = new DevExpress.XtraEditors.TextEdit();
            this.dateCreateDate = new DevExpress.XtraEditors.TextEdit();
            this.dateShipByDate = new DevExpress.XtraEditors.TextEdit();
            this.dateOrderDate = new DevExpress.XtraEditors.TextEdit();
            this.bgwRemoveRemaining = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gvReceivingDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReceiving)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReceivingDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReceiving)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabPagePODetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPurchaseOrderDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPurchaseOrderDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPurchaseOrderDetails)).BeginInit();
            this.tabPageReceivingDocs.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanelRight)).BeginInit();
            this.stackPanelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupNotes)).BeginInit();
            this.groupNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupInternalNotes)).BeginInit();
            this.groupInternalNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternalNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPOMessage)).BeginInit();
            this.groupPOMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAddress)).BeginInit();
            this.groupAddress.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderingWorkstation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPONumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCancelAfter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateShipByDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gvReceivingDetails
            // 
            this.gvReceivingDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku1,
            this.colSkuExtended1,
            this.colDescription,
            this.colOrderQuantity1,
            this.colPreviousReceived,
            this.colQuantityReceived1,
            this.colRemaining,
            this.colNotes,
            this.colIsFromPO});
            this.gvReceivingDetails.GridControl = this.gcReceiving;
            this.gvReceivingDetails.Name = "gvReceivingDetails";
            this.gvReceivingDetails.OptionsBehavior.Editable = false;
            // 
            // colSku1
            // 
            this.colSku1.FieldName = "Sku";
            this.colSku1.Name = "colSku1";
            this.colSku1.Visible = true;
            this.colSku1.VisibleIndex = 0;
            // 
            // colSkuExtended1
            // 
            this.colSkuExtended1.FieldName = "SkuExtended";
            this.colSkuExtended1.Name = "colSkuExtended1";
            this.colSkuExtended1.Visible = true;
            this.colSkuExtended1.VisibleIndex = 1;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            // 
            // colOrderQuantity1
            // 
            this.colOrderQuantity1.FieldName = "OrderQuantity";
            this.colOrderQuantity1.Name = "colOrderQuantity1";
            this.colOrderQuantity1.Visible = true;
            this.colOrderQuantity1.VisibleIndex = 3;
            // 
            // colPreviousReceived
            // 
            this.colPreviousReceived.FieldName = "PreviousReceived";
            this.colPreviousReceived.Name = "colPreviousReceived";
            // 
            // colQuantityReceived1
            // 
            this.colQuantityReceived1.FieldName = "QuantityReceived";
            this.colQuantityReceived1.Name = "colQuantityReceived1";
            this.colQuantityReceived1.Visible = true;
            this.colQuantityReceived1.VisibleIndex = 4;
            // 
            // colRemaining
            // 
            this.colRemaining.FieldName = "Remaining";
            this.colRemaining.Name = "colRemaining";
            this.colRemaining.Visible = true;
            this.colRemaining.VisibleIndex = 5;
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            // 
            // colIsFromPO
            // 
            this.colIsFromPO.FieldName = "IsFromPO";
            this.colIsFromPO.Name = "colIsFromPO";
            // 
            // gcReceiving
            // 
            this.gcReceiving.DataSource = this.bsReceivingDocs;
            this.gcReceiving.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvReceivingDetails;
            gridLevelNode1.RelationName = "ReceivingDetails";
            this.gcReceiving.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcReceiving.Location = new System.Drawing.Point(0, 0);
            this.gcReceiving.MainView = this.gvReceiving;
            this.gcReceiving.Name = "gcReceiving";
            this.gcReceiving.Size = new System.Drawing.Size(1087, 190);
            this.gcReceiving.TabIndex = 0;
            this.gcReceiving.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReceiving,
            this.gvReceivingDetails});
            // 
            // bsReceivingDocs
            // 
            this.bsReceivingDocs.DataSource = typeof(HeadOffice2_5.ViewModels.ReceivingViewModel);
            // 
            // gvReceiving
            // 
            this.gvReceiving.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvoiceNum,
            this.colPurchaseOrderNum,
            this.colReceiveDateTime,
            this.colReceivingNum,
            this.colInvGroupName,
            this.colTotalCostMinusDiscountPlusFreight,
            this.colTotalFreight,
            this.colDiscountAmount,
            this.colTotalCost,
            this.colIsReversed});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colIsReversed;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.gvReceiving.FormatRules.Add(gridFormatRule1);
            this.gvReceiving.GridControl = this.gcReceiving;
            this.gvReceiving.Name = "gvReceiving";
            this.gvReceiving.Tag = "gvReceiveWPo_ReceiveDocs";
            // 
            // colInvoiceNum
            // 
            this.colInvoiceNum.FieldName = "InvoiceNum";
            this.colInvoiceNum.Name = "colInvoiceNum";
            this.colInvoiceNum.OptionsColumn.ReadOnly = true;
            this.colInvoiceNum.Visible = true;
            this.colInvoiceNum.VisibleIndex = 1;
            this.colInvoiceNum.Width = 177;
            // 
            // colPurchaseOrderNum
            // 
            this.colPurchaseOrderNum.FieldName = "PurchaseOrderNum";
            this.colPurchaseOrderNum.Name = "colPurchaseOrderNum";
            this.colPurchaseOrderNum.OptionsColumn.ReadOnly = true;
            this.colPurchaseOrderNum.Visible = true;
            this.colPurchaseOrderNum.VisibleIndex = 3;
            this.colPurchaseOrderNum.Width = 183;
            // 
            // colReceiveDateTime
            // 
            this.colReceiveDateTime.FieldName = "ReceiveDateTime";
            this.colReceiveDateTime.Name = "colReceiveDateTime";
            this.colReceiveDateTime.OptionsColumn.ReadOnly = true;
            this.colReceiveDateTime.Visible = true;
            this.colReceiveDateTime.VisibleIndex = 4;
            this.colReceiveDateTime.Width = 222;
            // 
            // colReceivingNum
            // 
            this.colReceivingNum.FieldName = "ReceivingNum";
            this.colReceivingNum.Name = "colReceivingNum";
            this.colReceivingNum.OptionsColumn.ReadOnly = true;
            this.colReceivingNum.Visible = true;
            this.colReceivingNum.VisibleIndex = 2;
            this.colReceivingNum.Width = 180;
            // 
            // colInvGroupName
            // 
            this.colInvGroupName.Caption = "Location";
            this.colInvGroupName.FieldName = "InvGroupName";
            this.colInvGroupName.Name = "colInvGroupName";
            this.colInvGroupName.Visible = true;
            this.colInvGroupName.VisibleIndex = 0;
            this.colInvGroupName.Width = 176;
            // 
            // colTotalCostMinusDiscountPlusFreight
            // 
            this.colTotalCostMinusDiscountPlusFreight.Caption = "Order Cost w/ Disc &Freight";
            this.colTotalCostMinusDiscountPlusFreight.FieldName = "TotalCostMinusDiscountPlusFreight";
            this.colTotalCostMinusDiscountPlusFreight.Name = "colTotalCostMinusDiscountPlusFreight";
            this.colTotalCostMinusDiscountPlusFreight.Visible = true;
            this.colTotalCostMinusDiscountPlusFreight.VisibleIndex = 8;
            this.colTotalCostMinusDiscountPlusFreight.Width = 217;
            // 
            // colTotalFreight
            // 
            this.colTotalFreight.FieldName = "TotalFreight";
            this.colTotalFreight.Name = "colTotalFreight";
            this.colTotalFreight.Visible = true;
            this.colTotalFreight.VisibleIndex = 7;
            this.colTotalFreight.Width = 101;
            // 
            // colDiscountAmount
            // 
            this.colDiscountAmount.FieldName = "DiscountAmount";
            this.colDiscountAmount.Name = "colDiscountAmount";
            this.colDiscountAmount.Visible = true;
            this.colDiscountAmount.VisibleIndex = 6;
            this.colDiscountAmount.Width = 120;
            // 
            // colTotalCost
            // 
            this.colTotalCost.Caption = "Order Cost";
            this.colTotalCost.FieldName = "TotalCost";
            this.colTotalCost.Name = "colTotalCost";
            this.colTotalCost.OptionsColumn.AllowEdit = false;
            this.colTotalCost.Visible = true;
            this.colTotalCost.VisibleIndex = 5;
            this.colTotalCost.Width = 108;
            // 
            // colIsReversed
            // 
            this.colIsReversed.FieldName = "IsReversed";
            this.colIsReversed.Name = "colIsReversed";
            this.colIsReversed.OptionsColumn.AllowEdit = false;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 64.66F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30.24F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 15.1F)});
            this.tablePanel1.Controls.Add(this.xtraTabControl1);
            this.tablePanel1.Controls.Add(this.statusStrip1);
            this.tablePanel1.Controls.Add(this.stackPanelRight);
            this.tablePanel1.Controls.Add(this.groupNotes);
            this.tablePanel1.Controls.Add(this.groupControl);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 35F)});
            this.tablePanel1.Size = new System.Drawing.Size(1289, 532);
            this.tablePanel1.TabIndex = 1;
            // 
            // xtraTabControl1
            // 
            this.tablePanel1.SetColumn(this.xtraTabControl1, 0);
            this.tablePanel1.SetColumnSpan(this.xtraTabControl1, 2);
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 276);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.tablePanel1.SetRow(this.xtraTabControl1, 1);
            this.xtraTabControl1.SelectedTabPage = this.tabPagePODetails;
            this.xtraTabControl1.Size = new System.Drawing.Size(1091, 218);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPagePODetails,
            this.tabPageReceivingDocs});
            // 
            // tabPagePODetails
            // 
            this.tabPagePODetails.Controls.Add(this.gcPurchaseOrderDetails);
            this.tabPagePODetails.Name = "tabPagePODetails";
            this.tabPagePODetails.Size = new System.Drawing.Size(1087, 190);
            this.tabPagePODetails.Text = "Purchase Order Details";
            // 
            // gcPurchaseOrderDetails
            // 
            this.gcPurchaseOrderDetails.DataSource = this.bsPurchaseOrderDetails;
            this.gcPurchaseOrderDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPurchaseOrderDetails.Location = new System.Drawing.Point(0, 0);
            this.gcPurchaseOrderDetails.MainView = this.gvPurchaseOrderDetails;
            this.gcPurchaseOrderDetails.Name = "gcPurchaseOrderDetails";
            this.gcPurchaseOrderDetails.Size = new System.Drawing.Size(1087, 190);
            this.gcPurchaseOrderDetails.TabIndex = 0;
            this.gcPurchaseOrderDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPurchaseOrderDetails});
            // 
            // bsPurchaseOrderDetails
            // 
            this.bsPurchaseOrderDetails.DataSource = typeof(HeadOffice2_5.ViewModels.PurchaseOrderDetailViewModel);
            // 
            // gvPurchaseOrderDetails
            // 
            this.gvPurchaseOrderDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colSkuExtended,
            this.colVendorItemNum,
            this.colProductDescription,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colOrderQuantity,
            this.colQuantityReceived,
            this.colQuantityRemaining,
            this.colUDF1,
            this.colUDF2,
            this.colUDF3,
            this.colUDF4,
            this.colUDF5,
            this.colUDF6,
            this.colProductDescription2,
            this.colProductDescription3,
            this.colProductDescription4,
            this.colUnitCostPrint,
            this.colExtUnitCostPrint,
            this.colLastCostPrint});
            this.gvPurchaseOrderDetails.GridControl = this.gcPurchaseOrderDetails;
            this.gvPurchaseOrderDetails.Name = "gvPurchaseOrderDetails";
            this.gvPurchaseOrderDetails.OptionsBehavior.Editable = false;
            this.gvPurchaseOrderDetails.OptionsCustomization.AllowGroup = false;
            this.gvPurchaseOrderDetails.OptionsView.ShowGroupPanel = false;
            this.gvPurchaseOrderDetails.Tag = "gvReceiveWPo_PoDetails";
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.OptionsColumn.AllowFocus = false;
            this.colSku.Width = 58;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.OptionsColumn.AllowFocus = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 1;
            this.colSkuExtended.Width = 78;
            // 
            // colVendorItemNum
            // 
            this.colVendorItemNum.FieldName = "VendorItemNum";
            this.colVendorItemNum.Name = "colVendorItemNum";
            this.colVendorItemNum.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum.OptionsColumn.AllowFocus = false;
            this.colVendorItemNum.Visible = true;
            this.colVendorItemNum.VisibleIndex = 0;
            this.colVendorItemNum.Width = 107;
            // 
            // colProductDescription
            // 
            this.colProductDescription.FieldName = "ProductDescription";
            this.colProductDescription.Name = "colProductDescription";
            this.colProductDescription.OptionsColumn.AllowEdit = false;
            this.colProductDescription.OptionsColumn.AllowFocus = false;
            this.colProductDescription.Visible = true;
            this.colProductDescription.VisibleIndex = 2;
            this.colProductDescription.Width = 218;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.MaxWidth = 80;
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.OptionsColumn.AllowFocus = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 3;
            this.colSize1.Width = 70;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.MaxWidth = 80;
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.OptionsColumn.AllowFocus = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 4;
            this.colSize2.Width = 70;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.MaxWidth = 80;
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.OptionsColumn.AllowFocus = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 5;
            this.colColor.Width = 62;
            // 
            // colOrderQuantity
            // 
            this.colOrderQuantity.Caption = "Order Qty";
            this.colOrderQuantity.DisplayFormat.FormatString = "0.##";
            this.colOrderQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderQuantity.FieldName = "OrderQuantityDisplay";
            this.colOrderQuantity.MaxWidth = 80;
            this.colOrderQuantity.Name = "colOrderQuantity";
            this.colOrderQuantity.OptionsColumn.AllowEdit = false;
            this.colOrderQuantity.OptionsColumn.AllowFocus = false;
            this.colOrderQuantity.Visible = true;
            this.colOrderQuantity.VisibleIndex = 6;
            this.colOrderQuantity.Width = 71;
            // 
            // colQuantityReceived
            // 
            this.colQuantityReceived.Caption = "Qty Rcvd";
            this.colQuantityReceived.DisplayFormat.FormatString = "0.##";
            this.colQuantityReceived.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityReceived.FieldName = "QuantityReceived_Total";
            this.colQuantityReceived.MaxWidth = 80;
            this.colQuantityReceived.Name = "colQuantityReceived";
            this.colQuantityReceived.OptionsColumn.AllowEdit = false;
            this.colQuantityReceived.OptionsColumn.AllowFocus = false;
            this.colQuantityReceived.Visible = true;
            this.colQuantityReceived.VisibleIndex = 7;
            this.colQuantityReceived.Width = 71;
            // 
            // colQuantityRemaining
            // 
            this.colQuantityRemaining.Caption = "Remaining";
            this.colQuantityRemaining.DisplayFormat.FormatString = "0.##";
            this.colQuantityRemaining.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityRemaining.FieldName = "QuantityRemaining_Total";
            this.colQuantityRemaining.MaxWidth = 80;
            this.colQuantityRemaining.Name = "colQuantityRemaining";
            this.colQuantityRemaining.OptionsColumn.AllowEdit = false;
            this.colQuantityRemaining.OptionsColumn.AllowFocus = false;
            this.colQuantityRemaining.Visible = true;
            this.colQuantityRemaining.VisibleIndex = 8;
            this.colQuantityRemaining.Width = 71;
            // 
            // colUDF1
            // 
            this.colUDF1.FieldName = "UDF1";
            this.colUDF1.Name = "colUDF1";
            this.colUDF1.OptionsColumn.AllowEdit = false;
            this.colUDF1.OptionsColumn.AllowFocus = false;
            this.colUDF1.Width = 55;
            // 
            // colUDF2
            // 
            this.colUDF2.FieldName = "UDF2";
            this.colUDF2.Name = "colUDF2";
            this.colUDF2.OptionsColumn.AllowEdit = false;
            this.colUDF2.OptionsColumn.AllowFocus = false;
            this.colUDF2.Width = 55;
            // 
            // colUDF3
            // 
            this.colUDF3.FieldName = "UDF3";
            this.colUDF3.Name = "colUDF3";
            this.colUDF3.OptionsColumn.AllowEdit = false;
            this.colUDF3.OptionsColumn.AllowFocus = false;
            this.colUDF3.Width = 55;
            // 
            // colUDF4
            // 
            this.colUDF4.FieldName = "UDF4";
            this.colUDF4.Name = "colUDF4";
            this.colUDF4.OptionsColumn.AllowEdit = false;
            this.colUDF4.OptionsColumn.AllowFocus = false;
            this.colUDF4.Width = 55;
            // 
            // colUDF5
            // 
            this.colUDF5.FieldName = "UDF5";
            this.colUDF5.Name = "colUDF5";
            this.colUDF5.OptionsColumn.AllowEdit = false;
            this.colUDF5.OptionsColumn.AllowFocus = false;
            this.colUDF5.Width = 55;
            // 
            // colUDF6
            // 
            this.colUDF6.FieldName = "UDF6";
            this.colUDF6.Name = "colUDF6";
            this.colUDF6.OptionsColumn.AllowEdit = false;
            this.colUDF6.OptionsColumn.AllowFocus = false;
            this.colUDF6.Width = 55;
            // 
            // colProductDescription2
            // 
            this.colProductDescription2.Caption = "Description2";
            this.colProductDescription2.FieldName = "ProductDescription2";
            this.colProductDescription2.Name = "colProductDescription2";
            this.colProductDescription2.OptionsColumn.AllowEdit = false;
            this.colProductDescription2.OptionsColumn.AllowFocus = false;
            this.colProductDescription2.Width = 55;
            // 
            // colProductDescription3
            // 
            this.colProductDescription3.Caption = "Description3";
            this.colProductDescription3.FieldName = "ProductDescription3";
            this.colProductDescription3.Name = "colProductDescription3";
            this.colProductDescription3.OptionsColumn.AllowEdit = false;
            this.colProductDescription3.OptionsColumn.AllowFocus = false;
            this.colProductDescription3.Width = 55;
            // 
            // colProductDescription4
            // 
            this.colProductDescription4.Caption = "Description4";
            this.colProductDescription4.FieldName = "ProductDescription4";
            this.colProductDescription4.Name = "colProductDescription4";
            this.colProductDescription4.OptionsColumn.AllowEdit = false;
            this.colProductDescription4.OptionsColumn.AllowFocus = false;
            this.colProductDescription4.Width = 112;
            // 
            // colUnitCostPrint
            // 
            this.colUnitCostPrint.Caption = "Unit Cost";
            this.colUnitCostPrint.FieldName = "UnitCostPrint";
            this.colUnitCostPrint.MaxWidth = 100;
            this.colUnitCostPrint.Name = "colUnitCostPrint";
            this.colUnitCostPrint.OptionsColumn.AllowEdit = false;
            this.colUnitCostPrint.OptionsColumn.AllowFocus = false;
            this.colUnitCostPrint.Visible = true;
            this.colUnitCostPrint.VisibleIndex = 10;
            this.colUnitCostPrint.Width = 72;
            // 
            // colExtUnitCostPrint
            // 
            this.colExtUnitCostPrint.Caption = "Unit Cost Ext ";
            this.colExtUnitCostPrint.FieldName = "ExtUnitCostPrint";
            this.colExtUnitCostPrint.MaxWidth = 100;
            this.colExtUnitCostPrint.Name = "colExtUnitCostPrint";
            this.colExtUnitCostPrint.OptionsColumn.AllowEdit = false;
            this.colExtUnitCostPrint.OptionsColumn.AllowFocus = false;
            this.colExtUnitCostPrint.Visible = true;
            this.colExtUnitCostPrint.VisibleIndex = 11;
            this.colExtUnitCostPrint.Width = 100;
            // 
            // colLastCostPrint
            // 
            this.colLastCostPrint.Caption = "Last Cost";
            this.colLastCostPrint.FieldName = "LastCostPrint";
            this.colLastCostPrint.Name = "colLastCostPrint";
            this.colLastCostPrint.Visible = true;
            this.colLastCostPrint.VisibleIndex = 9;
            this.colLastCostPrint.Width = 76;
            // 
            // tabPageReceivingDocs
            // 
            this.tabPageReceivingDocs.Controls.Add(this.gcReceiving);
            this.tabPageReceivingDocs.Name = "tabPageReceivingDocs";
            this.tabPageReceivingDocs.Size = new System.Drawing.Size(1087, 190);
            this.tabPageReceivingDocs.Text = "Previous Receiving Docs";
            // 
            // statusStrip1
            // 
            this.tablePanel1.SetColumn(this.statusStrip1, 0);
            this.tablePanel1.SetColumnSpan(this.statusStrip1, 2);
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblTotalReceived,
            this.lblRemaining});
            this.statusStrip1.Location = new System.Drawing.Point(0, 497);
            this.statusStrip1.Name = "statusStrip1";
            this.tablePanel1.SetRow(this.statusStrip1, 2);
            this.statusStrip1.Size = new System.Drawing.Size(1097, 35);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblTotalReceived
            // 
            this.lblTotalReceived.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalReceived.Name = "lblTotalReceived";
            this.lblTotalReceived.Size = new System.Drawing.Size(116, 30);
            this.lblTotalReceived.Text = "Total Received: 0 ";
            // 
            // lblRemaining
            // 
            this.lblRemaining.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemaining.Name = "lblRemaining";
            this.lblRemaining.Size = new System.Drawing.Size(124, 30);
            this.lblRemaining.Text = "Total Remaining: 0";
            // 
            // stackPanelRight
            // 
            this.stackPanelRight.AutoSize = true;
            this.stackPanelRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tablePanel1.SetColumn(this.stackPanelRight, 2);
            this.stackPanelRight.Controls.Add(this.btnCreateReceivingDoc);
            this.stackPanelRight.Controls.Add(this.btnViewComments);
            this.stackPanelRight.Controls.Add(this.btnRemoveRemainingFromPO);
            this.stackPanelRight.Controls.Add(this.btnCancel);
            this.stackPanelRight.Controls.Add(this.progressPanel1);
            this.stackPanelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanelRight.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanelRight.Location = new System.Drawing.Point(1100, 3);
            this.stackPanelRight.Name = "stackPanelRight";
            this.tablePanel1.SetRow(this.stackPanelRight, 0);
            this.tablePanel1.SetRowSpan(this.stackPanelRight, 3);
            this.stackPanelRight.Size = new System.Drawing.Size(186, 526);
            this.stackPanelRight.TabIndex = 3;
            // 
            // btnCreateReceivingDoc
            // 
            this.btnCreateReceivingDoc.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnCreateReceivingDoc.Appearance.Options.UseBackColor = true;
            this.btnCreateReceivingDoc.Location = new System.Drawing.Point(3, 3);
            this.btnCreateReceivingDoc.Name = "btnCreateReceivingDoc";
            this.btnCreateReceivingDoc.Size = new System.Drawing.Size(180, 27);
            this.btnCreateReceivingDoc.TabIndex = 4;
            this.btnCreateReceivingDoc.Text = "Create Receiving Doc";
            this.btnCreateReceivingDoc.Click += new System.EventHandler(this.btnCreateReceivingDoc_Click);
            // 
            // btnViewComments
            // 
            this.btnViewComments.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnViewComments.Appearance.Options.UseBackColor = true;
            this.btnViewComments.Location = new System.Drawing.Point(3, 36);
            this.btnViewComments.Name = "btnViewComments";
            this.btnViewComments.Size = new System.Drawing.Size(180, 27);
            this.btnViewComments.TabIndex = 5;
            this.btnViewComments.Text = "View Comments";
            this.btnViewComments.Click += new System.EventHandler(this.btnViewComments_Click);
            // 
            // btnRemoveRemainingFromPO
            // 
            this.btnRemoveRemainingFromPO.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnRemoveRemainingFromPO.Appearance.Options.UseBackColor = true;
            this.btnRemoveRemainingFromPO.Location = new System.Drawing.Point(3, 69);
            this.btnRemoveRemainingFromPO.Name = "btnRemoveRemainingFromPO";
            this.btnRemoveRemainingFromPO.Size = new System.Drawing.Size(180, 27);
            this.btnRemoveRemainingFromPO.TabIndex = 6;
            this.btnRemoveRemainingFromPO.Text = "Remove Remaining From PO";
            this.btnRemoveRemainingFromPO.Click += new System.EventHandler(this.btnRemoveRemainingFromPO_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(3, 102);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(180, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Close Receiving";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Please Wait";
            this.progressPanel1.Description = "Saving Document";
            this.progressPanel1.Location = new System.Drawing.Point(3, 135);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(180, 51);
            this.progressPanel1.TabIndex = 7;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // groupNotes
            // 
            this.tablePanel1.SetColumn(this.groupNotes, 1);
            this.groupNotes.Controls.Add(this.tablePanel2);
            this.groupNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupNotes.Location = new System.Drawing.Point(579, 3);
            this.groupNotes.Name = "groupNotes";
            this.tablePanel1.SetRow(this.groupNotes, 0);
            this.groupNotes.Size = new System.Drawing.Size(515, 267);
            this.groupNotes.TabIndex = 2;
            this.groupNotes.Text = "Notes Section";
            // 
            // tablePanel2
            // 
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel2.Controls.Add(this.groupInternalNotes);
            this.tablePanel2.Controls.Add(this.groupPOMessage);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(2, 25);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel2.Size = new System.Drawing.Size(511, 240);
            this.tablePanel2.TabIndex = 2;
            // 
            // groupInternalNotes
            // 
            this.tablePanel2.SetColumn(this.groupInternalNotes, 0);
            this.groupInternalNotes.Controls.Add(this.txtInternalNotes);
            this.groupInternalNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInternalNotes.Location = new System.Drawing.Point(3, 123);
            this.groupInternalNotes.Name = "groupInternalNotes";
            this.tablePanel2.SetRow(this.groupInternalNotes, 1);
            this.groupInternalNotes.Size = new System.Drawing.Size(505, 114);
            this.groupInternalNotes.TabIndex = 1;
            this.groupInternalNotes.Text = "Internal Notes";
            // 
            // txtInternalNotes
            // 
            this.txtInternalNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInternalNotes.Location = new System.Drawing.Point(2, 25);
            this.txtInternalNotes.Name = "txtInternalNotes";
            this.txtInternalNotes.Properties.ReadOnly = true;
            this.txtInternalNotes.Properties.UseReadOnlyAppearance = false;
            this.txtInternalNotes.Size = new System.Drawing.Size(501, 87);
            this.txtInternalNotes.TabIndex = 0;
            // 
            // groupPOMessage
            // 
            this.tablePanel2.SetColumn(this.groupPOMessage, 0);
            this.groupPOMessage.Controls.Add(this.txtPOMessage);
            this.groupPOMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPOMessage.Location = new System.Drawing.Point(3, 3);
            this.groupPOMessage.Name = "groupPOMessage";
            this.tablePanel2.SetRow(this.groupPOMessage, 0);
            this.groupPOMessage.Size = new System.Drawing.Size(505, 114);
            this.groupPOMessage.TabIndex = 0;
            this.groupPOMessage.Text = "Purchase Order Message";
            // 
            // txtPOMessage
            // 
            this.txtPOMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPOMessage.Location = new System.Drawing.Point(2, 25);
            this.txtPOMessage.Name = "txtPOMessage";
            this.txtPOMessage.Properties.ReadOnly = true;
            this.txtPOMessage.Properties.UseReadOnlyAppearance = false;
            this.txtPOMessage.Size = new System.Drawing.Size(501, 87);
            this.txtPOMessage.TabIndex = 0;
            // 
            // groupControl
            // 
            this.groupControl.AutoSize = true;
            this.tablePanel1.SetColumn(this.groupControl, 0);
            this.groupControl.Controls.Add(this.labelControl9);
            this.groupControl.Controls.Add(this.txtReceivedTotal);
            this.groupControl.Controls.Add(this.groupAddress);
            this.groupControl.Controls.Add(this.labelControl11);
            this.groupControl.Controls.Add(this.txtOrderTotal);
            this.groupControl.Controls.Add(this.lblInvGroupName);
            this.groupControl.Controls.Add(this.labelControl2);
            this.groupControl.Controls.Add(this.labelControl3);
            this.groupControl.Controls.Add(this.labelControl4);
            this.groupControl.Controls.Add(this.txtLocationName);
            this.groupControl.Controls.Add(this.txtOrderStatus);
            this.groupControl.Controls.Add(this.txtOrderingWorkstation);
            this.groupControl.Controls.Add(this.labelControl8);
            this.groupControl.Controls.Add(this.labelControl7);
            this.groupControl.Controls.Add(this.txtPONumber);
            this.groupControl.Controls.Add(this.labelControl6);
            this.groupControl.Controls.Add(this.txtVendor);
            this.groupControl.Controls.Add(this.labelControl1);
            this.groupControl.Controls.Add(this.labelControl5);
            this.groupControl.Controls.Add(this.dateCancelAfter);
            this.groupControl.Controls.Add(this.dateCreateDate);
            this.groupControl.Controls.Add(this.dateShipByDate);
            this.groupControl.Controls.Add(this.dateOrderDate);
            this.groupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl.Location = new System.Drawing.Point(3, 3);
            this.groupControl.Name = "groupControl";
            this.tablePanel1.SetRow(this.groupControl, 0);
            this.groupControl.Size = new System.Drawing.Size(570, 267);
            this.groupControl.TabIndex = 1;
            this.groupControl.Text = "Purchase Order Information";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(306, 190);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(88, 17);
            this.labelControl9.TabIndex = 37;
            this.labelControl9.Text = "Received Total:";
            // 
            // txtReceivedTotal
            // 
            this.txtReceivedTotal.Location = new System.Drawing.Point(400, 187);
            this.txtReceivedTotal.Name = "txtReceivedTotal";
            this.txtReceivedTotal.Properties.ReadOnly = true;
            this.txtReceivedTotal.Properties.UseReadOnlyAppearance = false;
            this.txtReceivedTotal.Size = new System.Drawing.Size(167, 24);
            this.txtReceivedTotal.TabIndex = 36;
            // 
            // groupAddress
            // 
            this.groupAddress.Controls.Add(this.flowLayoutPanel3);
            this.groupAddress.Location = new System.Drawing.Point(2, 139);
            this.groupAddress.Name = "groupAddress";
            this.groupAddress.Size = new System.Drawing.Size(293, 125);
            this.groupAddress.TabIndex = 24;
            this.groupAddress.Text = "Shipping Address";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.lblAddress1);
            this.flowLayoutPanel3.Controls.Add(this.lblCityStateZip);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 25);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(289, 98);
            this.flowLayoutPanel3.TabIndex = 4;
            this.flowLayoutPanel3.WrapContents = false;
            // 
            // lblAddress1
            // 
            this.lblAddress1.Location = new System.Drawing.Point(3, 3);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(48, 17);
            this.lblAddress1.TabIndex = 2;
            this.lblAddress1.Text = "Address";
            // 
            // lblCityStateZip
            // 
            this.lblCityStateZip.Location = new System.Drawing.Point(3, 26);
            this.lblCityStateZip.Name = "lblCityStateZip";
            this.lblCityStateZip.Size = new System.Drawing.Size(68, 17);
            this.lblCityStateZip.TabIndex = 3;
            this.lblCityStateZip.Text = "CityStateZip";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(342, 164);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(53, 17);
            this.labelControl11.TabIndex = 33;
            this.labelControl11.Text = "PO Total:";
            // 
            // txtOrderTotal
            // 
            this.txtOrderTotal.Location = new System.Drawing.Point(400, 161);
            this.txtOrderTotal.Name = "txtOrderTotal";
            this.txtOrderTotal.Properties.ReadOnly = true;
            this.txtOrderTotal.Properties.UseReadOnlyAppearance = false;
            this.txtOrderTotal.Size = new System.Drawing.Size(167, 24);
            this.txtOrderTotal.TabIndex = 32;
            // 
            // lblInvGroupName
            // 
            this.lblInvGroupName.Location = new System.Drawing.Point(22, 33);
            this.lblInvGroupName.Name = "lblInvGroupName";
            this.lblInvGroupName.Size = new System.Drawing.Size(91, 17);
            this.lblInvGroupName.TabIndex = 0;
            this.lblInvGroupName.Text = "Location Name:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(40, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(73, 17);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Workstation:";
            this.labelControl2.Click += new System.EventHandler(this.labelControl2_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(7, 85);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(106, 17);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Purchase Order #:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(67, 111);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(46, 17);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Vendor:";
            // 
            // txtLocationName
            // 
            this.txtLocationName.Location = new System.Drawing.Point(121, 30);
            this.txtLocationName.Name = "txtLocationName";
            this.txtLocationName.Properties.ReadOnly = true;
            this.txtLocationName.Properties.UseReadOnlyAppearance = false;
            this.txtLocationName.Size = new System.Drawing.Size(173, 24);
            this.txtLocationName.TabIndex = 8;
            // 
            // txtOrderStatus
            // 
            this.txtOrderStatus.Location = new System.Drawing.Point(400, 134);
            this.txtOrderStatus.Name = "txtOrderStatus";
            this.txtOrderStatus.Properties.ReadOnly = true;
            this.txtOrderStatus.Properties.UseReadOnlyAppearance = false;
            this.txtOrderStatus.Size = new System.Drawing.Size(167, 24);
            this.txtOrderStatus.TabIndex = 15;
            // 
            // txtOrderingWorkstation
            // 
            this.txtOrderingWorkstation.Location = new System.Drawing.Point(121, 56);
            this.txtOrderingWorkstation.Name = "txtOrderingWorkstation";
            this.txtOrderingWorkstation.Properties.ReadOnly = true;
            this.txtOrderingWorkstation.Properties.UseReadOnlyAppearance = false;
            this.txtOrderingWorkstation.Size = new System.Drawing.Size(173, 24);
            this.txtOrderingWorkstation.TabIndex = 9;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(325, 33);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(70, 17);
            this.labelControl8.TabIndex = 20;
            this.labelControl8.Text = "Created On:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(318, 137);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(77, 17);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "Order Status:";
            // 
            // txtPONumber
            // 
            this.txtPONumber.Location = new System.Drawing.Point(121, 82);
            this.txtPONumber.Name = "txtPONumber";
            this.txtPONumber.Properties.ReadOnly = true;
            this.txtPONumber.Properties.UseReadOnlyAppearance = false;
            this.txtPONumber.Size = new System.Drawing.Size(173, 24);
            this.txtPONumber.TabIndex = 10;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(322, 111);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(73, 17);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "Cancel After:";
            // 
            // txtVendor
            // 
            this.txtVendor.Location = new System.Drawing.Point(121, 108);
            this.txtVendor.Name = "txtVendor";
            this.txtVendor.Properties.ReadOnly = true;
            this.txtVendor.Properties.UseReadOnlyAppearance = false;
            this.txtVendor.Size = new System.Drawing.Size(173, 24);
            this.txtVendor.TabIndex = 11;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(319, 85);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 17);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Ship By Date:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(326, 59);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(69, 17);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Order Date:";
            // 
            // dateCancelAfter
            // 
            this.dateCancelAfter.Location = new System.Drawing.Point(400, 108);
            this.dateCancelAfter.Name = "dateCancelAfter";
            this.dateCancelAfter.Properties.DisplayFormat.FormatString = "d";
            this.dateCancelAfter.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateCancelAfter.Properties.EditFormat.FormatString = "d";
            this.dateCancelAfter.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateCancelAfter.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dateCancelAfter.Properties.MaskSettings.Set("mask", "d");
            this.dateCancelAfter.Properties.ReadOnly = true;
            this.dateCancelAfter.Properties.UseReadOnlyAppearance = false;
            this.dateCancelAfter.Size = new System.Drawing.Size(167, 24);
            this.dateCancelAfter.TabIndex = 28;
            // 
            // dateCreateDate
            // 
            this.dateCreateDate.Location = new System.Drawing.Point(400, 30);
            this.dateCreateDate.Name = "dateCreateDate";
            this.dateCreateDate.Properties.DisplayFormat.FormatString = "d";
            this.dateCreateDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateCreateDate.Properties.EditFormat.FormatString = "d";
            this.dateCreateDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateCreateDate.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dateCreateDate.Properties.MaskSettings.Set("mask", "d");
            this.dateCreateDate.Properties.ReadOnly = true;
            this.dateCreateDate.Properties.UseReadOnlyAppearance = false;
            this.dateCreateDate.Size = new System.Drawing.Size(167, 24);
            this.dateCreateDate.TabIndex = 25;
            // 
            // dateShipByDate
            // 
            this.dateShipByDate.Location = new System.Drawing.Point(400, 82);
            this.dateShipByDate.Name = "dateShipByDate";
            this.dateShipByDate.Properties.DisplayFormat.FormatString = "d";
            this.dateShipByDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateShipByDate.Properties.EditFormat.FormatString = "d";
            this.dateShipByDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateShipByDate.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dateShipByDate.Properties.MaskSettings.Set("mask", "d");
            this.dateShipByDate.Properties.ReadOnly = true;
            this.dateShipByDate.Properties.UseReadOnlyAppearance = false;
            this.dateShipByDate.Size = new System.Drawing.Size(167, 24);
            this.dateShipByDate.TabIndex = 27;
            // 
            // dateOrderDate
            // 
            this.dateOrderDate.Location = new System.Drawing.Point(400, 56);
            this.dateOrderDate.Name = "dateOrderDate";
            this.dateOrderDate.Properties.DisplayFormat.FormatString = "d";
            this.dateOrderDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateOrderDate.Properties.EditFormat.FormatString = "d";
            this.dateOrderDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateOrderDate.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dateOrderDate.Properties.MaskSettings.Set("mask", "d");
            this.dateOrderDate.Properties.ReadOnly = true;
            this.dateOrderDate.Properties.UseReadOnlyAppearance = false;
            this.dateOrderDate.Size = new System.Drawing.Size(167, 24);
            this.dateOrderDate.TabIndex = 26;
            // 
            // bgwRemoveRemaining
            // 
            this.bgwRemoveRemaining.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRemoveRemaining_DoWork);
            this.bgwRemoveRemaining.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRemoveRemaining_RunWorkerCompleted);
            // 
            // ReceivePurchaseOrder
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1289, 532);
            this.Controls.Add(this.tablePanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ReceivePurchaseOrder.IconOptions.Icon")));
            this.Name = "ReceivePurchaseOrder";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Receive Purchase Order";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReceivePurchaseOrder_FormClosing);
            this.Load += new System.EventHandler(this.ReceivePurchaseOrder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvReceivingDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReceiving)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReceivingDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReceiving)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabPagePODetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPurchaseOrderDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPurchaseOrderDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPurchaseOrderDetails)).EndInit();
            this.tabPageReceivingDocs.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanelRight)).EndInit();
            this.stackPanelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupNotes)).EndInit();
            this.groupNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupInternalNotes)).EndInit();
            this.groupInternalNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInternalNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPOMessage)).EndInit();
            this.groupPOMessage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPOMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.groupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAddress)).EndInit();
            this.groupAddress.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderingWorkstation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPONumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCancelAfter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateShipByDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanelRight;
        private DevExpress.XtraEditors.GroupControl groupNotes;
        private DevExpress.XtraEditors.GroupControl groupInternalNotes;
        private DevExpress.XtraEditors.MemoEdit txtInternalNotes;
        private DevExpress.XtraEditors.GroupControl groupPOMessage;
        private DevExpress.XtraEditors.MemoEdit txtPOMessage;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtOrderTotal;
        private DevExpress.XtraEditors.GroupControl groupAddress;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private DevExpress.XtraEditors.LabelControl lblAddress1;
        private DevExpress.XtraEditors.LabelControl lblCityStateZip;
        private DevExpress.XtraEditors.TextEdit txtOrderStatus;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtVendor;
        private DevExpress.XtraEditors.TextEdit txtPONumber;
        private DevExpress.XtraEditors.TextEdit txtOrderingWorkstation;
        private DevExpress.XtraEditors.TextEdit txtLocationName;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblInvGroupName;
        private DevExpress.XtraEditors.TextEdit dateCreateDate;
        private DevExpress.XtraEditors.TextEdit dateOrderDate;
        private DevExpress.XtraEditors.TextEdit dateShipByDate;
        private DevExpress.XtraEditors.TextEdit dateCancelAfter;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblTotalReceived;
        private System.Windows.Forms.ToolStripStatusLabel lblRemaining;
        private System.Windows.Forms.BindingSource bsPurchaseOrderDetails;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnCreateReceivingDoc;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPagePODetails;
        private DevExpress.XtraTab.XtraTabPage tabPageReceivingDocs;
        private System.Windows.Forms.BindingSource bsReceivingDocs;
        private DevExpress.XtraGrid.GridControl gcPurchaseOrderDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPurchaseOrderDetails;
        private DevExpress.XtraGrid.GridControl gcReceiving;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReceivingDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReceiving;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNum;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchaseOrderNum;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivingNum;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colSku1;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderQuantity1;
        private DevExpress.XtraGrid.Columns.GridColumn colPreviousReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityReceived1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemaining;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFromPO;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colProductDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityRemaining;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF1;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF2;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF3;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF5;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF6;
        private DevExpress.XtraGrid.Columns.GridColumn colProductDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colProductDescription4;
        private DevExpress.XtraEditors.SimpleButton btnViewComments;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitCostPrint;
        private DevExpress.XtraGrid.Columns.GridColumn colExtUnitCostPrint;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraGrid.Columns.GridColumn colLastCostPrint;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCostMinusDiscountPlusFreight;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalFreight;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCost;
        private DevExpress.XtraEditors.SimpleButton btnRemoveRemainingFromPO;
        private System.ComponentModel.BackgroundWorker bgwRemoveRemaining;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtReceivedTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colIsReversed;
    }
}
