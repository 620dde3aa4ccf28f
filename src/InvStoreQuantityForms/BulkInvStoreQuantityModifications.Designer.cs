namespace HeadOffice2_5.InvStoreQuantityForms
{
	partial class BulkInvStoreQuantityModifications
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BulkInvStoreQuantityModifications));
			this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
			this.lblStatus = new DevExpress.XtraEditors.LabelControl();
			this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
			this.multiSelectInvGroups1 = new HeadOffice2_5.UserControls.Widgets.MultiSelectInvGroups();
			this.btnRefreshData = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
			this.btnSelectAll = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
			this.btnDeselect = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
			this.btnBulkSet = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
			this.btnSave = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
			this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
			this.progressSavePanel = new DevExpress.XtraWaitForm.ProgressPanel();
			this.gcInvStoreQuantityRecords = new DevExpress.XtraGrid.GridControl();
			this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.filterBySkuGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selectAllVisibleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deselectAllVisibleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.resetToOriginalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.functionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.costPercentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addToCostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bsInvStoreQuantities = new System.Windows.Forms.BindingSource(this.components);
			this.gvInvStoreQuantityRecords = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStoreQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDefective = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUseStorePrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOnOrderQty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrimaryVendor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMin = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMax = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInvGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStorePrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCatalogPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsOrderable = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLastCost = new DevExpress.XtraGrid.Columns.GridColumn();
			this.bgwFetchData = new System.ComponentModel.BackgroundWorker();
			this.bgwRefreshData = new System.ComponentModel.BackgroundWorker();
			this.bgwSaveChanges = new System.ComponentModel.BackgroundWorker();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
			this.tablePanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
			this.stackPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcInvStoreQuantityRecords)).BeginInit();
			this.contextMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsInvStoreQuantities)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvInvStoreQuantityRecords)).BeginInit();
			this.SuspendLayout();
			// 
			// tablePanel1
			// 
			this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 25F)});
			this.tablePanel1.Controls.Add(this.lblStatus);
			this.tablePanel1.Controls.Add(this.stackPanel1);
			this.tablePanel1.Controls.Add(this.gcInvStoreQuantityRecords);
			this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tablePanel1.Location = new System.Drawing.Point(0, 0);
			this.tablePanel1.Name = "tablePanel1";
			this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
			this.tablePanel1.Size = new System.Drawing.Size(772, 584);
			this.tablePanel1.TabIndex = 0;
			// 
			// lblStatus
			// 
			this.tablePanel1.SetColumn(this.lblStatus, 0);
			this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblStatus.Location = new System.Drawing.Point(3, 561);
			this.lblStatus.Name = "lblStatus";
			this.tablePanel1.SetRow(this.lblStatus, 1);
			this.lblStatus.Size = new System.Drawing.Size(515, 20);
			this.lblStatus.TabIndex = 2;
			this.lblStatus.Text = "Status: Awaiting User Input";
			// 
			// stackPanel1
			// 
			this.stackPanel1.AutoSize = true;
			this.tablePanel1.SetColumn(this.stackPanel1, 1);
			this.stackPanel1.Controls.Add(this.multiSelectInvGroups1);
			this.stackPanel1.Controls.Add(this.btnRefreshData);
			this.stackPanel1.Controls.Add(this.btnSelectAll);
			this.stackPanel1.Controls.Add(this.btnDeselect);
			this.stackPanel1.Controls.Add(this.btnBulkSet);
			this.stackPanel1.Controls.Add(this.btnSave);
			this.stackPanel1.Controls.Add(this.progressPanel1);
			this.stackPanel1.Controls.Add(this.progressSavePanel);
			this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
			this.stackPanel1.Location = new System.Drawing.Point(524, 3);
			this.stackPanel1.Name = "stackPanel1";
			this.tablePanel1.SetRow(this.stackPanel1, 0);
			this.stackPanel1.Size = new System.Drawing.Size(245, 552);
			this.stackPanel1.TabIndex = 1;
			// 
			// multiSelectInvGroups1
			// 
			this.multiSelectInvGroups1.Location = new System.Drawing.Point(3, 3);
			this.multiSelectInvGroups1.MinimumSize = new System.Drawing.Size(201, 222);
			this.multiSelectInvGroups1.Name = "multiSelectInvGroups1";
			this.multiSelectInvGroups1.Size = new System.Drawing.Size(239, 222);
			this.multiSelectInvGroups1.TabIndex = 3;
			// 
			// btnRefreshData
			// 
			this.btnRefreshData.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
			this.btnRefreshData.Appearance.Options.UseBackColor = true;
			this.btnRefreshData.Location = new System.Drawing.Point(3, 231);
			this.btnRefreshData.Name = "btnRefreshData";
			this.btnRefreshData.Size = new System.Drawing.Size(239, 28);
			this.btnRefreshData.TabIndex = 4;
			this.btnRefreshData.Text = "Refresh Data";
			this.btnRefreshData.Click += new System.EventHandler(this.btnRefreshData_Click);
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
			this.btnSelectAll.Appearance.Options.UseBackColor = true;
			this.btnSelectAll.Location = new System.Drawing.Point(3, 265);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new System.Drawing.Size(239, 28);
			this.btnSelectAll.TabIndex = 0;
			this.btnSelectAll.Text = "Select All Visible";
			this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
			// 
			// btnDeselect
			// 
			this.btnDeselect.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
			this.btnDeselect.Appearance.Options.UseBackColor = true;
			this.btnDeselect.Location = new System.Drawing.Point(3, 299);
			this.btnDeselect.Name = "btnDeselect";
			this.btnDeselect.Size = new System.Drawing.Size(239, 28);
			this.btnDeselect.TabIndex = 1;
			this.btnDeselect.Text = "Deselect All Visible";
			this.btnDeselect.Click += new System.EventHandler(this.btnDeselect_Click);
			// 
			// btnBulkSet
			// 
			this.btnBulkSet.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
			this.btnBulkSet.Appearance.Options.UseBackColor = true;
			this.btnBulkSet.Location = new System.Drawing.Point(3, 333);
			this.btnBulkSet.Name = "btnBulkSet";
			this.btnBulkSet.Size = new System.Drawing.Size(239, 28);
			this.btnBulkSet.TabIndex = 7;
			this.btnBulkSet.Text = "Set Values of Selected";
			this.btnBulkSet.Click += new System.EventHandler(this.btnBulkSet_Click);
			// 
			// btnSave
			// 
			this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			this.btnSave.Appearance.Options.UseBackColor = true;
			this.btnSave.Location = new System.Drawing.Point(3, 367);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(239, 28);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// progressPanel1
			// 
			this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.progressPanel1.Appearance.Options.UseBackColor = true;
			this.progressPanel1.Description = "Fetching InvStoreQuantities";
			this.progressPanel1.Location = new System.Drawing.Point(5, 401);
			this.progressPanel1.Name = "progressPanel1";
			this.progressPanel1.Size = new System.Drawing.Size(235, 50);
			this.progressPanel1.TabIndex = 5;
			this.progressPanel1.Text = "progressPanel1";
			this.progressPanel1.Visible = false;
			this.progressPanel1.Click += new System.EventHandler(this.progressPanel1_Click);
			// 
			// progressSavePanel
			// 
			this.progressSavePanel.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.progressSavePanel.Appearance.Options.UseBackColor = true;
			this.progressSavePanel.Description = "Saving Modifications";
			this.progressSavePanel.Location = new System.Drawing.Point(5, 457);
			this.progressSavePanel.Name = "progressSavePanel";
			this.progressSavePanel.Size = new System.Drawing.Size(235, 50);
			this.progressSavePanel.TabIndex = 6;
			this.progressSavePanel.Text = "progressSavePanel";
			this.progressSavePanel.Visible = false;
			// 
			// gcInvStoreQuantityRecords
			// 
			this.tablePanel1.SetColumn(this.gcInvStoreQuantityRecords, 0);
			this.gcInvStoreQuantityRecords.ContextMenuStrip = this.contextMenu;
			this.gcInvStoreQuantityRecords.DataSource = this.bsInvStoreQuantities;
			this.gcInvStoreQuantityRecords.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcInvStoreQuantityRecords.Location = new System.Drawing.Point(3, 3);
			this.gcInvStoreQuantityRecords.MainView = this.gvInvStoreQuantityRecords;
			this.gcInvStoreQuantityRecords.Name = "gcInvStoreQuantityRecords";
			this.tablePanel1.SetRow(this.gcInvStoreQuantityRecords, 0);
			this.gcInvStoreQuantityRecords.Size = new System.Drawing.Size(515, 552);
			this.gcInvStoreQuantityRecords.TabIndex = 0;
			this.gcInvStoreQuantityRecords.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvInvStoreQuantityRecords});
			// 
			// contextMenu
			// 
			this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.filterBySkuGroupToolStripMenuItem,
			this.selectAllVisibleToolStripMenuItem,
			this.deselectAllVisibleToolStripMenuItem,
			this.resetToOriginalToolStripMenuItem,
			this.functionsToolStripMenuItem});
			this.contextMenu.Name = "contextMenu";
			this.contextMenu.Size = new System.Drawing.Size(175, 114);
			// 
			// filterBySkuGroupToolStripMenuItem
			// 
			this.filterBySkuGroupToolStripMenuItem.Name = "filterBySkuGroupToolStripMenuItem";
			this.filterBySkuGroupToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.filterBySkuGroupToolStripMenuItem.Text = "Filter by Sku Group";
			this.filterBySkuGroupToolStripMenuItem.Click += new System.EventHandler(this.filterBySkuGroupToolStripMenuItem_Click);
			// 
			// selectAllVisibleToolStripMenuItem
			// 
			this.selectAllVisibleToolStripMenuItem.Name = "selectAllVisibleToolStripMenuItem";
			this.selectAllVisibleToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.selectAllVisibleToolStripMenuItem.Text = "Select All Visible";
			this.selectAllVisibleToolStripMenuItem.Click += new System.EventHandler(this.selectAllVisibleToolStripMenuItem_Click);
			// 
			// deselectAllVisibleToolStripMenuItem
			// 
			this.deselectAllVisibleToolStripMenuItem.Name = "deselectAllVisibleToolStripMenuItem";
			this.deselectAllVisibleToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.deselectAllVisibleToolStripMenuItem.Text = "Deselect All Visible";
			this.deselectAllVisibleToolStripMenuItem.Click += new System.EventHandler(this.deselectAllVisibleToolStripMenuItem_Click);
			// 
			// resetToOriginalToolStripMenuItem
			// 
			this.resetToOriginalToolStripMenuItem.Name = "resetToOriginalToolStripMenuItem";
			this.resetToOriginalToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.resetToOriginalToolStripMenuItem.Text = "Reset to Original";
			this.resetToOriginalToolStripMenuItem.Click += new System.EventHandler(this.resetToOriginalToolStripMenuItem_Click);
			// 
			// functionsToolStripMenuItem
			// 
			this.functionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.costPercentToolStripMenuItem,
			this.addToCostToolStripMenuItem});
			this.functionsToolStripMenuItem.Name = "functionsToolStripMenuItem";
			this.functionsToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.functionsToolStripMenuItem.Text = "Set Price";
			// 
			// costPercentToolStripMenuItem
			// 
			this.costPercentToolStripMenuItem.Name = "costPercentToolStripMenuItem";
			this.costPercentToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			this.costPercentToolStripMenuItem.Text = "Add % to Cost";
			this.costPercentToolStripMenuItem.Click += new System.EventHandler(this.costPercentToolStripMenuItem_Click);
			// 
			// addToCostToolStripMenuItem
			// 
			this.addToCostToolStripMenuItem.Name = "addToCostToolStripMenuItem";
			this.addToCostToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			this.addToCostToolStripMenuItem.Text = "Add $ to Cost";
			// 
			// bsInvStoreQuantities
			// 
			this.bsInvStoreQuantities.DataSource = typeof(EntityServices.ViewModels.InvStoreQtyViewModel);
			// 
			// gvInvStoreQuantityRecords
			// 
			this.gvInvStoreQuantityRecords.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colSku,
			this.colSkuExtended,
			this.colDescription,
			this.colSize1,
			this.colSize2,
			this.colColor,
			this.colStoreQuantity,
			this.colDefective,
			this.colUseStorePrice,
			this.colOnOrderQty,
			this.colPrimaryVendor,
			this.colMin,
			this.colMax,
			this.colInvGroupName,
			this.colStorePrice,
			this.colCatalogPrice,
			this.colIsOrderable,
			this.colSelected,
			this.colLastCost});
			this.gvInvStoreQuantityRecords.GridControl = this.gcInvStoreQuantityRecords;
			this.gvInvStoreQuantityRecords.GroupCount = 1;
			this.gvInvStoreQuantityRecords.Name = "gvInvStoreQuantityRecords";
			this.gvInvStoreQuantityRecords.OptionsView.ShowAutoFilterRow = true;
			this.gvInvStoreQuantityRecords.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colInvGroupName, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// colSku
			// 
			this.colSku.FieldName = "Sku";
			this.colSku.Name = "colSku";
			this.colSku.OptionsColumn.AllowEdit = false;
			this.colSku.Visible = true;
			this.colSku.VisibleIndex = 0;
			this.colSku.Width = 77;
			// 
			// colSkuExtended
			// 
			this.colSkuExtended.FieldName = "SkuExtended";
			this.colSkuExtended.Name = "colSkuExtended";
			this.colSkuExtended.OptionsColumn.AllowEdit = false;
			this.colSkuExtended.Visible = true;
			this.colSkuExtended.VisibleIndex = 1;
			this.colSkuExtended.Width = 101;
			// 
			// colDescription
			// 
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.OptionsColumn.AllowEdit = false;
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 2;
			this.colDescription.Width = 88;
			// 
			// colSize1
			// 
			this.colSize1.FieldName = "Size1";
			this.colSize1.Name = "colSize1";
			this.colSize1.OptionsColumn.AllowEdit = false;
			this.colSize1.Visible = true;
			this.colSize1.VisibleIndex = 3;
			this.colSize1.Width = 77;
			// 
			// colSize2
			// 
			this.colSize2.FieldName = "Size2";
			this.colSize2.Name = "colSize2";
			this.colSize2.OptionsColumn.AllowEdit = false;
			this.colSize2.Visible = true;
			this.colSize2.VisibleIndex = 4;
			this.colSize2.Width = 77;
			// 
			// colColor
			// 
			this.colColor.FieldName = "Color";
			this.colColor.Name = "colColor";
			this.colColor.OptionsColumn.AllowEdit = false;
			this.colColor.Visible = true;
			this.colColor.VisibleIndex = 5;
			this.colColor.Width = 77;
			// 
			// colStoreQuantity
			// 
			this.colStoreQuantity.FieldName = "StoreQuantity";
			this.colStoreQuantity.Name = "colStoreQuantity";
			this.colStoreQuantity.OptionsColumn.AllowEdit = false;
			this.colStoreQuantity.Width = 103;
			// 
			// colDefective
			// 
			this.colDefective.FieldName = "Defective";
			this.colDefective.Name = "colDefective";
			this.colDefective.OptionsColumn.AllowEdit = false;
			// 
			// colUseStorePrice
			// 
			this.colUseStorePrice.FieldName = "UseStorePrice";
			this.colUseStorePrice.Name = "colUseStorePrice";
			this.colUseStorePrice.Visible = true;
			this.colUseStorePrice.VisibleIndex = 10;
			this.colUseStorePrice.Width = 106;
			// 
			// colOnOrderQty
			// 
			this.colOnOrderQty.FieldName = "OnOrderQty";
			this.colOnOrderQty.Name = "colOnOrderQty";
			this.colOnOrderQty.OptionsColumn.AllowEdit = false;
			this.colOnOrderQty.Width = 100;
			// 
			// colPrimaryVendor
			// 
			this.colPrimaryVendor.FieldName = "PrimaryVendor";
			this.colPrimaryVendor.Name = "colPrimaryVendor";
			this.colPrimaryVendor.OptionsColumn.AllowEdit = false;
			this.colPrimaryVendor.Visible = true;
			this.colPrimaryVendor.VisibleIndex = 6;
			this.colPrimaryVendor.Width = 105;
			// 
			// colMin
			// 
			this.colMin.FieldName = "Min";
			this.colMin.Name = "colMin";
			this.colMin.Visible = true;
			this.colMin.VisibleIndex = 12;
			this.colMin.Width = 73;
			// 
			// colMax
			// 
			this.colMax.FieldName = "Max";
			this.colMax.Name = "colMax";
			this.colMax.Visible = true;
			this.colMax.VisibleIndex = 13;
			this.colMax.Width = 79;
			// 
			// colInvGroupName
			// 
			this.colInvGroupName.FieldName = "InvGroupName";
			this.colInvGroupName.Name = "colInvGroupName";
			this.colInvGroupName.OptionsColumn.AllowEdit = false;
			this.colInvGroupName.Visible = true;
			this.colInvGroupName.VisibleIndex = 12;
			this.colInvGroupName.Width = 129;
			// 
			// colStorePrice
			// 
			this.colStorePrice.FieldName = "StorePrice";
			this.colStorePrice.Name = "colStorePrice";
			this.colStorePrice.Visible = true;
			this.colStorePrice.VisibleIndex = 11;
			this.colStorePrice.Width = 80;
			// 
			// colCatalogPrice
			// 
			this.colCatalogPrice.FieldName = "CatalogPrice";
			this.colCatalogPrice.Name = "colCatalogPrice";
			this.colCatalogPrice.OptionsColumn.AllowEdit = false;
			this.colCatalogPrice.Visible = true;
			this.colCatalogPrice.VisibleIndex = 8;
			this.colCatalogPrice.Width = 95;
			// 
			// colIsOrderable
			// 
			this.colIsOrderable.FieldName = "IsOrderable";
			this.colIsOrderable.Name = "colIsOrderable";
			this.colIsOrderable.OptionsColumn.AllowEdit = false;
			this.colIsOrderable.Visible = true;
			this.colIsOrderable.VisibleIndex = 7;
			this.colIsOrderable.Width = 90;
			// 
			// colSelected
			// 
			this.colSelected.FieldName = "Selected";
			this.colSelected.Name = "colSelected";
			this.colSelected.Visible = true;
			this.colSelected.VisibleIndex = 14;
			this.colSelected.Width = 78;
			// 
			// colLastCost
			// 
			this.colLastCost.FieldName = "LastCost";
			this.colLastCost.Name = "colLastCost";
			this.colLastCost.OptionsColumn.AllowEdit = false;
			this.colLastCost.Visible = true;
			this.colLastCost.VisibleIndex = 9;
			this.colLastCost.Width = 73;
			// 
			// bgwFetchData
			// 
			this.bgwFetchData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchData_DoWork);
			this.bgwFetchData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchData_RunWorkerCompleted);
			// 
			// bgwRefreshData
			// 
			this.bgwRefreshData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRefreshData_DoWork);
			this.bgwRefreshData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRefreshData_RunWorkerCompleted);
			// 
			// bgwSaveChanges
			// 
			this.bgwSaveChanges.WorkerReportsProgress = true;
			this.bgwSaveChanges.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSaveChanges_DoWork);
			this.bgwSaveChanges.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwSaveChanges_ProgressChanged);
			this.bgwSaveChanges.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSaveChanges_RunWorkerCompleted);
			// 
			// BulkInvStoreQuantityModifications
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(772, 584);
			this.Controls.Add(this.tablePanel1);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("BulkInvStoreQuantityModifications.IconOptions.Icon")));
			this.Name = "BulkInvStoreQuantityModifications";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "BulkInvStoreQuantityModifications";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.BulkInvStoreQuantityModifications_Load);
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
			this.tablePanel1.ResumeLayout(false);
			this.tablePanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
			this.stackPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcInvStoreQuantityRecords)).EndInit();
			this.contextMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bsInvStoreQuantities)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvInvStoreQuantityRecords)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.Utils.Layout.TablePanel tablePanel1;
		private DevExpress.Utils.Layout.StackPanel stackPanel1;
		private DevExpress.XtraGrid.GridControl gcInvStoreQuantityRecords;
		private DevExpress.XtraGrid.Views.Grid.GridView gvInvStoreQuantityRecords;
		private RT_CoreUi.Controls.SimpleButton_Success btnSave;
		private RT_CoreUi.Controls.SimpleButton_Primary btnSelectAll;
		private RT_CoreUi.Controls.SimpleButton_Primary btnDeselect;
		private System.Windows.Forms.BindingSource bsInvStoreQuantities;
		private DevExpress.XtraGrid.Columns.GridColumn colSku;
		private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colSize1;
		private DevExpress.XtraGrid.Columns.GridColumn colSize2;
		private DevExpress.XtraGrid.Columns.GridColumn colColor;
		private DevExpress.XtraGrid.Columns.GridColumn colStoreQuantity;
		private DevExpress.XtraGrid.Columns.GridColumn colDefective;
		private DevExpress.XtraGrid.Columns.GridColumn colUseStorePrice;
		private DevExpress.XtraGrid.Columns.GridColumn colOnOrderQty;
		private DevExpress.XtraGrid.Columns.GridColumn colMin;
		private DevExpress.XtraGrid.Columns.GridColumn colMax;
		private DevExpress.XtraGrid.Columns.GridColumn colInvGroupName;
		private DevExpress.XtraGrid.Columns.GridColumn colStorePrice;
		private DevExpress.XtraGrid.Columns.GridColumn colCatalogPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colIsOrderable;
		private DevExpress.XtraGrid.Columns.GridColumn colSelected;
		private System.ComponentModel.BackgroundWorker bgwFetchData;
		private HeadOffice2_5.UserControls.Widgets.MultiSelectInvGroups multiSelectInvGroups1;
		private RT_CoreUi.Controls.SimpleButton_Question btnRefreshData;
		private System.ComponentModel.BackgroundWorker bgwRefreshData;
		private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
		private System.Windows.Forms.ContextMenuStrip contextMenu;
		private System.Windows.Forms.ToolStripMenuItem filterBySkuGroupToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem selectAllVisibleToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deselectAllVisibleToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem resetToOriginalToolStripMenuItem;
		private System.ComponentModel.BackgroundWorker bgwSaveChanges;
		private DevExpress.XtraWaitForm.ProgressPanel progressSavePanel;
		private RT_CoreUi.Controls.SimpleButton_Primary btnBulkSet;
		private DevExpress.XtraEditors.LabelControl lblStatus;
		private System.Windows.Forms.ToolStripMenuItem functionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem costPercentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addToCostToolStripMenuItem;
		private DevExpress.XtraGrid.Columns.GridColumn colLastCost;
		private DevExpress.XtraGrid.Columns.GridColumn colPrimaryVendor;
	}
}
