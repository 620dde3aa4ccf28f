namespace HeadOffice2_5
{
    partial class ViewInvStoreQtyAudits
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(ViewInvStoreQtyAudits));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.dateRangeWidget1 = new HeadOffice2_5.UserControls.Widgets.DateRangeWidget();
            this.multiSelectInvGroups1 = new HeadOffice2_5.UserControls.Widgets.MultiSelectInvGroups();
            this.btnApplyFilters = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gcInvStoreQtyAudit = new DevExpress.XtraGrid.GridControl();
            this.bsInvStoreQtyAudits = new System.Windows.Forms.BindingSource(this.components);
            this.gvInvStoreQtyAudit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChangedReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInitialQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResultingQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurchaseOrderNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncrement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivingNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkstationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityTypeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgwLoadDataset = new System.ComponentModel.BackgroundWorker();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolValidateFromHere = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInvStoreQtyAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvStoreQtyAudits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvStoreQtyAudit)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 52.44F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 8.48F)});
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.gcInvStoreQtyAudit);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1277, 650);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.dateRangeWidget1);
            this.stackPanel1.Controls.Add(this.multiSelectInvGroups1);
            this.stackPanel1.Controls.Add(this.btnApplyFilters);
            this.stackPanel1.Controls.Add(this.btnPrint);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(1045, 4);
            this.stackPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(229, 642);
            this.stackPanel1.TabIndex = 1;
            // 
            // dateRangeWidget1
            // 
            this.dateRangeWidget1.Location = new System.Drawing.Point(4, 3);
            this.dateRangeWidget1.MinimumSize = new System.Drawing.Size(193, 87);
            this.dateRangeWidget1.Name = "dateRangeWidget1";
            this.dateRangeWidget1.Size = new System.Drawing.Size(221, 87);
            this.dateRangeWidget1.TabIndex = 12;
            // 
            // multiSelectInvGroups1
            // 
            this.multiSelectInvGroups1.Enabled = false;
            this.multiSelectInvGroups1.Location = new System.Drawing.Point(4, 96);
            this.multiSelectInvGroups1.MinimumSize = new System.Drawing.Size(220, 290);
            this.multiSelectInvGroups1.Name = "multiSelectInvGroups1";
            this.multiSelectInvGroups1.Size = new System.Drawing.Size(221, 316);
            this.multiSelectInvGroups1.TabIndex = 9;
            // 
            // btnApplyFilters
            // 
            this.btnApplyFilters.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnApplyFilters.Appearance.Options.UseBackColor = true;
            this.btnApplyFilters.Location = new System.Drawing.Point(9, 418);
            this.btnApplyFilters.Name = "btnApplyFilters";
            this.btnApplyFilters.Size = new System.Drawing.Size(210, 27);
            this.btnApplyFilters.TabIndex = 10;
            this.btnApplyFilters.Text = "Apply Filters";
            this.btnApplyFilters.Click += new System.EventHandler(this.btnApplyFilters_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrint.Appearance.Options.UseBackColor = true;
            this.btnPrint.Location = new System.Drawing.Point(9, 451);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(210, 27);
            this.btnPrint.TabIndex = 11;
            this.btnPrint.Text = "Print Grid";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Please Wait";
            this.progressPanel1.Description = "Loading Inventory Stock";
            this.progressPanel1.Location = new System.Drawing.Point(22, 484);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(185, 65);
            this.progressPanel1.TabIndex = 7;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            this.progressPanel1.Click += new System.EventHandler(this.progressPanel1_Click);
            // 
            // gcInvStoreQtyAudit
            // 
            this.tablePanel1.SetColumn(this.gcInvStoreQtyAudit, 0);
            this.gcInvStoreQtyAudit.DataSource = this.bsInvStoreQtyAudits;
            this.gcInvStoreQtyAudit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInvStoreQtyAudit.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcInvStoreQtyAudit.Location = new System.Drawing.Point(3, 4);
            this.gcInvStoreQtyAudit.MainView = this.gvInvStoreQtyAudit;
            this.gcInvStoreQtyAudit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcInvStoreQtyAudit.Name = "gcInvStoreQtyAudit";
            this.tablePanel1.SetRow(this.gcInvStoreQtyAudit, 0);
            this.gcInvStoreQtyAudit.Size = new System.Drawing.Size(1036, 642);
            this.gcInvStoreQtyAudit.TabIndex = 0;
            this.gcInvStoreQtyAudit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInvStoreQtyAudit});
            // 
            // bsInvStoreQtyAudits
            // 
            this.bsInvStoreQtyAudits.DataSource = typeof(EntityServices.ViewModels.InvStoreQtyAuditViewModel);
            // 
            // gvInvStoreQtyAudit
            // 
            this.gvInvStoreQtyAudit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvGroupName,
            this.colSku,
            this.colDescription,
            this.colChangedReason,
            this.colInitialQty,
            this.colResultingQty,
            this.colQuantityType,
            this.colSkuExtended,
            this.colTransactionNum,
            this.colPurchaseOrderNum,
            this.colIncrement,
            this.colColor,
            this.colSize1,
            this.colSize2,
            this.colReceivingNum,
            this.colQtyChanged,
            this.colCreateDate,
            this.colUserName,
            this.colTransferNum,
            this.colWorkstationName,
            this.colQuantityTypeDescription,
            this.colDocType,
            this.colVendorName});
            this.gvInvStoreQtyAudit.DetailHeight = 458;
            this.gvInvStoreQtyAudit.GridControl = this.gcInvStoreQtyAudit;
            this.gvInvStoreQtyAudit.GroupCount = 2;
            this.gvInvStoreQtyAudit.Name = "gvInvStoreQtyAudit";
            this.gvInvStoreQtyAudit.OptionsBehavior.Editable = false;
            this.gvInvStoreQtyAudit.OptionsView.ShowAutoFilterRow = true;
            this.gvInvStoreQtyAudit.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colInvGroupName, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDocType, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colWorkstationName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvInvStoreQtyAudit.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(
                this.gvInvStoreQtyAudit_ColumnWidthChanged);
            this.gvInvStoreQtyAudit.ColumnPositionChanged +=
                new System.EventHandler(this.gvInvStoreQtyAudit_ColumnPositionChanged);
            // 
            // colInvGroupName
            // 
            this.colInvGroupName.FieldName = "InvGroupName";
            this.colInvGroupName.MinWidth = 23;
            this.colInvGroupName.Name = "colInvGroupName";
            this.colInvGroupName.OptionsColumn.ReadOnly = true;
            this.colInvGroupName.Visible = true;
            this.colInvGroupName.VisibleIndex = 0;
            this.colInvGroupName.Width = 135;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.MinWidth = 23;
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.ReadOnly = true;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 7;
            this.colSku.Width = 40;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.MinWidth = 23;
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 9;
            this.colDescription.Width = 86;
            // 
            // colChangedReason
            // 
            this.colChangedReason.FieldName = "ChangedReason";
            this.colChangedReason.MinWidth = 23;
            this.colChangedReason.Name = "colChangedReason";
            this.colChangedReason.OptionsColumn.ReadOnly = true;
            this.colChangedReason.Width = 119;
            // 
            // colInitialQty
            // 
            this.colInitialQty.Caption = "Initial Qty";
            this.colInitialQty.FieldName = "DisplayInitQty";
            this.colInitialQty.MinWidth = 23;
            this.colInitialQty.Name = "colInitialQty";
            this.colInitialQty.OptionsColumn.ReadOnly = true;
            this.colInitialQty.Visible = true;
            this.colInitialQty.VisibleIndex = 15;
            this.colInitialQty.Width = 73;
            // 
            // colResultingQty
            // 
            this.colResultingQty.Caption = "Resulting Qty";
            this.colResultingQty.FieldName = "DisplayResultingQty";
            this.colResultingQty.MinWidth = 23;
            this.colResultingQty.Name = "colResultingQty";
            this.colResultingQty.OptionsColumn.ReadOnly = true;
            this.colResultingQty.Visible = true;
            this.colResultingQty.VisibleIndex = 17;
            this.colResultingQty.Width = 97;
            // 
            // colQuantityType
            // 
            this.colQuantityType.FieldName = "QuantityType";
            this.colQuantityType.MinWidth = 23;
            this.colQuantityType.Name = "colQuantityType";
            this.colQuantityType.OptionsColumn.ReadOnly = true;
            this.colQuantityType.Visible = true;
            this.colQuantityType.VisibleIndex = 14;
            this.colQuantityType.Width = 119;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.MinWidth = 23;
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.ReadOnly = true;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 8;
            this.colSkuExtended.Width = 98;
            // 
            // colTransactionNum
            // 
            this.colTransactionNum.FieldName = "TransactionNum";
            this.colTransactionNum.MinWidth = 23;
            this.colTransactionNum.Name = "colTransactionNum";
            this.colTransactionNum.OptionsColumn.ReadOnly = true;
            this.colTransactionNum.Visible = true;
            this.colTransactionNum.VisibleIndex = 5;
            this.colTransactionNum.Width = 119;
            // 
            // colPurchaseOrderNum
            // 
            this.colPurchaseOrderNum.Caption = "PO Num";
            this.colPurchaseOrderNum.FieldName = "PurchaseOrderNum";
            this.colPurchaseOrderNum.MinWidth = 23;
            this.colPurchaseOrderNum.Name = "colPurchaseOrderNum";
            this.colPurchaseOrderNum.OptionsColumn.ReadOnly = true;
            this.colPurchaseOrderNum.Visible = true;
            this.colPurchaseOrderNum.VisibleIndex = 3;
            this.colPurchaseOrderNum.Width = 69;
            // 
            // colIncrement
            // 
            this.colIncrement.FieldName = "Increment";
            this.colIncrement.MinWidth = 23;
            this.colIncrement.Name = "colIncrement";
            this.colIncrement.OptionsColumn.ReadOnly = true;
            this.colIncrement.Visible = true;
            this.colIncrement.VisibleIndex = 13;
            this.colIncrement.Width = 77;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.MinWidth = 23;
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 12;
            this.colColor.Width = 52;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.MinWidth = 23;
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.ReadOnly = true;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 10;
            this.colSize1.Width = 50;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.MinWidth = 23;
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.ReadOnly = true;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 11;
            this.colSize2.Width = 50;
            // 
            // colReceivingNum
            // 
            this.colReceivingNum.FieldName = "ReceivingNum";
            this.colReceivingNum.Name = "colReceivingNum";
            this.colReceivingNum.OptionsColumn.ReadOnly = true;
            this.colReceivingNum.Visible = true;
            this.colReceivingNum.VisibleIndex = 4;
            this.colReceivingNum.Width = 107;
            // 
            // colQtyChanged
            // 
            this.colQtyChanged.Caption = "Qty Changed";
            this.colQtyChanged.FieldName = "DisplayQtyChanged";
            this.colQtyChanged.Name = "colQtyChanged";
            this.colQtyChanged.Visible = true;
            this.colQtyChanged.VisibleIndex = 16;
            this.colQtyChanged.Width = 96;
            // 
            // colCreateDate
            // 
            this.colCreateDate.DisplayFormat.FormatString = "G";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 2;
            this.colCreateDate.Width = 89;
            // 
            // colUserName
            // 
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 1;
            this.colUserName.Width = 125;
            // 
            // colTransferNum
            // 
            this.colTransferNum.FieldName = "TransferNum";
            this.colTransferNum.Name = "colTransferNum";
            this.colTransferNum.OptionsColumn.AllowEdit = false;
            this.colTransferNum.Visible = true;
            this.colTransferNum.VisibleIndex = 18;
            this.colTransferNum.Width = 100;
            // 
            // colWorkstationName
            // 
            this.colWorkstationName.FieldName = "WorkstationName";
            this.colWorkstationName.Name = "colWorkstationName";
            this.colWorkstationName.OptionsColumn.AllowEdit = false;
            this.colWorkstationName.Visible = true;
            this.colWorkstationName.VisibleIndex = 0;
            this.colWorkstationName.Width = 142;
            // 
            // colQuantityTypeDescription
            // 
            this.colQuantityTypeDescription.Caption = "Qty Type Desc.";
            this.colQuantityTypeDescription.FieldName = "QuantityTypeDescription";
            this.colQuantityTypeDescription.Name = "colQuantityTypeDescription";
            this.colQuantityTypeDescription.Width = 120;
            // 
            // colDocType
            // 
            this.colDocType.FieldName = "DocType";
            this.colDocType.Name = "colDocType";
            this.colDocType.OptionsColumn.AllowEdit = false;
            this.colDocType.Visible = true;
            this.colDocType.VisibleIndex = 0;
            this.colDocType.Width = 125;
            // 
            // colVendorName
            // 
            this.colVendorName.FieldName = "VendorName";
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.OptionsColumn.AllowEdit = false;
            this.colVendorName.Visible = true;
            this.colVendorName.VisibleIndex = 6;
            // 
            // bgwLoadDataset
            // 
            this.bgwLoadDataset.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadDataset_DoWork);
            this.bgwLoadDataset.RunWorkerCompleted +=
                new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadDataset_RunWorkerCompleted);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolValidateFromHere});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(221, 26);
            // 
            // toolValidateFromHere
            // 
            this.toolValidateFromHere.Name = "toolValidateFromHere";
            this.toolValidateFromHere.Size = new System.Drawing.Size(220, 22);
            this.toolValidateFromHere.Text = "Validate From Here Forward";
            this.toolValidateFromHere.Click += new System.EventHandler(this.toolValidateFromHere_Click);
            // 
            // ViewInvStoreQtyAudits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1277, 650);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ViewInvStoreQtyAudits.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ViewInvStoreQtyAudits";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "View Inventory Stock Quantity Audits";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ViewInvStockQtyAudits_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcInvStoreQtyAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvStoreQtyAudits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvStoreQtyAudit)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private System.Windows.Forms.BindingSource bsInvStoreQtyAudits;
        private DevExpress.XtraGrid.GridControl gcInvStoreQtyAudit;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInvStoreQtyAudit;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colChangedReason;
        private DevExpress.XtraGrid.Columns.GridColumn colInitialQty;
        private DevExpress.XtraGrid.Columns.GridColumn colResultingQty;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityType;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionNum;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchaseOrderNum;
        private DevExpress.XtraGrid.Columns.GridColumn colIncrement;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivingNum;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.ComponentModel.BackgroundWorker bgwLoadDataset;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyChanged;
        private UserControls.Widgets.MultiSelectInvGroups multiSelectInvGroups1;
        private DevExpress.XtraEditors.SimpleButton btnApplyFilters;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferNum;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolValidateFromHere;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkstationName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityTypeDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDocType;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        private UserControls.Widgets.DateRangeWidget dateRangeWidget1;
    }
}
