using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraWaitForm;
using HeadOffice2_5.ViewModels;

namespace HeadOffice2_5
{
    partial class StyleMatrix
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
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(StyleMatrix));
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            pivotStyleMatrix = new DevExpress.XtraPivotGrid.PivotGridControl();
            bsStyleMatrixItems = new System.Windows.Forms.BindingSource(components);
            fieldCatalogPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldColor = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldLastCost = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldInvGroupName = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldOnOrderQty = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSize1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSize2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSkuExtended = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldStorePrice = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldStoreQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSku = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldDescription2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldDescription3 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldDescription4 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSize1Description = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSize2Description = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldUDF1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldUDF2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldUDF3 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldUDF4 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldUDF5 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldUDF6 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldAllocactedTransferQty = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldAllocatedLayawayQty = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldAllocatedSalesOrderQty = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldAllocatedWebOrderQty = new DevExpress.XtraPivotGrid.PivotGridField();
            stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            layoutWidget1 = new RT_CoreUi.Widgets.LayoutWidget();
            btnRefreshData = new RT_CoreUi.Controls.SimpleButton_Question(components);
            btnPrintGrid = new DevExpress.XtraEditors.SimpleButton();
            progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            exportDialog = new System.Windows.Forms.SaveFileDialog();
            bgwLoadMatrix = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pivotStyleMatrix).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsStyleMatrixItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stackPanel1).BeginInit();
            stackPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 49.96F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 10.04F) });
            tablePanel1.Controls.Add(pivotStyleMatrix);
            tablePanel1.Controls.Add(stackPanel1);
            tablePanel1.Dock = DockStyle.Fill;
            tablePanel1.Location = new System.Drawing.Point(0, 0);
            tablePanel1.Margin = new Padding(3, 2, 3, 2);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 90F) });
            tablePanel1.Size = new System.Drawing.Size(969, 401);
            tablePanel1.TabIndex = 0;
            // 
            // pivotStyleMatrix
            // 
            tablePanel1.SetColumn(pivotStyleMatrix, 0);
            pivotStyleMatrix.DataSource = bsStyleMatrixItems;
            pivotStyleMatrix.Dock = DockStyle.Fill;
            pivotStyleMatrix.Fields.AddRange(new PivotGridField[] { fieldCatalogPrice, fieldColor, fieldLastCost, fieldInvGroupName, fieldOnOrderQty, fieldSize1, fieldSize2, fieldSkuExtended, fieldStorePrice, fieldStoreQuantity, fieldSku, fieldDescription, fieldDescription2, fieldDescription3, fieldDescription4, fieldSize1Description, fieldSize2Description, fieldUDF1, fieldUDF2, fieldUDF3, fieldUDF4, fieldUDF5, fieldUDF6, fieldAllocactedTransferQty, fieldAllocatedLayawayQty, fieldAllocatedSalesOrderQty, fieldAllocatedWebOrderQty });
            pivotStyleMatrix.Location = new System.Drawing.Point(3, 2);
            pivotStyleMatrix.Margin = new Padding(3, 2, 3, 2);
            pivotStyleMatrix.Name = PivotStyleMatrix;
            pivotStyleMatrix.OptionsDataField.RowHeaderWidth = 86;
            pivotStyleMatrix.OptionsLayout.StoreAppearance = true;
            pivotStyleMatrix.OptionsPrint.PageSettings.Landscape = true;
            pivotStyleMatrix.OptionsPrint.PageSettings.Margins = new DevExpress.Drawing.DXMargins(25, 25, 25, 25);
            pivotStyleMatrix.OptionsView.RowTreeOffset = 18;
            pivotStyleMatrix.OptionsView.RowTreeWidth = 86;
            tablePanel1.SetRow(pivotStyleMatrix, 0);
            pivotStyleMatrix.Size = new System.Drawing.Size(782, 397);
            pivotStyleMatrix.TabIndex = 1;
            pivotStyleMatrix.CustomSummary += pivotStyleMatrix_CustomSummary;
            pivotStyleMatrix.FieldAreaChanged += pivotStyleMatrix_FieldAreaChanged;
            pivotStyleMatrix.FieldWidthChanged += pivotStyleMatrix_FieldWidthChanged;
            pivotStyleMatrix.Move += pivotStyleMatrix_Move;
            pivotStyleMatrix.ActiveFilterCriteriaChanged += pivotReportInventory_ActiveFilterCriteriaChanged;
            // 
            // bsStyleMatrixItems
            // 
            bsStyleMatrixItems.DataSource = typeof(ViewModels.StyleMatrixItemViewModel);
            // 
            // fieldCatalogPrice
            // 
            fieldCatalogPrice.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            fieldCatalogPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            fieldCatalogPrice.AreaIndex = 0;
            fieldCatalogPrice.FieldName = nameof(StyleMatrixItemViewModel.CatalogPrice);
            fieldCatalogPrice.MinWidth = 17;
            fieldCatalogPrice.Name = nameof(fieldCatalogPrice);
            fieldCatalogPrice.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            fieldCatalogPrice.Width = 86;
            // 
            // fieldColor
            // 
            fieldColor.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldColor.AreaIndex = 3;
            fieldColor.FieldName = nameof(StyleMatrixItemViewModel.Color);
            fieldColor.MinWidth = 17;
            fieldColor.Name = nameof(fieldColor);
            fieldColor.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            fieldColor.Visible = false;
            fieldColor.Width = 86;
            // 
            // fieldLastCost
            // 
            fieldLastCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            fieldLastCost.AreaIndex = 2;
            fieldLastCost.FieldName = nameof(StyleMatrixItemViewModel.LastCost);
            fieldLastCost.MinWidth = 17;
            fieldLastCost.Name = nameof(fieldLastCost);
            fieldLastCost.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            fieldLastCost.Width = 86;
            // 
            // fieldInvGroupName
            // 
            fieldInvGroupName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldInvGroupName.AreaIndex = 0;
            fieldInvGroupName.FieldName = nameof(StyleMatrixItemViewModel.InvGroupName);
            fieldInvGroupName.MinWidth = 17;
            fieldInvGroupName.Name = nameof(fieldInvGroupName);
            fieldInvGroupName.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            fieldInvGroupName.Width = 86;
            // 
            // fieldOnOrderQty
            // 
            fieldOnOrderQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            fieldOnOrderQty.AreaIndex = 3;
            fieldOnOrderQty.FieldName = nameof(StyleMatrixItemViewModel.OnOrderQty);
            fieldOnOrderQty.MinWidth = 17;
            fieldOnOrderQty.Name = nameof(fieldOnOrderQty);
            fieldOnOrderQty.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            fieldOnOrderQty.Width = 86;
            // 
            // fieldSize1
            // 
            fieldSize1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldSize1.AreaIndex = 3;
            fieldSize1.FieldName = nameof(StyleMatrixItemViewModel.Size1);
            fieldSize1.MinWidth = 17;
            fieldSize1.Name = nameof(fieldSize1);
            fieldSize1.Width = 86;
            // 
            // fieldSize2
            // 
            fieldSize2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldSize2.AreaIndex = 4;
            fieldSize2.FieldName = nameof(StyleMatrixItemViewModel.Size2);
            fieldSize2.MinWidth = 17;
            fieldSize2.Name = nameof(fieldSize2);
            fieldSize2.Width = 86;
            // 
            // fieldSkuExtended
            // 
            fieldSkuExtended.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldSkuExtended.AreaIndex = 1;
            fieldSkuExtended.FieldName = nameof(StyleMatrixItemViewModel.SkuExtended);
            fieldSkuExtended.MinWidth = 17;
            fieldSkuExtended.Name = nameof(fieldSkuExtended);
            fieldSkuExtended.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            fieldSkuExtended.Width = 86;
            // 
            // fieldStorePrice
            // 
            fieldStorePrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            fieldStorePrice.AreaIndex = 1;
            fieldStorePrice.FieldName = nameof(StyleMatrixItemViewModel.StorePrice);
            fieldStorePrice.MinWidth = 17;
            fieldStorePrice.Name = nameof(fieldStorePrice);
            fieldStorePrice.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            fieldStorePrice.Width = 86;
            // 
            // fieldStoreQuantity
            // 
            fieldStoreQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            fieldStoreQuantity.AreaIndex = 4;
            fieldStoreQuantity.FieldName = nameof(StyleMatrixItemViewModel.StoreQuantity);
            fieldStoreQuantity.MinWidth = 17;
            fieldStoreQuantity.Name = nameof(fieldStoreQuantity);
            fieldStoreQuantity.Width = 86;
            // 
            // fieldSku
            // 
            fieldSku.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldSku.AreaIndex = 1;
            fieldSku.FieldName = nameof(StyleMatrixItemViewModel.Sku);
            fieldSku.MinWidth = 17;
            fieldSku.Name = nameof(fieldSku);
            fieldSku.Visible = false;
            fieldSku.Width = 86;
            // 
            // fieldDescription
            // 
            fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldDescription.AreaIndex = 2;
            fieldDescription.FieldName = nameof(StyleMatrixItemViewModel.Description);
            fieldDescription.MinWidth = 17;
            fieldDescription.Name = nameof(fieldDescription);
            fieldDescription.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            fieldDescription.Width = 86;
            // 
            // fieldDescription2
            // 
            fieldDescription2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            fieldDescription2.AreaIndex = 5;
            fieldDescription2.FieldName = nameof(StyleMatrixItemViewModel.Description2);
            fieldDescription2.MinWidth = 17;
            fieldDescription2.Name = nameof(fieldDescription2);
            fieldDescription2.Visible = false;
            fieldDescription2.Width = 86;
            // 
            // fieldDescription3
            // 
            fieldDescription3.AreaIndex = 0;
            fieldDescription3.FieldName = nameof(StyleMatrixItemViewModel.Description3);
            fieldDescription3.MinWidth = 17;
            fieldDescription3.Name = nameof(fieldDescription3);
            fieldDescription3.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            fieldDescription3.Visible = false;
            fieldDescription3.Width = 86;
            // 
            // fieldDescription4
            // 
            fieldDescription4.AreaIndex = 0;
            fieldDescription4.FieldName = nameof(StyleMatrixItemViewModel.Description4);
            fieldDescription4.MinWidth = 17;
            fieldDescription4.Name = nameof(fieldDescription4);
            fieldDescription4.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            fieldDescription4.Visible = false;
            fieldDescription4.Width = 86;
            // 
            // fieldSize1Description
            // 
            fieldSize1Description.AreaIndex = 0;
            fieldSize1Description.FieldName = nameof(StyleMatrixItemViewModel.Size1Description);
            fieldSize1Description.MinWidth = 17;
            fieldSize1Description.Name = nameof(fieldSize1Description);
            fieldSize1Description.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            fieldSize1Description.Visible = false;
            fieldSize1Description.Width = 86;
            // 
            // fieldSize2Description
            // 
            fieldSize2Description.AreaIndex = 0;
            fieldSize2Description.FieldName = nameof(StyleMatrixItemViewModel.Size2Description);
            fieldSize2Description.MinWidth = 17;
            fieldSize2Description.Name = nameof(fieldSize2Description);
            fieldSize2Description.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            fieldSize2Description.Visible = false;
            fieldSize2Description.Width = 86;
            // 
            // fieldUDF1
            // 
            fieldUDF1.AreaIndex = 0;
            fieldUDF1.FieldName = nameof(StyleMatrixItemViewModel.UDF1);
            fieldUDF1.MinWidth = 17;
            fieldUDF1.Name = nameof(fieldUDF1);
            fieldUDF1.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            fieldUDF1.Visible = false;
            fieldUDF1.Width = 86;
            // 
            // fieldUDF2
            // 
            fieldUDF2.AreaIndex = 0;
            fieldUDF2.FieldName = nameof(StyleMatrixItemViewModel.UDF2);
            fieldUDF2.MinWidth = 17;
            fieldUDF2.Name = nameof(fieldUDF2);
            fieldUDF2.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            fieldUDF2.Visible = false;
            fieldUDF2.Width = 86;
            // 
            // fieldUDF3
            // 
            fieldUDF3.AreaIndex = 0;
            fieldUDF3.FieldName = nameof(StyleMatrixItemViewModel.UDF3);
            fieldUDF3.MinWidth = 17;
            fieldUDF3.Name = nameof(fieldUDF3);
            fieldUDF3.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            fieldUDF3.Visible = false;
            fieldUDF3.Width = 86;
            // 
            // fieldUDF4
            // 
            fieldUDF4.AreaIndex = 0;
            fieldUDF4.FieldName = nameof(StyleMatrixItemViewModel.UDF4);
            fieldUDF4.MinWidth = 17;
            fieldUDF4.Name = nameof(fieldUDF4);
            fieldUDF4.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            fieldUDF4.Visible = false;
            fieldUDF4.Width = 86;
            // 
            // fieldUDF5
            // 
            fieldUDF5.AreaIndex = 0;
            fieldUDF5.FieldName = nameof(StyleMatrixItemViewModel.UDF5);
            fieldUDF5.MinWidth = 17;
            fieldUDF5.Name = nameof(fieldUDF5);
            fieldUDF5.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            fieldUDF5.Visible = false;
            fieldUDF5.Width = 86;
            // 
            // fieldUDF6
            // 
            fieldUDF6.AreaIndex = 0;
            fieldUDF6.FieldName = nameof(StyleMatrixItemViewModel.UDF6);
            fieldUDF6.MinWidth = 17;
            fieldUDF6.Name = nameof(fieldUDF6);
            fieldUDF6.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            fieldUDF6.Visible = false;
            fieldUDF6.Width = 86;
            // 
            // fieldAllocactedTransferQty
            // 
            fieldAllocactedTransferQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            fieldAllocactedTransferQty.AreaIndex = 5;
            fieldAllocactedTransferQty.FieldName = nameof(StyleMatrixItemViewModel.AllocactedTransferQty);
            fieldAllocactedTransferQty.MinWidth = 17;
            fieldAllocactedTransferQty.Name = nameof(fieldAllocactedTransferQty);
            fieldAllocactedTransferQty.Options.ReadOnly = true;
            fieldAllocactedTransferQty.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            fieldAllocactedTransferQty.Width = 86;
            // 
            // fieldAllocatedLayawayQty
            // 
            fieldAllocatedLayawayQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            fieldAllocatedLayawayQty.AreaIndex = 6;
            fieldAllocatedLayawayQty.FieldName = nameof(StyleMatrixItemViewModel.AllocatedLayawayQty);
            fieldAllocatedLayawayQty.MinWidth = 17;
            fieldAllocatedLayawayQty.Name = nameof(fieldAllocatedLayawayQty);
            fieldAllocatedLayawayQty.Options.ReadOnly = true;
            fieldAllocatedLayawayQty.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            fieldAllocatedLayawayQty.Width = 86;
            // 
            // fieldAllocatedSalesOrderQty
            // 
            fieldAllocatedSalesOrderQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            fieldAllocatedSalesOrderQty.AreaIndex = 7;
            fieldAllocatedSalesOrderQty.FieldName = nameof(StyleMatrixItemViewModel.AllocatedSalesOrderQty);
            fieldAllocatedSalesOrderQty.MinWidth = 17;
            fieldAllocatedSalesOrderQty.Name = nameof(fieldAllocatedSalesOrderQty);
            fieldAllocatedSalesOrderQty.Options.ReadOnly = true;
            fieldAllocatedSalesOrderQty.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            fieldAllocatedSalesOrderQty.Width = 86;
            // 
            // fieldAllocatedWebOrderQty
            // 
            fieldAllocatedWebOrderQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            fieldAllocatedWebOrderQty.AreaIndex = 8;
            fieldAllocatedWebOrderQty.FieldName = nameof(StyleMatrixItemViewModel.AllocatedWebOrderQty);
            fieldAllocatedWebOrderQty.MinWidth = 17;
            fieldAllocatedWebOrderQty.Name = nameof(fieldAllocatedWebOrderQty);
            fieldAllocatedWebOrderQty.Options.ReadOnly = true;
            fieldAllocatedWebOrderQty.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            fieldAllocatedWebOrderQty.Width = 86;
            // 
            // stackPanel1
            // 
            stackPanel1.AutoSize = true;
            tablePanel1.SetColumn(stackPanel1, 1);
            stackPanel1.Controls.Add(layoutWidget1);
            stackPanel1.Controls.Add(btnRefreshData);
            stackPanel1.Controls.Add(btnPrintGrid);
            stackPanel1.Controls.Add(progressPanel1);
            stackPanel1.Dock = DockStyle.Fill;
            stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            stackPanel1.Location = new System.Drawing.Point(791, 2);
            stackPanel1.Margin = new Padding(3, 2, 3, 2);
            stackPanel1.Name = "stackPanel1";
            tablePanel1.SetRow(stackPanel1, 0);
            tablePanel1.SetRowSpan(stackPanel1, 2);
            stackPanel1.Size = new System.Drawing.Size(175, 397);
            stackPanel1.TabIndex = 0;
            // 
            // layoutWidget1
            // 
            layoutWidget1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            layoutWidget1.Location = new System.Drawing.Point(3, 2);
            layoutWidget1.Margin = new Padding(3, 2, 3, 2);
            layoutWidget1.MinimumSize = new System.Drawing.Size(120, 29);
            layoutWidget1.Name = "layoutWidget1";
            layoutWidget1.Size = new System.Drawing.Size(169, 72);
            layoutWidget1.TabIndex = 5;
            // 
            // btnRefreshData
            // 
            btnRefreshData.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnRefreshData.Appearance.Options.UseBackColor = true;
            btnRefreshData.Location = new System.Drawing.Point(4, 78);
            btnRefreshData.Margin = new Padding(3, 2, 3, 2);
            btnRefreshData.Name = "btnRefreshData";
            btnRefreshData.Size = new System.Drawing.Size(166, 21);
            btnRefreshData.TabIndex = 6;
            btnRefreshData.Text = "Refresh Data";
            btnRefreshData.Click += btnRefreshData_Click;
            // 
            // btnPrintGrid
            // 
            btnPrintGrid.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnPrintGrid.Appearance.Options.UseBackColor = true;
            btnPrintGrid.Location = new System.Drawing.Point(4, 103);
            btnPrintGrid.Margin = new Padding(3, 2, 3, 2);
            btnPrintGrid.Name = "btnPrintGrid";
            btnPrintGrid.Size = new System.Drawing.Size(166, 21);
            btnPrintGrid.TabIndex = 2;
            btnPrintGrid.Text = "Print Grid";
            btnPrintGrid.Click += btnPrintGrid_Click;
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            progressPanel1.Caption = "Please Wait";
            progressPanel1.Description = "Building Dataset";
            progressPanel1.Location = new System.Drawing.Point(3, 128);
            progressPanel1.Margin = new Padding(3, 2, 3, 2);
            progressPanel1.Name = "progressPanel1";
            progressPanel1.Size = new System.Drawing.Size(169, 50);
            progressPanel1.TabIndex = 4;
            progressPanel1.Text = "progressPanel1";
            progressPanel1.Visible = false;
            // 
            // bgwLoadMatrix
            // 
            bgwLoadMatrix.WorkerReportsProgress = true;
            bgwLoadMatrix.WorkerSupportsCancellation = true;
            bgwLoadMatrix.DoWork += bgwLoadMatrix_DoWork;
            bgwLoadMatrix.RunWorkerCompleted += bgwLoadMatrix_RunWorkerCompleted;
            // 
            // StyleMatrix
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(969, 401);
            Controls.Add(tablePanel1);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("StyleMatrix.IconOptions.Icon");
            Margin = new Padding(3, 2, 3, 2);
            Name = "StyleMatrix";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "StyleMatrix";
            WindowState = FormWindowState.Maximized;
            FormClosing += StyleMatrix_FormClosing;
            Load += StyleMatrix_Load;
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pivotStyleMatrix).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsStyleMatrixItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)stackPanel1).EndInit();
            stackPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotStyleMatrix;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private System.Windows.Forms.BindingSource bsStyleMatrixItems;
        private PivotGridField fieldCatalogPrice;
        private PivotGridField fieldColor;
        private PivotGridField fieldLastCost;
        private PivotGridField fieldInvGroupName;
        private PivotGridField fieldOnOrderQty;
        private PivotGridField fieldSize1;
        private PivotGridField fieldSize2;
        private PivotGridField fieldSkuExtended;
        private PivotGridField fieldStorePrice;
        private PivotGridField fieldStoreQuantity;
        private System.Windows.Forms.SaveFileDialog exportDialog;
        private SimpleButton btnPrintGrid;
        private PivotGridField fieldSku;
        private PivotGridField fieldDescription;
        private PivotGridField fieldDescription2;
        private PivotGridField fieldDescription3;
        private PivotGridField fieldDescription4;
        private PivotGridField fieldSize1Description;
        private PivotGridField fieldSize2Description;
        private PivotGridField fieldUDF1;
        private PivotGridField fieldUDF2;
        private PivotGridField fieldUDF3;
        private PivotGridField fieldUDF4;
        private PivotGridField fieldUDF5;
        private PivotGridField fieldUDF6;
        private PrintingSystem printingSystem1=new PrintingSystem();
        private PrintableComponentLink printableComponentLink1=new PrintableComponentLink();
        private System.ComponentModel.BackgroundWorker bgwLoadMatrix;
        private ProgressPanel progressPanel1;
        private RT_CoreUi.Widgets.LayoutWidget layoutWidget1;
        private PivotGridField fieldAllocactedTransferQty;
        private PivotGridField fieldAllocatedLayawayQty;
        private PivotGridField fieldAllocatedSalesOrderQty;
        private PivotGridField fieldAllocatedWebOrderQty;
        private RT_CoreUi.Controls.SimpleButton_Question btnRefreshData;
    }
}
