namespace HeadOffice2_5.RTV
{
    partial class ManageDefectiveProducts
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gvDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimaryVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDefectiveItems = new DevExpress.XtraGrid.GridControl();
            this.bsDefectiveProducts = new System.Windows.Forms.BindingSource(this.components);
            this.gvDefectiveItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimaryVendor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddDefective = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuildVendorRMA = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuildCharityRMA = new DevExpress.XtraEditors.SimpleButton();
            this.btnDestroyDefective = new DevExpress.XtraEditors.SimpleButton();
            this.btnMainMenu = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwLoadData = new System.ComponentModel.BackgroundWorker();
            this.colSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDefectiveItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDefectiveProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDefectiveItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvDetails
            // 
            this.gvDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku1,
            this.colSkuExtended1,
            this.colDescription1,
            this.colSize11,
            this.colSize21,
            this.colColor1,
            this.colComment,
            this.colPrimaryVendor,
            this.colSerialNumber});
            this.gvDetails.GridControl = this.gcDefectiveItems;
            this.gvDetails.Name = "gvDetails";
            // 
            // colSku1
            // 
            this.colSku1.FieldName = "Sku";
            this.colSku1.Name = "colSku1";
            this.colSku1.OptionsColumn.AllowEdit = false;
            this.colSku1.Visible = true;
            this.colSku1.VisibleIndex = 0;
            this.colSku1.Width = 203;
            // 
            // colSkuExtended1
            // 
            this.colSkuExtended1.FieldName = "SkuExtended";
            this.colSkuExtended1.Name = "colSkuExtended1";
            this.colSkuExtended1.OptionsColumn.AllowEdit = false;
            this.colSkuExtended1.Visible = true;
            this.colSkuExtended1.VisibleIndex = 1;
            this.colSkuExtended1.Width = 203;
            // 
            // colDescription1
            // 
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.OptionsColumn.AllowEdit = false;
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 2;
            this.colDescription1.Width = 203;
            // 
            // colSize11
            // 
            this.colSize11.FieldName = "Size1";
            this.colSize11.Name = "colSize11";
            this.colSize11.OptionsColumn.AllowEdit = false;
            this.colSize11.Visible = true;
            this.colSize11.VisibleIndex = 3;
            this.colSize11.Width = 203;
            // 
            // colSize21
            // 
            this.colSize21.FieldName = "Size2";
            this.colSize21.Name = "colSize21";
            this.colSize21.OptionsColumn.AllowEdit = false;
            this.colSize21.Visible = true;
            this.colSize21.VisibleIndex = 4;
            this.colSize21.Width = 203;
            // 
            // colColor1
            // 
            this.colColor1.FieldName = "Color";
            this.colColor1.Name = "colColor1";
            this.colColor1.OptionsColumn.AllowEdit = false;
            this.colColor1.Visible = true;
            this.colColor1.VisibleIndex = 5;
            this.colColor1.Width = 203;
            // 
            // colComment
            // 
            this.colComment.FieldName = "Comment";
            this.colComment.Name = "colComment";
            this.colComment.OptionsColumn.AllowEdit = false;
            this.colComment.Visible = true;
            this.colComment.VisibleIndex = 6;
            this.colComment.Width = 208;
            // 
            // colPrimaryVendor
            // 
            this.colPrimaryVendor.FieldName = "PrimaryVendor";
            this.colPrimaryVendor.Name = "colPrimaryVendor";
            this.colPrimaryVendor.OptionsColumn.AllowEdit = false;
            this.colPrimaryVendor.Visible = true;
            this.colPrimaryVendor.VisibleIndex = 7;
            this.colPrimaryVendor.Width = 150;
            // 
            // gcDefectiveItems
            // 
            this.tablePanel1.SetColumn(this.gcDefectiveItems, 0);
            this.gcDefectiveItems.DataSource = this.bsDefectiveProducts;
            this.gcDefectiveItems.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvDetails;
            gridLevelNode1.RelationName = "DefectiveItems";
            this.gcDefectiveItems.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcDefectiveItems.Location = new System.Drawing.Point(3, 3);
            this.gcDefectiveItems.MainView = this.gvDefectiveItems;
            this.gcDefectiveItems.Name = "gcDefectiveItems";
            this.tablePanel1.SetRow(this.gcDefectiveItems, 0);
            this.gcDefectiveItems.Size = new System.Drawing.Size(1029, 620);
            this.gcDefectiveItems.TabIndex = 0;
            this.gcDefectiveItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDefectiveItems,
            this.gvDetails});
            // 
            // bsDefectiveProducts
            // 
            this.bsDefectiveProducts.DataSource = typeof(EntityServices.ViewModels.DamagedOrDefectiveViewModel);
            // 
            // gvDefectiveItems
            // 
            this.gvDefectiveItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colSkuExtended,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colDescription,
            this.colQuantity,
            this.colPrimaryVendor1});
            this.gvDefectiveItems.GridControl = this.gcDefectiveItems;
            this.gvDefectiveItems.Name = "gvDefectiveItems";
            this.gvDefectiveItems.OptionsCustomization.AllowGroup = false;
            this.gvDefectiveItems.OptionsView.ShowGroupPanel = false;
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
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 2;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 3;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 4;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 5;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 6;
            // 
            // colPrimaryVendor1
            // 
            this.colPrimaryVendor1.FieldName = "PrimaryVendor";
            this.colPrimaryVendor1.Name = "colPrimaryVendor1";
            this.colPrimaryVendor1.OptionsColumn.AllowEdit = false;
            this.colPrimaryVendor1.Visible = true;
            this.colPrimaryVendor1.VisibleIndex = 7;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 45.08F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 14.92F)});
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.gcDefectiveItems);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1230, 626);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnAddDefective);
            this.stackPanel1.Controls.Add(this.btnBuildVendorRMA);
            this.stackPanel1.Controls.Add(this.btnBuildCharityRMA);
            this.stackPanel1.Controls.Add(this.btnDestroyDefective);
            this.stackPanel1.Controls.Add(this.btnMainMenu);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(1038, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(189, 620);
            this.stackPanel1.TabIndex = 1;
            // 
            // btnAddDefective
            // 
            this.btnAddDefective.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAddDefective.Appearance.Options.UseBackColor = true;
            this.btnAddDefective.Location = new System.Drawing.Point(3, 3);
            this.btnAddDefective.Name = "btnAddDefective";
            this.btnAddDefective.Size = new System.Drawing.Size(183, 27);
            this.btnAddDefective.TabIndex = 5;
            this.btnAddDefective.Text = "Mark Product as Defective";
            this.btnAddDefective.Click += new System.EventHandler(this.btnAddDefective_Click);
            // 
            // btnBuildVendorRMA
            // 
            this.btnBuildVendorRMA.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnBuildVendorRMA.Appearance.Options.UseBackColor = true;
            this.btnBuildVendorRMA.Location = new System.Drawing.Point(3, 36);
            this.btnBuildVendorRMA.Name = "btnBuildVendorRMA";
            this.btnBuildVendorRMA.Size = new System.Drawing.Size(183, 27);
            this.btnBuildVendorRMA.TabIndex = 1;
            this.btnBuildVendorRMA.Text = "Build Vendor RMA ";
            this.btnBuildVendorRMA.Click += new System.EventHandler(this.btnBuildVendorRMA_Click);
            // 
            // btnBuildCharityRMA
            // 
            this.btnBuildCharityRMA.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnBuildCharityRMA.Appearance.Options.UseBackColor = true;
            this.btnBuildCharityRMA.Location = new System.Drawing.Point(3, 69);
            this.btnBuildCharityRMA.Name = "btnBuildCharityRMA";
            this.btnBuildCharityRMA.Size = new System.Drawing.Size(183, 27);
            this.btnBuildCharityRMA.TabIndex = 3;
            this.btnBuildCharityRMA.Text = "Build Charity RMA ";
            this.btnBuildCharityRMA.Click += new System.EventHandler(this.btnBuildCharityRMA_Click);
            // 
            // btnDestroyDefective
            // 
            this.btnDestroyDefective.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnDestroyDefective.Appearance.Options.UseBackColor = true;
            this.btnDestroyDefective.Location = new System.Drawing.Point(3, 102);
            this.btnDestroyDefective.Name = "btnDestroyDefective";
            this.btnDestroyDefective.Size = new System.Drawing.Size(183, 27);
            this.btnDestroyDefective.TabIndex = 4;
            this.btnDestroyDefective.Text = "Destroy Defective Products";
            this.btnDestroyDefective.Click += new System.EventHandler(this.btnDestroyDefective_Click);
            // 
            // btnMainMenu
            // 
            this.btnMainMenu.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnMainMenu.Appearance.Options.UseBackColor = true;
            this.btnMainMenu.Location = new System.Drawing.Point(3, 135);
            this.btnMainMenu.Name = "btnMainMenu";
            this.btnMainMenu.Size = new System.Drawing.Size(183, 27);
            this.btnMainMenu.TabIndex = 6;
            this.btnMainMenu.Text = "Main Menu";
            this.btnMainMenu.Click += new System.EventHandler(this.btnMainMenu_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(2, 168);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(185, 50);
            this.progressPanel1.TabIndex = 2;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwLoadData
            // 
            this.bgwLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadData_DoWork);
            this.bgwLoadData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadData_RunWorkerCompleted);
            // 
            // colSerialNumber
            // 
            this.colSerialNumber.FieldName = "SerialNumber";
            this.colSerialNumber.Name = "colSerialNumber";
            this.colSerialNumber.OptionsColumn.AllowEdit = false;
            this.colSerialNumber.Visible = true;
            this.colSerialNumber.VisibleIndex = 8;
            // 
            // ManageDefectiveProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "ManageDefectiveProducts";
            this.Size = new System.Drawing.Size(1230, 626);
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDefectiveItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDefectiveProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDefectiveItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnBuildVendorRMA;
        private DevExpress.XtraGrid.GridControl gcDefectiveItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDefectiveItems;
        private System.Windows.Forms.BindingSource bsDefectiveProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.ComponentModel.BackgroundWorker bgwLoadData;
        private DevExpress.XtraEditors.SimpleButton btnBuildCharityRMA;
        private DevExpress.XtraEditors.SimpleButton btnDestroyDefective;
        private DevExpress.XtraEditors.SimpleButton btnAddDefective;
        private DevExpress.XtraEditors.SimpleButton btnMainMenu;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colSku1;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize11;
        private DevExpress.XtraGrid.Columns.GridColumn colSize21;
        private DevExpress.XtraGrid.Columns.GridColumn colColor1;
        private DevExpress.XtraGrid.Columns.GridColumn colComment;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryVendor1;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNumber;
    }
}
