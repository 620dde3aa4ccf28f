namespace HeadOffice2_5
{
    public partial class EditPurchaseOrder : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditPurchaseOrder));
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            tabControl = new DevExpress.XtraTab.XtraTabControl();
            tabInvoiceNumbers = new DevExpress.XtraTab.XtraTabPage();
            tablePanel4 = new DevExpress.Utils.Layout.TablePanel();
            stackPanel3 = new DevExpress.Utils.Layout.StackPanel();
            btnUpdateInvoice = new DevExpress.XtraEditors.SimpleButton();
            btnAddInvoice = new DevExpress.XtraEditors.SimpleButton();
            gcInvoices = new DevExpress.XtraGrid.GridControl();
            bsInvoices = new System.Windows.Forms.BindingSource(components);
            gvInvoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            colInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvoiceReceivedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            tabPageComments = new DevExpress.XtraTab.XtraTabPage();
            txtPOMessage = new DevExpress.XtraEditors.MemoEdit();
            tabPageInternalNotes = new DevExpress.XtraTab.XtraTabPage();
            txtInternalNotes = new DevExpress.XtraEditors.MemoEdit();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            lblOrderQty = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            lblOrderTotal = new DevExpress.XtraEditors.LabelControl();
            gcProductsOnOrder = new DevExpress.XtraGrid.GridControl();
            gridContextMenu = new System.Windows.Forms.ContextMenuStrip(components);
            deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bsProductsOnOrder = new System.Windows.Forms.BindingSource(components);
            gvVendorProductOrderList = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            repoUnitQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            repoUnitCost = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF6 = new DevExpress.XtraGrid.Columns.GridColumn();
            colExtCostPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            colMfgPartNum = new DevExpress.XtraGrid.Columns.GridColumn();
            colDeleteMe = new DevExpress.XtraGrid.Columns.GridColumn();
            colNotes1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNotes2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCaseQty = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCaseQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colByPalletOnly = new DevExpress.XtraGrid.Columns.GridColumn();
            colPalletPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            repoCaseCost = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            groupActions = new DevExpress.XtraEditors.GroupControl();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnSaveONly = new DevExpress.XtraEditors.SimpleButton();
            btnSaveAndPrint = new DevExpress.XtraEditors.SimpleButton();
            btnSendInEmail = new DevExpress.XtraEditors.SimpleButton();
            btnCancelPO = new DevExpress.XtraEditors.SimpleButton();
            stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            chkQuickScan = new DevExpress.XtraEditors.CheckEdit();
            scanTextEdit1 = new RT_CoreUi.Controls.ScanVendorUPCTextEdit();
            btnCreateNewProduct = new DevExpress.XtraEditors.SimpleButton();
            btnAddFromProductList = new DevExpress.XtraEditors.SimpleButton();
            btnSearchFullCatalog = new DevExpress.XtraEditors.SimpleButton();
            btnViewStylesOnly = new DevExpress.XtraEditors.SimpleButton();
            btnImportQuantities = new DevExpress.XtraEditors.SimpleButton();
            btnViewComments = new DevExpress.XtraEditors.SimpleButton();
            progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            progressImportCounts = new DevExpress.XtraWaitForm.ProgressPanel();
            groupStoreInfo = new DevExpress.XtraEditors.GroupControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            txtReferenceNumber = new DevExpress.XtraEditors.TextEdit();
            lookupPOStatus = new DevExpress.XtraEditors.LookUpEdit();
            bsPOStatuses = new System.Windows.Forms.BindingSource(components);
            tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            txtSeasonCode = new DevExpress.XtraEditors.TextEdit();
            dateShipBy = new DevExpress.XtraEditors.DateEdit();
            groupBillTo = new DevExpress.XtraEditors.GroupControl();
            stackPanel2 = new DevExpress.Utils.Layout.StackPanel();
            lookupBillTo = new DevExpress.XtraEditors.LookUpEdit();
            bsBillToInvGroups = new System.Windows.Forms.BindingSource(components);
            lblBillToAddress = new DevExpress.XtraEditors.LabelControl();
            lblBillToCityStateZip = new DevExpress.XtraEditors.LabelControl();
            lblShipByDate = new DevExpress.XtraEditors.LabelControl();
            lblStoreName = new DevExpress.XtraEditors.LabelControl();
            dateOrderDate = new DevExpress.XtraEditors.DateEdit();
            lblWorkstation = new DevExpress.XtraEditors.LabelControl();
            lblOrderDate = new DevExpress.XtraEditors.LabelControl();
            dateCancelAfter = new DevExpress.XtraEditors.DateEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            lblCancelAfter = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            groupShipTo = new DevExpress.XtraEditors.GroupControl();
            flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            lblShippingLocation = new DevExpress.XtraEditors.LabelControl();
            lblShippingAddress = new DevExpress.XtraEditors.LabelControl();
            lblShippingCityStateZip = new DevExpress.XtraEditors.LabelControl();
            lblVendor = new DevExpress.XtraEditors.LabelControl();
            txtVendorName = new DevExpress.XtraEditors.TextEdit();
            txtStoreName = new DevExpress.XtraEditors.TextEdit();
            txtWorkstation = new DevExpress.XtraEditors.TextEdit();
            txtPurchaseOrderNum = new DevExpress.XtraEditors.TextEdit();
            txtTerms = new DevExpress.XtraEditors.MemoEdit();
            bgwGetPODetails = new System.ComponentModel.BackgroundWorker();
            bgwImportCounts = new System.ComponentModel.BackgroundWorker();
            rtGroupClosable1 = new RT_CoreUi.Controls.RtGroupClosable();

            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabControl).BeginInit();
            tabControl.SuspendLayout();
            tabInvoiceNumbers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel4).BeginInit();
            tablePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stackPanel3).BeginInit();
            stackPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcInvoices).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsInvoices).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvInvoices).BeginInit();
            tabPageComments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtPOMessage.Properties).BeginInit();
            tabPageInternalNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtInternalNotes.Properties).BeginInit();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcProductsOnOrder).BeginInit();
            gridContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bsProductsOnOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvVendorProductOrderList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoUnitQty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoUnitCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCaseQty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoCaseCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupActions).BeginInit();
            groupActions.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stackPanel1).BeginInit();
            stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkQuickScan.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)scanTextEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupStoreInfo).BeginInit();
            groupStoreInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtReferenceNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookupPOStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsPOStatuses).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSeasonCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateShipBy.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateShipBy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupBillTo).BeginInit();
            groupBillTo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stackPanel2).BeginInit();
            stackPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lookupBillTo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsBillToInvGroups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateOrderDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateOrderDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateCancelAfter.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateCancelAfter.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupShipTo).BeginInit();
            groupShipTo.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtVendorName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtStoreName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtWorkstation.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPurchaseOrderNum.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTerms.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rtGroupClosable1).BeginInit();
            SuspendLayout();
            //
            // tablePanel1
            //
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 275F) });
            tablePanel1.Controls.Add(tabControl);
            tablePanel1.Controls.Add(flowLayoutPanel2);
            tablePanel1.Controls.Add(gcProductsOnOrder);
            tablePanel1.Controls.Add(groupActions);
            tablePanel1.Controls.Add(groupStoreInfo);
            tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel1.Location = new System.Drawing.Point(0, 0);
            tablePanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 350F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 60F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 44F) });
            tablePanel1.Size = new System.Drawing.Size(1188, 787);
            tablePanel1.TabIndex = 1;
            //
            // tablePanel1 > tabControl
            //
            tablePanel1.SetColumn(tabControl, 1);
            tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl.Location = new System.Drawing.Point(524, 4);
            tabControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tabControl.Name = "tabControl";
            tablePanel1.SetRow(tabControl, 0);
            tabControl.SelectedTabPage = tabInvoiceNumbers;
            tabControl.Size = new System.Drawing.Size(440, 336);
            tabControl.TabIndex = 5;
            tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabInvoiceNumbers, tabPageComments, tabPageInternalNotes });
            tabControl.SelectedPageChanged += tabControl_SelectedPageChanged;
            //
            // tabInvoiceNumbers
            //
            tabInvoiceNumbers.Controls.Add(tablePanel4);
            tabInvoiceNumbers.Name = "tabInvoiceNumbers";
            tabInvoiceNumbers.Size = new System.Drawing.Size(438, 309);
            tabInvoiceNumbers.Text = "Invoices";
            //
            // tabInvoiceNumbers > tablePanel4
            //
            tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 47.98F) });
            tablePanel4.Controls.Add(stackPanel3);
            tablePanel4.Controls.Add(gcInvoices);
            tablePanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel4.Location = new System.Drawing.Point(0, 0);
            tablePanel4.Name = "tablePanel4";
            tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F) });
            tablePanel4.Size = new System.Drawing.Size(438, 309);
            tablePanel4.TabIndex = 0;
            //
            // tablePanel4 > stackPanel3
            //
            stackPanel3.AutoSize = true;
            tablePanel4.SetColumn(stackPanel3, 0);
            stackPanel3.Controls.Add(btnUpdateInvoice);
            stackPanel3.Controls.Add(btnAddInvoice);
            stackPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            stackPanel3.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.RightToLeft;
            stackPanel3.Location = new System.Drawing.Point(3, 3);
            stackPanel3.Name = "stackPanel3";
            tablePanel4.SetRow(stackPanel3, 0);
            stackPanel3.Size = new System.Drawing.Size(432, 30);
            stackPanel3.TabIndex = 1;
            //
            // btnUpdateInvoice
            //
            btnUpdateInvoice.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnUpdateInvoice.Appearance.Options.UseBackColor = true;
            btnUpdateInvoice.Location = new System.Drawing.Point(318, 3);
            btnUpdateInvoice.Name = "btnUpdateInvoice";
            btnUpdateInvoice.Size = new System.Drawing.Size(111, 24);
            btnUpdateInvoice.TabIndex = 1;
            btnUpdateInvoice.Text = "Update Invoice";
            btnUpdateInvoice.Click += btnUpdateInvoice_Click;
            //
            // btnAddInvoice
            //
            btnAddInvoice.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnAddInvoice.Appearance.Options.UseBackColor = true;
            btnAddInvoice.Location = new System.Drawing.Point(201, 3);
            btnAddInvoice.Name = "btnAddInvoice";
            btnAddInvoice.Size = new System.Drawing.Size(111, 24);
            btnAddInvoice.TabIndex = 0;
            btnAddInvoice.Text = "Add Invoice";
            btnAddInvoice.Click += btnAddInvoice_Click;
            //
            // tablePanel4 > gcInvoices
            //
            tablePanel4.SetColumn(gcInvoices, 0);
            gcInvoices.DataSource = bsInvoices;
            gcInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            gcInvoices.Location = new System.Drawing.Point(3, 39);
            gcInvoices.MainView = gvInvoices;
            gcInvoices.Name = "gcInvoices";
            tablePanel4.SetRow(gcInvoices, 1);
            gcInvoices.Size = new System.Drawing.Size(432, 267);
            gcInvoices.TabIndex = 0;
            gcInvoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvInvoices });
            //
            // bsInvoices
            //
            bsInvoices.DataSource = typeof(EntityServices.ViewModels.POInvoiceViewModel);
            //
            // gvInvoices
            //
            gvInvoices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colInvoiceNumber, colInvoiceReceivedOn, colNotes });
            gvInvoices.GridControl = gcInvoices;
            gvInvoices.Name = "gvInvoices";
            gvInvoices.OptionsCustomization.AllowGroup = false;
            gvInvoices.OptionsView.ShowGroupPanel = false;
            //
            // colInvoiceNumber
            //
            colInvoiceNumber.FieldName = "InvoiceNumber";
            colInvoiceNumber.Name = "colInvoiceNumber";
            colInvoiceNumber.OptionsColumn.AllowEdit = false;
            colInvoiceNumber.Visible = true;
            colInvoiceNumber.VisibleIndex = 0;
            colInvoiceNumber.Width = 107;
            //
            // colInvoiceReceivedOn
            //
            colInvoiceReceivedOn.FieldName = "InvoiceReceivedOn";
            colInvoiceReceivedOn.Name = "colInvoiceReceivedOn";
            colInvoiceReceivedOn.OptionsColumn.AllowEdit = false;
            colInvoiceReceivedOn.Visible = true;
            colInvoiceReceivedOn.VisibleIndex = 1;
            colInvoiceReceivedOn.Width = 128;
            //
            // colNotes
            //
            colNotes.FieldName = "Notes";
            colNotes.Name = "colNotes";
            colNotes.OptionsColumn.AllowEdit = false;
            colNotes.Visible = true;
            colNotes.VisibleIndex = 2;
            colNotes.Width = 173;
            //
            // tabPageComments
            //
            tabPageComments.Controls.Add(txtPOMessage);
            tabPageComments.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tabPageComments.Name = "tabPageComments";
            tabPageComments.Size = new System.Drawing.Size(438, 309);
            tabPageComments.Text = "PO Message";
            //
            // txtPOMessage
            //
            txtPOMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            txtPOMessage.Location = new System.Drawing.Point(0, 0);
            txtPOMessage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtPOMessage.Name = "txtPOMessage";
            txtPOMessage.Size = new System.Drawing.Size(438, 309);
            txtPOMessage.TabIndex = 1;
            txtPOMessage.EditValueChanged += txtPOMessage_EditValueChanged;
            //
            // tabPageInternalNotes
            //
            tabPageInternalNotes.Controls.Add(txtInternalNotes);
            tabPageInternalNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tabPageInternalNotes.Name = "tabPageInternalNotes";
            tabPageInternalNotes.Size = new System.Drawing.Size(438, 309);
            tabPageInternalNotes.Text = "Internal Notes";
            //
            // txtInternalNotes
            //
            txtInternalNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            txtInternalNotes.Location = new System.Drawing.Point(0, 0);
            txtInternalNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtInternalNotes.Name = "txtInternalNotes";
            txtInternalNotes.Size = new System.Drawing.Size(438, 309);
            txtInternalNotes.TabIndex = 1;
            txtInternalNotes.EditValueChanged += txtInternalNotes_EditValueChanged;
            //
            // tablePanel1 > flowLayoutPanel2
            //
            flowLayoutPanel2.AutoSize = true;
            tablePanel1.SetColumn(flowLayoutPanel2, 0);
            tablePanel1.SetColumnSpan(flowLayoutPanel2, 2);
            flowLayoutPanel2.Controls.Add(labelControl1);
            flowLayoutPanel2.Controls.Add(lblOrderQty);
            flowLayoutPanel2.Controls.Add(labelControl5);
            flowLayoutPanel2.Controls.Add(lblOrderTotal);
            flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel2.Location = new System.Drawing.Point(3, 758);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            tablePanel1.SetRow(flowLayoutPanel2, 2);
            flowLayoutPanel2.Size = new System.Drawing.Size(961, 25);
            flowLayoutPanel2.TabIndex = 4;
            flowLayoutPanel2.WrapContents = false;
            //
            // labelControl1
            //
            labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl1.Location = new System.Drawing.Point(3, 4);
            labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(101, 17);
            labelControl1.TabIndex = 16;
            labelControl1.Text = "Order Total Qty:";
            //
            // lblOrderQty
            //
            lblOrderQty.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblOrderQty.Appearance.Options.UseFont = true;
            lblOrderQty.Appearance.Options.UseTextOptions = true;
            lblOrderQty.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            lblOrderQty.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblOrderQty.Location = new System.Drawing.Point(110, 4);
            lblOrderQty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblOrderQty.Name = "lblOrderQty";
            lblOrderQty.Size = new System.Drawing.Size(7, 17);
            lblOrderQty.TabIndex = 21;
            lblOrderQty.Text = "0";
            //
            // labelControl5
            //
            labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl5.Location = new System.Drawing.Point(135, 4);
            labelControl5.Margin = new System.Windows.Forms.Padding(15, 4, 3, 4);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(71, 17);
            labelControl5.TabIndex = 18;
            labelControl5.Text = "Order Total";
            //
            // lblOrderTotal
            //
            lblOrderTotal.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblOrderTotal.Appearance.Options.UseFont = true;
            lblOrderTotal.Appearance.Options.UseTextOptions = true;
            lblOrderTotal.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            lblOrderTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblOrderTotal.Location = new System.Drawing.Point(212, 4);
            lblOrderTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblOrderTotal.Name = "lblOrderTotal";
            lblOrderTotal.Size = new System.Drawing.Size(25, 17);
            lblOrderTotal.TabIndex = 25;
            lblOrderTotal.Text = "0.00";
            //
            // gcProductsOnOrder
            //
            tablePanel1.SetColumn(gcProductsOnOrder, 0);
            tablePanel1.SetColumnSpan(gcProductsOnOrder, 2);
            gcProductsOnOrder.ContextMenuStrip = gridContextMenu;
            gcProductsOnOrder.DataSource = bsProductsOnOrder;
            gcProductsOnOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            gcProductsOnOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gcProductsOnOrder.Location = new System.Drawing.Point(3, 348);
            gcProductsOnOrder.MainView = gvVendorProductOrderList;
            gcProductsOnOrder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gcProductsOnOrder.Name = "gcProductsOnOrder";
            gcProductsOnOrder.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repoUnitCost, repoUnitQty, repositoryItemCaseQty, repoCaseCost });
            tablePanel1.SetRow(gcProductsOnOrder, 1);
            gcProductsOnOrder.Size = new System.Drawing.Size(961, 402);
            gcProductsOnOrder.TabIndex = 3;
            gcProductsOnOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvVendorProductOrderList });
            //
            // gridContextMenu
            //
            gridContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { deleteRowToolStripMenuItem });
            gridContextMenu.Name = "gridContextMenu";
            gridContextMenu.Size = new System.Drawing.Size(134, 26);
            //
            // deleteRowToolStripMenuItem
            //
            deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            deleteRowToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            deleteRowToolStripMenuItem.Text = "Delete Row";
            deleteRowToolStripMenuItem.Click += deleteRowToolStripMenuItem_Click;
            //
            // bsProductsOnOrder
            //
            bsProductsOnOrder.DataSource = typeof(EntityServices.ViewModels.VendorProductOrderViewModel);
            //
            // gvVendorProductOrderList
            //
            gvVendorProductOrderList.ActiveFilterString = "[DeleteMe] = False";
            gvVendorProductOrderList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSku, colSkuExtended, colQuantity, colSize1, colSize2, colColor, colCost, colDepartment, colCategory, colDescription, colDescription2, colDescription3, colDescription4, colSubCategory, colUDF1, colUDF2, colUDF3, colUDF4, colUDF5, colUDF6, colExtCostPrint, colVendorItemNum, colMfgPartNum, colDeleteMe, colNotes1, colNotes2, colCaseQty, colByPalletOnly, colPalletPrice });
            gvVendorProductOrderList.DetailHeight = 458;
            gvVendorProductOrderList.GridControl = gcProductsOnOrder;
            gvVendorProductOrderList.Name = "gvVendorProductOrderList";
            gvVendorProductOrderList.OptionsCustomization.AllowFilter = false;
            gvVendorProductOrderList.OptionsCustomization.AllowGroup = false;
            gvVendorProductOrderList.OptionsView.ColumnAutoWidth = false;
            gvVendorProductOrderList.OptionsView.ShowAutoFilterRow = true;
            gvVendorProductOrderList.OptionsView.ShowGroupPanel = false;
            gvVendorProductOrderList.Tag = "gvVendorProductOrderList";
            gvVendorProductOrderList.ShowCustomizationForm += gvVendorProductOrderList_ShowCustomizationForm;
            gvVendorProductOrderList.ShownEditor += gvVendorProductOrderList_ShownEditor;
            gvVendorProductOrderList.CellValueChanged += gridView1_CellValueChanged;
            //
            // colSku
            //
            colSku.FieldName = "Sku";
            colSku.MaxWidth = 80;
            colSku.MinWidth = 23;
            colSku.Name = "colSku";
            colSku.OptionsColumn.AllowEdit = false;
            colSku.Width = 80;
            //
            // colSkuExtended
            //
            colSkuExtended.FieldName = "SkuExtended";
            colSkuExtended.MaxWidth = 100;
            colSkuExtended.MinWidth = 23;
            colSkuExtended.Name = "colSkuExtended";
            colSkuExtended.OptionsColumn.AllowEdit = false;
            colSkuExtended.Visible = true;
            colSkuExtended.VisibleIndex = 5;
            colSkuExtended.Width = 100;
            //
            // colQuantity
            //
            colQuantity.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            colQuantity.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            colQuantity.AppearanceCell.Options.UseBackColor = true;
            colQuantity.AppearanceCell.Options.UseFont = true;
            colQuantity.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            colQuantity.AppearanceHeader.Options.UseFont = true;
            colQuantity.Caption = "Unit Qty";
            colQuantity.ColumnEdit = repoUnitQty;
            colQuantity.DisplayFormat.FormatString = "0.##";
            colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colQuantity.FieldName = "Quantity";
            colQuantity.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            colQuantity.MaxWidth = 100;
            colQuantity.MinWidth = 23;
            colQuantity.Name = "colQuantity";
            colQuantity.Visible = true;
            colQuantity.VisibleIndex = 0;
            colQuantity.Width = 81;
            //
            // repoUnitQty
            //
            repoUnitQty.AutoHeight = false;
            repoUnitQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repoUnitQty.EditValueChangedDelay = 500;
            repoUnitQty.Name = "repoUnitQty";
            repoUnitQty.EditValueChanged += repoUnitQty_EditValueChanged;
            repoUnitQty.EditValueChanging += repoUnitQty_EditValueChanging;
            //
            // colSize1
            //
            colSize1.FieldName = "Size1";
            colSize1.MaxWidth = 100;
            colSize1.MinWidth = 23;
            colSize1.Name = "colSize1";
            colSize1.OptionsColumn.AllowEdit = false;
            colSize1.Visible = true;
            colSize1.VisibleIndex = 7;
            colSize1.Width = 100;
            //
            // colSize2
            //
            colSize2.FieldName = "Size2";
            colSize2.MaxWidth = 100;
            colSize2.MinWidth = 23;
            colSize2.Name = "colSize2";
            colSize2.OptionsColumn.AllowEdit = false;
            colSize2.Visible = true;
            colSize2.VisibleIndex = 8;
            colSize2.Width = 100;
            //
            // colColor
            //
            colColor.FieldName = "Color";
            colColor.MaxWidth = 100;
            colColor.MinWidth = 23;
            colColor.Name = "colColor";
            colColor.OptionsColumn.AllowEdit = false;
            colColor.Visible = true;
            colColor.VisibleIndex = 9;
            colColor.Width = 100;
            //
            // colCost
            //
            colCost.Caption = "Cost";
            colCost.ColumnEdit = repoUnitCost;
            colCost.FieldName = "Cost";
            colCost.MaxWidth = 100;
            colCost.MinWidth = 23;
            colCost.Name = "colCost";
            colCost.Visible = true;
            colCost.VisibleIndex = 10;
            colCost.Width = 100;
            //
            // repoUnitCost
            //
            repoUnitCost.AutoHeight = false;
            repoUnitCost.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repoUnitCost.Name = "repoUnitCost";
            repoUnitCost.EditValueChanged += repoUnitCost_EditValueChanged;
            //
            // colDepartment
            //
            colDepartment.FieldName = "Department";
            colDepartment.MinWidth = 23;
            colDepartment.Name = "colDepartment";
            colDepartment.OptionsColumn.AllowEdit = false;
            colDepartment.Width = 101;
            //
            // colCategory
            //
            colCategory.FieldName = "Category";
            colCategory.MinWidth = 23;
            colCategory.Name = "colCategory";
            colCategory.OptionsColumn.AllowEdit = false;
            colCategory.Width = 72;
            //
            // colDescription
            //
            colDescription.FieldName = "Description";
            colDescription.MinWidth = 23;
            colDescription.Name = "colDescription";
            colDescription.OptionsColumn.AllowEdit = false;
            colDescription.Visible = true;
            colDescription.VisibleIndex = 6;
            colDescription.Width = 212;
            //
            // colDescription2
            //
            colDescription2.FieldName = "Description2";
            colDescription2.MinWidth = 23;
            colDescription2.Name = "colDescription2";
            colDescription2.OptionsColumn.AllowEdit = false;
            colDescription2.Width = 72;
            //
            // colDescription3
            //
            colDescription3.FieldName = "Description3";
            colDescription3.MinWidth = 23;
            colDescription3.Name = "colDescription3";
            colDescription3.OptionsColumn.AllowEdit = false;
            colDescription3.Width = 72;
            //
            // colDescription4
            //
            colDescription4.FieldName = "Description4";
            colDescription4.MinWidth = 23;
            colDescription4.Name = "colDescription4";
            colDescription4.OptionsColumn.AllowEdit = false;
            colDescription4.Width = 72;
            //
            // colSubCategory
            //
            colSubCategory.FieldName = "SubCategory";
            colSubCategory.MinWidth = 23;
            colSubCategory.Name = "colSubCategory";
            colSubCategory.OptionsColumn.AllowEdit = false;
            colSubCategory.Width = 72;
            //
            // colUDF1
            //
            colUDF1.FieldName = "UDF1";
            colUDF1.MinWidth = 23;
            colUDF1.Name = "colUDF1";
            colUDF1.OptionsColumn.AllowEdit = false;
            colUDF1.Width = 72;
            //
            // colUDF2
            //
            colUDF2.FieldName = "UDF2";
            colUDF2.MinWidth = 23;
            colUDF2.Name = "colUDF2";
            colUDF2.OptionsColumn.AllowEdit = false;
            colUDF2.Width = 72;
            //
            // colUDF3
            //
            colUDF3.FieldName = "UDF3";
            colUDF3.MinWidth = 23;
            colUDF3.Name = "colUDF3";
            colUDF3.OptionsColumn.AllowEdit = false;
            colUDF3.Width = 72;
            //
            // colUDF4
            //
            colUDF4.FieldName = "UDF4";
            colUDF4.MinWidth = 23;
            colUDF4.Name = "colUDF4";
            colUDF4.OptionsColumn.AllowEdit = false;
            colUDF4.Width = 72;
            //
            // colUDF5
            //
            colUDF5.FieldName = "UDF5";
            colUDF5.MinWidth = 23;
            colUDF5.Name = "colUDF5";
            colUDF5.OptionsColumn.AllowEdit = false;
            colUDF5.Width = 72;
            //
            // colUDF6
            //
            colUDF6.FieldName = "UDF6";
            colUDF6.MinWidth = 23;
            colUDF6.Name = "colUDF6";
            colUDF6.OptionsColumn.AllowEdit = false;
            colUDF6.Width = 72;
            //
            // colExtCostPrint
            //
            colExtCostPrint.Caption = "Ext New Cost";
            colExtCostPrint.FieldName = "ExtCost";
            colExtCostPrint.Name = "colExtCostPrint";
            colExtCostPrint.Visible = true;
            colExtCostPrint.VisibleIndex = 11;
            //
            // colVendorItemNum
            //
            colVendorItemNum.Caption = "VendorItemNum";
            colVendorItemNum.FieldName = "VendorItemNum";
            colVendorItemNum.Name = "colVendorItemNum";
            colVendorItemNum.OptionsColumn.AllowEdit = false;
            colVendorItemNum.Visible = true;
            colVendorItemNum.VisibleIndex = 3;
            //
            // colMfgPartNum
            //
            colMfgPartNum.Caption = "MFGPartNum";
            colMfgPartNum.FieldName = "MfgPartNum";
            colMfgPartNum.Name = "colMfgPartNum";
            colMfgPartNum.OptionsColumn.AllowEdit = false;
            colMfgPartNum.Visible = true;
            colMfgPartNum.VisibleIndex = 4;
            //
            // colDeleteMe
            //
            colDeleteMe.FieldName = "DeleteMe";
            colDeleteMe.Name = "colDeleteMe";
            //
            // colNotes1
            //
            colNotes1.FieldName = "Notes1";
            colNotes1.Name = "colNotes1";
            colNotes1.Width = 87;
            //
            // colNotes2
            //
            colNotes2.FieldName = "Notes2";
            colNotes2.Name = "colNotes2";
            colNotes2.Width = 87;
            //
            // colCaseQty
            //
            colCaseQty.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            colCaseQty.AppearanceCell.Options.UseFont = true;
            colCaseQty.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            colCaseQty.AppearanceHeader.Options.UseFont = true;
            colCaseQty.ColumnEdit = repositoryItemCaseQty;
            colCaseQty.FieldName = "CaseQty";
            colCaseQty.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            colCaseQty.Name = "colCaseQty";
            colCaseQty.Visible = true;
            colCaseQty.VisibleIndex = 1;
            //
            // repositoryItemCaseQty
            //
            repositoryItemCaseQty.AutoHeight = false;
            repositoryItemCaseQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCaseQty.EditValueChangedDelay = 500;
            repositoryItemCaseQty.MaskSettings.Set("mask", "d");
            repositoryItemCaseQty.Name = "repositoryItemCaseQty";
            repositoryItemCaseQty.EditValueChanged += repositoryItemCaseQty_EditValueChanged;
            repositoryItemCaseQty.EditValueChanging += repositoryItemCaseQty_EditValueChanging;
            //
            // colByPalletOnly
            //
            colByPalletOnly.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            colByPalletOnly.AppearanceCell.Options.UseFont = true;
            colByPalletOnly.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            colByPalletOnly.AppearanceHeader.Options.UseFont = true;
            colByPalletOnly.Caption = "By Case";
            colByPalletOnly.FieldName = "ByPalletOnly";
            colByPalletOnly.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            colByPalletOnly.Name = "colByPalletOnly";
            colByPalletOnly.OptionsColumn.AllowEdit = false;
            colByPalletOnly.Visible = true;
            colByPalletOnly.VisibleIndex = 2;
            colByPalletOnly.Width = 59;
            //
            // colPalletPrice
            //
            colPalletPrice.Caption = "Case Cost";
            colPalletPrice.ColumnEdit = repoCaseCost;
            colPalletPrice.DisplayFormat.FormatString = "C";
            colPalletPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPalletPrice.FieldName = "PalletPrice";
            colPalletPrice.Name = "colPalletPrice";
            colPalletPrice.Visible = true;
            colPalletPrice.VisibleIndex = 12;
            //
            // repoCaseCost
            //
            repoCaseCost.AutoHeight = false;
            repoCaseCost.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repoCaseCost.EditValueChangedDelay = 1000;
            repoCaseCost.MaskSettings.Set("mask", "C");
            repoCaseCost.Name = "repoCaseCost";
            repoCaseCost.UseMaskAsDisplayFormat = true;
            repoCaseCost.EditValueChanged += repoCaseCost_EditValueChanged;
            //
            // groupActions
            //
            groupActions.AutoSize = true;
            groupActions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tablePanel1.SetColumn(groupActions, 2);
            groupActions.Controls.Add(flowLayoutPanel1);
            groupActions.Dock = System.Windows.Forms.DockStyle.Fill;
            groupActions.Location = new System.Drawing.Point(970, 4);
            groupActions.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupActions.Name = "groupActions";
            tablePanel1.SetRow(groupActions, 0);
            tablePanel1.SetRowSpan(groupActions, 4);
            groupActions.Size = new System.Drawing.Size(215, 779);
            groupActions.TabIndex = 2;
            groupActions.Text = "Actions";
            //
            // flowLayoutPanel1
            //
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.Add(btnSaveONly);
            flowLayoutPanel1.Controls.Add(btnSaveAndPrint);
            flowLayoutPanel1.Controls.Add(btnSendInEmail);
            flowLayoutPanel1.Controls.Add(btnCancelPO);
            flowLayoutPanel1.Controls.Add(stackPanel1);
            flowLayoutPanel1.Controls.Add(progressPanel1);
            flowLayoutPanel1.Controls.Add(progressImportCounts);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel1.Location = new System.Drawing.Point(2, 24);
            flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(211, 753);
            flowLayoutPanel1.TabIndex = 0;
            flowLayoutPanel1.WrapContents = false;
            //
            // btnSaveONly
            //
            btnSaveONly.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnSaveONly.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnSaveONly.Appearance.Options.UseBackColor = true;
            btnSaveONly.Appearance.Options.UseFont = true;
            btnSaveONly.Location = new System.Drawing.Point(3, 4);
            btnSaveONly.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnSaveONly.Name = "btnSaveONly";
            btnSaveONly.Size = new System.Drawing.Size(204, 27);
            btnSaveONly.TabIndex = 7;
            btnSaveONly.Text = "Save Only";
            btnSaveONly.Click += btnSaveONly_Click;
            //
            // btnSaveAndPrint
            //
            btnSaveAndPrint.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnSaveAndPrint.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnSaveAndPrint.Appearance.Options.UseBackColor = true;
            btnSaveAndPrint.Appearance.Options.UseFont = true;
            btnSaveAndPrint.Location = new System.Drawing.Point(3, 39);
            btnSaveAndPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnSaveAndPrint.Name = "btnSaveAndPrint";
            btnSaveAndPrint.Size = new System.Drawing.Size(204, 27);
            btnSaveAndPrint.TabIndex = 1;
            btnSaveAndPrint.Text = "Save and Print";
            btnSaveAndPrint.Click += btnSaveAndPrint_Click;
            //
            // btnSendInEmail
            //
            btnSendInEmail.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnSendInEmail.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnSendInEmail.Appearance.Options.UseBackColor = true;
            btnSendInEmail.Appearance.Options.UseFont = true;
            btnSendInEmail.Location = new System.Drawing.Point(3, 74);
            btnSendInEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnSendInEmail.Name = "btnSendInEmail";
            btnSendInEmail.Size = new System.Drawing.Size(204, 27);
            btnSendInEmail.TabIndex = 0;
            btnSendInEmail.Text = "Save and Email";
            btnSendInEmail.Click += btnSendInEmail_Click;
            //
            // btnCancelPO
            //
            btnCancelPO.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            btnCancelPO.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnCancelPO.Appearance.Options.UseBackColor = true;
            btnCancelPO.Appearance.Options.UseFont = true;
            btnCancelPO.Location = new System.Drawing.Point(3, 109);
            btnCancelPO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnCancelPO.Name = "btnCancelPO";
            btnCancelPO.Size = new System.Drawing.Size(204, 27);
            btnCancelPO.TabIndex = 3;
            btnCancelPO.Text = "Cancel Purchase Order";
            btnCancelPO.Click += btnCancelPO_Click;
            //
            // stackPanel1
            //
            stackPanel1.AutoSize = true;
            stackPanel1.Controls.Add(groupControl3);
            stackPanel1.Controls.Add(rtGroupClosable1);
            stackPanel1.Controls.Add(btnCreateNewProduct);
            stackPanel1.Controls.Add(btnAddFromProductList);
            stackPanel1.Controls.Add(btnSearchFullCatalog);
            stackPanel1.Controls.Add(btnViewStylesOnly);
            stackPanel1.Controls.Add(btnImportQuantities);
            stackPanel1.Controls.Add(btnViewComments);
            stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            stackPanel1.Location = new System.Drawing.Point(3, 144);
            stackPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            stackPanel1.Name = "stackPanel1";
            stackPanel1.Size = new System.Drawing.Size(205, 337);
            stackPanel1.TabIndex = 2;
            //
            // groupControl3
            //
            groupControl3.Controls.Add(chkQuickScan);
            groupControl3.Controls.Add(scanTextEdit1);
            groupControl3.Location = new System.Drawing.Point(3, 2);
            groupControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(199, 78);
            groupControl3.TabIndex = 29;
            groupControl3.Text = "Barcode Entry";
            //
            // chkQuickScan
            //
            chkQuickScan.Location = new System.Drawing.Point(4, 57);
            chkQuickScan.Name = "chkQuickScan";
            chkQuickScan.Properties.Caption = "Quick Scan";
            chkQuickScan.Size = new System.Drawing.Size(93, 21);
            chkQuickScan.TabIndex = 26;
            //
            // scanTextEdit1
            //
            scanTextEdit1.Dock = System.Windows.Forms.DockStyle.Top;
            scanTextEdit1.Location = new System.Drawing.Point(2, 24);
            scanTextEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            scanTextEdit1.Name = "scanTextEdit1";
            scanTextEdit1.Size = new System.Drawing.Size(195, 24);
            scanTextEdit1.TabIndex = 25;
            //
            // btnCreateNewProduct
            //
            btnCreateNewProduct.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            btnCreateNewProduct.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnCreateNewProduct.Appearance.Options.UseBackColor = true;
            btnCreateNewProduct.Location = new System.Drawing.Point(3, 131);
            btnCreateNewProduct.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnCreateNewProduct.Name = "btnCreateNewProduct";
            btnCreateNewProduct.Size = new System.Drawing.Size(199, 27);
            btnCreateNewProduct.TabIndex = 12;
            btnCreateNewProduct.Text = "Create/Add New Product";
            btnCreateNewProduct.Click += btnCreateNewProduct_Click;
            //
            // btnAddFromProductList
            //
            btnAddFromProductList.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnAddFromProductList.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnAddFromProductList.Appearance.Options.UseBackColor = true;
            btnAddFromProductList.Appearance.Options.UseFont = true;
            btnAddFromProductList.Location = new System.Drawing.Point(3, 166);
            btnAddFromProductList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnAddFromProductList.Name = "btnAddFromProductList";
            btnAddFromProductList.Size = new System.Drawing.Size(199, 27);
            btnAddFromProductList.TabIndex = 1;
            btnAddFromProductList.Text = "Open Products";
            btnAddFromProductList.Click += btnAddFromProductList_Click;
            //
            // btnSearchFullCatalog
            //
            btnSearchFullCatalog.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnSearchFullCatalog.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnSearchFullCatalog.Appearance.Options.UseBackColor = true;
            btnSearchFullCatalog.Appearance.Options.UseFont = true;
            btnSearchFullCatalog.Location = new System.Drawing.Point(3, 201);
            btnSearchFullCatalog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnSearchFullCatalog.Name = "btnSearchFullCatalog";
            btnSearchFullCatalog.Size = new System.Drawing.Size(199, 27);
            btnSearchFullCatalog.TabIndex = 13;
            btnSearchFullCatalog.Text = "Search Full Catalog";
            btnSearchFullCatalog.Click += btnSearchFullCatalog_Click;
            //
            // btnViewStylesOnly
            //
            btnViewStylesOnly.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            btnViewStylesOnly.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnViewStylesOnly.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnViewStylesOnly.Appearance.Options.UseBackColor = true;
            btnViewStylesOnly.Appearance.Options.UseFont = true;
            btnViewStylesOnly.Location = new System.Drawing.Point(3, 236);
            btnViewStylesOnly.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnViewStylesOnly.Name = "btnViewStylesOnly";
            btnViewStylesOnly.Size = new System.Drawing.Size(199, 27);
            btnViewStylesOnly.TabIndex = 5;
            btnViewStylesOnly.Text = "Style View";
            btnViewStylesOnly.Click += btnViewStylesOnly_Click;
            //
            // btnImportQuantities
            //
            btnImportQuantities.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnImportQuantities.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnImportQuantities.Appearance.Options.UseBackColor = true;
            btnImportQuantities.Appearance.Options.UseFont = true;
            btnImportQuantities.Location = new System.Drawing.Point(3, 271);
            btnImportQuantities.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnImportQuantities.Name = "btnImportQuantities";
            btnImportQuantities.Size = new System.Drawing.Size(199, 27);
            btnImportQuantities.TabIndex = 3;
            btnImportQuantities.Text = "Import Quantities";
            btnImportQuantities.Click += btnImportQuantities_Click;
            //
            // btnViewComments
            //
            btnViewComments.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnViewComments.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnViewComments.Appearance.Options.UseBackColor = true;
            btnViewComments.Appearance.Options.UseFont = true;
            btnViewComments.Location = new System.Drawing.Point(3, 306);
            btnViewComments.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnViewComments.Name = "btnViewComments";
            btnViewComments.Size = new System.Drawing.Size(199, 27);
            btnViewComments.TabIndex = 4;
            btnViewComments.Text = "View Comments";
            btnViewComments.Click += btnViewComments_Click;
            //
            // progressPanel1
            //
            progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            progressPanel1.Description = "Loading PO Details";
            progressPanel1.Location = new System.Drawing.Point(3, 488);
            progressPanel1.Name = "progressPanel1";
            progressPanel1.Size = new System.Drawing.Size(203, 48);
            progressPanel1.TabIndex = 6;
            progressPanel1.Text = "progressPanel1";
            progressPanel1.Visible = false;
            progressPanel1.Click += progressPanel1_Click;
            //
            // progressImportCounts
            //
            progressImportCounts.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressImportCounts.Appearance.Options.UseBackColor = true;
            progressImportCounts.Caption = "Please Wait";
            progressImportCounts.Description = "Loading Counts";
            progressImportCounts.Location = new System.Drawing.Point(3, 543);
            progressImportCounts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            progressImportCounts.Name = "progressImportCounts";
            progressImportCounts.Size = new System.Drawing.Size(203, 38);
            progressImportCounts.TabIndex = 9;
            progressImportCounts.Text = "progressPanel2";
            progressImportCounts.Visible = false;
            //
            // groupStoreInfo
            //
            groupStoreInfo.AutoSize = true;
            groupStoreInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tablePanel1.SetColumn(groupStoreInfo, 0);
            groupStoreInfo.Controls.Add(labelControl12);
            groupStoreInfo.Controls.Add(labelControl11);
            groupStoreInfo.Controls.Add(txtReferenceNumber);
            groupStoreInfo.Controls.Add(lookupPOStatus);
            groupStoreInfo.Controls.Add(tablePanel2);
            groupStoreInfo.Controls.Add(labelControl7);
            groupStoreInfo.Controls.Add(txtSeasonCode);
            groupStoreInfo.Controls.Add(dateShipBy);
            groupStoreInfo.Controls.Add(groupBillTo);
            groupStoreInfo.Controls.Add(lblShipByDate);
            groupStoreInfo.Controls.Add(lblStoreName);
            groupStoreInfo.Controls.Add(dateOrderDate);
            groupStoreInfo.Controls.Add(lblWorkstation);
            groupStoreInfo.Controls.Add(lblOrderDate);
            groupStoreInfo.Controls.Add(dateCancelAfter);
            groupStoreInfo.Controls.Add(labelControl6);
            groupStoreInfo.Controls.Add(lblCancelAfter);
            groupStoreInfo.Controls.Add(labelControl3);
            groupStoreInfo.Controls.Add(groupShipTo);
            groupStoreInfo.Controls.Add(lblVendor);
            groupStoreInfo.Controls.Add(txtVendorName);
            groupStoreInfo.Controls.Add(txtStoreName);
            groupStoreInfo.Controls.Add(txtWorkstation);
            groupStoreInfo.Controls.Add(txtPurchaseOrderNum);
            groupStoreInfo.Controls.Add(txtTerms);
            groupStoreInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            groupStoreInfo.Location = new System.Drawing.Point(3, 4);
            groupStoreInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupStoreInfo.Name = "groupStoreInfo";
            tablePanel1.SetRow(groupStoreInfo, 0);
            groupStoreInfo.Size = new System.Drawing.Size(515, 336);
            groupStoreInfo.TabIndex = 0;
            groupStoreInfo.Text = "Order Information";
            groupStoreInfo.Paint += groupStoreInfo_Paint;
            //
            // labelControl12 ("Terms:")
            //
            labelControl12.Location = new System.Drawing.Point(290, 132);
            labelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(39, 17);
            labelControl12.TabIndex = 35;
            labelControl12.Text = "Terms:";
            //
            // labelControl11 ("PO Status:")
            //
            labelControl11.Location = new System.Drawing.Point(273, 107);
            labelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(59, 17);
            labelControl11.TabIndex = 33;
            labelControl11.Text = "PO Status:";
            //
            // txtReferenceNumber
            //
            txtReferenceNumber.Location = new System.Drawing.Point(85, 156);
            txtReferenceNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtReferenceNumber.Name = "txtReferenceNumber";
            txtReferenceNumber.Properties.UseReadOnlyAppearance = false;
            txtReferenceNumber.Size = new System.Drawing.Size(169, 24);
            txtReferenceNumber.TabIndex = 30;
            //
            // lookupPOStatus
            //
            lookupPOStatus.Location = new System.Drawing.Point(338, 103);
            lookupPOStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lookupPOStatus.Name = "lookupPOStatus";
            lookupPOStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookupPOStatus.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StatusName", "Status Name", 85, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            lookupPOStatus.Properties.DataSource = bsPOStatuses;
            lookupPOStatus.Properties.DisplayMember = "StatusName";
            lookupPOStatus.Properties.NullText = "[Set PO Status]";
            lookupPOStatus.Properties.ValueMember = "Id";
            lookupPOStatus.Size = new System.Drawing.Size(171, 24);
            lookupPOStatus.TabIndex = 4;
            lookupPOStatus.CloseUp += lookupPOStatus_CloseUp;
            //
            // bsPOStatuses
            //
            bsPOStatuses.DataSource = typeof(EntityServices.ViewModels.OrderStatusViewModel);
            //
            // tablePanel2
            //
            tablePanel2.AutoSize = true;
            tablePanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 37.89F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 60.09F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 52.02F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tablePanel2.Location = new System.Drawing.Point(232, 72);
            tablePanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tablePanel2.Name = "tablePanel2";
            tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F) });
            tablePanel2.Size = new System.Drawing.Size(0, 0);
            tablePanel2.TabIndex = 0;
            //
            // labelControl7 ("Reference #:")
            //
            labelControl7.Location = new System.Drawing.Point(8, 158);
            labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(73, 17);
            labelControl7.TabIndex = 28;
            labelControl7.Text = "Reference #:";
            labelControl7.Click += labelControl7_Click;
            //
            // txtSeasonCode
            //
            txtSeasonCode.Location = new System.Drawing.Point(85, 129);
            txtSeasonCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtSeasonCode.Name = "txtSeasonCode";
            txtSeasonCode.Properties.UseReadOnlyAppearance = false;
            txtSeasonCode.Size = new System.Drawing.Size(169, 24);
            txtSeasonCode.TabIndex = 29;
            //
            // dateShipBy
            //
            dateShipBy.EditValue = null;
            dateShipBy.Location = new System.Drawing.Point(338, 51);
            dateShipBy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dateShipBy.Name = "dateShipBy";
            dateShipBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) });
            dateShipBy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateShipBy.Properties.ButtonClick += dateShipBy_Properties_ButtonClick;
            dateShipBy.Size = new System.Drawing.Size(171, 24);
            dateShipBy.TabIndex = 13;
            dateShipBy.EditValueChanged += dateShipBy_EditValueChanged;
            //
            // groupBillTo
            //
            groupBillTo.Controls.Add(stackPanel2);
            groupBillTo.Location = new System.Drawing.Point(5, 212);
            groupBillTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBillTo.Name = "groupBillTo";
            groupBillTo.Size = new System.Drawing.Size(253, 119);
            groupBillTo.TabIndex = 26;
            groupBillTo.Text = "Bill To";
            //
            // groupBillTo > stackPanel2
            //
            stackPanel2.Controls.Add(lookupBillTo);
            stackPanel2.Controls.Add(lblBillToAddress);
            stackPanel2.Controls.Add(lblBillToCityStateZip);
            stackPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            stackPanel2.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            stackPanel2.Location = new System.Drawing.Point(2, 24);
            stackPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            stackPanel2.Name = "stackPanel2";
            stackPanel2.Size = new System.Drawing.Size(249, 93);
            stackPanel2.TabIndex = 7;
            //
            // lookupBillTo
            //
            lookupBillTo.Location = new System.Drawing.Point(16, 4);
            lookupBillTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lookupBillTo.Name = "lookupBillTo";
            lookupBillTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookupBillTo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            lookupBillTo.Properties.DataSource = bsBillToInvGroups;
            lookupBillTo.Properties.DisplayMember = "Name";
            lookupBillTo.Properties.NullText = "[Select Bill To Address]";
            lookupBillTo.Properties.ValueMember = "InvGroupId";
            lookupBillTo.Size = new System.Drawing.Size(216, 24);
            lookupBillTo.TabIndex = 4;
            lookupBillTo.CloseUp += lookupBillTo_CloseUp;
            //
            // lblBillToAddress
            //
            lblBillToAddress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblBillToAddress.Location = new System.Drawing.Point(16, 36);
            lblBillToAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblBillToAddress.Name = "lblBillToAddress";
            lblBillToAddress.Size = new System.Drawing.Size(216, 20);
            lblBillToAddress.TabIndex = 5;
            lblBillToAddress.Text = "--";
            //
            // lblBillToCityStateZip
            //
            lblBillToCityStateZip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblBillToCityStateZip.Location = new System.Drawing.Point(16, 64);
            lblBillToCityStateZip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblBillToCityStateZip.Name = "lblBillToCityStateZip";
            lblBillToCityStateZip.Size = new System.Drawing.Size(216, 20);
            lblBillToCityStateZip.TabIndex = 6;
            lblBillToCityStateZip.Text = "--";
            //
            // lblShipByDate
            //
            lblShipByDate.Location = new System.Drawing.Point(287, 56);
            lblShipByDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblShipByDate.Name = "lblShipByDate";
            lblShipByDate.Size = new System.Drawing.Size(45, 17);
            lblShipByDate.TabIndex = 5;
            lblShipByDate.Text = "Ship By:";
            //
            // lblStoreName
            //
            lblStoreName.Location = new System.Drawing.Point(8, 27);
            lblStoreName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblStoreName.Name = "lblStoreName";
            lblStoreName.Size = new System.Drawing.Size(73, 17);
            lblStoreName.TabIndex = 0;
            lblStoreName.Text = "Store Name:";
            //
            // dateOrderDate
            //
            dateOrderDate.EditValue = null;
            dateOrderDate.Location = new System.Drawing.Point(338, 25);
            dateOrderDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dateOrderDate.Name = "dateOrderDate";
            dateOrderDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) });
            dateOrderDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateOrderDate.Properties.ButtonClick += dateOrderDate_Properties_ButtonClick;
            dateOrderDate.Size = new System.Drawing.Size(171, 24);
            dateOrderDate.TabIndex = 22;
            dateOrderDate.EditValueChanged += dateOrderDate_EditValueChanged;
            //
            // lblWorkstation
            //
            lblWorkstation.Location = new System.Drawing.Point(2, 54);
            lblWorkstation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblWorkstation.Name = "lblWorkstation";
            lblWorkstation.Size = new System.Drawing.Size(79, 17);
            lblWorkstation.TabIndex = 1;
            lblWorkstation.Text = "Worskstation:";
            lblWorkstation.Click += lblWorkstation_Click;
            //
            // lblOrderDate
            //
            lblOrderDate.Location = new System.Drawing.Point(262, 31);
            lblOrderDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblOrderDate.Name = "lblOrderDate";
            lblOrderDate.Size = new System.Drawing.Size(69, 17);
            lblOrderDate.TabIndex = 21;
            lblOrderDate.Text = "Order Date:";
            //
            // dateCancelAfter
            //
            dateCancelAfter.EditValue = null;
            dateCancelAfter.Location = new System.Drawing.Point(338, 77);
            dateCancelAfter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dateCancelAfter.Name = "dateCancelAfter";
            dateCancelAfter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) });
            dateCancelAfter.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateCancelAfter.Properties.ButtonClick += dateCancelAfter_Properties_ButtonClick;
            dateCancelAfter.Size = new System.Drawing.Size(171, 24);
            dateCancelAfter.TabIndex = 20;
            dateCancelAfter.EditValueChanged += dateCancelAfter_EditValueChanged;
            //
            // labelControl6 ("Season Code:")
            //
            labelControl6.Location = new System.Drawing.Point(1, 132);
            labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(80, 17);
            labelControl6.TabIndex = 27;
            labelControl6.Text = "Season Code:";
            labelControl6.Click += labelControl6_Click;
            //
            // lblCancelAfter
            //
            lblCancelAfter.Location = new System.Drawing.Point(258, 80);
            lblCancelAfter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblCancelAfter.Name = "lblCancelAfter";
            lblCancelAfter.Size = new System.Drawing.Size(73, 17);
            lblCancelAfter.TabIndex = 19;
            lblCancelAfter.Text = "Cancel After:";
            //
            // labelControl3 ("Order #:")
            //
            labelControl3.Location = new System.Drawing.Point(31, 106);
            labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(50, 17);
            labelControl3.TabIndex = 2;
            labelControl3.Text = "Order #:";
            labelControl3.Click += labelControl3_Click;
            //
            // groupShipTo
            //
            groupShipTo.Controls.Add(flowLayoutPanel3);
            groupShipTo.Location = new System.Drawing.Point(259, 212);
            groupShipTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupShipTo.Name = "groupShipTo";
            groupShipTo.Size = new System.Drawing.Size(253, 119);
            groupShipTo.TabIndex = 18;
            groupShipTo.Text = "Ship To";
            //
            // groupShipTo > flowLayoutPanel3
            //
            flowLayoutPanel3.Controls.Add(lblShippingLocation);
            flowLayoutPanel3.Controls.Add(lblShippingAddress);
            flowLayoutPanel3.Controls.Add(lblShippingCityStateZip);
            flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel3.Location = new System.Drawing.Point(2, 24);
            flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(249, 93);
            flowLayoutPanel3.TabIndex = 4;
            flowLayoutPanel3.WrapContents = false;
            //
            // lblShippingLocation
            //
            lblShippingLocation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblShippingLocation.Location = new System.Drawing.Point(3, 4);
            lblShippingLocation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblShippingLocation.Name = "lblShippingLocation";
            lblShippingLocation.Size = new System.Drawing.Size(213, 20);
            lblShippingLocation.TabIndex = 2;
            lblShippingLocation.Text = "--";
            //
            // lblShippingAddress
            //
            lblShippingAddress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblShippingAddress.Location = new System.Drawing.Point(3, 32);
            lblShippingAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblShippingAddress.Name = "lblShippingAddress";
            lblShippingAddress.Size = new System.Drawing.Size(213, 20);
            lblShippingAddress.TabIndex = 1;
            lblShippingAddress.Text = "--";
            //
            // lblShippingCityStateZip
            //
            lblShippingCityStateZip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblShippingCityStateZip.Location = new System.Drawing.Point(3, 60);
            lblShippingCityStateZip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblShippingCityStateZip.Name = "lblShippingCityStateZip";
            lblShippingCityStateZip.Size = new System.Drawing.Size(213, 20);
            lblShippingCityStateZip.TabIndex = 3;
            lblShippingCityStateZip.Text = "--";
            //
            // lblVendor ("Vendor:" label)
            //
            lblVendor.Location = new System.Drawing.Point(35, 80);
            lblVendor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblVendor.Name = "lblVendor";
            lblVendor.Size = new System.Drawing.Size(46, 17);
            lblVendor.TabIndex = 3;
            lblVendor.Text = "Vendor:";
            lblVendor.Click += lblVendor_Click;
            //
            // txtVendorName
            //
            txtVendorName.Location = new System.Drawing.Point(85, 77);
            txtVendorName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtVendorName.Name = "txtVendorName";
            txtVendorName.Properties.ReadOnly = true;
            txtVendorName.Size = new System.Drawing.Size(169, 24);
            txtVendorName.TabIndex = 23;
            txtVendorName.EditValueChanged += txtVendorName_EditValueChanged;
            //
            // txtStoreName
            //
            txtStoreName.Location = new System.Drawing.Point(85, 25);
            txtStoreName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtStoreName.Name = "txtStoreName";
            txtStoreName.Properties.ReadOnly = true;
            txtStoreName.Size = new System.Drawing.Size(169, 24);
            txtStoreName.TabIndex = 15;
            //
            // txtWorkstation
            //
            txtWorkstation.Location = new System.Drawing.Point(85, 51);
            txtWorkstation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtWorkstation.Name = "txtWorkstation";
            txtWorkstation.Properties.ReadOnly = true;
            txtWorkstation.Size = new System.Drawing.Size(169, 24);
            txtWorkstation.TabIndex = 16;
            //
            // txtPurchaseOrderNum
            //
            txtPurchaseOrderNum.Location = new System.Drawing.Point(85, 103);
            txtPurchaseOrderNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtPurchaseOrderNum.Name = "txtPurchaseOrderNum";
            txtPurchaseOrderNum.Properties.ReadOnly = true;
            txtPurchaseOrderNum.Size = new System.Drawing.Size(169, 24);
            txtPurchaseOrderNum.TabIndex = 17;
            //
            // txtTerms
            //
            txtTerms.Location = new System.Drawing.Point(336, 131);
            txtTerms.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtTerms.Name = "txtTerms";
            txtTerms.Properties.UseReadOnlyAppearance = false;
            txtTerms.Size = new System.Drawing.Size(176, 73);
            txtTerms.TabIndex = 34;
            //
            // bgwGetPODetails
            //
            bgwGetPODetails.DoWork += bgwGetPODetails_DoWork;
            bgwGetPODetails.RunWorkerCompleted += bgwGetPODetails_RunWorkerCompleted;
            //
            // bgwImportCounts
            //
            bgwImportCounts.WorkerReportsProgress = true;
            bgwImportCounts.DoWork += bgwImportCounts_DoWork;
            bgwImportCounts.ProgressChanged += bgwImportCounts_ProgressChanged;
            bgwImportCounts.RunWorkerCompleted += bgwImportCounts_RunWorkerCompleted;
            //
            // rtGroupClosable1
            //
            rtGroupClosable1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, true, true, null, -1) });
            rtGroupClosable1.Location = new System.Drawing.Point(3, 85);
            rtGroupClosable1.Name = "rtGroupClosable1";
            rtGroupClosable1.Size = new System.Drawing.Size(199, 39);
            rtGroupClosable1.TabIndex = 30;
            rtGroupClosable1.Visible = false;
            //
            // EditPurchaseOrder (main form)
            //
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1188, 787);
            Controls.Add(tablePanel1);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("EditPurchaseOrder.IconOptions.Icon");
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "EditPurchaseOrder";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "EditPurchaseOrder";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            FormClosing += EditPurchaseOrder_FormClosing;
            Load += EditPurchaseOrder_Load;

            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tabControl).EndInit();
            tabControl.ResumeLayout(false);
            tabInvoiceNumbers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tablePanel4).EndInit();
            tablePanel4.ResumeLayout(false);
            tablePanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)stackPanel3).EndInit();
            stackPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcInvoices).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsInvoices).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvInvoices).EndInit();
            tabPageComments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtPOMessage.Properties).EndInit();
            tabPageInternalNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtInternalNotes.Properties).EndInit();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gcProductsOnOrder).EndInit();
            gridContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)bsProductsOnOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvVendorProductOrderList).EndInit();
            ((System.ComponentModel.ISupportInitialize)repoUnitQty).EndInit();
            ((System.ComponentModel.ISupportInitialize)repoUnitCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCaseQty).EndInit();
            ((System.ComponentModel.ISupportInitialize)repoCaseCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupActions).EndInit();
            groupActions.ResumeLayout(false);
            groupActions.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)stackPanel1).EndInit();
            stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkQuickScan.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)scanTextEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupStoreInfo).EndInit();
            groupStoreInfo.ResumeLayout(false);
            groupStoreInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtReferenceNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookupPOStatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsPOStatuses).EndInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel2).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSeasonCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateShipBy.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateShipBy.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupBillTo).EndInit();
            groupBillTo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)stackPanel2).EndInit();
            stackPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lookupBillTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsBillToInvGroups).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateOrderDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateOrderDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateCancelAfter.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateCancelAfter.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupShipTo).EndInit();
            groupShipTo.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtVendorName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtStoreName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtWorkstation.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPurchaseOrderNum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTerms.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)rtGroupClosable1).EndInit();
            ResumeLayout(false);
        }
    }
}
