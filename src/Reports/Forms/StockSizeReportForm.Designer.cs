namespace HeadOffice2_5.Reports.Forms
{
    partial class StockSizeReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockSizeReportForm));
            this.cvGroupItems = new DevExpress.XtraGrid.Views.Card.CardView();
            this.colQuantitySold1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderQty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNeeded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGroupData = new DevExpress.XtraGrid.GridControl();
            this.bsGroupData = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimaryVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantitySold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferQtyIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferQtyOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxReceiveDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgeDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastSaleDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreQuantity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsReportData = new System.Windows.Forms.BindingSource(this.components);
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.groupDateRange = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnLoadData = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnPrintGrid = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.filteringUIContext1 = new DevExpress.Utils.Filtering.FilteringUIContext(this.components);
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.bgwFetchData = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.cvGroupItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGroupData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGroupData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReportData)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.filteringUIContext1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // cvGroupItems
            // 
            this.cvGroupItems.CardCaptionFormat = "{Size1}";
            this.cvGroupItems.CardInterval = 4;
            this.cvGroupItems.CardWidth = 80;
            this.cvGroupItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQuantitySold1,
            this.colOrderQty1,
            this.colSize11,
            this.colStoreQuantity,
            this.colNeeded});
            this.cvGroupItems.GridControl = this.gcGroupData;
            this.cvGroupItems.MaximumCardRows = 1;
            this.cvGroupItems.Name = "cvGroupItems";
            this.cvGroupItems.OptionsView.ShowCardExpandButton = false;
            this.cvGroupItems.OptionsView.ShowFieldCaptions = false;
            this.cvGroupItems.OptionsView.ShowLines = false;
            this.cvGroupItems.OptionsView.ShowQuickCustomizeButton = false;
            this.cvGroupItems.CustomDrawCardFieldCaption += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.cvGroupItems_CustomDrawCardFieldCaption);
            this.cvGroupItems.CustomDrawCardFieldValue += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.cvGroupItems_CustomDrawCardFieldValue);
            this.cvGroupItems.ShownEditor += new System.EventHandler(this.cvGroupItems_ShownEditor);
            // 
            // colQuantitySold1
            // 
            this.colQuantitySold1.FieldName = "QtySoldString";
            this.colQuantitySold1.Name = "colQuantitySold1";
            this.colQuantitySold1.OptionsColumn.AllowEdit = false;
            this.colQuantitySold1.Visible = true;
            this.colQuantitySold1.VisibleIndex = 0;
            // 
            // colOrderQty1
            // 
            this.colOrderQty1.FieldName = "OrderQtyString";
            this.colOrderQty1.Name = "colOrderQty1";
            this.colOrderQty1.OptionsColumn.AllowEdit = false;
            this.colOrderQty1.Visible = true;
            this.colOrderQty1.VisibleIndex = 1;
            // 
            // colSize11
            // 
            this.colSize11.FieldName = "Size1";
            this.colSize11.Name = "colSize11";
            this.colSize11.OptionsColumn.AllowEdit = false;
            // 
            // colStoreQuantity
            // 
            this.colStoreQuantity.Caption = "Stock";
            this.colStoreQuantity.FieldName = "StoreQuantityString";
            this.colStoreQuantity.Name = "colStoreQuantity";
            this.colStoreQuantity.OptionsColumn.AllowEdit = false;
            this.colStoreQuantity.Visible = true;
            this.colStoreQuantity.VisibleIndex = 2;
            // 
            // colNeeded
            // 
            this.colNeeded.FieldName = "Needed";
            this.colNeeded.Name = "colNeeded";
            // 
            // gcGroupData
            // 
            this.gcGroupData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcGroupData.DataSource = this.bsGroupData;
            gridLevelNode1.LevelTemplate = this.cvGroupItems;
            gridLevelNode1.RelationName = "GroupItems";
            this.gcGroupData.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcGroupData.Location = new System.Drawing.Point(12, 12);
            this.gcGroupData.MainView = this.gridView1;
            this.gcGroupData.Name = "gcGroupData";
            this.gcGroupData.Size = new System.Drawing.Size(994, 614);
            this.gcGroupData.TabIndex = 2;
            this.gcGroupData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.cvGroupItems});
            // 
            // bsGroupData
            // 
            this.bsGroupData.DataSource = typeof(EntityServices.ViewModels.procStockSizeDataGroupViewModel);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colSku,
            this.colSkuExtended,
            this.colDescription,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colPrimaryVendor,
            this.colAverageCost,
            this.colPrice,
            this.colQuantitySold,
            this.colReturnQty,
            this.colOrderQty,
            this.colReceiveQty,
            this.colTransferQtyIn,
            this.colTransferQtyOut,
            this.colLastOrderDate,
            this.colMaxReceiveDate,
            this.colAgeDays,
            this.colLastSaleDate,
            this.colStoreQuantity1});
            this.gridView1.GridControl = this.gcGroupData;
            this.gridView1.GroupCount = 1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsPrint.PrintDetails = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStoreName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView1_CustomColumnSort);
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Tag = "1";
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            this.colStoreName.Width = 89;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Tag = "1";
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            this.colSku.Width = 89;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Tag = "1";
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Tag = "1";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 89;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Tag = "1";
            this.colSize1.Width = 89;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Tag = "1";
            this.colSize2.Width = 89;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Tag = "1";
            this.colColor.Width = 89;
            // 
            // colPrimaryVendor
            // 
            this.colPrimaryVendor.FieldName = "PrimaryVendor";
            this.colPrimaryVendor.Name = "colPrimaryVendor";
            this.colPrimaryVendor.OptionsColumn.AllowEdit = false;
            this.colPrimaryVendor.Tag = "1";
            this.colPrimaryVendor.Visible = true;
            this.colPrimaryVendor.VisibleIndex = 2;
            this.colPrimaryVendor.Width = 89;
            // 
            // colAverageCost
            // 
            this.colAverageCost.Caption = "Avg Cost";
            this.colAverageCost.FieldName = "AverageCost";
            this.colAverageCost.Name = "colAverageCost";
            this.colAverageCost.OptionsColumn.AllowEdit = false;
            this.colAverageCost.Tag = "1";
            this.colAverageCost.Visible = true;
            this.colAverageCost.VisibleIndex = 3;
            this.colAverageCost.Width = 143;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.Tag = "1";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 4;
            this.colPrice.Width = 143;
            // 
            // colQuantitySold
            // 
            this.colQuantitySold.Caption = "Qty Sold";
            this.colQuantitySold.DisplayFormat.FormatString = "0.##";
            this.colQuantitySold.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantitySold.FieldName = "QuantitySold";
            this.colQuantitySold.Name = "colQuantitySold";
            this.colQuantitySold.OptionsColumn.AllowEdit = false;
            this.colQuantitySold.Tag = "1";
            this.colQuantitySold.Visible = true;
            this.colQuantitySold.VisibleIndex = 5;
            this.colQuantitySold.Width = 119;
            // 
            // colReturnQty
            // 
            this.colReturnQty.FieldName = "ReturnQty";
            this.colReturnQty.Name = "colReturnQty";
            this.colReturnQty.OptionsColumn.AllowEdit = false;
            this.colReturnQty.Tag = "1";
            this.colReturnQty.Visible = true;
            this.colReturnQty.VisibleIndex = 6;
            this.colReturnQty.Width = 119;
            // 
            // colOrderQty
            // 
            this.colOrderQty.FieldName = "OrderQty";
            this.colOrderQty.Name = "colOrderQty";
            this.colOrderQty.OptionsColumn.AllowEdit = false;
            this.colOrderQty.Tag = "1";
            this.colOrderQty.Visible = true;
            this.colOrderQty.VisibleIndex = 8;
            this.colOrderQty.Width = 119;
            // 
            // colReceiveQty
            // 
            this.colReceiveQty.FieldName = "ReceiveQty";
            this.colReceiveQty.Name = "colReceiveQty";
            this.colReceiveQty.OptionsColumn.AllowEdit = false;
            this.colReceiveQty.Tag = "1";
            this.colReceiveQty.Visible = true;
            this.colReceiveQty.VisibleIndex = 9;
            this.colReceiveQty.Width = 119;
            // 
            // colTransferQtyIn
            // 
            this.colTransferQtyIn.FieldName = "TransferQtyIn";
            this.colTransferQtyIn.Name = "colTransferQtyIn";
            this.colTransferQtyIn.OptionsColumn.AllowEdit = false;
            this.colTransferQtyIn.Tag = "1";
            this.colTransferQtyIn.Visible = true;
            this.colTransferQtyIn.VisibleIndex = 10;
            this.colTransferQtyIn.Width = 119;
            // 
            // colTransferQtyOut
            // 
            this.colTransferQtyOut.FieldName = "TransferQtyOut";
            this.colTransferQtyOut.Name = "colTransferQtyOut";
            this.colTransferQtyOut.OptionsColumn.AllowEdit = false;
            this.colTransferQtyOut.Tag = "1";
            this.colTransferQtyOut.Visible = true;
            this.colTransferQtyOut.VisibleIndex = 11;
            this.colTransferQtyOut.Width = 123;
            // 
            // colLastOrderDate
            // 
            this.colLastOrderDate.FieldName = "LastOrderDate";
            this.colLastOrderDate.Name = "colLastOrderDate";
            this.colLastOrderDate.OptionsColumn.AllowEdit = false;
            this.colLastOrderDate.Tag = "1";
            this.colLastOrderDate.Visible = true;
            this.colLastOrderDate.VisibleIndex = 12;
            this.colLastOrderDate.Width = 143;
            // 
            // colMaxReceiveDate
            // 
            this.colMaxReceiveDate.Caption = "Last Rcvd Date";
            this.colMaxReceiveDate.FieldName = "MaxReceiveDate";
            this.colMaxReceiveDate.Name = "colMaxReceiveDate";
            this.colMaxReceiveDate.OptionsColumn.AllowEdit = false;
            this.colMaxReceiveDate.Tag = "1";
            this.colMaxReceiveDate.Visible = true;
            this.colMaxReceiveDate.VisibleIndex = 13;
            this.colMaxReceiveDate.Width = 143;
            // 
            // colAgeDays
            // 
            this.colAgeDays.FieldName = "AgeDays";
            this.colAgeDays.Name = "colAgeDays";
            this.colAgeDays.OptionsColumn.AllowEdit = false;
            this.colAgeDays.OptionsColumn.ReadOnly = true;
            this.colAgeDays.Tag = "1";
            this.colAgeDays.Visible = true;
            this.colAgeDays.VisibleIndex = 14;
            this.colAgeDays.Width = 95;
            // 
            // colLastSaleDate
            // 
            this.colLastSaleDate.FieldName = "LastSaleDate";
            this.colLastSaleDate.Name = "colLastSaleDate";
            this.colLastSaleDate.OptionsColumn.AllowEdit = false;
            this.colLastSaleDate.Tag = "1";
            this.colLastSaleDate.Visible = true;
            this.colLastSaleDate.VisibleIndex = 15;
            this.colLastSaleDate.Width = 146;
            // 
            // colStoreQuantity1
            // 
            this.colStoreQuantity1.Caption = "On Hand Qty";
            this.colStoreQuantity1.FieldName = "StoreQuantity";
            this.colStoreQuantity1.Name = "colStoreQuantity1";
            this.colStoreQuantity1.OptionsColumn.AllowEdit = false;
            this.colStoreQuantity1.Visible = true;
            this.colStoreQuantity1.VisibleIndex = 7;
            // 
            // bsReportData
            // 
            this.bsReportData.DataSource = typeof(EntityServices.ViewModels.procStockSizeDataViewModel);
            // 
            // stackPanel1
            // 
            this.stackPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stackPanel1.Controls.Add(this.groupDateRange);
            this.stackPanel1.Controls.Add(this.btnLoadData);
            this.stackPanel1.Controls.Add(this.btnPrintGrid);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(1012, 0);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(280, 267);
            this.stackPanel1.TabIndex = 1;
            // 
            // groupDateRange
            // 
            this.groupDateRange.Controls.Add(this.tablePanel2);
            this.groupDateRange.Location = new System.Drawing.Point(24, 3);
            this.groupDateRange.Name = "groupDateRange";
            this.groupDateRange.Size = new System.Drawing.Size(231, 88);
            this.groupDateRange.TabIndex = 19;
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
            this.tablePanel2.Location = new System.Drawing.Point(2, 25);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel2.Size = new System.Drawing.Size(227, 61);
            this.tablePanel2.TabIndex = 1;
            // 
            // dateEnd
            // 
            this.tablePanel2.SetColumn(this.dateEnd, 1);
            this.dateEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new System.Drawing.Point(36, 33);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel2.SetRow(this.dateEnd, 1);
            this.dateEnd.Size = new System.Drawing.Size(188, 24);
            this.dateEnd.TabIndex = 3;
            // 
            // dateStart
            // 
            this.tablePanel2.SetColumn(this.dateStart, 1);
            this.dateStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateStart.EditValue = null;
            this.dateStart.Location = new System.Drawing.Point(36, 3);
            this.dateStart.Name = "dateStart";
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.dateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel2.SetRow(this.dateStart, 0);
            this.dateStart.Size = new System.Drawing.Size(188, 24);
            this.dateStart.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.tablePanel2.SetColumn(this.labelControl3, 0);
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(3, 33);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel2.SetRow(this.labelControl3, 1);
            this.labelControl3.Size = new System.Drawing.Size(27, 25);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "End";
            // 
            // labelControl4
            // 
            this.tablePanel2.SetColumn(this.labelControl4, 0);
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(3, 3);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel2.SetRow(this.labelControl4, 0);
            this.labelControl4.Size = new System.Drawing.Size(27, 24);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Start";
            // 
            // btnLoadData
            // 
            this.btnLoadData.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnLoadData.Appearance.Options.UseBackColor = true;
            this.btnLoadData.Location = new System.Drawing.Point(31, 97);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new System.Drawing.Size(217, 35);
            this.btnLoadData.TabIndex = 20;
            this.btnLoadData.Text = "Load Data";
            this.btnLoadData.Click += new System.EventHandler(this.btnLoadData_Click);
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintGrid.Appearance.Options.UseBackColor = true;
            this.btnPrintGrid.Location = new System.Drawing.Point(31, 138);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(217, 35);
            this.btnPrintGrid.TabIndex = 1;
            this.btnPrintGrid.Text = "Print Grid";
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(31, 179);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(217, 35);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Please wait";
            this.progressPanel1.Description = "Fetching Report Data";
            this.progressPanel1.Location = new System.Drawing.Point(29, 221);
            this.progressPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(222, 44);
            this.progressPanel1.TabIndex = 21;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // filteringUIContext1
            // 
            this.filteringUIContext1.Client = this.gridView1;
            this.filteringUIContext1.Control = this.accordionControl1;
            // 
            // accordionControl1
            // 
            this.accordionControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.accordionControl1.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Multiple;
            this.accordionControl1.Location = new System.Drawing.Point(1012, 269);
            this.accordionControl1.MinimumSize = new System.Drawing.Size(280, 0);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.accordionControl1.Size = new System.Drawing.Size(280, 367);
            this.accordionControl1.TabIndex = 3;
            // 
            // bgwFetchData
            // 
            this.bgwFetchData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchData_DoWork);
            this.bgwFetchData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchData_RunWorkerCompleted);
            // 
            // StockSizeReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1292, 638);
            this.Controls.Add(this.gcGroupData);
            this.Controls.Add(this.stackPanel1);
            this.Controls.Add(this.accordionControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("StockSizeReportForm.IconOptions.Icon")));
            this.Name = "StockSizeReportForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales By Size Report";
            ((System.ComponentModel.ISupportInitialize)(this.cvGroupItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGroupData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGroupData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReportData)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.filteringUIContext1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource bsReportData;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private DevExpress.XtraGrid.GridControl gcGroupData;
        private System.Windows.Forms.BindingSource bsGroupData;
        private DevExpress.XtraGrid.Views.Card.CardView cvGroupItems;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantitySold1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderQty1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize11;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colNeeded;
        private RT_CoreUi.Controls.SimpleButton_Primary btnPrintGrid;
        private DevExpress.Utils.Filtering.FilteringUIContext filteringUIContext1;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraEditors.GroupControl groupDateRange;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private RT_CoreUi.Controls.SimpleButton_Primary btnLoadData;
        private System.ComponentModel.BackgroundWorker bgwFetchData;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantitySold;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnQty;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderQty;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveQty;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferQtyIn;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferQtyOut;
        private DevExpress.XtraGrid.Columns.GridColumn colLastOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxReceiveDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAgeDays;
        private DevExpress.XtraGrid.Columns.GridColumn colLastSaleDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreQuantity1;
    }
}
