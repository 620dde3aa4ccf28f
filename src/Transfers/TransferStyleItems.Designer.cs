namespace HeadOffice2_5.Transfers
{
    partial class TransferStyleItems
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransferStyleItems));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcStyles = new DevExpress.XtraGrid.GridControl();
            this.bsStyleItems = new System.Windows.Forms.BindingSource(this.components);
            this.gvStyleItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStyleItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.gcSelectedItems = new DevExpress.XtraGrid.GridControl();
            this.cmSelectedProducts = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeSkuGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllSkuGroupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsSelectedProducts = new System.Windows.Forms.BindingSource(this.components);
            this.gvSelectedItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinationStoreQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelectedQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnAddToTransfer = new DevExpress.XtraEditors.SimpleButton();
            this.bgwLoadStyles = new System.ComponentModel.BackgroundWorker();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gcStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStyleItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStyleItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelectedItems)).BeginInit();
            this.cmSelectedProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsSelectedProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelectedItems)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(191, 20);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Displaying Style Items Only";
            // 
            // gcStyles
            // 
            this.gcStyles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gcStyles.DataSource = this.bsStyleItems;
            this.gcStyles.Location = new System.Drawing.Point(2, 51);
            this.gcStyles.MainView = this.gvStyleItems;
            this.gcStyles.Name = "gcStyles";
            this.gcStyles.Size = new System.Drawing.Size(588, 591);
            this.gcStyles.TabIndex = 1;
            this.gcStyles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStyleItems});
            // 
            // bsStyleItems
            // 
            this.bsStyleItems.DataSource = typeof(EntityServices.ViewModels.StyleViewModel);
            // 
            // gvStyleItems
            // 
            this.gvStyleItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colDescription,
            this.colStyleItemCount});
            this.gvStyleItems.GridControl = this.gcStyles;
            this.gvStyleItems.Name = "gvStyleItems";
            this.gvStyleItems.OptionsFind.AlwaysVisible = true;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            this.colSku.Width = 109;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 233;
            // 
            // colStyleItemCount
            // 
            this.colStyleItemCount.FieldName = "StyleItemCount";
            this.colStyleItemCount.Name = "colStyleItemCount";
            this.colStyleItemCount.OptionsColumn.AllowEdit = false;
            this.colStyleItemCount.Visible = true;
            this.colStyleItemCount.VisibleIndex = 2;
            this.colStyleItemCount.Width = 102;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnBrowse.Appearance.Options.UseBackColor = true;
            this.btnBrowse.Location = new System.Drawing.Point(381, 18);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(200, 27);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse Selected Style";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // gcSelectedItems
            // 
            this.gcSelectedItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcSelectedItems.ContextMenuStrip = this.cmSelectedProducts;
            this.gcSelectedItems.DataSource = this.bsSelectedProducts;
            this.gcSelectedItems.Location = new System.Drawing.Point(604, 51);
            this.gcSelectedItems.MainView = this.gvSelectedItems;
            this.gcSelectedItems.Name = "gcSelectedItems";
            this.gcSelectedItems.Size = new System.Drawing.Size(636, 591);
            this.gcSelectedItems.TabIndex = 3;
            this.gcSelectedItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSelectedItems});
            // 
            // cmSelectedProducts
            // 
            this.cmSelectedProducts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeProductToolStripMenuItem,
            this.removeSkuGroupToolStripMenuItem,
            this.clearAllSkuGroupsToolStripMenuItem});
            this.cmSelectedProducts.Name = "cmSelectedProducts";
            this.cmSelectedProducts.Size = new System.Drawing.Size(182, 70);
            // 
            // removeProductToolStripMenuItem
            // 
            this.removeProductToolStripMenuItem.Name = "removeProductToolStripMenuItem";
            this.removeProductToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.removeProductToolStripMenuItem.Text = "Remove Sku Ext";
            // 
            // removeSkuGroupToolStripMenuItem
            // 
            this.removeSkuGroupToolStripMenuItem.Name = "removeSkuGroupToolStripMenuItem";
            this.removeSkuGroupToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.removeSkuGroupToolStripMenuItem.Text = "Remove Sku Group";
            // 
            // clearAllSkuGroupsToolStripMenuItem
            // 
            this.clearAllSkuGroupsToolStripMenuItem.Name = "clearAllSkuGroupsToolStripMenuItem";
            this.clearAllSkuGroupsToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.clearAllSkuGroupsToolStripMenuItem.Text = "Clear All Sku Groups";
            // 
            // bsSelectedProducts
            // 
            this.bsSelectedProducts.DataSource = typeof(HeadOffice2_5.ViewModels.TransferStyleQtySelectionViewModel);
            // 
            // gvSelectedItems
            // 
            this.gvSelectedItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku1,
            this.colSkuExtended,
            this.colDescription1,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colStoreQty,
            this.colDestinationStoreQty,
            this.colSelectedQty});
            this.gvSelectedItems.GridControl = this.gcSelectedItems;
            this.gvSelectedItems.Name = "gvSelectedItems";
            this.gvSelectedItems.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSelectedItems_CellValueChanged);
            // 
            // colSku1
            // 
            this.colSku1.FieldName = "Sku";
            this.colSku1.Name = "colSku1";
            this.colSku1.OptionsColumn.AllowEdit = false;
            this.colSku1.Visible = true;
            this.colSku1.VisibleIndex = 0;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 1;
            // 
            // colDescription1
            // 
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.OptionsColumn.AllowEdit = false;
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 2;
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
            // colStoreQty
            // 
            this.colStoreQty.FieldName = "StoreQty";
            this.colStoreQty.Name = "colStoreQty";
            this.colStoreQty.OptionsColumn.AllowEdit = false;
            this.colStoreQty.Visible = true;
            this.colStoreQty.VisibleIndex = 6;
            // 
            // colDestinationStoreQty
            // 
            this.colDestinationStoreQty.FieldName = "DestinationStoreQty";
            this.colDestinationStoreQty.Name = "colDestinationStoreQty";
            this.colDestinationStoreQty.OptionsColumn.AllowEdit = false;
            this.colDestinationStoreQty.Visible = true;
            this.colDestinationStoreQty.VisibleIndex = 7;
            // 
            // colSelectedQty
            // 
            this.colSelectedQty.FieldName = "SelectedQty";
            this.colSelectedQty.Name = "colSelectedQty";
            this.colSelectedQty.Visible = true;
            this.colSelectedQty.VisibleIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(604, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(190, 20);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Items Selected for Transfer";
            // 
            // btnAddToTransfer
            // 
            this.btnAddToTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddToTransfer.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddToTransfer.Appearance.Options.UseBackColor = true;
            this.btnAddToTransfer.Location = new System.Drawing.Point(1040, 18);
            this.btnAddToTransfer.Name = "btnAddToTransfer";
            this.btnAddToTransfer.Size = new System.Drawing.Size(200, 27);
            this.btnAddToTransfer.TabIndex = 5;
            this.btnAddToTransfer.Text = "Add To Transfer";
            this.btnAddToTransfer.Click += new System.EventHandler(this.btnAddToPO_Click);
            // 
            // bgwLoadStyles
            // 
            this.bgwLoadStyles.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadStyles_DoWork);
            this.bgwLoadStyles.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadStyles_RunWorkerCompleted);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(210, 2);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(165, 43);
            this.progressPanel1.TabIndex = 6;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // TransferStyleItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1243, 646);
            this.Controls.Add(this.progressPanel1);
            this.Controls.Add(this.btnAddToTransfer);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.gcSelectedItems);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.gcStyles);
            this.Controls.Add(this.labelControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("TransferStyleItems.IconOptions.Icon")));
            this.Name = "TransferStyleItems";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transfer Styles";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.TransferStyleItems_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStyleItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStyleItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelectedItems)).EndInit();
            this.cmSelectedProducts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsSelectedProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelectedItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gcStyles;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStyleItems;
        private System.Windows.Forms.BindingSource bsStyleItems;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colStyleItemCount;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraGrid.GridControl gcSelectedItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelectedItems;
        private System.Windows.Forms.BindingSource bsSelectedProducts;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnAddToTransfer;
        private System.ComponentModel.BackgroundWorker bgwLoadStyles;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.Windows.Forms.ContextMenuStrip cmSelectedProducts;
        private System.Windows.Forms.ToolStripMenuItem removeProductToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeSkuGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllSkuGroupsToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colSku1;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreQty;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationStoreQty;
        private DevExpress.XtraGrid.Columns.GridColumn colSelectedQty;
    }
}
