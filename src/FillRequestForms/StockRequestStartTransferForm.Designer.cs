namespace HeadOffice2_5.FillRequestForms
{
    partial class StockRequestStartTransferForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockRequestStartTransferForm));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.pivotTransferData = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.shipMaxForThisItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shipMaxForThisStoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsTransferData = new System.Windows.Forms.BindingSource(this.components);
            this.fieldSkuExtended = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtyRequested = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSourceStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSourceOnHandQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtyToTransfer = new DevExpress.XtraPivotGrid.PivotGridField();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.fieldSurplusQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.lblStoreName = new DevExpress.XtraEditors.LabelControl();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.btnCreateTransfer = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotTransferData)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransferData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 150F)});
            this.tablePanel1.Controls.Add(this.pivotTransferData);
            this.tablePanel1.Controls.Add(this.lblStoreName);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(932, 619);
            this.tablePanel1.TabIndex = 0;
            // 
            // pivotTransferData
            // 
            this.tablePanel1.SetColumn(this.pivotTransferData, 0);
            this.pivotTransferData.ContextMenuStrip = this.contextMenuStrip1;
            this.pivotTransferData.DataSource = this.bsTransferData;
            this.pivotTransferData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotTransferData.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldSkuExtended,
            this.fieldQtyRequested,
            this.fieldSourceStoreName,
            this.fieldSourceOnHandQty,
            this.fieldQtyToTransfer,
            this.fieldSurplusQty,
            this.fieldDescription});
            this.pivotTransferData.Location = new System.Drawing.Point(3, 34);
            this.pivotTransferData.Name = "pivotTransferData";
            this.pivotTransferData.OptionsView.ShowColumnGrandTotalHeader = false;
            this.pivotTransferData.OptionsView.ShowColumnGrandTotals = false;
            this.pivotTransferData.OptionsView.ShowRowGrandTotalHeader = false;
            this.pivotTransferData.OptionsView.ShowRowGrandTotals = false;
            this.pivotTransferData.OptionsView.ShowRowTotals = false;
            this.pivotTransferData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.tablePanel1.SetRow(this.pivotTransferData, 1);
            this.pivotTransferData.Size = new System.Drawing.Size(776, 582);
            this.pivotTransferData.TabIndex = 2;
            this.pivotTransferData.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotTransferData_CustomSummary);
            this.pivotTransferData.CustomCellDisplayText += new DevExpress.XtraPivotGrid.PivotCellDisplayTextEventHandler(this.pivotTransferData_CustomCellDisplayText);
            this.pivotTransferData.CellClick += new DevExpress.XtraPivotGrid.PivotCellEventHandler(this.pivotTransferData_CellClick);
            this.pivotTransferData.CustomDrawCell += new DevExpress.XtraPivotGrid.PivotCustomDrawCellEventHandler(this.pivotTransferData_CustomDrawCell);
            this.pivotTransferData.EditValueChanged += new DevExpress.XtraPivotGrid.EditValueChangedEventHandler(this.pivotTransferData_EditValueChanged);
            this.pivotTransferData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pivotTransferData_MouseDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shipMaxForThisItemToolStripMenuItem,
            this.shipMaxForThisStoreToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(218, 48);
            // 
            // shipMaxForThisItemToolStripMenuItem
            // 
            this.shipMaxForThisItemToolStripMenuItem.Name = "shipMaxForThisItemToolStripMenuItem";
            this.shipMaxForThisItemToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.shipMaxForThisItemToolStripMenuItem.Text = "Ship Max for Selected Item";
            this.shipMaxForThisItemToolStripMenuItem.Click += new System.EventHandler(this.shipMaxForThisItemToolStripMenuItem_Click);
            // 
            // shipMaxForThisStoreToolStripMenuItem
            // 
            this.shipMaxForThisStoreToolStripMenuItem.Name = "shipMaxForThisStoreToolStripMenuItem";
            this.shipMaxForThisStoreToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.shipMaxForThisStoreToolStripMenuItem.Text = "Ship Max for Selected Store";
            this.shipMaxForThisStoreToolStripMenuItem.Click += new System.EventHandler(this.shipMaxForThisStoreToolStripMenuItem_Click);
            // 
            // bsTransferData
            // 
            this.bsTransferData.DataSource = typeof(HeadOffice2_5.ViewModels.viewFillRequestTransfer);
            // 
            // fieldSkuExtended
            // 
            this.fieldSkuExtended.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSkuExtended.AreaIndex = 0;
            this.fieldSkuExtended.FieldName = "SkuExtended";
            this.fieldSkuExtended.Name = "fieldSkuExtended";
            this.fieldSkuExtended.Options.AllowEdit = false;
            this.fieldSkuExtended.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fieldSkuExtended.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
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
            // fieldSourceStoreName
            // 
            this.fieldSourceStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSourceStoreName.AreaIndex = 0;
            this.fieldSourceStoreName.FieldName = "SourceStoreName";
            this.fieldSourceStoreName.Name = "fieldSourceStoreName";
            this.fieldSourceStoreName.Options.AllowEdit = false;
            this.fieldSourceStoreName.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // fieldSourceOnHandQty
            // 
            this.fieldSourceOnHandQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldSourceOnHandQty.AreaIndex = 0;
            this.fieldSourceOnHandQty.FieldName = "SourceOnHandQty";
            this.fieldSourceOnHandQty.Name = "fieldSourceOnHandQty";
            this.fieldSourceOnHandQty.Options.AllowEdit = false;
            this.fieldSourceOnHandQty.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // fieldQtyToTransfer
            // 
            this.fieldQtyToTransfer.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQtyToTransfer.AreaIndex = 1;
            this.fieldQtyToTransfer.FieldEdit = this.repositoryItemSpinEdit1;
            this.fieldQtyToTransfer.FieldName = "QtyToTransfer";
            this.fieldQtyToTransfer.Name = "fieldQtyToTransfer";
            this.fieldQtyToTransfer.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // fieldSurplusQty
            // 
            this.fieldSurplusQty.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSurplusQty.AreaIndex = 1;
            this.fieldSurplusQty.FieldName = "SurplusQty";
            this.fieldSurplusQty.Name = "fieldSurplusQty";
            this.fieldSurplusQty.Options.AllowEdit = false;
            this.fieldSurplusQty.Visible = false;
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDescription.AreaIndex = 1;
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            this.fieldDescription.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fieldDescription.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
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
            this.lblStoreName.Size = new System.Drawing.Size(776, 25);
            this.lblStoreName.TabIndex = 1;
            this.lblStoreName.Text = "--";
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.groupControl1);
            this.stackPanel1.Controls.Add(this.btnCreateTransfer);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(785, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.tablePanel1.SetRowSpan(this.stackPanel1, 2);
            this.stackPanel1.Size = new System.Drawing.Size(144, 613);
            this.stackPanel1.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.textEdit3);
            this.groupControl1.Controls.Add(this.textEdit2);
            this.groupControl1.Controls.Add(this.textEdit1);
            this.groupControl1.Location = new System.Drawing.Point(-4, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(152, 123);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Color Legend";
            // 
            // textEdit3
            // 
            this.textEdit3.EditValue = "High Stock";
            this.textEdit3.Enabled = false;
            this.textEdit3.Location = new System.Drawing.Point(5, 88);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.textEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit3.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.textEdit3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit3.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit3.Size = new System.Drawing.Size(145, 24);
            this.textEdit3.TabIndex = 2;
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = "Low Stock";
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(5, 58);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.textEdit2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit2.Size = new System.Drawing.Size(145, 24);
            this.textEdit2.TabIndex = 1;
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "No Stock";
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(5, 27);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.textEdit1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit1.Size = new System.Drawing.Size(145, 24);
            this.textEdit1.TabIndex = 0;
            // 
            // btnCreateTransfer
            // 
            this.btnCreateTransfer.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnCreateTransfer.Appearance.Options.UseBackColor = true;
            this.btnCreateTransfer.Location = new System.Drawing.Point(7, 132);
            this.btnCreateTransfer.Name = "btnCreateTransfer";
            this.btnCreateTransfer.Size = new System.Drawing.Size(130, 33);
            this.btnCreateTransfer.TabIndex = 1;
            this.btnCreateTransfer.Text = "Create Transfers";
            this.btnCreateTransfer.Click += new System.EventHandler(this.btnCreateTransfer_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(7, 171);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(130, 33);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // StockRequestStartTransferForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 619);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("StockRequestStartTransferForm.IconOptions.Icon")));
            this.Name = "StockRequestStartTransferForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "View Store Quantity Levels";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.StockRequestStartTransferForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotTransferData)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsTransferData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl lblStoreName;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private System.Windows.Forms.BindingSource bsTransferData;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotTransferData;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSkuExtended;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyRequested;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSourceStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSourceOnHandQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyToTransfer;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem shipMaxForThisItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shipMaxForThisStoreToolStripMenuItem;
        private RT_CoreUi.Controls.SimpleButton_Success btnCreateTransfer;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSurplusQty;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
    }
}
