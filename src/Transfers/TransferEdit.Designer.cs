// Designer half of TransferEdit: its InitializeComponent, written for the fields and handlers that its code files declare.
namespace HeadOffice2_5.Transfers
{
    partial class TransferEdit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTransferNum = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblStoreNameSource = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblStoreNameDestination = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblStartDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblShipDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblReceiveDate = new DevExpress.XtraEditors.LabelControl();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.barcodeQtyScan1 = new HeadOffice2_5.UserControls.Widgets.BarcodeQtyScan();
            this.btnSaveChanges = new RT_CoreUi.Controls.SimpleButton_Success();
            this.btnSelectProducts = new DevExpress.XtraEditors.SimpleButton();
            this.btnMarkRequested = new DevExpress.XtraEditors.SimpleButton();
            this.btnShipTransfer = new DevExpress.XtraEditors.SimpleButton();
            this.btnReceiveTransfer = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelTransfer = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewComments = new RT_CoreUi.Controls.SimpleButton_Question();
            this.btnImportCounts = new RT_CoreUi.Controls.SimpleButton_Question();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.progressPanel2 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.progressPanel3 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.progressImportCounts = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSourceOnHandQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrintLabels = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgwShipEntities = new System.ComponentModel.BackgroundWorker();
            this.bgwReceiving = new System.ComponentModel.BackgroundWorker();
            this.bgwCancel = new System.ComponentModel.BackgroundWorker();
            this.bgwImportCounts = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 220F)});
            this.tablePanel1.Controls.Add(this.tablePanel2);
            this.tablePanel1.Controls.Add(this.gridControl1);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 120F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.tablePanel1.Size = new System.Drawing.Size(976, 565);
            this.tablePanel1.TabIndex = 0;
            // 
            // tablePanel2
            // 
            this.tablePanel1.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 90F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 90F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel2.Controls.Add(this.labelControl1);
            this.tablePanel2.Controls.Add(this.txtTransferNum);
            this.tablePanel2.Controls.Add(this.labelControl2);
            this.tablePanel2.Controls.Add(this.lblStoreNameSource);
            this.tablePanel2.Controls.Add(this.labelControl3);
            this.tablePanel2.Controls.Add(this.lblStoreNameDestination);
            this.tablePanel2.Controls.Add(this.labelControl4);
            this.tablePanel2.Controls.Add(this.lblCurrentStatus);
            this.tablePanel2.Controls.Add(this.labelControl5);
            this.tablePanel2.Controls.Add(this.lblStartDate);
            this.tablePanel2.Controls.Add(this.labelControl6);
            this.tablePanel2.Controls.Add(this.lblShipDate);
            this.tablePanel2.Controls.Add(this.labelControl7);
            this.tablePanel2.Controls.Add(this.lblReceiveDate);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel1.SetRow(this.tablePanel2, 0);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel2.Size = new System.Drawing.Size(750, 114);
            this.tablePanel2.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.tablePanel2.SetColumn(this.labelControl1, 0);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel2.SetRow(this.labelControl1, 0);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Transfer #:";
            // 
            // txtTransferNum
            // 
            this.tablePanel2.SetColumn(this.txtTransferNum, 1);
            this.txtTransferNum.Name = "txtTransferNum";
            this.tablePanel2.SetRow(this.txtTransferNum, 0);
            this.txtTransferNum.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.tablePanel2.SetColumn(this.labelControl2, 0);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel2.SetRow(this.labelControl2, 1);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Source:";
            // 
            // lblStoreNameSource
            // 
            this.tablePanel2.SetColumn(this.lblStoreNameSource, 1);
            this.lblStoreNameSource.Name = "lblStoreNameSource";
            this.tablePanel2.SetRow(this.lblStoreNameSource, 1);
            this.lblStoreNameSource.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.tablePanel2.SetColumn(this.labelControl3, 0);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel2.SetRow(this.labelControl3, 2);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Destination:";
            // 
            // lblStoreNameDestination
            // 
            this.tablePanel2.SetColumn(this.lblStoreNameDestination, 1);
            this.lblStoreNameDestination.Name = "lblStoreNameDestination";
            this.tablePanel2.SetRow(this.lblStoreNameDestination, 2);
            this.lblStoreNameDestination.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.tablePanel2.SetColumn(this.labelControl4, 2);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel2.SetRow(this.labelControl4, 0);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Status:";
            // 
            // lblCurrentStatus
            // 
            this.tablePanel2.SetColumn(this.lblCurrentStatus, 3);
            this.lblCurrentStatus.Name = "lblCurrentStatus";
            this.tablePanel2.SetRow(this.lblCurrentStatus, 0);
            this.lblCurrentStatus.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.tablePanel2.SetColumn(this.labelControl5, 2);
            this.labelControl5.Name = "labelControl5";
            this.tablePanel2.SetRow(this.labelControl5, 1);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Start Date:";
            // 
            // lblStartDate
            // 
            this.tablePanel2.SetColumn(this.lblStartDate, 3);
            this.lblStartDate.Name = "lblStartDate";
            this.tablePanel2.SetRow(this.lblStartDate, 1);
            this.lblStartDate.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.tablePanel2.SetColumn(this.labelControl6, 2);
            this.labelControl6.Name = "labelControl6";
            this.tablePanel2.SetRow(this.labelControl6, 2);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Ship Date:";
            // 
            // lblShipDate
            // 
            this.tablePanel2.SetColumn(this.lblShipDate, 3);
            this.lblShipDate.Name = "lblShipDate";
            this.tablePanel2.SetRow(this.lblShipDate, 2);
            this.lblShipDate.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.tablePanel2.SetColumn(this.labelControl7, 2);
            this.labelControl7.Name = "labelControl7";
            this.tablePanel2.SetRow(this.labelControl7, 3);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "Receive Date:";
            // 
            // lblReceiveDate
            // 
            this.tablePanel2.SetColumn(this.lblReceiveDate, 3);
            this.lblReceiveDate.Name = "lblReceiveDate";
            this.tablePanel2.SetRow(this.lblReceiveDate, 3);
            this.lblReceiveDate.TabIndex = 13;
            // 
            // gridControl1
            // 
            this.tablePanel1.SetColumn(this.gridControl1, 0);
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.tablePanel1.SetRow(this.gridControl1, 1);
            this.gridControl1.Size = new System.Drawing.Size(750, 439);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQuantity,
            this.colSku,
            this.colSkuExtended,
            this.colDescription,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colSourceOnHandQty,
            this.colAverageCost,
            this.colPrintLabels});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 0;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 1;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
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
            // colSourceOnHandQty
            // 
            this.colSourceOnHandQty.FieldName = "SourceOnHandQty";
            this.colSourceOnHandQty.Name = "colSourceOnHandQty";
            this.colSourceOnHandQty.OptionsColumn.AllowEdit = false;
            this.colSourceOnHandQty.Visible = true;
            this.colSourceOnHandQty.VisibleIndex = 6;
            // 
            // colAverageCost
            // 
            this.colAverageCost.FieldName = "AverageCost";
            this.colAverageCost.Name = "colAverageCost";
            this.colAverageCost.OptionsColumn.AllowEdit = false;
            // 
            // colPrintLabels
            // 
            this.colPrintLabels.FieldName = "PrintLabels";
            this.colPrintLabels.Name = "colPrintLabels";
            this.colPrintLabels.Visible = true;
            this.colPrintLabels.VisibleIndex = 7;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.barcodeQtyScan1);
            this.stackPanel1.Controls.Add(this.btnSaveChanges);
            this.stackPanel1.Controls.Add(this.btnSelectProducts);
            this.stackPanel1.Controls.Add(this.btnMarkRequested);
            this.stackPanel1.Controls.Add(this.btnShipTransfer);
            this.stackPanel1.Controls.Add(this.btnReceiveTransfer);
            this.stackPanel1.Controls.Add(this.btnCancelTransfer);
            this.stackPanel1.Controls.Add(this.btnViewComments);
            this.stackPanel1.Controls.Add(this.btnImportCounts);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Controls.Add(this.progressPanel2);
            this.stackPanel1.Controls.Add(this.progressPanel3);
            this.stackPanel1.Controls.Add(this.progressImportCounts);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.tablePanel1.SetRowSpan(this.stackPanel1, 2);
            this.stackPanel1.Size = new System.Drawing.Size(214, 557);
            this.stackPanel1.TabIndex = 3;
            // 
            // barcodeQtyScan1
            // 
            this.barcodeQtyScan1.MinimumSize = new System.Drawing.Size(186, 122);
            this.barcodeQtyScan1.Name = "barcodeQtyScan1";
            this.barcodeQtyScan1.Size = new System.Drawing.Size(207, 122);
            this.barcodeQtyScan1.TabIndex = 0;
            // 
            // btnSaveChanges
            // 
            this.btnSaveChanges.Name = "btnSaveChanges";
            this.btnSaveChanges.Size = new System.Drawing.Size(208, 27);
            this.btnSaveChanges.TabIndex = 1;
            this.btnSaveChanges.Text = "Save Changes";
            this.btnSaveChanges.Click += new System.EventHandler(this.btnSaveChanges_Click);
            // 
            // btnSelectProducts
            // 
            this.btnSelectProducts.Name = "btnSelectProducts";
            this.btnSelectProducts.Size = new System.Drawing.Size(208, 27);
            this.btnSelectProducts.TabIndex = 2;
            this.btnSelectProducts.Text = "Select Products";
            this.btnSelectProducts.Click += new System.EventHandler(this.btnAddProducts_Click);
            // 
            // btnMarkRequested
            // 
            this.btnMarkRequested.Name = "btnMarkRequested";
            this.btnMarkRequested.Size = new System.Drawing.Size(208, 27);
            this.btnMarkRequested.TabIndex = 3;
            this.btnMarkRequested.Text = "Mark As Requested";
            this.btnMarkRequested.Click += new System.EventHandler(this.btnMarkRequested_Click);
            // 
            // btnShipTransfer
            // 
            this.btnShipTransfer.Name = "btnShipTransfer";
            this.btnShipTransfer.Size = new System.Drawing.Size(208, 27);
            this.btnShipTransfer.TabIndex = 4;
            this.btnShipTransfer.Text = "Ship Transfer";
            this.btnShipTransfer.Click += new System.EventHandler(this.btnShipTransfer_Click);
            // 
            // btnReceiveTransfer
            // 
            this.btnReceiveTransfer.Name = "btnReceiveTransfer";
            this.btnReceiveTransfer.Size = new System.Drawing.Size(208, 27);
            this.btnReceiveTransfer.TabIndex = 5;
            this.btnReceiveTransfer.Text = "Receive Transfer";
            this.btnReceiveTransfer.Click += new System.EventHandler(this.btnReceiveTransfer_Click);
            // 
            // btnCancelTransfer
            // 
            this.btnCancelTransfer.Name = "btnCancelTransfer";
            this.btnCancelTransfer.Size = new System.Drawing.Size(208, 27);
            this.btnCancelTransfer.TabIndex = 6;
            this.btnCancelTransfer.Text = "Cancel Transfer";
            this.btnCancelTransfer.Click += new System.EventHandler(this.btnCancelTransfer_Click);
            // 
            // btnViewComments
            // 
            this.btnViewComments.Name = "btnViewComments";
            this.btnViewComments.Size = new System.Drawing.Size(208, 27);
            this.btnViewComments.TabIndex = 7;
            this.btnViewComments.Text = "View Comments";
            this.btnViewComments.Click += new System.EventHandler(this.btnViewComments_Click);
            // 
            // btnImportCounts
            // 
            this.btnImportCounts.Name = "btnImportCounts";
            this.btnImportCounts.Size = new System.Drawing.Size(208, 27);
            this.btnImportCounts.TabIndex = 8;
            this.btnImportCounts.Text = "Import Counts";
            this.btnImportCounts.Click += new System.EventHandler(this.btnImportCounts_Click);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(208, 27);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Caption = "Please Wait";
            this.progressPanel1.Description = "Shipping Transfer";
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(205, 66);
            this.progressPanel1.TabIndex = 10;
            this.progressPanel1.Visible = false;
            // 
            // progressPanel2
            // 
            this.progressPanel2.Caption = "Please Wait";
            this.progressPanel2.Description = "Receiving Transfer";
            this.progressPanel2.Name = "progressPanel2";
            this.progressPanel2.Size = new System.Drawing.Size(205, 66);
            this.progressPanel2.TabIndex = 11;
            this.progressPanel2.Visible = false;
            // 
            // progressPanel3
            // 
            this.progressPanel3.Caption = "Please Wait";
            this.progressPanel3.Description = "Canceling Transfer";
            this.progressPanel3.Name = "progressPanel3";
            this.progressPanel3.Size = new System.Drawing.Size(205, 66);
            this.progressPanel3.TabIndex = 12;
            this.progressPanel3.Visible = false;
            // 
            // progressImportCounts
            // 
            this.progressImportCounts.Caption = "Please Wait";
            this.progressImportCounts.Description = "Importing Counts";
            this.progressImportCounts.Name = "progressImportCounts";
            this.progressImportCounts.Size = new System.Drawing.Size(205, 66);
            this.progressImportCounts.TabIndex = 13;
            this.progressImportCounts.Visible = false;
            // 
            // bgwShipEntities
            // 
            this.bgwShipEntities.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwShipEntities_DoWork);
            this.bgwShipEntities.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwShipEntities_RunWorkerCompleted);
            // 
            // bgwReceiving
            // 
            this.bgwReceiving.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwReceiving_DoWork);
            this.bgwReceiving.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwReceiving_RunWorkerCompleted);
            // 
            // bgwCancel
            // 
            this.bgwCancel.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCancel_DoWork);
            this.bgwCancel.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCancel_RunWorkerCompleted);
            // 
            // bgwImportCounts
            // 
            this.bgwImportCounts.WorkerReportsProgress = true;
            this.bgwImportCounts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwImportCounts_DoWork);
            this.bgwImportCounts.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwImportCounts_ProgressChanged);
            this.bgwImportCounts.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwImportCounts_RunWorkerCompleted);
            // 
            // TransferEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 565);
            this.Controls.Add(this.tablePanel1);
            this.Name = "TransferEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transfer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TransferEdit_FormClosing);
            this.Load += new System.EventHandler(this.TransferEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
