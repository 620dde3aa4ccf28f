namespace HeadOffice2_5.PurchaseOrderForms
{
    partial class ImportPurchaseOrderForm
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportPurchaseOrderForm));
            this.gvImportDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcImportHeaders = new DevExpress.XtraGrid.GridControl();
            this.bsImportHeaders = new System.Windows.Forms.BindingSource(this.components);
            this.gvImportHeaders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinationStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinationStoreZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnImportSelected = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.progressImportHeaders = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwImportHeaders = new System.ComponentModel.BackgroundWorker();
            this.colShipByDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcImportHeaders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImportHeaders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportHeaders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // gvImportDetails
            // 
            this.gvImportDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colVendorItemNum,
            this.colDescription,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colQuantity,
            this.colCost});
            this.gvImportDetails.GridControl = this.gcImportHeaders;
            this.gvImportDetails.Name = "gvImportDetails";
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            // 
            // colVendorItemNum
            // 
            this.colVendorItemNum.FieldName = "VendorItemNum";
            this.colVendorItemNum.Name = "colVendorItemNum";
            this.colVendorItemNum.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum.Visible = true;
            this.colVendorItemNum.VisibleIndex = 1;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 3;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 4;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 5;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 6;
            // 
            // colCost
            // 
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 7;
            // 
            // gcImportHeaders
            // 
            this.tablePanel1.SetColumn(this.gcImportHeaders, 1);
            this.gcImportHeaders.DataSource = this.bsImportHeaders;
            this.gcImportHeaders.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvImportDetails;
            gridLevelNode1.RelationName = "ImportDetails";
            this.gcImportHeaders.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcImportHeaders.Location = new System.Drawing.Point(253, 29);
            this.gcImportHeaders.MainView = this.gvImportHeaders;
            this.gcImportHeaders.Name = "gcImportHeaders";
            this.gcImportHeaders.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
            this.tablePanel1.SetRow(this.gcImportHeaders, 1);
            this.gcImportHeaders.ShowOnlyPredefinedDetails = true;
            this.gcImportHeaders.Size = new System.Drawing.Size(865, 584);
            this.gcImportHeaders.TabIndex = 1;
            this.gcImportHeaders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvImportHeaders,
            this.gvImportDetails});
            // 
            // bsImportHeaders
            // 
            this.bsImportHeaders.DataSource = typeof(HeadOffice2_5.ViewModels.ImportPurchaseOrderViewModel);
            // 
            // gvImportHeaders
            // 
            this.gvImportHeaders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colDestinationStoreName,
            this.colDestinationStoreZip,
            this.colVendorName,
            this.colInvoiceNumber,
            this.colOrderDate,
            this.colShipByDate,
            this.colCancelDate});
            this.gvImportHeaders.GridControl = this.gcImportHeaders;
            this.gvImportHeaders.Name = "gvImportHeaders";
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            // 
            // colDestinationStoreName
            // 
            this.colDestinationStoreName.FieldName = "DestinationStoreName";
            this.colDestinationStoreName.Name = "colDestinationStoreName";
            this.colDestinationStoreName.OptionsColumn.AllowEdit = false;
            this.colDestinationStoreName.Visible = true;
            this.colDestinationStoreName.VisibleIndex = 1;
            // 
            // colDestinationStoreZip
            // 
            this.colDestinationStoreZip.FieldName = "DestinationStoreZip";
            this.colDestinationStoreZip.Name = "colDestinationStoreZip";
            this.colDestinationStoreZip.OptionsColumn.AllowEdit = false;
            this.colDestinationStoreZip.Visible = true;
            this.colDestinationStoreZip.VisibleIndex = 2;
            // 
            // colVendorName
            // 
            this.colVendorName.FieldName = "VendorName";
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.OptionsColumn.AllowEdit = false;
            this.colVendorName.Visible = true;
            this.colVendorName.VisibleIndex = 3;
            // 
            // colInvoiceNumber
            // 
            this.colInvoiceNumber.FieldName = "InvoiceNumber";
            this.colInvoiceNumber.Name = "colInvoiceNumber";
            this.colInvoiceNumber.Visible = true;
            this.colInvoiceNumber.VisibleIndex = 4;
            // 
            // colOrderDate
            // 
            this.colOrderDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colOrderDate.FieldName = "OrderDate";
            this.colOrderDate.Name = "colOrderDate";
            this.colOrderDate.Visible = true;
            this.colOrderDate.VisibleIndex = 5;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 250F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel1.Controls.Add(this.gcImportHeaders);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1121, 616);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 0);
            this.stackPanel1.Controls.Add(this.btnImportSelected);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Controls.Add(this.progressImportHeaders);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(3, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.tablePanel1.SetRowSpan(this.stackPanel1, 2);
            this.stackPanel1.Size = new System.Drawing.Size(244, 610);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnImportSelected
            // 
            this.btnImportSelected.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnImportSelected.Appearance.Options.UseBackColor = true;
            this.btnImportSelected.Location = new System.Drawing.Point(2, 3);
            this.btnImportSelected.Name = "btnImportSelected";
            this.btnImportSelected.Size = new System.Drawing.Size(240, 30);
            this.btnImportSelected.TabIndex = 1;
            this.btnImportSelected.Text = "Import Selected";
            this.btnImportSelected.Click += new System.EventHandler(this.btnImportSelected_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(2, 39);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(240, 30);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // progressImportHeaders
            // 
            this.progressImportHeaders.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressImportHeaders.Appearance.Options.UseBackColor = true;
            this.progressImportHeaders.Description = "Processing....";
            this.progressImportHeaders.Location = new System.Drawing.Point(2, 75);
            this.progressImportHeaders.Name = "progressImportHeaders";
            this.progressImportHeaders.Size = new System.Drawing.Size(240, 66);
            this.progressImportHeaders.TabIndex = 2;
            this.progressImportHeaders.Text = "progressPanel1";
            // 
            // bgwImportHeaders
            // 
            this.bgwImportHeaders.WorkerReportsProgress = true;
            this.bgwImportHeaders.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwImportHeaders_DoWork);
            this.bgwImportHeaders.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwImportHeaders_ProgressChanged);
            this.bgwImportHeaders.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwImportHeaders_RunWorkerCompleted);
            // 
            // colShipByDate
            // 
            this.colShipByDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colShipByDate.FieldName = "ShipByDate";
            this.colShipByDate.Name = "colShipByDate";
            this.colShipByDate.Visible = true;
            this.colShipByDate.VisibleIndex = 6;
            // 
            // colCancelDate
            // 
            this.colCancelDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colCancelDate.FieldName = "CancelDate";
            this.colCancelDate.Name = "colCancelDate";
            this.colCancelDate.Visible = true;
            this.colCancelDate.VisibleIndex = 7;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // ImportPurchaseOrderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 616);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ImportPurchaseOrderForm.IconOptions.Icon")));
            this.Name = "ImportPurchaseOrderForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ImportPuchaseOrderForm";
            this.Load += new System.EventHandler(this.ImportPuchaseOrderForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvImportDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcImportHeaders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImportHeaders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportHeaders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraGrid.GridControl gcImportHeaders;
        private System.Windows.Forms.BindingSource bsImportHeaders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvImportDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Views.Grid.GridView gvImportHeaders;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationStoreZip;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDate;
        private RT_CoreUi.Controls.SimpleButton_Success btnImportSelected;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private System.ComponentModel.BackgroundWorker bgwImportHeaders;
        private DevExpress.XtraWaitForm.ProgressPanel progressImportHeaders;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colShipByDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelDate;
    }
}
