namespace HeadOffice2_5.Transfers
{
    partial class CreateTransfer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateTransfer));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.barcodeQtyScan1 = new HeadOffice2_5.UserControls.Widgets.BarcodeQtyScan();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveDetail = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectProducts = new DevExpress.XtraEditors.SimpleButton();
            this.btnProductsByStyle = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewComments = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportCounts = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.progressImportCounts = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gcTransferDetails = new DevExpress.XtraGrid.GridControl();
            this.bsProductsToTransfer = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMSRP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInitialPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinAdvertisedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrentStore = new DevExpress.XtraEditors.TextEdit();
            this.txtWorkstation = new DevExpress.XtraEditors.TextEdit();
            this.txtEmployee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTransferNum = new DevExpress.XtraEditors.LabelControl();
            this.lblEmployee = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkstation = new DevExpress.XtraEditors.LabelControl();
            this.spinFreight = new DevExpress.XtraEditors.SpinEdit();
            this.dateTransfer = new DevExpress.XtraEditors.DateEdit();
            this.groupDestination = new DevExpress.XtraEditors.GroupControl();
            this.lblDestinationCityStateZip = new DevExpress.XtraEditors.LabelControl();
            this.lblDestinationAddress = new DevExpress.XtraEditors.LabelControl();
            this.lookupDestination = new DevExpress.XtraEditors.LookUpEdit();
            this.bsInvGroupSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupSource = new DevExpress.XtraEditors.GroupControl();
            this.lblSourceCityStateZip = new DevExpress.XtraEditors.LabelControl();
            this.lblSourceAddress = new DevExpress.XtraEditors.LabelControl();
            this.lookupSource = new DevExpress.XtraEditors.LookUpEdit();
            this.bgwLoadInvGroups = new System.ComponentModel.BackgroundWorker();
            this.bgwCreateTransfer = new System.ComponentModel.BackgroundWorker();
            this.bsInvGroupDest = new System.Windows.Forms.BindingSource(this.components);
            this.bgwImportCounts = new System.ComponentModel.BackgroundWorker();
            this.btnSaveAndShip = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransferDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductsToTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkstation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFreight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTransfer.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTransfer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDestination)).BeginInit();
            this.groupDestination.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupDestination.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvGroupSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSource)).BeginInit();
            this.groupSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvGroupDest)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30.83F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 22.14F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 22.03F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 25F)});
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.gcTransferDetails);
            this.tablePanel1.Controls.Add(this.groupControl1);
            this.tablePanel1.Controls.Add(this.groupDestination);
            this.tablePanel1.Controls.Add(this.groupSource);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 156F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 73.36F)});
            this.tablePanel1.Size = new System.Drawing.Size(976, 565);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanel1, 3);
            this.stackPanel1.Controls.Add(this.barcodeQtyScan1);
            this.stackPanel1.Controls.Add(this.btnSave);
            this.stackPanel1.Controls.Add(this.btnSaveAndShip);
            this.stackPanel1.Controls.Add(this.btnRemoveDetail);
            this.stackPanel1.Controls.Add(this.btnClear);
            this.stackPanel1.Controls.Add(this.btnSelectProducts);
            this.stackPanel1.Controls.Add(this.btnProductsByStyle);
            this.stackPanel1.Controls.Add(this.btnViewComments);
            this.stackPanel1.Controls.Add(this.btnImportCounts);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Controls.Add(this.progressImportCounts);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(759, 4);
            this.stackPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.tablePanel1.SetRowSpan(this.stackPanel1, 3);
            this.stackPanel1.Size = new System.Drawing.Size(214, 557);
            this.stackPanel1.TabIndex = 4;
            this.stackPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.stackPanel1_Paint);
            // 
            // barcodeQtyScan1
            // 
            this.barcodeQtyScan1.Location = new System.Drawing.Point(3, 3);
            this.barcodeQtyScan1.MinimumSize = new System.Drawing.Size(186, 122);
            this.barcodeQtyScan1.Name = "barcodeQtyScan1";
            this.barcodeQtyScan1.Size = new System.Drawing.Size(207, 122);
            this.barcodeQtyScan1.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(3, 132);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(208, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save As Building";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRemoveDetail
            // 
            this.btnRemoveDetail.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRemoveDetail.Appearance.Options.UseBackColor = true;
            this.btnRemoveDetail.Location = new System.Drawing.Point(3, 201);
            this.btnRemoveDetail.Name = "btnRemoveDetail";
            this.btnRemoveDetail.Size = new System.Drawing.Size(208, 27);
            this.btnRemoveDetail.TabIndex = 4;
            this.btnRemoveDetail.Text = "Remove Transfer Detail";
            this.btnRemoveDetail.Click += new System.EventHandler(this.btnRemoveDetail_Click);
            // 
            // btnClear
            // 
            this.btnClear.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnClear.Appearance.Options.UseBackColor = true;
            this.btnClear.Location = new System.Drawing.Point(3, 235);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(208, 27);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "Clear Transfer Details";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSelectProducts
            // 
            this.btnSelectProducts.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnSelectProducts.Appearance.Options.UseBackColor = true;
            this.btnSelectProducts.Location = new System.Drawing.Point(3, 270);
            this.btnSelectProducts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelectProducts.Name = "btnSelectProducts";
            this.btnSelectProducts.Size = new System.Drawing.Size(208, 27);
            this.btnSelectProducts.TabIndex = 2;
            this.btnSelectProducts.Text = "Select Products From Inventory";
            this.btnSelectProducts.Click += new System.EventHandler(this.btnSelectProducts_Click);
            // 
            // btnProductsByStyle
            // 
            this.btnProductsByStyle.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnProductsByStyle.Appearance.Options.UseBackColor = true;
            this.btnProductsByStyle.Location = new System.Drawing.Point(3, 305);
            this.btnProductsByStyle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnProductsByStyle.Name = "btnProductsByStyle";
            this.btnProductsByStyle.Size = new System.Drawing.Size(208, 27);
            this.btnProductsByStyle.TabIndex = 7;
            this.btnProductsByStyle.Text = "Select Products By Style";
            this.btnProductsByStyle.Click += new System.EventHandler(this.btnProductsByStyle_Click);
            // 
            // btnViewComments
            // 
            this.btnViewComments.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnViewComments.Appearance.Options.UseBackColor = true;
            this.btnViewComments.Location = new System.Drawing.Point(3, 340);
            this.btnViewComments.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnViewComments.Name = "btnViewComments";
            this.btnViewComments.Size = new System.Drawing.Size(208, 27);
            this.btnViewComments.TabIndex = 6;
            this.btnViewComments.Text = "View Comments";
            this.btnViewComments.Click += new System.EventHandler(this.btnViewComments_Click);
            // 
            // btnImportCounts
            // 
            this.btnImportCounts.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnImportCounts.Appearance.Options.UseBackColor = true;
            this.btnImportCounts.Location = new System.Drawing.Point(3, 375);
            this.btnImportCounts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnImportCounts.Name = "btnImportCounts";
            this.btnImportCounts.Size = new System.Drawing.Size(208, 27);
            this.btnImportCounts.TabIndex = 9;
            this.btnImportCounts.Text = "Import Counts";
            this.btnImportCounts.Click += new System.EventHandler(this.btnImportCounts_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Please Wait";
            this.progressPanel1.Description = "Creating Transfer";
            this.progressPanel1.Location = new System.Drawing.Point(4, 409);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(205, 66);
            this.progressPanel1.TabIndex = 5;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // progressImportCounts
            // 
            this.progressImportCounts.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressImportCounts.Appearance.Options.UseBackColor = true;
            this.progressImportCounts.Caption = "Please Wait";
            this.progressImportCounts.Description = "Importing Counts";
            this.progressImportCounts.Location = new System.Drawing.Point(4, 481);
            this.progressImportCounts.Name = "progressImportCounts";
            this.progressImportCounts.Size = new System.Drawing.Size(205, 66);
            this.progressImportCounts.TabIndex = 8;
            this.progressImportCounts.Text = "progressPanel2";
            this.progressImportCounts.Visible = false;
            // 
            // gcTransferDetails
            // 
            this.tablePanel1.SetColumn(this.gcTransferDetails, 0);
            this.tablePanel1.SetColumnSpan(this.gcTransferDetails, 3);
            this.gcTransferDetails.DataSource = this.bsProductsToTransfer;
            this.gcTransferDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTransferDetails.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcTransferDetails.Location = new System.Drawing.Point(3, 189);
            this.gcTransferDetails.MainView = this.gridView1;
            this.gcTransferDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcTransferDetails.Name = "gcTransferDetails";
            this.tablePanel1.SetRow(this.gcTransferDetails, 1);
            this.gcTransferDetails.Size = new System.Drawing.Size(750, 372);
            this.gcTransferDetails.TabIndex = 3;
            this.gcTransferDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bsProductsToTransfer
            // 
            this.bsProductsToTransfer.DataSource = typeof(HeadOffice2_5.ViewModels.TransferDetailViewModel);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQuantity,
            this.colSku,
            this.colSkuExtended,
            this.colBrand,
            this.colDescription,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colUDF1,
            this.colUDF2,
            this.colUDF3,
            this.colUDF4,
            this.colUDF5,
            this.colUDF6,
            this.colSize1,
            this.colSize1Description,
            this.colSize2,
            this.colSize2Description,
            this.colDepartment,
            this.colCategory,
            this.colSubCategory,
            this.colColor,
            this.colMSRP,
            this.colInitialPrice,
            this.colMinAdvertisedPrice,
            this.colAverageCost,
            this.colMargin,
            this.colSelected});
            this.gridView1.DetailHeight = 458;
            this.gridView1.GridControl = this.gcTransferDetails;
            this.gridView1.Name = "gridView1";
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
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
            // colBrand
            // 
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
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
            // colUDF1
            // 
            this.colUDF1.FieldName = "UDF1";
            this.colUDF1.Name = "colUDF1";
            this.colUDF1.OptionsColumn.AllowEdit = false;
            // 
            // colUDF2
            // 
            this.colUDF2.FieldName = "UDF2";
            this.colUDF2.Name = "colUDF2";
            this.colUDF2.OptionsColumn.AllowEdit = false;
            // 
            // colUDF3
            // 
            this.colUDF3.FieldName = "UDF3";
            this.colUDF3.Name = "colUDF3";
            this.colUDF3.OptionsColumn.AllowEdit = false;
            // 
            // colUDF4
            // 
            this.colUDF4.FieldName = "UDF4";
            this.colUDF4.Name = "colUDF4";
            this.colUDF4.OptionsColumn.AllowEdit = false;
            // 
            // colUDF5
            // 
            this.colUDF5.FieldName = "UDF5";
            this.colUDF5.Name = "colUDF5";
            this.colUDF5.OptionsColumn.AllowEdit = false;
            // 
            // colUDF6
            // 
            this.colUDF6.FieldName = "UDF6";
            this.colUDF6.Name = "colUDF6";
            this.colUDF6.OptionsColumn.AllowEdit = false;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 3;
            // 
            // colSize1Description
            // 
            this.colSize1Description.FieldName = "Size1Description";
            this.colSize1Description.Name = "colSize1Description";
            this.colSize1Description.OptionsColumn.AllowEdit = false;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 4;
            // 
            // colSize2Description
            // 
            this.colSize2Description.FieldName = "Size2Description";
            this.colSize2Description.Name = "colSize2Description";
            this.colSize2Description.OptionsColumn.AllowEdit = false;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            // 
            // colSubCategory
            // 
            this.colSubCategory.FieldName = "SubCategory";
            this.colSubCategory.Name = "colSubCategory";
            this.colSubCategory.OptionsColumn.AllowEdit = false;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 5;
            // 
            // colMSRP
            // 
            this.colMSRP.FieldName = "MSRP";
            this.colMSRP.Name = "colMSRP";
            this.colMSRP.OptionsColumn.AllowEdit = false;
            // 
            // colInitialPrice
            // 
            this.colInitialPrice.FieldName = "InitialPrice";
            this.colInitialPrice.Name = "colInitialPrice";
            this.colInitialPrice.OptionsColumn.AllowEdit = false;
            // 
            // colMinAdvertisedPrice
            // 
            this.colMinAdvertisedPrice.FieldName = "MinAdvertisedPrice";
            this.colMinAdvertisedPrice.Name = "colMinAdvertisedPrice";
            this.colMinAdvertisedPrice.OptionsColumn.AllowEdit = false;
            // 
            // colAverageCost
            // 
            this.colAverageCost.FieldName = "AverageCost";
            this.colAverageCost.Name = "colAverageCost";
            this.colAverageCost.OptionsColumn.AllowEdit = false;
            this.colAverageCost.Visible = true;
            this.colAverageCost.VisibleIndex = 6;
            // 
            // colMargin
            // 
            this.colMargin.FieldName = "Margin";
            this.colMargin.Name = "colMargin";
            this.colMargin.OptionsColumn.AllowEdit = false;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.OptionsColumn.AllowEdit = false;
            // 
            // groupControl1
            // 
            this.groupControl1.AutoSize = true;
            this.groupControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tablePanel1.SetColumn(this.groupControl1, 0);
            this.groupControl1.Controls.Add(this.tablePanel2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 4);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl1.Name = "groupControl1";
            this.tablePanel1.SetRow(this.groupControl1, 0);
            this.groupControl1.Size = new System.Drawing.Size(305, 177);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Transfer Info";
            // 
            // tablePanel2
            // 
            this.tablePanel2.AutoSize = true;
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26.85F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 33.15F)});
            this.tablePanel2.Controls.Add(this.labelControl2);
            this.tablePanel2.Controls.Add(this.txtCurrentStore);
            this.tablePanel2.Controls.Add(this.txtWorkstation);
            this.tablePanel2.Controls.Add(this.txtEmployee);
            this.tablePanel2.Controls.Add(this.labelControl1);
            this.tablePanel2.Controls.Add(this.lblTransferNum);
            this.tablePanel2.Controls.Add(this.lblEmployee);
            this.tablePanel2.Controls.Add(this.lblWorkstation);
            this.tablePanel2.Controls.Add(this.spinFreight);
            this.tablePanel2.Controls.Add(this.dateTransfer);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(2, 25);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel2.Size = new System.Drawing.Size(301, 150);
            this.tablePanel2.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.tablePanel2.SetColumn(this.labelControl2, 0);
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new System.Drawing.Point(3, 124);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel2.SetRow(this.labelControl2, 4);
            this.labelControl2.Size = new System.Drawing.Size(129, 17);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Freight Cost";
            // 
            // txtCurrentStore
            // 
            this.tablePanel2.SetColumn(this.txtCurrentStore, 1);
            this.txtCurrentStore.Location = new System.Drawing.Point(138, 3);
            this.txtCurrentStore.Name = "txtCurrentStore";
            this.tablePanel2.SetRow(this.txtCurrentStore, 0);
            this.txtCurrentStore.Size = new System.Drawing.Size(160, 24);
            this.txtCurrentStore.TabIndex = 4;
            // 
            // txtWorkstation
            // 
            this.tablePanel2.SetColumn(this.txtWorkstation, 1);
            this.txtWorkstation.Location = new System.Drawing.Point(138, 33);
            this.txtWorkstation.Name = "txtWorkstation";
            this.tablePanel2.SetRow(this.txtWorkstation, 1);
            this.txtWorkstation.Size = new System.Drawing.Size(160, 24);
            this.txtWorkstation.TabIndex = 5;
            // 
            // txtEmployee
            // 
            this.tablePanel2.SetColumn(this.txtEmployee, 1);
            this.txtEmployee.Location = new System.Drawing.Point(138, 63);
            this.txtEmployee.Name = "txtEmployee";
            this.tablePanel2.SetRow(this.txtEmployee, 2);
            this.txtEmployee.Size = new System.Drawing.Size(160, 24);
            this.txtEmployee.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.tablePanel2.SetColumn(this.labelControl1, 0);
            this.labelControl1.Location = new System.Drawing.Point(3, 96);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel2.SetRow(this.labelControl1, 3);
            this.labelControl1.Size = new System.Drawing.Size(113, 17);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Transfer Start Date:";
            // 
            // lblTransferNum
            // 
            this.tablePanel2.SetColumn(this.lblTransferNum, 0);
            this.lblTransferNum.Location = new System.Drawing.Point(3, 6);
            this.lblTransferNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTransferNum.Name = "lblTransferNum";
            this.tablePanel2.SetRow(this.lblTransferNum, 0);
            this.lblTransferNum.Size = new System.Drawing.Size(115, 17);
            this.lblTransferNum.TabIndex = 2;
            this.lblTransferNum.Text = "Location Created At";
            // 
            // lblEmployee
            // 
            this.tablePanel2.SetColumn(this.lblEmployee, 0);
            this.lblEmployee.Location = new System.Drawing.Point(3, 66);
            this.lblEmployee.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblEmployee.Name = "lblEmployee";
            this.tablePanel2.SetRow(this.lblEmployee, 2);
            this.lblEmployee.Size = new System.Drawing.Size(60, 17);
            this.lblEmployee.TabIndex = 1;
            this.lblEmployee.Text = "Employee:";
            // 
            // lblWorkstation
            // 
            this.tablePanel2.SetColumn(this.lblWorkstation, 0);
            this.lblWorkstation.Location = new System.Drawing.Point(3, 36);
            this.lblWorkstation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblWorkstation.Name = "lblWorkstation";
            this.tablePanel2.SetRow(this.lblWorkstation, 1);
            this.lblWorkstation.Size = new System.Drawing.Size(73, 17);
            this.lblWorkstation.TabIndex = 0;
            this.lblWorkstation.Text = "Workstation:";
            // 
            // spinFreight
            // 
            this.tablePanel2.SetColumn(this.spinFreight, 1);
            this.spinFreight.Dock = System.Windows.Forms.DockStyle.Top;
            this.spinFreight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinFreight.Location = new System.Drawing.Point(138, 123);
            this.spinFreight.Name = "spinFreight";
            this.spinFreight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinFreight.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.tablePanel2.SetRow(this.spinFreight, 4);
            this.spinFreight.Size = new System.Drawing.Size(160, 24);
            this.spinFreight.TabIndex = 9;
            // 
            // dateTransfer
            // 
            this.tablePanel2.SetColumn(this.dateTransfer, 1);
            this.dateTransfer.EditValue = null;
            this.dateTransfer.Location = new System.Drawing.Point(138, 93);
            this.dateTransfer.Name = "dateTransfer";
            this.dateTransfer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTransfer.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTransfer.Properties.DisplayFormat.FormatString = "";
            this.dateTransfer.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTransfer.Properties.EditFormat.FormatString = "";
            this.dateTransfer.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTransfer.Properties.MaskSettings.Set("mask", "");
            this.dateTransfer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.tablePanel2.SetRow(this.dateTransfer, 3);
            this.dateTransfer.Size = new System.Drawing.Size(160, 24);
            this.dateTransfer.TabIndex = 7;
            // 
            // groupDestination
            // 
            this.tablePanel1.SetColumn(this.groupDestination, 2);
            this.groupDestination.Controls.Add(this.lblDestinationCityStateZip);
            this.groupDestination.Controls.Add(this.lblDestinationAddress);
            this.groupDestination.Controls.Add(this.lookupDestination);
            this.groupDestination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupDestination.Location = new System.Drawing.Point(537, 4);
            this.groupDestination.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupDestination.Name = "groupDestination";
            this.tablePanel1.SetRow(this.groupDestination, 0);
            this.groupDestination.Size = new System.Drawing.Size(216, 177);
            this.groupDestination.TabIndex = 1;
            this.groupDestination.Text = "Destination";
            // 
            // lblDestinationCityStateZip
            // 
            this.lblDestinationCityStateZip.Location = new System.Drawing.Point(7, 96);
            this.lblDestinationCityStateZip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDestinationCityStateZip.Name = "lblDestinationCityStateZip";
            this.lblDestinationCityStateZip.Size = new System.Drawing.Size(10, 17);
            this.lblDestinationCityStateZip.TabIndex = 2;
            this.lblDestinationCityStateZip.Text = "--";
            // 
            // lblDestinationAddress
            // 
            this.lblDestinationAddress.Location = new System.Drawing.Point(7, 71);
            this.lblDestinationAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDestinationAddress.Name = "lblDestinationAddress";
            this.lblDestinationAddress.Size = new System.Drawing.Size(10, 17);
            this.lblDestinationAddress.TabIndex = 1;
            this.lblDestinationAddress.Text = "--";
            // 
            // lookupDestination
            // 
            this.lookupDestination.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupDestination.Location = new System.Drawing.Point(7, 35);
            this.lookupDestination.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookupDestination.Name = "lookupDestination";
            this.lookupDestination.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupDestination.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 48, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupDestination.Properties.DataSource = this.bsInvGroupSource;
            this.lookupDestination.Properties.DisplayMember = "Name";
            this.lookupDestination.Properties.ValueMember = "InvGroupId";
            this.lookupDestination.Size = new System.Drawing.Size(204, 24);
            this.lookupDestination.TabIndex = 0;
            // 
            // bsInvGroupSource
            // 
            this.bsInvGroupSource.DataSource = typeof(EntityServices.ViewModels.InvGroupViewModel);
            // 
            // groupSource
            // 
            this.tablePanel1.SetColumn(this.groupSource, 1);
            this.groupSource.Controls.Add(this.lblSourceCityStateZip);
            this.groupSource.Controls.Add(this.lblSourceAddress);
            this.groupSource.Controls.Add(this.lookupSource);
            this.groupSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSource.Location = new System.Drawing.Point(314, 4);
            this.groupSource.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupSource.Name = "groupSource";
            this.tablePanel1.SetRow(this.groupSource, 0);
            this.groupSource.Size = new System.Drawing.Size(217, 177);
            this.groupSource.TabIndex = 0;
            this.groupSource.Text = "Source";
            // 
            // lblSourceCityStateZip
            // 
            this.lblSourceCityStateZip.Location = new System.Drawing.Point(7, 96);
            this.lblSourceCityStateZip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSourceCityStateZip.Name = "lblSourceCityStateZip";
            this.lblSourceCityStateZip.Size = new System.Drawing.Size(10, 17);
            this.lblSourceCityStateZip.TabIndex = 2;
            this.lblSourceCityStateZip.Text = "--";
            // 
            // lblSourceAddress
            // 
            this.lblSourceAddress.Location = new System.Drawing.Point(7, 71);
            this.lblSourceAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSourceAddress.Name = "lblSourceAddress";
            this.lblSourceAddress.Size = new System.Drawing.Size(10, 17);
            this.lblSourceAddress.TabIndex = 1;
            this.lblSourceAddress.Text = "--";
            // 
            // lookupSource
            // 
            this.lookupSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupSource.Location = new System.Drawing.Point(7, 35);
            this.lookupSource.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookupSource.Name = "lookupSource";
            this.lookupSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupSource.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 48, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupSource.Properties.DataSource = this.bsInvGroupSource;
            this.lookupSource.Properties.DisplayMember = "Name";
            this.lookupSource.Properties.ValueMember = "InvGroupId";
            this.lookupSource.Size = new System.Drawing.Size(205, 24);
            this.lookupSource.TabIndex = 0;
            // 
            // bgwLoadInvGroups
            // 
            this.bgwLoadInvGroups.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadInvGroups_DoWork);
            this.bgwLoadInvGroups.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadInvGroups_RunWorkerCompleted);
            // 
            // bgwCreateTransfer
            // 
            this.bgwCreateTransfer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCreateTransfer_DoWork);
            this.bgwCreateTransfer.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCreateTransfer_RunWorkerCompleted);
            // 
            // bsInvGroupDest
            // 
            this.bsInvGroupDest.DataSource = typeof(EntityServices.ViewModels.InvGroupViewModel);
            // 
            // bgwImportCounts
            // 
            this.bgwImportCounts.WorkerReportsProgress = true;
            this.bgwImportCounts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwImportCounts_DoWork);
            this.bgwImportCounts.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwImportCounts_ProgressChanged);
            this.bgwImportCounts.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwImportCounts_RunWorkerCompleted);
            // 
            // btnSaveAndShip
            // 
            this.btnSaveAndShip.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSaveAndShip.Appearance.Options.UseBackColor = true;
            this.btnSaveAndShip.Location = new System.Drawing.Point(3, 167);
            this.btnSaveAndShip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSaveAndShip.Name = "btnSaveAndShip";
            this.btnSaveAndShip.Size = new System.Drawing.Size(208, 27);
            this.btnSaveAndShip.TabIndex = 10;
            this.btnSaveAndShip.Text = "Save And Ship";
            this.btnSaveAndShip.Click += new System.EventHandler(this.btnSaveAndShip_Click);
            // 
            // CreateTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 565);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CreateTransfer.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CreateTransfer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CreateTransfer";
            this.Load += new System.EventHandler(this.CreateTransfer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTransferDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductsToTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkstation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFreight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTransfer.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTransfer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDestination)).EndInit();
            this.groupDestination.ResumeLayout(false);
            this.groupDestination.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupDestination.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvGroupSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSource)).EndInit();
            this.groupSource.ResumeLayout(false);
            this.groupSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvGroupDest)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraGrid.GridControl gcTransferDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupDestination;
        private DevExpress.XtraEditors.LabelControl lblDestinationAddress;
        private DevExpress.XtraEditors.LookUpEdit lookupDestination;
        private DevExpress.XtraEditors.GroupControl groupSource;
        private DevExpress.XtraEditors.LabelControl lblSourceAddress;
        private DevExpress.XtraEditors.LookUpEdit lookupSource;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.LabelControl lblDestinationCityStateZip;
        private DevExpress.XtraEditors.LabelControl lblSourceCityStateZip;
        private DevExpress.XtraEditors.SimpleButton btnSelectProducts;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtCurrentStore;
        private DevExpress.XtraEditors.TextEdit txtWorkstation;
        private DevExpress.XtraEditors.TextEdit txtEmployee;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblTransferNum;
        private DevExpress.XtraEditors.LabelControl lblEmployee;
        private DevExpress.XtraEditors.LabelControl lblWorkstation;
        private DevExpress.XtraEditors.SpinEdit spinFreight;
        private System.Windows.Forms.BindingSource bsProductsToTransfer;
        private DevExpress.XtraEditors.DateEdit dateTransfer;
        private System.Windows.Forms.BindingSource bsInvGroupSource;
        private System.ComponentModel.BackgroundWorker bgwLoadInvGroups;
        private HeadOffice2_5.UserControls.Widgets.BarcodeQtyScan barcodeQtyScan1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF1;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF2;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF3;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF5;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF6;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1Description;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2Description;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colMSRP;
        private DevExpress.XtraGrid.Columns.GridColumn colInitialPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMinAdvertisedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMargin;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraEditors.SimpleButton btnRemoveDetail;
        private System.ComponentModel.BackgroundWorker bgwCreateTransfer;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageCost;
        private System.Windows.Forms.BindingSource bsInvGroupDest;
        private DevExpress.XtraEditors.SimpleButton btnViewComments;
        private DevExpress.XtraEditors.SimpleButton btnProductsByStyle;
        private DevExpress.XtraWaitForm.ProgressPanel progressImportCounts;
        private System.ComponentModel.BackgroundWorker bgwImportCounts;
        private DevExpress.XtraEditors.SimpleButton btnImportCounts;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndShip;
    }
}
