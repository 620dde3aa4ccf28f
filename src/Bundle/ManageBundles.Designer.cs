namespace HeadOffice2_5.Bundle
{
    partial class ManageBundles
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageBundles));
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBundles = new DevExpress.XtraGrid.GridControl();
            this.bsBundles = new System.Windows.Forms.BindingSource(this.components);
            this.gvBundles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBundleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBundlePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalItemsInBundle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddBundle = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateBundle = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteBundle = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwFetchBundles = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBundles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBundles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBundles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSkuExtended,
            this.colDescription,
            this.colItemPrice,
            this.colQuantity});
            this.gridView1.DetailHeight = 458;
            this.gridView1.GridControl = this.gcBundles;
            this.gridView1.Name = "gridView1";
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.MinWidth = 23;
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 0;
            this.colSkuExtended.Width = 87;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.MinWidth = 23;
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 87;
            // 
            // colItemPrice
            // 
            this.colItemPrice.FieldName = "ItemPrice";
            this.colItemPrice.MinWidth = 23;
            this.colItemPrice.Name = "colItemPrice";
            this.colItemPrice.OptionsColumn.AllowEdit = false;
            this.colItemPrice.Visible = true;
            this.colItemPrice.VisibleIndex = 2;
            this.colItemPrice.Width = 87;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 23;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            this.colQuantity.Width = 87;
            // 
            // gcBundles
            // 
            this.tablePanel1.SetColumn(this.gcBundles, 0);
            this.gcBundles.DataSource = this.bsBundles;
            this.gcBundles.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridView1;
            gridLevelNode1.RelationName = "BundleItems";
            this.gcBundles.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcBundles.Location = new System.Drawing.Point(3, 29);
            this.gcBundles.MainView = this.gvBundles;
            this.gcBundles.Name = "gcBundles";
            this.tablePanel1.SetRow(this.gcBundles, 1);
            this.gcBundles.Size = new System.Drawing.Size(800, 553);
            this.gcBundles.TabIndex = 2;
            this.gcBundles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBundles,
            this.gridView1});
            // 
            // bsBundles
            // 
            this.bsBundles.DataSource = typeof(EntityServices.ViewModels.BundleViewModel);
            // 
            // gvBundles
            // 
            this.gvBundles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBundleName,
            this.colBundlePrice,
            this.colInactive,
            this.colTotalItemsInBundle});
            this.gvBundles.GridControl = this.gcBundles;
            this.gvBundles.Name = "gvBundles";
            // 
            // colBundleName
            // 
            this.colBundleName.FieldName = "BundleName";
            this.colBundleName.MinWidth = 23;
            this.colBundleName.Name = "colBundleName";
            this.colBundleName.OptionsColumn.AllowEdit = false;
            this.colBundleName.Visible = true;
            this.colBundleName.VisibleIndex = 0;
            // 
            // colBundlePrice
            // 
            this.colBundlePrice.FieldName = "BundlePrice";
            this.colBundlePrice.MinWidth = 23;
            this.colBundlePrice.Name = "colBundlePrice";
            this.colBundlePrice.OptionsColumn.AllowEdit = false;
            this.colBundlePrice.Visible = true;
            this.colBundlePrice.VisibleIndex = 1;
            // 
            // colInactive
            // 
            this.colInactive.FieldName = "Inactive";
            this.colInactive.MinWidth = 23;
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.AllowEdit = false;
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 2;
            // 
            // colTotalItemsInBundle
            // 
            this.colTotalItemsInBundle.FieldName = "TotalItemsInBundle";
            this.colTotalItemsInBundle.MinWidth = 23;
            this.colTotalItemsInBundle.Name = "colTotalItemsInBundle";
            this.colTotalItemsInBundle.OptionsColumn.AllowEdit = false;
            this.colTotalItemsInBundle.OptionsColumn.ReadOnly = true;
            this.colTotalItemsInBundle.Visible = true;
            this.colTotalItemsInBundle.VisibleIndex = 3;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 49.7F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 10.3F)});
            this.tablePanel1.Controls.Add(this.gcBundles);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(973, 585);
            this.tablePanel1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 0);
            this.labelControl1.Size = new System.Drawing.Size(800, 20);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Bundles";
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnAddBundle);
            this.stackPanel1.Controls.Add(this.btnUpdateBundle);
            this.stackPanel1.Controls.Add(this.btnDeleteBundle);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(809, 29);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 1);
            this.stackPanel1.Size = new System.Drawing.Size(161, 553);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnAddBundle
            // 
            this.btnAddBundle.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddBundle.Appearance.Options.UseBackColor = true;
            this.btnAddBundle.Location = new System.Drawing.Point(4, 3);
            this.btnAddBundle.Name = "btnAddBundle";
            this.btnAddBundle.Size = new System.Drawing.Size(153, 27);
            this.btnAddBundle.TabIndex = 1;
            this.btnAddBundle.Text = "Add Bundle";
            this.btnAddBundle.Click += new System.EventHandler(this.btnAddBundle_Click);
            // 
            // btnUpdateBundle
            // 
            this.btnUpdateBundle.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnUpdateBundle.Appearance.Options.UseBackColor = true;
            this.btnUpdateBundle.Location = new System.Drawing.Point(4, 36);
            this.btnUpdateBundle.Name = "btnUpdateBundle";
            this.btnUpdateBundle.Size = new System.Drawing.Size(153, 27);
            this.btnUpdateBundle.TabIndex = 2;
            this.btnUpdateBundle.Text = "Update Bundle";
            this.btnUpdateBundle.Click += new System.EventHandler(this.btnUpdateBundle_Click);
            // 
            // btnDeleteBundle
            // 
            this.btnDeleteBundle.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnDeleteBundle.Appearance.Options.UseBackColor = true;
            this.btnDeleteBundle.Location = new System.Drawing.Point(4, 69);
            this.btnDeleteBundle.Name = "btnDeleteBundle";
            this.btnDeleteBundle.Size = new System.Drawing.Size(153, 27);
            this.btnDeleteBundle.TabIndex = 3;
            this.btnDeleteBundle.Text = "Delete Bundle";
            this.btnDeleteBundle.Click += new System.EventHandler(this.btnDeleteBundle_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(2, 102);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(156, 65);
            this.progressPanel1.TabIndex = 0;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwFetchBundles
            // 
            this.bgwFetchBundles.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchBundles_DoWork);
            this.bgwFetchBundles.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchBundles_RunWorkerCompleted);
            // 
            // ManageBundles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 585);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ManageBundles.IconOptions.Icon")));
            this.Name = "ManageBundles";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ManageBundles";
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBundles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBundles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBundles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraGrid.GridControl gcBundles;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBundles;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colItemPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colBundleName;
        private DevExpress.XtraGrid.Columns.GridColumn colBundlePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalItemsInBundle;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnAddBundle;
        private DevExpress.XtraEditors.SimpleButton btnUpdateBundle;
        private DevExpress.XtraEditors.SimpleButton btnDeleteBundle;
        private System.ComponentModel.BackgroundWorker bgwFetchBundles;
        private System.Windows.Forms.BindingSource bsBundles;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
    }
}
