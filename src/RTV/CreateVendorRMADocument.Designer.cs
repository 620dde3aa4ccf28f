namespace HeadOffice2_5.RTV
{
    partial class CreateVendorRMADocument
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateVendorRMADocument));
            this.gvDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuExtended1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDefective = new DevExpress.XtraGrid.GridControl();
            this.bsDefective = new System.Windows.Forms.BindingSource(this.components);
            this.gvDefective = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.lblVendor = new DevExpress.XtraEditors.LabelControl();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnCreateDocument = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectFromDefectiveList = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bgwCreateRTV = new System.ComponentModel.BackgroundWorker();
            this.lblLocation = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDefective)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDefective)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDefective)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvDetails
            // 
            this.gvDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSkuExtended1,
            this.colComment1});
            this.gvDetails.GridControl = this.gcDefective;
            this.gvDetails.Name = "gvDetails";
            // 
            // colSkuExtended1
            // 
            this.colSkuExtended1.FieldName = "SkuExtended";
            this.colSkuExtended1.Name = "colSkuExtended1";
            this.colSkuExtended1.OptionsColumn.AllowEdit = false;
            this.colSkuExtended1.Visible = true;
            this.colSkuExtended1.VisibleIndex = 0;
            // 
            // colComment1
            // 
            this.colComment1.FieldName = "Comment";
            this.colComment1.Name = "colComment1";
            this.colComment1.OptionsColumn.AllowEdit = false;
            this.colComment1.Visible = true;
            this.colComment1.VisibleIndex = 1;
            // 
            // gcDefective
            // 
            this.tablePanel1.SetColumn(this.gcDefective, 0);
            this.gcDefective.DataSource = this.bsDefective;
            this.gcDefective.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvDetails;
            gridLevelNode1.RelationName = "DefectiveItems";
            this.gcDefective.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcDefective.Location = new System.Drawing.Point(3, 82);
            this.gcDefective.MainView = this.gvDefective;
            this.gcDefective.Name = "gcDefective";
            this.gcDefective.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.tablePanel1.SetRow(this.gcDefective, 3);
            this.gcDefective.Size = new System.Drawing.Size(841, 360);
            this.gcDefective.TabIndex = 0;
            this.gcDefective.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDefective,
            this.gvDetails});
            // 
            // bsDefective
            // 
            this.bsDefective.DataSource = typeof(HeadOffice2_5.ViewModels.SpecifyDefectiveQtyViewModel);
            // 
            // gvDefective
            // 
            this.gvDefective.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colSkuExtended,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colDescription,
            this.colReturnQty,
            this.colCost});
            this.gvDefective.GridControl = this.gcDefective;
            this.gvDefective.Name = "gvDefective";
            this.gvDefective.OptionsCustomization.AllowGroup = false;
            this.gvDefective.OptionsView.ShowGroupPanel = false;
            this.gvDefective.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDefective_CellValueChanged);
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            this.colSku.Width = 78;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 1;
            this.colSkuExtended.Width = 108;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 3;
            this.colSize1.Width = 44;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 4;
            this.colSize2.Width = 83;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 5;
            this.colColor.Width = 108;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 119;
            // 
            // colReturnQty
            // 
            this.colReturnQty.FieldName = "ReturnQty";
            this.colReturnQty.Name = "colReturnQty";
            this.colReturnQty.Visible = true;
            this.colReturnQty.VisibleIndex = 7;
            this.colReturnQty.Width = 169;
            // 
            // colCost
            // 
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 6;
            this.colCost.Width = 111;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 44.06F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 15.94F)});
            this.tablePanel1.Controls.Add(this.lblLocation);
            this.tablePanel1.Controls.Add(this.lblVendor);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Controls.Add(this.gcDefective);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1028, 445);
            this.tablePanel1.TabIndex = 1;
            this.tablePanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tablePanel1_Paint);
            // 
            // lblVendor
            // 
            this.lblVendor.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVendor.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.lblVendor, 0);
            this.lblVendor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVendor.Location = new System.Drawing.Point(3, 29);
            this.lblVendor.Name = "lblVendor";
            this.tablePanel1.SetRow(this.lblVendor, 1);
            this.lblVendor.Size = new System.Drawing.Size(841, 21);
            this.lblVendor.TabIndex = 3;
            this.lblVendor.Text = "Vendor";
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnCreateDocument);
            this.stackPanel1.Controls.Add(this.btnSelectFromDefectiveList);
            this.stackPanel1.Controls.Add(this.btnCancel);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(850, 82);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 3);
            this.stackPanel1.Size = new System.Drawing.Size(175, 360);
            this.stackPanel1.TabIndex = 2;
            // 
            // btnCreateDocument
            // 
            this.btnCreateDocument.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnCreateDocument.Appearance.Options.UseBackColor = true;
            this.btnCreateDocument.Location = new System.Drawing.Point(3, 3);
            this.btnCreateDocument.Name = "btnCreateDocument";
            this.btnCreateDocument.Size = new System.Drawing.Size(168, 27);
            this.btnCreateDocument.TabIndex = 0;
            this.btnCreateDocument.Text = "Create RTV";
            this.btnCreateDocument.Click += new System.EventHandler(this.btnCreateDocument_Click);
            // 
            // btnSelectFromDefectiveList
            // 
            this.btnSelectFromDefectiveList.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnSelectFromDefectiveList.Appearance.Options.UseBackColor = true;
            this.btnSelectFromDefectiveList.Appearance.Options.UseTextOptions = true;
            this.btnSelectFromDefectiveList.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSelectFromDefectiveList.Location = new System.Drawing.Point(3, 36);
            this.btnSelectFromDefectiveList.Name = "btnSelectFromDefectiveList";
            this.btnSelectFromDefectiveList.Size = new System.Drawing.Size(168, 46);
            this.btnSelectFromDefectiveList.TabIndex = 4;
            this.btnSelectFromDefectiveList.Text = "Select Items From Defective List";
            this.btnSelectFromDefectiveList.Click += new System.EventHandler(this.btnSelectFromDefectiveList_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(3, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(168, 27);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 56);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 2);
            this.labelControl1.Size = new System.Drawing.Size(841, 20);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Select Defective Products To Return";
            // 
            // bgwCreateRTV
            // 
            this.bgwCreateRTV.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCreateRTV_DoWork);
            this.bgwCreateRTV.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCreateRTV_RunWorkerCompleted);
            // 
            // lblLocation
            // 
            this.lblLocation.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.lblLocation, 0);
            this.lblLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLocation.Location = new System.Drawing.Point(3, 3);
            this.lblLocation.Name = "lblLocation";
            this.tablePanel1.SetRow(this.lblLocation, 0);
            this.lblLocation.Size = new System.Drawing.Size(841, 20);
            this.lblLocation.TabIndex = 4;
            this.lblLocation.Text = "Location";
            // 
            // CreateVendorRMADocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 445);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CreateVendorRMADocument.IconOptions.Icon")));
            this.Name = "CreateVendorRMADocument";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDefective)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDefective)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDefective)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gcDefective;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDefective;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnCreateDocument;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.BindingSource bsDefective;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended1;
        private DevExpress.XtraGrid.Columns.GridColumn colComment1;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnQty;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraEditors.SimpleButton btnSelectFromDefectiveList;
        private System.ComponentModel.BackgroundWorker bgwCreateRTV;
        private DevExpress.XtraEditors.LabelControl lblVendor;
        private DevExpress.XtraEditors.LabelControl lblLocation;
    }
}
