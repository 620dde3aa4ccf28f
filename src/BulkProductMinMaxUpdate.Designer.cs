namespace HeadOffice2_5
{
  partial class BulkProductMinMaxUpdate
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BulkProductMinMaxUpdate));
      this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
      this.lblStatus = new DevExpress.XtraEditors.LabelControl();
      this.gcBulkProducts = new DevExpress.XtraGrid.GridControl();
      this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.selectSkuGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.selectAllVisibleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.deselectAllVisibleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.resetDataToOriginalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.bsProductMinMaxData = new System.Windows.Forms.BindingSource(this.components);
      this.gvBulkProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDefaultMin = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDefaultMax = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPrimaryVendor = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
      this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
      this.btnUpdateProducts = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
      this.btnSelectAll = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
      this.btnDeselectAll = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
      this.btnSetSelectedMinMax = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
      this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
      this.progressSavePanel = new DevExpress.XtraWaitForm.ProgressPanel();
      this.bgwLoadProducts = new System.ComponentModel.BackgroundWorker();
      this.bgwSaveChanges = new System.ComponentModel.BackgroundWorker();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
      this.tablePanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gcBulkProducts)).BeginInit();
      this.contextMenu.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bsProductMinMaxData)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvBulkProducts)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
      this.stackPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // tablePanel1
      // 
      this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
      this.tablePanel1.Controls.Add(this.lblStatus);
      this.tablePanel1.Controls.Add(this.gcBulkProducts);
      this.tablePanel1.Controls.Add(this.stackPanel1);
      this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tablePanel1.Location = new System.Drawing.Point(0, 0);
      this.tablePanel1.Name = "tablePanel1";
      this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
      this.tablePanel1.Size = new System.Drawing.Size(789, 513);
      this.tablePanel1.TabIndex = 0;
      // 
      // lblStatus
      // 
      this.tablePanel1.SetColumn(this.lblStatus, 0);
      this.lblStatus.Location = new System.Drawing.Point(3, 493);
      this.lblStatus.Name = "lblStatus";
      this.tablePanel1.SetRow(this.lblStatus, 1);
      this.lblStatus.Size = new System.Drawing.Size(155, 17);
      this.lblStatus.TabIndex = 3;
      this.lblStatus.Text = "Status: Awaiting User Input";
      // 
      // gcBulkProducts
      // 
      this.tablePanel1.SetColumn(this.gcBulkProducts, 0);
      this.gcBulkProducts.ContextMenuStrip = this.contextMenu;
      this.gcBulkProducts.DataSource = this.bsProductMinMaxData;
      this.gcBulkProducts.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gcBulkProducts.Location = new System.Drawing.Point(3, 3);
      this.gcBulkProducts.MainView = this.gvBulkProducts;
      this.gcBulkProducts.Name = "gcBulkProducts";
      this.tablePanel1.SetRow(this.gcBulkProducts, 0);
      this.gcBulkProducts.Size = new System.Drawing.Size(562, 484);
      this.gcBulkProducts.TabIndex = 2;
      this.gcBulkProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBulkProducts});
      // 
      // contextMenu
      // 
      this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectSkuGroupToolStripMenuItem,
            this.selectAllVisibleToolStripMenuItem,
            this.deselectAllVisibleToolStripMenuItem,
            this.resetDataToOriginalToolStripMenuItem});
      this.contextMenu.Name = "contextMenuStrip1";
      this.contextMenu.Size = new System.Drawing.Size(190, 92);
      // 
      // selectSkuGroupToolStripMenuItem
      // 
      this.selectSkuGroupToolStripMenuItem.Name = "selectSkuGroupToolStripMenuItem";
      this.selectSkuGroupToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
      this.selectSkuGroupToolStripMenuItem.Text = "Filter by this Sku";
      this.selectSkuGroupToolStripMenuItem.Click += new System.EventHandler(this.selectSkuGroupToolStripMenuItem_Click);
      // 
      // selectAllVisibleToolStripMenuItem
      // 
      this.selectAllVisibleToolStripMenuItem.Name = "selectAllVisibleToolStripMenuItem";
      this.selectAllVisibleToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
      this.selectAllVisibleToolStripMenuItem.Text = "Select All Visible";
      this.selectAllVisibleToolStripMenuItem.Click += new System.EventHandler(this.selectAllVisibleToolStripMenuItem_Click);
      // 
      // deselectAllVisibleToolStripMenuItem
      // 
      this.deselectAllVisibleToolStripMenuItem.Name = "deselectAllVisibleToolStripMenuItem";
      this.deselectAllVisibleToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
      this.deselectAllVisibleToolStripMenuItem.Text = "Deselect All Visible";
      this.deselectAllVisibleToolStripMenuItem.Click += new System.EventHandler(this.deselectAllVisibleToolStripMenuItem_Click);
      // 
      // resetDataToOriginalToolStripMenuItem
      // 
      this.resetDataToOriginalToolStripMenuItem.Name = "resetDataToOriginalToolStripMenuItem";
      this.resetDataToOriginalToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
      this.resetDataToOriginalToolStripMenuItem.Text = "Reset Data To Original";
      this.resetDataToOriginalToolStripMenuItem.Click += new System.EventHandler(this.resetDataToOriginalToolStripMenuItem_Click);
      // 
      // bsProductMinMaxData
      // 
      this.bsProductMinMaxData.DataSource = typeof(HeadOffice2_5.ViewModels.ProductMinMaxViewModel);
      // 
      // gvBulkProducts
      // 
      this.gvBulkProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colSkuExtended,
            this.colDescription,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colDefaultMin,
            this.colDefaultMax,
            this.colPrimaryVendor,
            this.colSelected});
      this.gvBulkProducts.GridControl = this.gcBulkProducts;
      this.gvBulkProducts.Name = "gvBulkProducts";
      this.gvBulkProducts.OptionsFind.AlwaysVisible = true;
      // 
      // colSku
      // 
      this.colSku.FieldName = "Sku";
      this.colSku.Name = "colSku";
      this.colSku.OptionsColumn.AllowEdit = false;
      this.colSku.Visible = true;
      this.colSku.VisibleIndex = 0;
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
      // colDefaultMin
      // 
      this.colDefaultMin.FieldName = "DefaultMin";
      this.colDefaultMin.Name = "colDefaultMin";
      this.colDefaultMin.Visible = true;
      this.colDefaultMin.VisibleIndex = 7;
      // 
      // colDefaultMax
      // 
      this.colDefaultMax.FieldName = "DefaultMax";
      this.colDefaultMax.Name = "colDefaultMax";
      this.colDefaultMax.Visible = true;
      this.colDefaultMax.VisibleIndex = 8;
      // 
      // colPrimaryVendor
      // 
      this.colPrimaryVendor.FieldName = "PrimaryVendor";
      this.colPrimaryVendor.Name = "colPrimaryVendor";
      this.colPrimaryVendor.OptionsColumn.AllowEdit = false;
      this.colPrimaryVendor.Visible = true;
      this.colPrimaryVendor.VisibleIndex = 6;
      // 
      // colSelected
      // 
      this.colSelected.FieldName = "Selected";
      this.colSelected.Name = "colSelected";
      this.colSelected.Visible = true;
      this.colSelected.VisibleIndex = 9;
      // 
      // stackPanel1
      // 
      this.stackPanel1.AutoSize = true;
      this.tablePanel1.SetColumn(this.stackPanel1, 1);
      this.stackPanel1.Controls.Add(this.btnUpdateProducts);
      this.stackPanel1.Controls.Add(this.btnSelectAll);
      this.stackPanel1.Controls.Add(this.btnDeselectAll);
      this.stackPanel1.Controls.Add(this.btnSetSelectedMinMax);
      this.stackPanel1.Controls.Add(this.progressPanel1);
      this.stackPanel1.Controls.Add(this.progressSavePanel);
      this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
      this.stackPanel1.Location = new System.Drawing.Point(571, 3);
      this.stackPanel1.Name = "stackPanel1";
      this.tablePanel1.SetRow(this.stackPanel1, 0);
      this.stackPanel1.Size = new System.Drawing.Size(215, 484);
      this.stackPanel1.TabIndex = 1;
      // 
      // btnUpdateProducts
      // 
      this.btnUpdateProducts.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
      this.btnUpdateProducts.Appearance.Options.UseBackColor = true;
      this.btnUpdateProducts.Location = new System.Drawing.Point(4, 3);
      this.btnUpdateProducts.Name = "btnUpdateProducts";
      this.btnUpdateProducts.Size = new System.Drawing.Size(206, 27);
      this.btnUpdateProducts.TabIndex = 2;
      this.btnUpdateProducts.Text = "Update Products";
      this.btnUpdateProducts.Click += new System.EventHandler(this.btnUpdateProducts_Click);
      // 
      // btnSelectAll
      // 
      this.btnSelectAll.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
      this.btnSelectAll.Appearance.Options.UseBackColor = true;
      this.btnSelectAll.Location = new System.Drawing.Point(4, 36);
      this.btnSelectAll.Name = "btnSelectAll";
      this.btnSelectAll.Size = new System.Drawing.Size(206, 27);
      this.btnSelectAll.TabIndex = 0;
      this.btnSelectAll.Text = "Select All";
      this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
      // 
      // btnDeselectAll
      // 
      this.btnDeselectAll.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
      this.btnDeselectAll.Appearance.Options.UseBackColor = true;
      this.btnDeselectAll.Location = new System.Drawing.Point(4, 69);
      this.btnDeselectAll.Name = "btnDeselectAll";
      this.btnDeselectAll.Size = new System.Drawing.Size(206, 27);
      this.btnDeselectAll.TabIndex = 1;
      this.btnDeselectAll.Text = "Deselect All";
      this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
      // 
      // btnSetSelectedMinMax
      // 
      this.btnSetSelectedMinMax.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
      this.btnSetSelectedMinMax.Appearance.Options.UseBackColor = true;
      this.btnSetSelectedMinMax.Location = new System.Drawing.Point(4, 102);
      this.btnSetSelectedMinMax.Name = "btnSetSelectedMinMax";
      this.btnSetSelectedMinMax.Size = new System.Drawing.Size(206, 27);
      this.btnSetSelectedMinMax.TabIndex = 4;
      this.btnSetSelectedMinMax.Text = "Set Selected Min Max";
      this.btnSetSelectedMinMax.Click += new System.EventHandler(this.btnSetSelectedMinMax_Click);
      // 
      // progressPanel1
      // 
      this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.progressPanel1.Appearance.Options.UseBackColor = true;
      this.progressPanel1.Description = "Fetching Product Quantities";
      this.progressPanel1.Location = new System.Drawing.Point(3, 135);
      this.progressPanel1.Name = "progressPanel1";
      this.progressPanel1.Size = new System.Drawing.Size(209, 65);
      this.progressPanel1.TabIndex = 3;
      this.progressPanel1.Text = "progressPanel1";
      this.progressPanel1.Visible = false;
      // 
      // progressSavePanel
      // 
      this.progressSavePanel.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.progressSavePanel.Appearance.Options.UseBackColor = true;
      this.progressSavePanel.Description = "Saving Products";
      this.progressSavePanel.Location = new System.Drawing.Point(3, 206);
      this.progressSavePanel.Name = "progressSavePanel";
      this.progressSavePanel.Size = new System.Drawing.Size(209, 65);
      this.progressSavePanel.TabIndex = 5;
      this.progressSavePanel.Text = "progressPanel2";
      this.progressSavePanel.Visible = false;
      // 
      // bgwLoadProducts
      // 
      this.bgwLoadProducts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadProducts_DoWork);
      this.bgwLoadProducts.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadProducts_RunWorkerCompleted);
      // 
      // bgwSaveChanges
      // 
      this.bgwSaveChanges.WorkerReportsProgress = true;
      this.bgwSaveChanges.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSaveChanges_DoWork);
      this.bgwSaveChanges.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwSaveChanges_ProgressChanged);
      this.bgwSaveChanges.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSaveChanges_RunWorkerCompleted);
      // 
      // BulkProductMinMaxUpdate
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(789, 513);
      this.Controls.Add(this.tablePanel1);
      this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("BulkProductMinMaxUpdate.IconOptions.Icon")));
      this.Name = "BulkProductMinMaxUpdate";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Bulk Product Min Max Update";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
      this.tablePanel1.ResumeLayout(false);
      this.tablePanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gcBulkProducts)).EndInit();
      this.contextMenu.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.bsProductMinMaxData)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvBulkProducts)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
      this.stackPanel1.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private DevExpress.Utils.Layout.TablePanel tablePanel1;
    private DevExpress.Utils.Layout.StackPanel stackPanel1;
    private RT_CoreUi.Controls.SimpleButton_Success btnUpdateProducts;
    private RT_CoreUi.Controls.SimpleButton_Primary btnSelectAll;
    private RT_CoreUi.Controls.SimpleButton_Primary btnDeselectAll;
    private System.ComponentModel.BackgroundWorker bgwLoadProducts;
    private System.Windows.Forms.BindingSource bsProductMinMaxData;
    private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
    private DevExpress.XtraGrid.GridControl gcBulkProducts;
    private DevExpress.XtraGrid.Views.Grid.GridView gvBulkProducts;
    private DevExpress.XtraGrid.Columns.GridColumn colSku;
    private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
    private DevExpress.XtraGrid.Columns.GridColumn colDescription;
    private DevExpress.XtraGrid.Columns.GridColumn colSize1;
    private DevExpress.XtraGrid.Columns.GridColumn colSize2;
    private DevExpress.XtraGrid.Columns.GridColumn colColor;
    private DevExpress.XtraGrid.Columns.GridColumn colDefaultMin;
    private DevExpress.XtraGrid.Columns.GridColumn colDefaultMax;
    private DevExpress.XtraGrid.Columns.GridColumn colSelected;
    private RT_CoreUi.Controls.SimpleButton_Primary btnSetSelectedMinMax;
    private System.ComponentModel.BackgroundWorker bgwSaveChanges;
    private DevExpress.XtraWaitForm.ProgressPanel progressSavePanel;
    private DevExpress.XtraEditors.LabelControl lblStatus;
    private System.Windows.Forms.ContextMenuStrip contextMenu;
    private System.Windows.Forms.ToolStripMenuItem selectSkuGroupToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem selectAllVisibleToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem deselectAllVisibleToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem resetDataToOriginalToolStripMenuItem;
    private DevExpress.XtraGrid.Columns.GridColumn colPrimaryVendor;
  }
}
