namespace HeadOffice2_5.UserControls
{
    partial class ViewInTransitQuantities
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
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.pivotInTransit = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.bsViewInTransitQuantities = new System.Windows.Forms.BindingSource(this.components);
            this.fieldSku = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSkuExtended = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInboundTransitQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOutboundTransitQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnRefreshData = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnMainMenu = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwFetchInTransitQuantities = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotInTransit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsViewInTransitQuantities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F)});
            this.tablePanel1.Controls.Add(this.pivotInTransit);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1212, 575);
            this.tablePanel1.TabIndex = 0;
            // 
            // pivotInTransit
            // 
            this.tablePanel1.SetColumn(this.pivotInTransit, 0);
            this.pivotInTransit.DataSource = this.bsViewInTransitQuantities;
            this.pivotInTransit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotInTransit.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldSku,
            this.fieldSkuExtended,
            this.fieldStoreName,
            this.fieldInboundTransitQty,
            this.fieldOutboundTransitQty,
            this.fieldDescription});
            this.pivotInTransit.Location = new System.Drawing.Point(3, 3);
            this.pivotInTransit.Name = "pivotInTransit";
            this.pivotInTransit.OptionsCustomization.AllowEdit = false;
            this.pivotInTransit.OptionsLayout.StoreAppearance = true;
            this.pivotInTransit.OptionsLayout.StoreLayoutOptions = true;
            this.tablePanel1.SetRow(this.pivotInTransit, 0);
            this.pivotInTransit.Size = new System.Drawing.Size(1037, 569);
            this.pivotInTransit.TabIndex = 1;
            // 
            // bsViewInTransitQuantities
            // 
            this.bsViewInTransitQuantities.DataSource = typeof(EntityServices.ViewModels.viewInTransitQtyViewModel);
            // 
            // fieldSku
            // 
            this.fieldSku.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSku.AreaIndex = 0;
            this.fieldSku.FieldName = "Sku";
            this.fieldSku.Name = "fieldSku";
            this.fieldSku.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fieldSku.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // fieldSkuExtended
            // 
            this.fieldSkuExtended.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSkuExtended.AreaIndex = 1;
            this.fieldSkuExtended.FieldName = "SkuExtended";
            this.fieldSkuExtended.Name = "fieldSkuExtended";
            this.fieldSkuExtended.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // fieldStoreName
            // 
            this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreName.AreaIndex = 0;
            this.fieldStoreName.FieldName = "StoreName";
            this.fieldStoreName.Name = "fieldStoreName";
            this.fieldStoreName.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fieldStoreName.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // fieldInboundTransitQty
            // 
            this.fieldInboundTransitQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldInboundTransitQty.AreaIndex = 0;
            this.fieldInboundTransitQty.CellFormat.FormatString = "0.##";
            this.fieldInboundTransitQty.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldInboundTransitQty.FieldName = "InboundTransitQty";
            this.fieldInboundTransitQty.GrandTotalCellFormat.FormatString = "0.##";
            this.fieldInboundTransitQty.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldInboundTransitQty.Name = "fieldInboundTransitQty";
            this.fieldInboundTransitQty.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fieldInboundTransitQty.TotalCellFormat.FormatString = "0.##";
            this.fieldInboundTransitQty.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldInboundTransitQty.TotalValueFormat.FormatString = "0.##";
            this.fieldInboundTransitQty.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldInboundTransitQty.ValueFormat.FormatString = "0.##";
            this.fieldInboundTransitQty.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldOutboundTransitQty
            // 
            this.fieldOutboundTransitQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOutboundTransitQty.AreaIndex = 1;
            this.fieldOutboundTransitQty.CellFormat.FormatString = "0.##";
            this.fieldOutboundTransitQty.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldOutboundTransitQty.FieldName = "OutboundTransitQty";
            this.fieldOutboundTransitQty.GrandTotalCellFormat.FormatString = "0.##";
            this.fieldOutboundTransitQty.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldOutboundTransitQty.Name = "fieldOutboundTransitQty";
            this.fieldOutboundTransitQty.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fieldOutboundTransitQty.TotalCellFormat.FormatString = "0.##";
            this.fieldOutboundTransitQty.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldOutboundTransitQty.TotalValueFormat.FormatString = "0.##";
            this.fieldOutboundTransitQty.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldOutboundTransitQty.ValueFormat.FormatString = "0.##";
            this.fieldOutboundTransitQty.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDescription.AreaIndex = 2;
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            this.fieldDescription.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fieldDescription.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnRefreshData);
            this.stackPanel1.Controls.Add(this.btnMainMenu);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(1046, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(163, 569);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRefreshData.Appearance.Options.UseBackColor = true;
            this.btnRefreshData.Location = new System.Drawing.Point(5, 4);
            this.btnRefreshData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.Size = new System.Drawing.Size(153, 27);
            this.btnRefreshData.TabIndex = 2;
            this.btnRefreshData.Text = "Refresh Data";
            this.btnRefreshData.Click += new System.EventHandler(this.btnRefreshData_Click);
            // 
            // btnMainMenu
            // 
            this.btnMainMenu.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnMainMenu.Appearance.Options.UseBackColor = true;
            this.btnMainMenu.Location = new System.Drawing.Point(5, 38);
            this.btnMainMenu.Name = "btnMainMenu";
            this.btnMainMenu.Size = new System.Drawing.Size(153, 27);
            this.btnMainMenu.TabIndex = 0;
            this.btnMainMenu.Text = "Main Menu";
            this.btnMainMenu.Click += new System.EventHandler(this.btnMainMenu_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(3, 71);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(157, 58);
            this.progressPanel1.TabIndex = 1;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwFetchInTransitQuantities
            // 
            this.bgwFetchInTransitQuantities.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchInTransitQuantities_DoWork);
            this.bgwFetchInTransitQuantities.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchInTransitQuantities_RunWorkerCompleted);
            // 
            // ViewInTransitQuantities
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "ViewInTransitQuantities";
            this.Size = new System.Drawing.Size(1212, 575);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotInTransit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsViewInTransitQuantities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotInTransit;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnMainMenu;
        private System.Windows.Forms.BindingSource bsViewInTransitQuantities;
        private System.ComponentModel.BackgroundWorker bgwFetchInTransitQuantities;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSku;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSkuExtended;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInboundTransitQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOutboundTransitQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private RT_CoreUi.Controls.SimpleButton_Primary btnRefreshData;
    }
}
