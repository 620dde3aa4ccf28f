namespace HeadOffice2_5
{
    partial class CreateReceivingWithoutPO
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateReceivingWithoutPO));
            bsVendorProductOrders = new System.Windows.Forms.BindingSource(components);
            bsVendors = new System.Windows.Forms.BindingSource(components);
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcVendorProductOrders = new DevExpress.XtraGrid.GridControl();
            gvVendorProductOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            colMfgPartNum = new DevExpress.XtraGrid.Columns.GridColumn();
            colVendorStyleGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCost = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemUnitQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colPrintLabels = new DevExpress.XtraGrid.Columns.GridColumn();
            colCostAfterFreightAndDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            colDiscountSpreadAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            colFreightSpreadAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colExtCost = new DevExpress.XtraGrid.Columns.GridColumn();
            colUnitMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            colMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            colMarginPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            columnDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            colCalculatedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colCaseQty = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCaseQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colPalletPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCaseCost = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colByPalletOnly = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            txtFreight = new DevExpress.XtraEditors.SpinEdit();
            lblReceivingNum = new DevExpress.XtraEditors.LabelControl();
            lblReceivingNumVal = new DevExpress.XtraEditors.LabelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            chkQuickScan = new DevExpress.XtraEditors.CheckEdit();
            scanTextEdit1 = new RT_CoreUi.Controls.ScanVendorUPCTextEdit();
            rtGroupClosable1 = new RT_CoreUi.Controls.RtGroupClosable();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnOpenProductVendorList = new DevExpress.XtraEditors.SimpleButton();
            btnAddNewProduct = new DevExpress.XtraEditors.SimpleButton();
            btnSetFreightDiscount = new DevExpress.XtraEditors.SimpleButton();
            btnImportCounts = new DevExpress.XtraEditors.SimpleButton();
            btnStyleView = new DevExpress.XtraEditors.SimpleButton();
            btnViewBarcodes = new DevExpress.XtraEditors.SimpleButton();
            btnSearchFullCatalog = new DevExpress.XtraEditors.SimpleButton();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            btnPrintLabels = new DevExpress.XtraEditors.SimpleButton();
            btnLabelsSelectNone = new DevExpress.XtraEditors.SimpleButton();
            btnLabelsSelectAll = new DevExpress.XtraEditors.SimpleButton();
            btnClear = new DevExpress.XtraEditors.SimpleButton();
            btnClearQuantitiesOnly = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            progresspanelSave = new DevExpress.XtraWaitForm.ProgressPanel();
            progressImportCounts = new DevExpress.XtraWaitForm.ProgressPanel();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            tsReceiving = new System.Windows.Forms.ToolStripLabel();
            txtReceiving = new System.Windows.Forms.ToolStripTextBox();
            tsTotalCost = new System.Windows.Forms.ToolStripLabel();
            txtTotalCost = new System.Windows.Forms.ToolStripTextBox();
            lblLocation = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            lblInvGroup = new DevExpress.XtraEditors.LabelControl();
            lblWorkstation = new DevExpress.XtraEditors.LabelControl();
            lblEmployee = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            memoInternalNotes = new DevExpress.XtraEditors.MemoEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            txtInvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            lblVendorName = new DevExpress.XtraEditors.LabelControl();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            txtNotes = new DevExpress.XtraEditors.MemoEdit();
            spinDiscount = new DevExpress.XtraEditors.SpinEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            bgwSave = new System.ComponentModel.BackgroundWorker();
            bgwImportCounts = new System.ComponentModel.BackgroundWorker();
            bgwProcessStyles = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)bsVendorProductOrders).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsVendors).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcVendorProductOrders).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvVendorProductOrders).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemUnitQuantity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCaseQty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCaseCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFreight.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stackPanel1).BeginInit();
            stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkQuickScan.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)scanTextEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rtGroupClosable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)memoInternalNotes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtInvoiceNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtNotes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinDiscount.Properties).BeginInit();
            SuspendLayout();
            // 
            // bsVendorProductOrders
            // 
            bsVendorProductOrders.DataSource = typeof(EntityServices.ViewModels.VendorProductOrderViewModel);
            // 
            // bsVendors
            // 
            bsVendors.DataSource = typeof(EntityServices.ViewModels.VendorViewModel);
            // 
            // gridView1
            // 
            gridView1.GridControl = gcVendorProductOrders;
            gridView1.Name = "gridView1";
            // 
            // gcVendorProductOrders
            // 
            gcVendorProductOrders.DataSource = bsVendorProductOrders;
            gcVendorProductOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            gcVendorProductOrders.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gcVendorProductOrders.Location = new System.Drawing.Point(2, 24);
            gcVendorProductOrders.MainView = gvVendorProductOrders;
            gcVendorProductOrders.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gcVendorProductOrders.Name = "gcVendorProductOrders";
            gcVendorProductOrders.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCost, repositoryItemButtonEdit1, repositoryItemSpinEdit2, repositoryItemUnitQuantity, repositoryItemCaseQty, repositoryItemCaseCost });
            gcVendorProductOrders.Size = new System.Drawing.Size(916, 502);
            gcVendorProductOrders.TabIndex = 0;
            gcVendorProductOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvVendorProductOrders, gridView2, gridView1 });
            gcVendorProductOrders.Click += gcVendorProductOrders_Click;
            // 
            // gvVendorProductOrders
            // 
            gvVendorProductOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colMfgPartNum, colVendorStyleGroup, colSku, colSkuExtended, colDescription, colSize1, colSize2, colColor, colDepartment, colCategory, colSubCategory, colCost, colQuantity, colPrintLabels, colCostAfterFreightAndDiscount, colDiscountSpreadAmount, colFreightSpreadAmount, colDescription2, colDescription3, colDescription4, colExtCost, colUnitMargin, colMargin, colMarginPerc, columnDelete, colCalculatedPrice, colCaseQty, colPalletPrice, colByPalletOnly });
            gvVendorProductOrders.DetailHeight = 458;
            gvVendorProductOrders.GridControl = gcVendorProductOrders;
            gvVendorProductOrders.Name = "gvVendorProductOrders";
            gvVendorProductOrders.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            gvVendorProductOrders.OptionsCustomization.AllowFilter = false;
            gvVendorProductOrders.OptionsCustomization.AllowGroup = false;
            gvVendorProductOrders.OptionsView.ColumnAutoWidth = false;
            gvVendorProductOrders.OptionsView.ShowAutoFilterRow = true;
            gvVendorProductOrders.OptionsView.ShowGroupPanel = false;
            gvVendorProductOrders.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colByPalletOnly, DevExpress.Data.ColumnSortOrder.Ascending) });
            gvVendorProductOrders.Tag = "gvCreateReceivingWOPO";
            gvVendorProductOrders.ShowCustomizationForm += gvVendorProductOrders_ShowCustomizationForm;
            gvVendorProductOrders.ShowingEditor += gvVendorProductOrders_ShowingEditor;
            gvVendorProductOrders.ShownEditor += gvVendorProductOrders_ShownEditor;
            gvVendorProductOrders.CellValueChanged += gvVendorProductOrders_CellValueChanged;
            gvVendorProductOrders.CellValueChanging += gvVendorProductOrders_CellValueChanging;
            gvVendorProductOrders.CustomColumnSort += gvVendorProductOrders_CustomColumnSort;
            // 
            // colMfgPartNum
            // 
            colMfgPartNum.FieldName = "MfgPartNum";
            colMfgPartNum.MinWidth = 80;
            colMfgPartNum.Name = "colMfgPartNum";
            colMfgPartNum.OptionsColumn.AllowEdit = false;
            colMfgPartNum.Width = 83;
            // 
            // colVendorStyleGroup
            // 
            colVendorStyleGroup.Caption = "VendorItemNum";
            colVendorStyleGroup.FieldName = "VendorStyleGroup";
            colVendorStyleGroup.MinWidth = 80;
            colVendorStyleGroup.Name = "colVendorStyleGroup";
            colVendorStyleGroup.OptionsColumn.ReadOnly = true;
            colVendorStyleGroup.Visible = true;
            colVendorStyleGroup.VisibleIndex = 3;
            colVendorStyleGroup.Width = 87;
            // 
            // colSku
            // 
            colSku.FieldName = "Sku";
            colSku.MinWidth = 60;
            colSku.Name = "colSku";
            colSku.OptionsColumn.ReadOnly = true;
            colSku.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            colSku.Width = 122;
            // 
            // colSkuExtended
            // 
            colSkuExtended.FieldName = "SkuExtended";
            colSkuExtended.MinWidth = 60;
            colSkuExtended.Name = "colSkuExtended";
            colSkuExtended.OptionsColumn.ReadOnly = true;
            colSkuExtended.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            colSkuExtended.Visible = true;
            colSkuExtended.VisibleIndex = 4;
            colSkuExtended.Width = 64;
            // 
            // colDescription
            // 
            colDescription.FieldName = "Description";
            colDescription.MinWidth = 80;
            colDescription.Name = "colDescription";
            colDescription.OptionsColumn.ReadOnly = true;
            colDescription.Visible = true;
            colDescription.VisibleIndex = 5;
            colDescription.Width = 87;
            // 
            // colSize1
            // 
            colSize1.FieldName = "Size1";
            colSize1.MinWidth = 60;
            colSize1.Name = "colSize1";
            colSize1.OptionsColumn.ReadOnly = true;
            colSize1.Visible = true;
            colSize1.VisibleIndex = 6;
            colSize1.Width = 64;
            // 
            // colSize2
            // 
            colSize2.FieldName = "Size2";
            colSize2.MinWidth = 60;
            colSize2.Name = "colSize2";
            colSize2.OptionsColumn.ReadOnly = true;
            colSize2.Visible = true;
            colSize2.VisibleIndex = 7;
            colSize2.Width = 64;
            // 
            // colColor
            // 
            colColor.FieldName = "Color";
            colColor.MinWidth = 60;
            colColor.Name = "colColor";
            colColor.OptionsColumn.ReadOnly = true;
            colColor.Visible = true;
            colColor.VisibleIndex = 8;
            colColor.Width = 64;
            // 
            // colDepartment
            // 
            colDepartment.FieldName = "Department";
            colDepartment.MinWidth = 80;
            colDepartment.Name = "colDepartment";
            colDepartment.OptionsColumn.ReadOnly = true;
            colDepartment.Width = 80;
            // 
            // colCategory
            // 
            colCategory.FieldName = "Category";
            colCategory.MinWidth = 80;
            colCategory.Name = "colCategory";
            colCategory.OptionsColumn.ReadOnly = true;
            colCategory.Width = 80;
            // 
            // colSubCategory
            // 
            colSubCategory.FieldName = "SubCategory";
            colSubCategory.MinWidth = 80;
            colSubCategory.Name = "colSubCategory";
            colSubCategory.OptionsColumn.ReadOnly = true;
            colSubCategory.Width = 129;
            // 
            // colCost
            // 
            colCost.ColumnEdit = repositoryItemCost;
            colCost.FieldName = "Cost";
            colCost.MinWidth = 60;
            colCost.Name = "colCost";
            colCost.Visible = true;
            colCost.VisibleIndex = 9;
            colCost.Width = 64;
            // 
            // repositoryItemCost
            // 
            repositoryItemCost.AutoHeight = false;
            repositoryItemCost.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCost.EditValueChangedDelay = 1000;
            repositoryItemCost.Name = "repositoryItemCost";
            repositoryItemCost.EditValueChanged += repositoryItemCost_EditValueChanged;
            repositoryItemCost.EditValueChanging += repositoryItemCost_EditValueChanging;
            // 
            // colQuantity
            // 
            colQuantity.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            colQuantity.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            colQuantity.AppearanceCell.Options.UseBackColor = true;
            colQuantity.AppearanceCell.Options.UseFont = true;
            colQuantity.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            colQuantity.AppearanceHeader.Options.UseFont = true;
            colQuantity.Caption = "Unit Qty";
            colQuantity.ColumnEdit = repositoryItemUnitQuantity;
            colQuantity.FieldName = "Quantity";
            colQuantity.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            colQuantity.MinWidth = 41;
            colQuantity.Name = "colQuantity";
            colQuantity.Visible = true;
            colQuantity.VisibleIndex = 0;
            colQuantity.Width = 102;
            // 
            // repositoryItemUnitQuantity
            // 
            repositoryItemUnitQuantity.AutoHeight = false;
            repositoryItemUnitQuantity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemUnitQuantity.EditValueChangedDelay = 500;
            repositoryItemUnitQuantity.MaskSettings.Set("mask", "f");
            repositoryItemUnitQuantity.MaskSettings.Set("hideInsignificantZeros", true);
            repositoryItemUnitQuantity.MaskSettings.Set("autoHideDecimalSeparator", true);
            repositoryItemUnitQuantity.Name = "repositoryItemUnitQuantity";
            repositoryItemUnitQuantity.UseMaskAsDisplayFormat = true;
            repositoryItemUnitQuantity.EditValueChanged += repositoryItemUnitQuantity_EditValueChanged;
            // 
            // colPrintLabels
            // 
            colPrintLabels.FieldName = "PrintLabels";
            colPrintLabels.MaxWidth = 99;
            colPrintLabels.MinWidth = 60;
            colPrintLabels.Name = "colPrintLabels";
            colPrintLabels.Visible = true;
            colPrintLabels.VisibleIndex = 19;
            colPrintLabels.Width = 64;
            //
            // colCostAfterFreightAndDiscount
            //
            colCostAfterFreightAndDiscount.Caption = "Inclusive Cost";
            colCostAfterFreightAndDiscount.FieldName = "CostAfterFreightAndDiscount";
            colCostAfterFreightAndDiscount.MinWidth = 60;
            colCostAfterFreightAndDiscount.Name = "colCostAfterFreightAndDiscount";
            colCostAfterFreightAndDiscount.OptionsColumn.AllowEdit = false;
            colCostAfterFreightAndDiscount.ToolTip = "(UnitCost - DiscountSpread) + FreightSpread";
            colCostAfterFreightAndDiscount.Visible = true;
            colCostAfterFreightAndDiscount.VisibleIndex = 14;
            colCostAfterFreightAndDiscount.Width = 64;
            //
            // colDiscountSpreadAmount
            //
            colDiscountSpreadAmount.Caption = "DiscountSpread";
            colDiscountSpreadAmount.FieldName = "DiscountSpreadAmount";
            colDiscountSpreadAmount.MinWidth = 60;
            colDiscountSpreadAmount.Name = "colDiscountSpreadAmount";
            colDiscountSpreadAmount.OptionsColumn.AllowEdit = false;
            colDiscountSpreadAmount.Visible = true;
            colDiscountSpreadAmount.VisibleIndex = 13;
            colDiscountSpreadAmount.Width = 64;
            //
            // colFreightSpreadAmount
            //
            colFreightSpreadAmount.Caption = "FreightSpread";
            colFreightSpreadAmount.FieldName = "FreightSpreadAmount";
            colFreightSpreadAmount.MinWidth = 60;
            colFreightSpreadAmount.Name = "colFreightSpreadAmount";
            colFreightSpreadAmount.OptionsColumn.AllowEdit = false;
            colFreightSpreadAmount.Visible = true;
            colFreightSpreadAmount.VisibleIndex = 12;
            colFreightSpreadAmount.Width = 64;
            //
            // colDescription2
            //
            colDescription2.FieldName = "Description2";
            colDescription2.MinWidth = 60;
            colDescription2.Name = "colDescription2";
            colDescription2.OptionsColumn.AllowEdit = false;
            colDescription2.Width = 76;
            //
            // colDescription3
            //
            colDescription3.FieldName = "Description3";
            colDescription3.MinWidth = 60;
            colDescription3.Name = "colDescription3";
            colDescription3.OptionsColumn.AllowEdit = false;
            colDescription3.Width = 76;
            //
            // colDescription4
            //
            colDescription4.FieldName = "Description4";
            colDescription4.MinWidth = 60;
            colDescription4.Name = "colDescription4";
            colDescription4.OptionsColumn.AllowEdit = false;
            colDescription4.Width = 76;
            // 
            // colExtCost
            // 
            colExtCost.DisplayFormat.FormatString = "C";
            colExtCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colExtCost.FieldName = "ExtCost";
            colExtCost.MinWidth = 60;
            colExtCost.Name = "colExtCost";
            colExtCost.OptionsColumn.AllowEdit = false;
            colExtCost.Visible = true;
            colExtCost.VisibleIndex = 15;
            colExtCost.Width = 64;
            // 
            // colUnitMargin
            // 
            colUnitMargin.DisplayFormat.FormatString = "C";
            colUnitMargin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colUnitMargin.FieldName = "UnitMargin";
            colUnitMargin.MinWidth = 60;
            colUnitMargin.Name = "colUnitMargin";
            colUnitMargin.OptionsColumn.AllowEdit = false;
            colUnitMargin.Visible = true;
            colUnitMargin.VisibleIndex = 16;
            colUnitMargin.Width = 64;
            // 
            // colMargin
            // 
            colMargin.Caption = "Ext Margin";
            colMargin.DisplayFormat.FormatString = "C";
            colMargin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMargin.FieldName = "Margin";
            colMargin.MinWidth = 60;
            colMargin.Name = "colMargin";
            colMargin.OptionsColumn.AllowEdit = false;
            colMargin.Visible = true;
            colMargin.VisibleIndex = 17;
            colMargin.Width = 64;
            // 
            // colMarginPerc
            // 
            colMarginPerc.Caption = "Margin %";
            colMarginPerc.DisplayFormat.FormatString = "P";
            colMarginPerc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMarginPerc.FieldName = "MarginPerc";
            colMarginPerc.MinWidth = 60;
            colMarginPerc.Name = "colMarginPerc";
            colMarginPerc.OptionsColumn.AllowEdit = false;
            colMarginPerc.ToolTip = "= Unit Margin / Catalog Price";
            colMarginPerc.Visible = true;
            colMarginPerc.VisibleIndex = 18;
            colMarginPerc.Width = 64;
            // 
            // columnDelete
            // 
            columnDelete.Caption = "Remove";
            columnDelete.ColumnEdit = repositoryItemButtonEdit1;
            columnDelete.MinWidth = 60;
            columnDelete.Name = "columnDelete";
            columnDelete.Visible = true;
            columnDelete.VisibleIndex = 20;
            columnDelete.Width = 143;
            // 
            // repositoryItemButtonEdit1
            // 
            repositoryItemButtonEdit1.AutoHeight = false;
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) });
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            repositoryItemButtonEdit1.Click += repositoryItemButtonEdit1_Click;
            // 
            // colCalculatedPrice
            // 
            colCalculatedPrice.Caption = "Price";
            colCalculatedPrice.ColumnEdit = repositoryItemSpinEdit2;
            colCalculatedPrice.FieldName = "CalculatedPrice";
            colCalculatedPrice.MinWidth = 60;
            colCalculatedPrice.Name = "colCalculatedPrice";
            colCalculatedPrice.Visible = true;
            colCalculatedPrice.VisibleIndex = 11;
            colCalculatedPrice.Width = 64;
            // 
            // repositoryItemSpinEdit2
            // 
            repositoryItemSpinEdit2.AutoHeight = false;
            repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemSpinEdit2.EditFormat.FormatString = "C";
            repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit2.EditValueChangedDelay = 1000;
            repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // colCaseQty
            // 
            colCaseQty.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            colCaseQty.AppearanceCell.Options.UseFont = true;
            colCaseQty.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            colCaseQty.AppearanceHeader.Options.UseFont = true;
            colCaseQty.ColumnEdit = repositoryItemCaseQty;
            colCaseQty.FieldName = "CaseQty";
            colCaseQty.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            colCaseQty.MinWidth = 60;
            colCaseQty.Name = "colCaseQty";
            colCaseQty.ToolTip = "This is the quantity of Cases to receive.";
            colCaseQty.Visible = true;
            colCaseQty.VisibleIndex = 1;
            colCaseQty.Width = 90;
            // 
            // repositoryItemCaseQty
            // 
            repositoryItemCaseQty.AutoHeight = false;
            repositoryItemCaseQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCaseQty.EditValueChangedDelay = 500;
            repositoryItemCaseQty.MaskSettings.Set("mask", "d");
            repositoryItemCaseQty.Name = "repositoryItemCaseQty";
            repositoryItemCaseQty.UseMaskAsDisplayFormat = true;
            repositoryItemCaseQty.EditValueChanged += repositoryItemCaseQty_EditValueChanged;
            repositoryItemCaseQty.EditValueChanging += repositoryItemCaseQty_EditValueChanging;
            // 
            // colPalletPrice
            // 
            colPalletPrice.Caption = "Case Cost";
            colPalletPrice.ColumnEdit = repositoryItemCaseCost;
            colPalletPrice.FieldName = "PalletPrice";
            colPalletPrice.MinWidth = 60;
            colPalletPrice.Name = "colPalletPrice";
            colPalletPrice.Visible = true;
            colPalletPrice.VisibleIndex = 10;
            colPalletPrice.Width = 64;
            // 
            // repositoryItemCaseCost
            // 
            repositoryItemCaseCost.AutoHeight = false;
            repositoryItemCaseCost.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCaseCost.EditValueChangedDelay = 1000;
            repositoryItemCaseCost.MaskSettings.Set("mask", "c");
            repositoryItemCaseCost.Name = "repositoryItemCaseCost";
            repositoryItemCaseCost.UseMaskAsDisplayFormat = true;
            repositoryItemCaseCost.EditValueChanged += repositoryItemCaseCost_EditValueChanged;
            // 
            // colByPalletOnly
            // 
            colByPalletOnly.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            colByPalletOnly.AppearanceCell.Options.UseFont = true;
            colByPalletOnly.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            colByPalletOnly.AppearanceHeader.Options.UseFont = true;
            colByPalletOnly.Caption = "By Case";
            colByPalletOnly.FieldName = "ByPalletOnly";
            colByPalletOnly.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            colByPalletOnly.Name = "colByPalletOnly";
            colByPalletOnly.OptionsColumn.AllowEdit = false;
            colByPalletOnly.Visible = true;
            colByPalletOnly.VisibleIndex = 2;
            colByPalletOnly.Width = 83;
            // 
            // gridView2
            // 
            gridView2.GridControl = gcVendorProductOrders;
            gridView2.Name = "gridView2";
            // 
            // txtFreight
            // 
            tablePanel1.SetColumn(txtFreight, 5);
            txtFreight.Dock = System.Windows.Forms.DockStyle.Fill;
            txtFreight.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtFreight.Location = new System.Drawing.Point(788, 34);
            txtFreight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtFreight.Name = "txtFreight";
            txtFreight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtFreight.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            txtFreight.Properties.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            txtFreight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            txtFreight.Properties.MaxValue = new decimal(new int[] { 99999, 0, 0, 0 });
            txtFreight.Properties.ReadOnly = true;
            tablePanel1.SetRow(txtFreight, 1);
            txtFreight.Size = new System.Drawing.Size(135, 36);
            txtFreight.TabIndex = 18;
            // 
            // lblReceivingNum
            // 
            lblReceivingNum.Appearance.Options.UseTextOptions = true;
            lblReceivingNum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            tablePanel1.SetColumn(lblReceivingNum, 0);
            lblReceivingNum.Dock = System.Windows.Forms.DockStyle.Fill;
            lblReceivingNum.Location = new System.Drawing.Point(3, 64);
            lblReceivingNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblReceivingNum.Name = "lblReceivingNum";
            tablePanel1.SetRow(lblReceivingNum, 2);
            lblReceivingNum.Size = new System.Drawing.Size(99, 22);
            lblReceivingNum.TabIndex = 0;
            lblReceivingNum.Text = "ReceivingNum:";
            // 
            // lblReceivingNumVal
            // 
            tablePanel1.SetColumn(lblReceivingNumVal, 1);
            lblReceivingNumVal.Dock = System.Windows.Forms.DockStyle.Fill;
            lblReceivingNumVal.Location = new System.Drawing.Point(108, 64);
            lblReceivingNumVal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblReceivingNumVal.Name = "lblReceivingNumVal";
            tablePanel1.SetRow(lblReceivingNumVal, 2);
            lblReceivingNumVal.Size = new System.Drawing.Size(273, 22);
            lblReceivingNumVal.TabIndex = 1;
            lblReceivingNumVal.Text = "--";
            // 
            // groupControl1
            // 
            tablePanel1.SetColumn(groupControl1, 0);
            tablePanel1.SetColumnSpan(groupControl1, 6);
            groupControl1.Controls.Add(gcVendorProductOrders);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(3, 144);
            groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl1.Name = "groupControl1";
            tablePanel1.SetRow(groupControl1, 5);
            groupControl1.Size = new System.Drawing.Size(920, 528);
            groupControl1.TabIndex = 6;
            groupControl1.Text = "Products To Receive";
            // 
            // stackPanel1
            // 
            stackPanel1.AutoSize = true;
            stackPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tablePanel1.SetColumn(stackPanel1, 6);
            stackPanel1.Controls.Add(groupControl3);
            stackPanel1.Controls.Add(rtGroupClosable1);
            stackPanel1.Controls.Add(btnSave);
            stackPanel1.Controls.Add(btnOpenProductVendorList);
            stackPanel1.Controls.Add(btnAddNewProduct);
            stackPanel1.Controls.Add(btnSetFreightDiscount);
            stackPanel1.Controls.Add(btnImportCounts);
            stackPanel1.Controls.Add(btnStyleView);
            stackPanel1.Controls.Add(btnViewBarcodes);
            stackPanel1.Controls.Add(btnSearchFullCatalog);
            stackPanel1.Controls.Add(groupControl2);
            stackPanel1.Controls.Add(btnClear);
            stackPanel1.Controls.Add(btnClearQuantitiesOnly);
            stackPanel1.Controls.Add(btnCancel);
            stackPanel1.Controls.Add(progressPanel1);
            stackPanel1.Controls.Add(progresspanelSave);
            stackPanel1.Controls.Add(progressImportCounts);
            stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            stackPanel1.Location = new System.Drawing.Point(929, 4);
            stackPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            stackPanel1.Name = "stackPanel1";
            tablePanel1.SetRow(stackPanel1, 0);
            tablePanel1.SetRowSpan(stackPanel1, 7);
            stackPanel1.Size = new System.Drawing.Size(195, 698);
            stackPanel1.TabIndex = 7;
            stackPanel1.Paint += stackPanel1_Paint;
            // 
            // groupControl3
            // 
            groupControl3.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            groupControl3.AppearanceCaption.Options.UseFont = true;
            groupControl3.Controls.Add(chkQuickScan);
            groupControl3.Controls.Add(scanTextEdit1);
            groupControl3.Location = new System.Drawing.Point(3, 1);
            groupControl3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(188, 80);
            groupControl3.TabIndex = 27;
            groupControl3.Text = "Barcode Entry";
            // 
            // chkQuickScan
            // 
            chkQuickScan.Location = new System.Drawing.Point(0, 58);
            chkQuickScan.Name = "chkQuickScan";
            chkQuickScan.Properties.Caption = "Quick Scan";
            chkQuickScan.Size = new System.Drawing.Size(92, 21);
            chkQuickScan.TabIndex = 27;
            // 
            // scanTextEdit1
            // 
            scanTextEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            scanTextEdit1.Location = new System.Drawing.Point(2, 24);
            scanTextEdit1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            scanTextEdit1.Name = "scanTextEdit1";
            scanTextEdit1.Size = new System.Drawing.Size(184, 36);
            scanTextEdit1.TabIndex = 25;
            // 
            // rtGroupClosable1
            // 
            rtGroupClosable1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("[Close]", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, true, true, null, -1) });
            rtGroupClosable1.DefaultCaption = "Field List";
            rtGroupClosable1.Location = new System.Drawing.Point(3, 85);
            rtGroupClosable1.Name = "rtGroupClosable1";
            rtGroupClosable1.ShowChildLevelNames = false;
            rtGroupClosable1.Size = new System.Drawing.Size(188, 48);
            rtGroupClosable1.TabIndex = 28;
            rtGroupClosable1.Visible = false;
            // 
            // btnSave
            // 
            btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnSave.Appearance.Options.UseBackColor = true;
            btnSave.Location = new System.Drawing.Point(3, 140);
            btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(188, 26);
            btnSave.TabIndex = 9;
            btnSave.Text = "Save Receiving Doc";
            btnSave.Click += btnSave_Click;
            // 
            // btnOpenProductVendorList
            // 
            btnOpenProductVendorList.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnOpenProductVendorList.Appearance.Options.UseBackColor = true;
            btnOpenProductVendorList.Location = new System.Drawing.Point(3, 174);
            btnOpenProductVendorList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnOpenProductVendorList.Name = "btnOpenProductVendorList";
            btnOpenProductVendorList.Size = new System.Drawing.Size(188, 26);
            btnOpenProductVendorList.TabIndex = 11;
            btnOpenProductVendorList.Text = "Open Product List";
            btnOpenProductVendorList.Click += btnOpenProductVendorList_Click;
            // 
            // btnAddNewProduct
            // 
            btnAddNewProduct.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnAddNewProduct.Appearance.Options.UseBackColor = true;
            btnAddNewProduct.Location = new System.Drawing.Point(3, 208);
            btnAddNewProduct.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnAddNewProduct.Name = "btnAddNewProduct";
            btnAddNewProduct.Size = new System.Drawing.Size(188, 26);
            btnAddNewProduct.TabIndex = 23;
            btnAddNewProduct.Text = "Create New Product";
            btnAddNewProduct.Click += btnAddNewProduct_Click;
            // 
            // btnSetFreightDiscount
            // 
            btnSetFreightDiscount.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnSetFreightDiscount.Appearance.Options.UseBackColor = true;
            btnSetFreightDiscount.Location = new System.Drawing.Point(3, 242);
            btnSetFreightDiscount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnSetFreightDiscount.Name = "btnSetFreightDiscount";
            btnSetFreightDiscount.Size = new System.Drawing.Size(188, 26);
            btnSetFreightDiscount.TabIndex = 21;
            btnSetFreightDiscount.Text = "Set Freight/Discount";
            btnSetFreightDiscount.Click += btnSetFreightDiscount_Click;
            // 
            // btnImportCounts
            // 
            btnImportCounts.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnImportCounts.Appearance.Options.UseBackColor = true;
            btnImportCounts.Location = new System.Drawing.Point(3, 276);
            btnImportCounts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnImportCounts.Name = "btnImportCounts";
            btnImportCounts.Size = new System.Drawing.Size(188, 26);
            btnImportCounts.TabIndex = 17;
            btnImportCounts.Text = "Import Counts";
            btnImportCounts.Click += btnImportCounts_Click;
            // 
            // btnStyleView
            // 
            btnStyleView.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnStyleView.Appearance.Options.UseBackColor = true;
            btnStyleView.Location = new System.Drawing.Point(3, 310);
            btnStyleView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnStyleView.Name = "btnStyleView";
            btnStyleView.Size = new System.Drawing.Size(188, 26);
            btnStyleView.TabIndex = 19;
            btnStyleView.Text = "Style View";
            btnStyleView.Click += btnStyleView_Click;
            // 
            // btnViewBarcodes
            // 
            btnViewBarcodes.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnViewBarcodes.Appearance.Options.UseBackColor = true;
            btnViewBarcodes.Location = new System.Drawing.Point(3, 344);
            btnViewBarcodes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnViewBarcodes.Name = "btnViewBarcodes";
            btnViewBarcodes.Size = new System.Drawing.Size(188, 26);
            btnViewBarcodes.TabIndex = 22;
            btnViewBarcodes.Text = "View Barcodes for Item (F5)";
            btnViewBarcodes.Click += btnViewBarcodes_Click;
            // 
            // btnSearchFullCatalog
            // 
            btnSearchFullCatalog.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnSearchFullCatalog.Appearance.Options.UseBackColor = true;
            btnSearchFullCatalog.Location = new System.Drawing.Point(3, 378);
            btnSearchFullCatalog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnSearchFullCatalog.Name = "btnSearchFullCatalog";
            btnSearchFullCatalog.Size = new System.Drawing.Size(188, 26);
            btnSearchFullCatalog.TabIndex = 24;
            btnSearchFullCatalog.Text = "Search Full Catalog";
            btnSearchFullCatalog.Click += btnSearchFullCatalog_Click;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(btnPrintLabels);
            groupControl2.Controls.Add(btnLabelsSelectNone);
            groupControl2.Controls.Add(btnLabelsSelectAll);
            groupControl2.Location = new System.Drawing.Point(4, 411);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(186, 95);
            groupControl2.TabIndex = 20;
            groupControl2.Text = "Print Labels";
            // 
            // btnPrintLabels
            // 
            btnPrintLabels.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnPrintLabels.Appearance.Options.UseBackColor = true;
            btnPrintLabels.Location = new System.Drawing.Point(4, 63);
            btnPrintLabels.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnPrintLabels.Name = "btnPrintLabels";
            btnPrintLabels.Size = new System.Drawing.Size(176, 26);
            btnPrintLabels.TabIndex = 17;
            btnPrintLabels.Text = "Print Labels";
            btnPrintLabels.Click += btnPrintLabels_Click;
            // 
            // btnLabelsSelectNone
            // 
            btnLabelsSelectNone.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnLabelsSelectNone.Appearance.Options.UseBackColor = true;
            btnLabelsSelectNone.Location = new System.Drawing.Point(99, 29);
            btnLabelsSelectNone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnLabelsSelectNone.Name = "btnLabelsSelectNone";
            btnLabelsSelectNone.Size = new System.Drawing.Size(83, 26);
            btnLabelsSelectNone.TabIndex = 16;
            btnLabelsSelectNone.Text = "Select None";
            btnLabelsSelectNone.Click += btnLabelsSelectNone_Click;
            // 
            // btnLabelsSelectAll
            // 
            btnLabelsSelectAll.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnLabelsSelectAll.Appearance.Options.UseBackColor = true;
            btnLabelsSelectAll.Location = new System.Drawing.Point(4, 29);
            btnLabelsSelectAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnLabelsSelectAll.Name = "btnLabelsSelectAll";
            btnLabelsSelectAll.Size = new System.Drawing.Size(88, 26);
            btnLabelsSelectAll.TabIndex = 15;
            btnLabelsSelectAll.Text = "Select All";
            btnLabelsSelectAll.Click += btnLabelsSelectAll_Click;
            // 
            // btnClear
            // 
            btnClear.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            btnClear.Appearance.Options.UseBackColor = true;
            btnClear.Location = new System.Drawing.Point(3, 513);
            btnClear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(188, 26);
            btnClear.TabIndex = 12;
            btnClear.Text = "Clear All Receiving ";
            btnClear.Click += btnClear_Click;
            // 
            // btnClearQuantitiesOnly
            // 
            btnClearQuantitiesOnly.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            btnClearQuantitiesOnly.Appearance.Options.UseBackColor = true;
            btnClearQuantitiesOnly.Location = new System.Drawing.Point(3, 547);
            btnClearQuantitiesOnly.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnClearQuantitiesOnly.Name = "btnClearQuantitiesOnly";
            btnClearQuantitiesOnly.Size = new System.Drawing.Size(188, 26);
            btnClearQuantitiesOnly.TabIndex = 14;
            btnClearQuantitiesOnly.Text = "Clear Quantites Only";
            btnClearQuantitiesOnly.Click += btnClearQuantitiesOnly_Click;
            // 
            // btnCancel
            // 
            btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            btnCancel.Appearance.Options.UseBackColor = true;
            btnCancel.Location = new System.Drawing.Point(3, 581);
            btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(188, 26);
            btnCancel.TabIndex = 10;
            btnCancel.Text = "Cancel";
            btnCancel.Click += btnCancel_Click;
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            progressPanel1.Caption = "Please Wait";
            progressPanel1.Description = "Fetching Vendor Products";
            progressPanel1.Location = new System.Drawing.Point(3, 615);
            progressPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            progressPanel1.Name = "progressPanel1";
            progressPanel1.Size = new System.Drawing.Size(189, 38);
            progressPanel1.TabIndex = 13;
            progressPanel1.Text = "progressPanel1";
            progressPanel1.Visible = false;
            // 
            // progresspanelSave
            // 
            progresspanelSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            progresspanelSave.Appearance.Options.UseBackColor = true;
            progresspanelSave.Caption = "Please Wait";
            progresspanelSave.Description = "Saving Receiving...";
            progresspanelSave.Location = new System.Drawing.Point(3, 661);
            progresspanelSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            progresspanelSave.Name = "progresspanelSave";
            progresspanelSave.Size = new System.Drawing.Size(189, 37);
            progresspanelSave.TabIndex = 16;
            progresspanelSave.Text = "progressPanel2";
            progresspanelSave.Visible = false;
            // 
            // progressImportCounts
            // 
            progressImportCounts.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressImportCounts.Appearance.Options.UseBackColor = true;
            progressImportCounts.Caption = "Please Wait";
            progressImportCounts.Description = "Loading Counts";
            progressImportCounts.Location = new System.Drawing.Point(3, 706);
            progressImportCounts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            progressImportCounts.Name = "progressImportCounts";
            progressImportCounts.Size = new System.Drawing.Size(188, 38);
            progressImportCounts.TabIndex = 18;
            progressImportCounts.Text = "progressPanel2";
            progressImportCounts.Visible = false;
            // 
            // toolStrip1
            // 
            tablePanel1.SetColumn(toolStrip1, 0);
            tablePanel1.SetColumnSpan(toolStrip1, 6);
            toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsReceiving, txtReceiving, tsTotalCost, txtTotalCost });
            toolStrip1.Location = new System.Drawing.Point(0, 676);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Padding = new System.Windows.Forms.Padding(0);
            tablePanel1.SetRow(toolStrip1, 6);
            toolStrip1.Size = new System.Drawing.Size(926, 30);
            toolStrip1.TabIndex = 8;
            toolStrip1.Text = "toolStrip1";
            // 
            // tsReceiving
            // 
            tsReceiving.Name = "tsReceiving";
            tsReceiving.Size = new System.Drawing.Size(110, 27);
            tsReceiving.Text = "Currently Receiving";
            // 
            // txtReceiving
            // 
            txtReceiving.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtReceiving.Name = "txtReceiving";
            txtReceiving.ReadOnly = true;
            txtReceiving.Size = new System.Drawing.Size(115, 30);
            // 
            // tsTotalCost
            // 
            tsTotalCost.Name = "tsTotalCost";
            tsTotalCost.Size = new System.Drawing.Size(63, 27);
            tsTotalCost.Text = "Total Cost:";
            // 
            // txtTotalCost
            // 
            txtTotalCost.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtTotalCost.Name = "txtTotalCost";
            txtTotalCost.ReadOnly = true;
            txtTotalCost.Size = new System.Drawing.Size(115, 30);
            // 
            // lblLocation
            // 
            lblLocation.Appearance.Options.UseTextOptions = true;
            lblLocation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            tablePanel1.SetColumn(lblLocation, 0);
            lblLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            lblLocation.Location = new System.Drawing.Point(3, 4);
            lblLocation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblLocation.Name = "lblLocation";
            tablePanel1.SetRow(lblLocation, 0);
            lblLocation.Size = new System.Drawing.Size(99, 22);
            lblLocation.TabIndex = 9;
            lblLocation.Text = "Location:";
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Options.UseTextOptions = true;
            labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            tablePanel1.SetColumn(labelControl6, 0);
            labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            labelControl6.Location = new System.Drawing.Point(3, 34);
            labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl6.Name = "labelControl6";
            tablePanel1.SetRow(labelControl6, 1);
            labelControl6.Size = new System.Drawing.Size(99, 22);
            labelControl6.TabIndex = 10;
            labelControl6.Text = "Workstation:";
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            tablePanel1.SetColumn(labelControl7, 0);
            labelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            labelControl7.Location = new System.Drawing.Point(3, 94);
            labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl7.Name = "labelControl7";
            tablePanel1.SetRow(labelControl7, 3);
            labelControl7.Size = new System.Drawing.Size(99, 17);
            labelControl7.TabIndex = 11;
            labelControl7.Text = "Employee:";
            // 
            // lblInvGroup
            // 
            tablePanel1.SetColumn(lblInvGroup, 1);
            lblInvGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            lblInvGroup.Location = new System.Drawing.Point(108, 4);
            lblInvGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblInvGroup.Name = "lblInvGroup";
            tablePanel1.SetRow(lblInvGroup, 0);
            lblInvGroup.Size = new System.Drawing.Size(273, 22);
            lblInvGroup.TabIndex = 12;
            lblInvGroup.Text = "--";
            // 
            // lblWorkstation
            // 
            lblWorkstation.Appearance.Options.UseTextOptions = true;
            lblWorkstation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            tablePanel1.SetColumn(lblWorkstation, 1);
            lblWorkstation.Dock = System.Windows.Forms.DockStyle.Fill;
            lblWorkstation.Location = new System.Drawing.Point(108, 34);
            lblWorkstation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblWorkstation.Name = "lblWorkstation";
            tablePanel1.SetRow(lblWorkstation, 1);
            lblWorkstation.Size = new System.Drawing.Size(273, 22);
            lblWorkstation.TabIndex = 13;
            lblWorkstation.Text = "--";
            // 
            // lblEmployee
            // 
            lblEmployee.Appearance.Options.UseTextOptions = true;
            lblEmployee.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            tablePanel1.SetColumn(lblEmployee, 1);
            lblEmployee.Dock = System.Windows.Forms.DockStyle.Fill;
            lblEmployee.Location = new System.Drawing.Point(108, 94);
            lblEmployee.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblEmployee.Name = "lblEmployee";
            tablePanel1.SetRow(lblEmployee, 3);
            lblEmployee.Size = new System.Drawing.Size(273, 17);
            lblEmployee.TabIndex = 14;
            lblEmployee.Text = "--";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            tablePanel1.SetColumn(labelControl1, 0);
            labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            labelControl1.Location = new System.Drawing.Point(3, 119);
            labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl1.Name = "labelControl1";
            tablePanel1.SetRow(labelControl1, 4);
            labelControl1.Size = new System.Drawing.Size(99, 17);
            labelControl1.TabIndex = 15;
            labelControl1.Text = "Selected Vendor:";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            tablePanel1.SetColumn(labelControl2, 4);
            labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            labelControl2.Location = new System.Drawing.Point(688, 34);
            labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl2.Name = "labelControl2";
            tablePanel1.SetRow(labelControl2, 1);
            labelControl2.Size = new System.Drawing.Size(94, 22);
            labelControl2.TabIndex = 17;
            labelControl2.Text = "Freight:";
            // 
            // memoInternalNotes
            // 
            tablePanel1.SetColumn(memoInternalNotes, 3);
            memoInternalNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            memoInternalNotes.Location = new System.Drawing.Point(478, 4);
            memoInternalNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            memoInternalNotes.Name = "memoInternalNotes";
            tablePanel1.SetRow(memoInternalNotes, 0);
            tablePanel1.SetRowSpan(memoInternalNotes, 3);
            memoInternalNotes.Size = new System.Drawing.Size(204, 82);
            memoInternalNotes.TabIndex = 20;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            tablePanel1.SetColumn(labelControl3, 4);
            labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            labelControl3.Location = new System.Drawing.Point(688, 4);
            labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl3.Name = "labelControl3";
            tablePanel1.SetRow(labelControl3, 0);
            labelControl3.Size = new System.Drawing.Size(94, 22);
            labelControl3.TabIndex = 21;
            labelControl3.Text = "Invoice Number:";
            // 
            // txtInvoiceNumber
            // 
            tablePanel1.SetColumn(txtInvoiceNumber, 5);
            txtInvoiceNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            txtInvoiceNumber.Location = new System.Drawing.Point(788, 4);
            txtInvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtInvoiceNumber.Name = "txtInvoiceNumber";
            tablePanel1.SetRow(txtInvoiceNumber, 0);
            txtInvoiceNumber.Size = new System.Drawing.Size(135, 36);
            txtInvoiceNumber.TabIndex = 22;
            txtInvoiceNumber.EditValueChanged += txtInvoiceNumber_EditValueChanged;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            tablePanel1.SetColumn(labelControl4, 2);
            labelControl4.Location = new System.Drawing.Point(387, 5);
            labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl4.Name = "labelControl4";
            tablePanel1.SetRow(labelControl4, 0);
            labelControl4.Size = new System.Drawing.Size(85, 17);
            labelControl4.TabIndex = 23;
            labelControl4.Text = "Internal Notes:";
            // 
            // lblVendorName
            // 
            tablePanel1.SetColumn(lblVendorName, 1);
            lblVendorName.Location = new System.Drawing.Point(108, 119);
            lblVendorName.Name = "lblVendorName";
            tablePanel1.SetRow(lblVendorName, 4);
            lblVendorName.Size = new System.Drawing.Size(96, 17);
            lblVendorName.TabIndex = 31;
            lblVendorName.Text = "Selected Vendor";
            // 
            // tablePanel1
            // 
            tablePanel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 20F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 66.38F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 100F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 33.62F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 140F) });
            tablePanel1.Controls.Add(labelControl8);
            tablePanel1.Controls.Add(txtNotes);
            tablePanel1.Controls.Add(spinDiscount);
            tablePanel1.Controls.Add(labelControl5);
            tablePanel1.Controls.Add(lblVendorName);
            tablePanel1.Controls.Add(labelControl4);
            tablePanel1.Controls.Add(txtInvoiceNumber);
            tablePanel1.Controls.Add(labelControl3);
            tablePanel1.Controls.Add(memoInternalNotes);
            tablePanel1.Controls.Add(labelControl2);
            tablePanel1.Controls.Add(labelControl1);
            tablePanel1.Controls.Add(lblEmployee);
            tablePanel1.Controls.Add(lblWorkstation);
            tablePanel1.Controls.Add(lblInvGroup);
            tablePanel1.Controls.Add(labelControl7);
            tablePanel1.Controls.Add(labelControl6);
            tablePanel1.Controls.Add(lblLocation);
            tablePanel1.Controls.Add(toolStrip1);
            tablePanel1.Controls.Add(stackPanel1);
            tablePanel1.Controls.Add(groupControl1);
            tablePanel1.Controls.Add(lblReceivingNumVal);
            tablePanel1.Controls.Add(lblReceivingNum);
            tablePanel1.Controls.Add(txtFreight);
            tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel1.Location = new System.Drawing.Point(0, 0);
            tablePanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 30F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 30F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 30F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 30F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 80F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 30F) });
            tablePanel1.Size = new System.Drawing.Size(1127, 706);
            tablePanel1.TabIndex = 1;
            // 
            // labelControl8
            // 
            labelControl8.Appearance.Options.UseTextOptions = true;
            labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            tablePanel1.SetColumn(labelControl8, 2);
            labelControl8.Location = new System.Drawing.Point(387, 94);
            labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl8.Name = "labelControl8";
            tablePanel1.SetRow(labelControl8, 3);
            labelControl8.Size = new System.Drawing.Size(83, 17);
            labelControl8.TabIndex = 34;
            labelControl8.Text = "Printed Notes:";
            // 
            // txtNotes
            // 
            tablePanel1.SetColumn(txtNotes, 3);
            tablePanel1.SetColumnSpan(txtNotes, 3);
            txtNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            txtNotes.Location = new System.Drawing.Point(478, 93);
            txtNotes.Name = "txtNotes";
            tablePanel1.SetRow(txtNotes, 3);
            tablePanel1.SetRowSpan(txtNotes, 2);
            txtNotes.Size = new System.Drawing.Size(445, 44);
            txtNotes.TabIndex = 25;
            // 
            // spinDiscount
            // 
            tablePanel1.SetColumn(spinDiscount, 5);
            spinDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            spinDiscount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinDiscount.Location = new System.Drawing.Point(788, 64);
            spinDiscount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            spinDiscount.Name = "spinDiscount";
            spinDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinDiscount.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            spinDiscount.Properties.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            spinDiscount.Properties.MaxValue = new decimal(new int[] { 99999, 0, 0, 0 });
            spinDiscount.Properties.ReadOnly = true;
            tablePanel1.SetRow(spinDiscount, 2);
            spinDiscount.Size = new System.Drawing.Size(135, 36);
            spinDiscount.TabIndex = 33;
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            tablePanel1.SetColumn(labelControl5, 4);
            labelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            labelControl5.Location = new System.Drawing.Point(688, 64);
            labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl5.Name = "labelControl5";
            tablePanel1.SetRow(labelControl5, 2);
            labelControl5.Size = new System.Drawing.Size(94, 22);
            labelControl5.TabIndex = 32;
            labelControl5.Text = "Discount:";
            // 
            // bgwSave
            // 
            bgwSave.WorkerReportsProgress = true;
            bgwSave.DoWork += bgwSave_DoWork;
            bgwSave.ProgressChanged += bgwSave_ProgressChanged;
            bgwSave.RunWorkerCompleted += bgwSave_RunWorkerCompleted;
            // 
            // bgwImportCounts
            // 
            bgwImportCounts.WorkerReportsProgress = true;
            bgwImportCounts.DoWork += bgwImportCounts_DoWork;
            bgwImportCounts.ProgressChanged += bgwImportCounts_ProgressChanged;
            bgwImportCounts.RunWorkerCompleted += bgwImportCounts_RunWorkerCompleted;
            // 
            // bgwProcessStyles
            // 
            bgwProcessStyles.DoWork += bgwProcessStyles_DoWork;
            bgwProcessStyles.RunWorkerCompleted += bgwProcessStyles_RunWorkerCompleted;
            // 
            // CreateReceivingWithoutPO
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1127, 706);
            Controls.Add(tablePanel1);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("CreateReceivingWithoutPO.IconOptions.Icon");
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MinimumSize = new System.Drawing.Size(813, 333);
            Name = "CreateReceivingWithoutPO";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Create Receiving Without PO";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            FormClosing += CreateReceivingWithoutPO_FormClosing;
            Load += CreateReceivingWithoutPO_Load;
            ((System.ComponentModel.ISupportInitialize)bsVendorProductOrders).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsVendors).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcVendorProductOrders).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvVendorProductOrders).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemUnitQuantity).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCaseQty).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCaseCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFreight.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)stackPanel1).EndInit();
            stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkQuickScan.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)scanTextEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)rtGroupClosable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)memoInternalNotes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtInvoiceNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtNotes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinDiscount.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
