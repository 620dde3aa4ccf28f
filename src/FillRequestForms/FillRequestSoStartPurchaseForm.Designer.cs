namespace HeadOffice2_5.FillRequestForms
{
	partial class FillRequestSoStartPurchaseForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FillRequestSoStartPurchaseForm));
			this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
			this.pivotPurchaseOrderData = new DevExpress.XtraPivotGrid.PivotGridControl();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.shipMaxForThisItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.shipMaxForThisStoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bsTransferData = new System.Windows.Forms.BindingSource(this.components);
			this.fieldSkuExtended = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldQtyRequested = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldVendorName = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldQtyToOrder = new DevExpress.XtraPivotGrid.PivotGridField();
			this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.fieldProductVendorCost = new DevExpress.XtraPivotGrid.PivotGridField();
			this.lblStoreName = new DevExpress.XtraEditors.LabelControl();
			this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
			this.btnCreatePO = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
			this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
			this.tablePanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pivotPurchaseOrderData)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsTransferData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
			this.stackPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tablePanel1
			// 
			this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 150F)});
			this.tablePanel1.Controls.Add(this.pivotPurchaseOrderData);
			this.tablePanel1.Controls.Add(this.lblStoreName);
			this.tablePanel1.Controls.Add(this.stackPanel1);
			this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tablePanel1.Location = new System.Drawing.Point(0, 0);
			this.tablePanel1.Name = "tablePanel1";
			this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
			this.tablePanel1.Size = new System.Drawing.Size(932, 619);
			this.tablePanel1.TabIndex = 1;
			// 
			// pivotPurchaseOrderData
			// 
			this.tablePanel1.SetColumn(this.pivotPurchaseOrderData, 0);
			this.pivotPurchaseOrderData.ContextMenuStrip = this.contextMenuStrip1;
			this.pivotPurchaseOrderData.DataSource = this.bsTransferData;
			this.pivotPurchaseOrderData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pivotPurchaseOrderData.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
			this.fieldSkuExtended,
			this.fieldQtyRequested,
			this.fieldVendorName,
			this.fieldQtyToOrder,
			this.fieldProductVendorCost});
			this.pivotPurchaseOrderData.Location = new System.Drawing.Point(3, 34);
			this.pivotPurchaseOrderData.Name = "pivotPurchaseOrderData";
			this.pivotPurchaseOrderData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemSpinEdit1});
			this.tablePanel1.SetRow(this.pivotPurchaseOrderData, 1);
			this.pivotPurchaseOrderData.Size = new System.Drawing.Size(751, 582);
			this.pivotPurchaseOrderData.TabIndex = 2;
			this.pivotPurchaseOrderData.EditValueChanged += new DevExpress.XtraPivotGrid.EditValueChangedEventHandler(this.pivotTransferData_EditValueChanged);
			this.pivotPurchaseOrderData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pivotTransferData_MouseDown);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.shipMaxForThisItemToolStripMenuItem,
			this.shipMaxForThisStoreToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(235, 48);
			// 
			// shipMaxForThisItemToolStripMenuItem
			// 
			this.shipMaxForThisItemToolStripMenuItem.Name = "shipMaxForThisItemToolStripMenuItem";
			this.shipMaxForThisItemToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.shipMaxForThisItemToolStripMenuItem.Text = "Order Max for Selected Item";
			this.shipMaxForThisItemToolStripMenuItem.Click += new System.EventHandler(this.shipMaxForThisItemToolStripMenuItem_Click);
			// 
			// shipMaxForThisStoreToolStripMenuItem
			// 
			this.shipMaxForThisStoreToolStripMenuItem.Name = "shipMaxForThisStoreToolStripMenuItem";
			this.shipMaxForThisStoreToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.shipMaxForThisStoreToolStripMenuItem.Text = "Order Max for Selected Vendor";
			this.shipMaxForThisStoreToolStripMenuItem.Click += new System.EventHandler(this.shipMaxForThisStoreToolStripMenuItem_Click);
			// 
			// bsTransferData
			// 
			this.bsTransferData.DataSource = typeof(HeadOffice2_5.ViewModels.viewFillRequestPurchaseViewModel);
			// 
			// fieldSkuExtended
			// 
			this.fieldSkuExtended.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.fieldSkuExtended.AreaIndex = 1;
			this.fieldSkuExtended.FieldName = "SkuExtended";
			this.fieldSkuExtended.Name = "fieldSkuExtended";
			this.fieldSkuExtended.Options.AllowEdit = false;
			this.fieldSkuExtended.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
			this.fieldSkuExtended.Width = 161;
			// 
			// fieldQtyRequested
			// 
			this.fieldQtyRequested.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.fieldQtyRequested.AreaIndex = 2;
			this.fieldQtyRequested.FieldName = "QtyRequested";
			this.fieldQtyRequested.Name = "fieldQtyRequested";
			this.fieldQtyRequested.Options.AllowEdit = false;
			this.fieldQtyRequested.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
			// 
			// fieldVendorName
			// 
			this.fieldVendorName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.fieldVendorName.AreaIndex = 0;
			this.fieldVendorName.FieldName = "VendorName";
			this.fieldVendorName.Name = "fieldVendorName";
			this.fieldVendorName.Options.AllowEdit = false;
			// 
			// fieldQtyToOrder
			// 
			this.fieldQtyToOrder.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldQtyToOrder.AreaIndex = 1;
			this.fieldQtyToOrder.FieldEdit = this.repositoryItemSpinEdit1;
			this.fieldQtyToOrder.FieldName = "QtyToOrder";
			this.fieldQtyToOrder.Name = "fieldQtyToOrder";
			// 
			// repositoryItemSpinEdit1
			// 
			this.repositoryItemSpinEdit1.AutoHeight = false;
			this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
			10000000,
			0,
			0,
			0});
			this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
			// 
			// fieldProductVendorCost
			// 
			this.fieldProductVendorCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldProductVendorCost.AreaIndex = 0;
			this.fieldProductVendorCost.FieldName = "ProductVendorCost";
			this.fieldProductVendorCost.Name = "fieldProductVendorCost";
			this.fieldProductVendorCost.Options.AllowEdit = false;
			this.fieldProductVendorCost.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
			// 
			// lblStoreName
			// 
			this.lblStoreName.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStoreName.Appearance.Options.UseFont = true;
			this.tablePanel1.SetColumn(this.lblStoreName, 0);
			this.lblStoreName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblStoreName.Location = new System.Drawing.Point(3, 3);
			this.lblStoreName.Name = "lblStoreName";
			this.tablePanel1.SetRow(this.lblStoreName, 0);
			this.lblStoreName.Size = new System.Drawing.Size(751, 25);
			this.lblStoreName.TabIndex = 1;
			this.lblStoreName.Text = "--";
			// 
			// stackPanel1
			// 
			this.tablePanel1.SetColumn(this.stackPanel1, 1);
			this.stackPanel1.Controls.Add(this.btnCreatePO);
			this.stackPanel1.Controls.Add(this.btnClose);
			this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
			this.stackPanel1.Location = new System.Drawing.Point(760, 3);
			this.stackPanel1.Name = "stackPanel1";
			this.tablePanel1.SetRow(this.stackPanel1, 0);
			this.tablePanel1.SetRowSpan(this.stackPanel1, 2);
			this.stackPanel1.Size = new System.Drawing.Size(169, 613);
			this.stackPanel1.TabIndex = 0;
			// 
			// btnCreatePO
			// 
			this.btnCreatePO.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			this.btnCreatePO.Appearance.Options.UseBackColor = true;
			this.btnCreatePO.Appearance.Options.UseTextOptions = true;
			this.btnCreatePO.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnCreatePO.Location = new System.Drawing.Point(10, 3);
			this.btnCreatePO.Name = "btnCreatePO";
			this.btnCreatePO.Size = new System.Drawing.Size(148, 33);
			this.btnCreatePO.TabIndex = 1;
			this.btnCreatePO.Text = "Create Purchase Orders";
			this.btnCreatePO.Click += new System.EventHandler(this.btnCreatePO_Click);
			// 
			// btnClose
			// 
			this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
			this.btnClose.Appearance.Options.UseBackColor = true;
			this.btnClose.Location = new System.Drawing.Point(10, 42);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(148, 33);
			this.btnClose.TabIndex = 0;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// FillRequestSoStartPurchaseForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(932, 619);
			this.Controls.Add(this.tablePanel1);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FillRequestSoStartPurchaseForm.IconOptions.Icon")));
			this.Name = "FillRequestSoStartPurchaseForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Review Purchasing Quantities";
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
			this.tablePanel1.ResumeLayout(false);
			this.tablePanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pivotPurchaseOrderData)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bsTransferData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
			this.stackPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private DevExpress.Utils.Layout.TablePanel tablePanel1;
		private DevExpress.XtraPivotGrid.PivotGridControl pivotPurchaseOrderData;
		private DevExpress.XtraEditors.LabelControl lblStoreName;
		private DevExpress.Utils.Layout.StackPanel stackPanel1;
		private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
		private RT_CoreUi.Controls.SimpleButton_Success btnCreatePO;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem shipMaxForThisItemToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem shipMaxForThisStoreToolStripMenuItem;
		private System.Windows.Forms.BindingSource bsTransferData;
		private DevExpress.XtraPivotGrid.PivotGridField fieldSkuExtended;
		private DevExpress.XtraPivotGrid.PivotGridField fieldQtyRequested;
		private DevExpress.XtraPivotGrid.PivotGridField fieldVendorName;
		private DevExpress.XtraPivotGrid.PivotGridField fieldQtyToOrder;
		private DevExpress.XtraPivotGrid.PivotGridField fieldProductVendorCost;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
	}
}
