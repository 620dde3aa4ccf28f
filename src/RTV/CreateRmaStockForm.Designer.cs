namespace HeadOffice2_5.RTV
{
    partial class CreateRmaStockForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateRmaStockForm));
            this.gvDefectiveDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDefective = new DevExpress.XtraGrid.GridControl();
            this.bsDefective = new System.Windows.Forms.BindingSource(this.components);
            this.gvDefective = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReturnQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgwCreateRMA = new System.ComponentModel.BackgroundWorker();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnCreateCharityRMA = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectFromDefectiveList = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gvDefectiveDetails)).BeginInit();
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
            // gvDefectiveDetails
            // 
            this.gvDefectiveDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku1,
            this.colSkuExtended1,
            this.colDescription1,
            this.colSize11,
            this.colSize21,
            this.colColor1,
            this.colComment});
            this.gvDefectiveDetails.GridControl = this.gcDefective;
            this.gvDefectiveDetails.Name = "gvDefectiveDetails";
            this.gvDefectiveDetails.OptionsCustomization.AllowGroup = false;
            this.gvDefectiveDetails.OptionsView.ShowGroupPanel = false;
            // 
            // colSku1
            // 
            this.colSku1.FieldName = "Sku";
            this.colSku1.Name = "colSku1";
            // 
            // colSkuExtended1
            // 
            this.colSkuExtended1.FieldName = "SkuExtended";
            this.colSkuExtended1.Name = "colSkuExtended1";
            this.colSkuExtended1.Visible = true;
            this.colSkuExtended1.VisibleIndex = 0;
            this.colSkuExtended1.Width = 211;
            // 
            // colDescription1
            // 
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            // 
            // colSize11
            // 
            this.colSize11.FieldName = "Size1";
            this.colSize11.Name = "colSize11";
            // 
            // colSize21
            // 
            this.colSize21.FieldName = "Size2";
            this.colSize21.Name = "colSize21";
            // 
            // colColor1
            // 
            this.colColor1.FieldName = "Color";
            this.colColor1.Name = "colColor1";
            // 
            // colComment
            // 
            this.colComment.FieldName = "Comment";
            this.colComment.Name = "colComment";
            this.colComment.Visible = true;
            this.colComment.VisibleIndex = 1;
            this.colComment.Width = 1400;
            // 
            // gcDefective
            // 
            this.tablePanel1.SetColumn(this.gcDefective, 0);
            this.gcDefective.DataSource = this.bsDefective;
            this.gcDefective.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvDefectiveDetails;
            gridLevelNode1.RelationName = "DefectiveItems";
            this.gcDefective.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcDefective.Location = new System.Drawing.Point(3, 29);
            this.gcDefective.MainView = this.gvDefective;
            this.gcDefective.Name = "gcDefective";
            this.gcDefective.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.tablePanel1.SetRow(this.gcDefective, 1);
            this.gcDefective.Size = new System.Drawing.Size(893, 343);
            this.gcDefective.TabIndex = 1;
            this.gcDefective.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDefective,
            this.gvDefectiveDetails});
            // 
            // bsDefective
            // 
            this.bsDefective.DataSource = typeof(HeadOffice2_5.ViewModels.SpecifyDefectiveQtyViewModel);
            // 
            // gvDefective
            // 
            this.gvDefective.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReturnQty,
            this.colSku,
            this.colSkuExtended,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colDescription,
            this.colCost});
            this.gvDefective.GridControl = this.gcDefective;
            this.gvDefective.Name = "gvDefective";
            this.gvDefective.OptionsCustomization.AllowGroup = false;
            this.gvDefective.OptionsView.ShowGroupPanel = false;
            // 
            // colReturnQty
            // 
            this.colReturnQty.Caption = "Return Qty";
            this.colReturnQty.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colReturnQty.FieldName = "Quantity";
            this.colReturnQty.Name = "colReturnQty";
            this.colReturnQty.OptionsColumn.AllowEdit = false;
            this.colReturnQty.Visible = true;
            this.colReturnQty.VisibleIndex = 0;
            this.colReturnQty.Width = 141;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 1;
            this.colSku.Width = 141;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 2;
            this.colSkuExtended.Width = 141;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 3;
            this.colSize1.Width = 80;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 4;
            this.colSize2.Width = 92;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 5;
            this.colColor.Width = 95;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 6;
            this.colDescription.Width = 280;
            // 
            // colCost
            // 
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 7;
            this.colCost.Width = 165;
            // 
            // bgwCreateRMA
            // 
            this.bgwCreateRMA.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCreateRMA_DoWork);
            this.bgwCreateRMA.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCreateRMA_RunWorkerCompleted);
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 51.4F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 8.6F)});
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.gcDefective);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.tablePanel1.Size = new System.Drawing.Size(1074, 375);
            this.tablePanel1.TabIndex = 1;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnCreateCharityRMA);
            this.stackPanel1.Controls.Add(this.btnSelectFromDefectiveList);
            this.stackPanel1.Controls.Add(this.btnCancel);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(902, 29);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 1);
            this.stackPanel1.Size = new System.Drawing.Size(169, 343);
            this.stackPanel1.TabIndex = 2;
            // 
            // btnCreateCharityRMA
            // 
            this.btnCreateCharityRMA.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnCreateCharityRMA.Appearance.Options.UseBackColor = true;
            this.btnCreateCharityRMA.Location = new System.Drawing.Point(5, 3);
            this.btnCreateCharityRMA.Name = "btnCreateCharityRMA";
            this.btnCreateCharityRMA.Size = new System.Drawing.Size(159, 27);
            this.btnCreateCharityRMA.TabIndex = 0;
            this.btnCreateCharityRMA.Text = "Create Stock RMA";
            this.btnCreateCharityRMA.Click += new System.EventHandler(this.btnCreateCharityRMA_Click);
            // 
            // btnSelectFromDefectiveList
            // 
            this.btnSelectFromDefectiveList.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnSelectFromDefectiveList.Appearance.Options.UseBackColor = true;
            this.btnSelectFromDefectiveList.Appearance.Options.UseTextOptions = true;
            this.btnSelectFromDefectiveList.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSelectFromDefectiveList.Location = new System.Drawing.Point(5, 36);
            this.btnSelectFromDefectiveList.Name = "btnSelectFromDefectiveList";
            this.btnSelectFromDefectiveList.Size = new System.Drawing.Size(159, 46);
            this.btnSelectFromDefectiveList.TabIndex = 3;
            this.btnSelectFromDefectiveList.Text = "Select Items From Stock List";
            this.btnSelectFromDefectiveList.Click += new System.EventHandler(this.btnSelectFromDefectiveList_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(5, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(159, 27);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(4, 121);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(161, 66);
            this.progressPanel1.TabIndex = 2;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 0);
            this.labelControl1.Size = new System.Drawing.Size(893, 20);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Items to Donate to Charity";
            // 
            // CreateRmaStockForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1074, 375);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CreateRmaStockForm.IconOptions.Icon")));
            this.Name = "CreateRmaStockForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create RMA from Stock";
            ((System.ComponentModel.ISupportInitialize)(this.gvDefectiveDetails)).EndInit();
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

        private System.Windows.Forms.BindingSource bsDefective;
        private System.ComponentModel.BackgroundWorker bgwCreateRMA;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnCreateCharityRMA;
        private DevExpress.XtraEditors.SimpleButton btnSelectFromDefectiveList;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraGrid.GridControl gcDefective;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDefectiveDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colSku1;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize11;
        private DevExpress.XtraGrid.Columns.GridColumn colSize21;
        private DevExpress.XtraGrid.Columns.GridColumn colColor1;
        private DevExpress.XtraGrid.Columns.GridColumn colComment;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDefective;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
