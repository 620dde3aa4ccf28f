using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWaitForm;
using EntityServices.ViewModels;
using HeadOffice2_5.UserControls.Widgets;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HeadOffice2_5.UserControls
{
    public partial class ViewProducts : XtraUserControl
    {
        /// <summary>
        /// Designer layout: every grid column starts read-only and the edit button panels start
        /// hidden; rows whose Inactive value is true get a red fill.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            GridFormatRule gridFormatRule1 = new GridFormatRule();
            FormatConditionRuleValue formatConditionRuleValue1 = new FormatConditionRuleValue();
            colInactive = new GridColumn();
            repoInactive = new RepositoryItemCheckEdit();
            gcViewProductsProductVendors = new GridView();
            colVendor = new GridColumn();
            colVendorItemNum = new GridColumn();
            colNotes = new GridColumn();
            colCost = new GridColumn();
            gcProductList = new GridControl();
            contextMenuStrip1 = new ContextMenuStrip(components);
            addImagesToSkuGroupToolStripMenuItem = new ToolStripMenuItem();
            addImagesToHighlightedProductToolStripMenuItem = new ToolStripMenuItem();
            contextCatalogPriceSetSkuGroup = new ToolStripMenuItem();
            contextCatalogPriceSetVisible = new ToolStripMenuItem();
            contextMsrpSetSkuGroup = new ToolStripMenuItem();
            contextMsrpSetVisible = new ToolStripMenuItem();
            contextAvgCostSetSkuGroup = new ToolStripMenuItem();
            contextAvgCostSetVisible = new ToolStripMenuItem();
            setVisibleInactiveToolStripMenuItem = new ToolStripMenuItem();
            setSkuGroupInactiveToolStripMenuItem = new ToolStripMenuItem();
            editCostPriceOfThisProductToolStripMenuItem = new ToolStripMenuItem();
            bsProduct = new BindingSource(components);
            gvProducts = new GridView();
            colDescription = new GridColumn();
            colDescriptionExt = new GridColumn();
            colDepartment = new GridColumn();
            colCategory = new GridColumn();
            colSubCategory = new GridColumn();
            colSize1Description = new GridColumn();
            colSize1 = new GridColumn();
            colSize2Description = new GridColumn();
            colSize2 = new GridColumn();
            colMargin = new GridColumn();
            colMinAdvertisedPrice = new GridColumn();
            colMSRP = new GridColumn();
            colPrimaryVendor = new GridColumn();
            colInitialPrice = new GridColumn();
            colBrand = new GridColumn();
            colColor = new GridColumn();
            colSkuExtended = new GridColumn();
            repoSku = new RepositoryItemTextEdit();
            colSku = new GridColumn();
            colDescription2 = new GridColumn();
            colDescription3 = new GridColumn();
            colPrimaryVendorItemNum = new GridColumn();
            colDescription4 = new GridColumn();
            colUDF1 = new GridColumn();
            colUDF2 = new GridColumn();
            colUDF3 = new GridColumn();
            colUDF4 = new GridColumn();
            colUDF5 = new GridColumn();
            colUDF6 = new GridColumn();
            colCatalogPrice = new GridColumn();
            repositoryPriceEdit = new RepositoryItemSpinEdit();
            colAverageCost = new GridColumn();
            repositoryItemAverageCost = new RepositoryItemSpinEdit();
            colWholesalePrice = new GridColumn();
            repositoryItemWholesale = new RepositoryItemSpinEdit();
            colLastCost = new GridColumn();
            colProductStatusName = new GridColumn();
            colCompanyQty = new GridColumn();
            colIsNonReturnable = new GridColumn();
            colIsNonInventory = new GridColumn();
            colMfgPartNum = new GridColumn();
            colMarginPerc = new GridColumn();
            colMarkupPerc = new GridColumn();
            colEnableSN = new GridColumn();
            colEnforceSN = new GridColumn();
            colIsWebItem = new GridColumn();
            colIsUOM = new GridColumn();
            colIsVariablePrice = new GridColumn();
            colPromoTag = new GridColumn();
            colVendorCost = new GridColumn();
            repoVendorCost = new RepositoryItemSpinEdit();
            colLastRcvd = new GridColumn();
            colWeightUnit = new GridColumn();
            colPrimaryVendorAbvName = new GridColumn();
            toolTipController1 = new DevExpress.Utils.ToolTipController(components);
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            toolTipPanel = new Panel();
            pictureBox1 = new PictureBox();
            toolStrip1 = new ToolStrip();
            lblProductCount = new ToolStripLabel();
            txtProductsInCatalog = new ToolStripTextBox();
            flowToolbar = new FlowLayoutPanel();
            barcodeScan1 = new BarcodeScan();
            panelControl2 = new PanelControl();
            chkIncludeInactive = new CheckEdit();
            chkIncludeCompanyQty = new CheckEdit();
            lblMin = new LabelControl();
            spinSyncIntervalMinutes = new SpinEdit();
            chkRefreshAutomatically = new CheckEdit();
            btnAddNew = new SimpleButton();
            btnEditSelected = new SimpleButton();
            btnViewVendorsForSelected = new SimpleButton();
            btnCatalogRefresh = new SimpleButton();
            btnManageSizeColorTemplates = new SimpleButton();
            btnViewStyleMatrix = new SimpleButton();
            btnAddToProductStyle = new SimpleButton();
            btnPrintLabel = new SimpleButton();
            btnPrintLabelVisible = new SimpleButton();
            btnOnHandQuantities = new SimpleButton();
            btnPrintGrid = new SimpleButton();
            stackPriceEdits = new DevExpress.Utils.Layout.StackPanel();
            btnEditPrices = new SimpleButton();
            btnSaveEdits = new SimpleButton();
            btnCancelEdits = new SimpleButton();
            pnlSetInactive = new DevExpress.Utils.Layout.StackPanel();
            btnMarkInactive = new SimpleButton();
            btnSaveInactiveEdits = new SimpleButton();
            btnCancelInactiveEdits = new SimpleButton();
            stackPanelVendorCost = new DevExpress.Utils.Layout.StackPanel();
            btnEditVendorCost = new SimpleButton();
            btnSaveVendorCosts = new SimpleButton();
            btnCancelVendorCostEdits = new SimpleButton();
            progressPanel1 = new ProgressPanel();
            progressPanelSaveEdits = new ProgressPanel();
            bsLayouts = new BindingSource(components);
            syncInterval = new System.Windows.Forms.Timer(components);
            bgwPagedProductGet = new BackgroundWorker();
            bgwSavePriceEdits = new BackgroundWorker();
            bgwSetInactives = new BackgroundWorker();
            bgwSaveVendorCosts = new BackgroundWorker();
            colDeptShortName = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)repoInactive).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcViewProductsProductVendors).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcProductList).BeginInit();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bsProduct).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvProducts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoSku).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryPriceEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemAverageCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemWholesale).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoVendorCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            toolTipPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            toolStrip1.SuspendLayout();
            flowToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkIncludeInactive.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkIncludeCompanyQty.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinSyncIntervalMinutes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkRefreshAutomatically.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stackPriceEdits).BeginInit();
            stackPriceEdits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlSetInactive).BeginInit();
            pnlSetInactive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stackPanelVendorCost).BeginInit();
            stackPanelVendorCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bsLayouts).BeginInit();
            SuspendLayout();
            // 
            // colInactive
            // 
            colInactive.ColumnEdit = repoInactive;
            colInactive.FieldName = "Inactive";
            colInactive.Name = "colInactive";
            colInactive.OptionsColumn.AllowEdit = false;
            colInactive.Visible = true;
            colInactive.VisibleIndex = 11;
            // 
            // repoInactive
            // 
            repoInactive.AutoHeight = false;
            repoInactive.Name = "repoInactive";
            repoInactive.EditValueChanging += repoInactive_EditValueChanging;
            repoInactive.Enter += repoInactive_Enter;
            // 
            // gcViewProductsProductVendors
            // 
            gcViewProductsProductVendors.Columns.AddRange(new GridColumn[] { colVendor, colVendorItemNum, colNotes, colCost });
            gcViewProductsProductVendors.DetailHeight = 458;
            gcViewProductsProductVendors.GridControl = gcProductList;
            gcViewProductsProductVendors.Name = "gcViewProductsProductVendors";
            gcViewProductsProductVendors.OptionsCustomization.AllowGroup = false;
            gcViewProductsProductVendors.OptionsView.ShowGroupPanel = false;
            // 
            // colVendor
            // 
            colVendor.FieldName = "Vendor";
            colVendor.MinWidth = 27;
            colVendor.Name = "colVendor";
            colVendor.OptionsColumn.ReadOnly = true;
            colVendor.Visible = true;
            colVendor.VisibleIndex = 0;
            colVendor.Width = 255;
            // 
            // colVendorItemNum
            // 
            colVendorItemNum.FieldName = "VendorItemNum";
            colVendorItemNum.MinWidth = 27;
            colVendorItemNum.Name = "colVendorItemNum";
            colVendorItemNum.OptionsColumn.ReadOnly = true;
            colVendorItemNum.Visible = true;
            colVendorItemNum.VisibleIndex = 1;
            colVendorItemNum.Width = 285;
            // 
            // colNotes
            // 
            colNotes.FieldName = "Notes";
            colNotes.MinWidth = 27;
            colNotes.Name = "colNotes";
            colNotes.OptionsColumn.ReadOnly = true;
            colNotes.Visible = true;
            colNotes.VisibleIndex = 2;
            colNotes.Width = 812;
            // 
            // colCost
            // 
            colCost.FieldName = "Cost";
            colCost.MinWidth = 27;
            colCost.Name = "colCost";
            colCost.OptionsColumn.ReadOnly = true;
            colCost.Visible = true;
            colCost.VisibleIndex = 3;
            colCost.Width = 394;
            // 
            // gcProductList
            // 
            tablePanel1.SetColumn(gcProductList, 0);
            gcProductList.ContextMenuStrip = contextMenuStrip1;
            gcProductList.DataSource = bsProduct;
            gcProductList.Dock = DockStyle.Fill;
            gcProductList.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            gcProductList.Location = new System.Drawing.Point(3, 4);
            gcProductList.MainView = gvProducts;
            gcProductList.Margin = new Padding(3, 4, 3, 4);
            gcProductList.Name = "gcProductList";
            gcProductList.RepositoryItems.AddRange(new RepositoryItem[] { repositoryPriceEdit, repositoryItemAverageCost, repositoryItemWholesale, repoVendorCost, repoSku, repoInactive });
            tablePanel1.SetRow(gcProductList, 0);
            gcProductList.ShowOnlyPredefinedDetails = true;
            gcProductList.Size = new System.Drawing.Size(1002, 946);
            gcProductList.TabIndex = 2;
            gcProductList.ToolTipController = toolTipController1;
            gcProductList.UseDirectXPaint = DefaultBoolean.False;
            gcProductList.ViewCollection.AddRange(new BaseView[] { gvProducts, gcViewProductsProductVendors });
            gcProductList.DoubleClick += gcProductList_DoubleClick;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { addImagesToSkuGroupToolStripMenuItem, addImagesToHighlightedProductToolStripMenuItem, contextCatalogPriceSetSkuGroup, contextCatalogPriceSetVisible, contextMsrpSetSkuGroup, contextMsrpSetVisible, contextAvgCostSetSkuGroup, contextAvgCostSetVisible, setVisibleInactiveToolStripMenuItem, setSkuGroupInactiveToolStripMenuItem, editCostPriceOfThisProductToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(275, 246);
            // 
            // addImagesToSkuGroupToolStripMenuItem
            // 
            addImagesToSkuGroupToolStripMenuItem.Name = "addImagesToSkuGroupToolStripMenuItem";
            addImagesToSkuGroupToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            addImagesToSkuGroupToolStripMenuItem.Text = "Add Images To Highlighted SkuGroup";
            addImagesToSkuGroupToolStripMenuItem.Click += addImagesToSkuGroupToolStripMenuItem_Click;
            // 
            // addImagesToHighlightedProductToolStripMenuItem
            // 
            addImagesToHighlightedProductToolStripMenuItem.Name = "addImagesToHighlightedProductToolStripMenuItem";
            addImagesToHighlightedProductToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            addImagesToHighlightedProductToolStripMenuItem.Text = "Add Images To Highlighted Product";
            addImagesToHighlightedProductToolStripMenuItem.Click += addImagesToHighlightedProductToolStripMenuItem_Click;
            // 
            // contextCatalogPriceSetSkuGroup
            // 
            contextCatalogPriceSetSkuGroup.Name = "contextCatalogPriceSetSkuGroup";
            contextCatalogPriceSetSkuGroup.Size = new System.Drawing.Size(274, 22);
            contextCatalogPriceSetSkuGroup.Text = "Set Sku Group Catalog Price To This";
            contextCatalogPriceSetSkuGroup.Click += contextSetSkuGroupPriceToThis_Click;
            // 
            // contextCatalogPriceSetVisible
            // 
            contextCatalogPriceSetVisible.Name = "contextCatalogPriceSetVisible";
            contextCatalogPriceSetVisible.Size = new System.Drawing.Size(274, 22);
            contextCatalogPriceSetVisible.Text = "Set Visible Catalog Price To This";
            contextCatalogPriceSetVisible.Click += contextSetVisibleCatalogPriceToThis_Click;
            // 
            // contextMsrpSetSkuGroup
            // 
            contextMsrpSetSkuGroup.Name = "contextMsrpSetSkuGroup";
            contextMsrpSetSkuGroup.Size = new System.Drawing.Size(274, 22);
            contextMsrpSetSkuGroup.Text = "Set Sku Group MSRP To This";
            contextMsrpSetSkuGroup.Click += contextMsrpSetSkuGroup_Click;
            // 
            // contextMsrpSetVisible
            // 
            contextMsrpSetVisible.Name = "contextMsrpSetVisible";
            contextMsrpSetVisible.Size = new System.Drawing.Size(274, 22);
            contextMsrpSetVisible.Text = "Set Visible MSRP To This";
            contextMsrpSetVisible.Click += contextMsrpSetVisible_Click;
            // 
            // contextAvgCostSetSkuGroup
            // 
            contextAvgCostSetSkuGroup.Name = "contextAvgCostSetSkuGroup";
            contextAvgCostSetSkuGroup.Size = new System.Drawing.Size(274, 22);
            contextAvgCostSetSkuGroup.Text = "Set Sku Group Average Cost To This";
            contextAvgCostSetSkuGroup.Click += contextAvgCostSetSkuGroup_Click;
            // 
            // contextAvgCostSetVisible
            // 
            contextAvgCostSetVisible.Name = "contextAvgCostSetVisible";
            contextAvgCostSetVisible.Size = new System.Drawing.Size(274, 22);
            contextAvgCostSetVisible.Text = "Set Visible Average Cost To This";
            contextAvgCostSetVisible.Click += contextAvgCostSetVisible_Click;
            // 
            // setVisibleInactiveToolStripMenuItem
            // 
            setVisibleInactiveToolStripMenuItem.Name = "setVisibleInactiveToolStripMenuItem";
            setVisibleInactiveToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            setVisibleInactiveToolStripMenuItem.Text = "Set Visible Inactive";
            setVisibleInactiveToolStripMenuItem.Click += setVisibleInactiveToolStripMenuItem_Click;
            // 
            // setSkuGroupInactiveToolStripMenuItem
            // 
            setSkuGroupInactiveToolStripMenuItem.Name = "setSkuGroupInactiveToolStripMenuItem";
            setSkuGroupInactiveToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            setSkuGroupInactiveToolStripMenuItem.Text = "Set Sku Group Inactive";
            setSkuGroupInactiveToolStripMenuItem.DropDownOpening += setSkuGroupInactiveToolStripMenuItem_DropDownOpening;
            setSkuGroupInactiveToolStripMenuItem.Click += setSkuGroupInactiveToolStripMenuItem_Click;
            // 
            // editCostPriceOfThisProductToolStripMenuItem
            // 
            editCostPriceOfThisProductToolStripMenuItem.Name = "editCostPriceOfThisProductToolStripMenuItem";
            editCostPriceOfThisProductToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            editCostPriceOfThisProductToolStripMenuItem.Text = "Edit Cost / Price of this Product";
            editCostPriceOfThisProductToolStripMenuItem.Click += editCostPriceOfThisProductToolStripMenuItem_Click;
            // 
            // bsProduct
            // 
            bsProduct.DataSource = typeof(ProductViewModel);
            // 
            // gvProducts
            // 
            gvProducts.Columns.AddRange(new GridColumn[] { colDescription, colDescriptionExt, colDepartment, colCategory, colSubCategory, colSize1Description, colSize1, colSize2Description, colSize2, colMargin, colMinAdvertisedPrice, colMSRP, colPrimaryVendor, colInitialPrice, colBrand, colColor, colSkuExtended, colInactive, colSku, colDescription2, colDescription3, colPrimaryVendorItemNum, colDescription4, colUDF1, colUDF2, colUDF3, colUDF4, colUDF5, colUDF6, colCatalogPrice, colAverageCost, colWholesalePrice, colLastCost, colProductStatusName, colCompanyQty, colIsNonReturnable, colIsNonInventory, colMfgPartNum, colMarginPerc, colMarkupPerc, colEnableSN, colEnforceSN, colIsWebItem, colIsUOM, colIsVariablePrice, colPromoTag, colVendorCost, colLastRcvd, colWeightUnit, colDeptShortName, colPrimaryVendorAbvName });
            gvProducts.DetailHeight = 458;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = colInactive;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Condition = FormatCondition.Equal;
            formatConditionRuleValue1.PredefinedName = "Red Fill";
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gvProducts.FormatRules.Add(gridFormatRule1);
            gvProducts.GridControl = gcProductList;
            gvProducts.Name = "gvProducts";
            gvProducts.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;
            gvProducts.OptionsView.ColumnAutoWidth = false;
            gvProducts.OptionsView.ShowAutoFilterRow = true;
            gvProducts.Tag = "gvProducts_HO";
            gvProducts.ColumnWidthChanged += gridView1_ColumnWidthChanged;
            gvProducts.PopupMenuShowing += gvProducts_PopupMenuShowing;
            gvProducts.EndGrouping += gridView1_EndGrouping;
            gvProducts.ColumnPositionChanged += gridView1_ColumnPositionChanged;
            gvProducts.FocusedRowChanged += gridView1_FocusedRowChanged;
            gvProducts.CellValueChanged += gvProducts_CellValueChanged;
            gvProducts.CustomColumnSort += gvProducts_CustomColumnSort;
            // 
            // colDescription
            // 
            colDescription.FieldName = "Description";
            colDescription.MinWidth = 27;
            colDescription.Name = "colDescription";
            colDescription.OptionsColumn.AllowEdit = false;
            colDescription.OptionsColumn.ReadOnly = true;
            colDescription.Visible = true;
            colDescription.VisibleIndex = 2;
            colDescription.Width = 101;
            // 
            // colDescriptionExt
            // 
            colDescriptionExt.FieldName = "DescriptionExt";
            colDescriptionExt.MinWidth = 27;
            colDescriptionExt.Name = "colDescriptionExt";
            colDescriptionExt.OptionsColumn.AllowEdit = false;
            colDescriptionExt.OptionsColumn.ReadOnly = true;
            colDescriptionExt.Width = 101;
            // 
            // colDepartment
            // 
            colDepartment.FieldName = "Department";
            colDepartment.MinWidth = 27;
            colDepartment.Name = "colDepartment";
            colDepartment.OptionsColumn.AllowEdit = false;
            colDepartment.OptionsColumn.ReadOnly = true;
            colDepartment.Visible = true;
            colDepartment.VisibleIndex = 3;
            colDepartment.Width = 105;
            // 
            // colCategory
            // 
            colCategory.FieldName = "Category";
            colCategory.MinWidth = 27;
            colCategory.Name = "colCategory";
            colCategory.OptionsColumn.AllowEdit = false;
            colCategory.OptionsColumn.ReadOnly = true;
            colCategory.Visible = true;
            colCategory.VisibleIndex = 4;
            colCategory.Width = 101;
            // 
            // colSubCategory
            // 
            colSubCategory.FieldName = "SubCategory";
            colSubCategory.MinWidth = 27;
            colSubCategory.Name = "colSubCategory";
            colSubCategory.OptionsColumn.AllowEdit = false;
            colSubCategory.OptionsColumn.ReadOnly = true;
            colSubCategory.Width = 101;
            // 
            // colSize1Description
            // 
            colSize1Description.FieldName = "Size1Description";
            colSize1Description.MinWidth = 27;
            colSize1Description.Name = "colSize1Description";
            colSize1Description.OptionsColumn.AllowEdit = false;
            colSize1Description.OptionsColumn.ReadOnly = true;
            colSize1Description.Width = 101;
            // 
            // colSize1
            // 
            colSize1.FieldName = "Size1";
            colSize1.MinWidth = 27;
            colSize1.Name = "colSize1";
            colSize1.OptionsColumn.AllowEdit = false;
            colSize1.OptionsColumn.ReadOnly = true;
            colSize1.Visible = true;
            colSize1.VisibleIndex = 5;
            colSize1.Width = 101;
            // 
            // colSize2Description
            // 
            colSize2Description.FieldName = "Size2Description";
            colSize2Description.MinWidth = 27;
            colSize2Description.Name = "colSize2Description";
            colSize2Description.OptionsColumn.AllowEdit = false;
            colSize2Description.OptionsColumn.ReadOnly = true;
            colSize2Description.Width = 101;
            // 
            // colSize2
            // 
            colSize2.FieldName = "Size2";
            colSize2.MinWidth = 27;
            colSize2.Name = "colSize2";
            colSize2.OptionsColumn.AllowEdit = false;
            colSize2.OptionsColumn.ReadOnly = true;
            colSize2.Visible = true;
            colSize2.VisibleIndex = 6;
            colSize2.Width = 101;
            // 
            // colMargin
            // 
            colMargin.FieldName = "Margin";
            colMargin.MinWidth = 27;
            colMargin.Name = "colMargin";
            colMargin.OptionsColumn.AllowEdit = false;
            colMargin.OptionsColumn.ReadOnly = true;
            colMargin.Width = 101;
            // 
            // colMinAdvertisedPrice
            // 
            colMinAdvertisedPrice.DisplayFormat.FormatString = "C";
            colMinAdvertisedPrice.DisplayFormat.FormatType = FormatType.Numeric;
            colMinAdvertisedPrice.FieldName = "MinAdvertisedPrice";
            colMinAdvertisedPrice.MinWidth = 27;
            colMinAdvertisedPrice.Name = "colMinAdvertisedPrice";
            colMinAdvertisedPrice.OptionsColumn.AllowEdit = false;
            colMinAdvertisedPrice.OptionsColumn.ReadOnly = true;
            colMinAdvertisedPrice.Width = 164;
            // 
            // colMSRP
            // 
            colMSRP.DisplayFormat.FormatString = "C";
            colMSRP.DisplayFormat.FormatType = FormatType.Numeric;
            colMSRP.FieldName = "MSRP";
            colMSRP.MinWidth = 27;
            colMSRP.Name = "colMSRP";
            colMSRP.OptionsColumn.AllowEdit = false;
            colMSRP.Width = 101;
            // 
            // colPrimaryVendor
            // 
            colPrimaryVendor.FieldName = "PrimaryVendor";
            colPrimaryVendor.Name = "colPrimaryVendor";
            colPrimaryVendor.OptionsColumn.AllowEdit = false;
            colPrimaryVendor.Visible = true;
            colPrimaryVendor.VisibleIndex = 10;
            colPrimaryVendor.Width = 138;
            // 
            // colInitialPrice
            // 
            colInitialPrice.DisplayFormat.FormatString = "C";
            colInitialPrice.DisplayFormat.FormatType = FormatType.Numeric;
            colInitialPrice.FieldName = "InitialPrice";
            colInitialPrice.MinWidth = 27;
            colInitialPrice.Name = "colInitialPrice";
            colInitialPrice.OptionsColumn.AllowEdit = false;
            colInitialPrice.OptionsColumn.ReadOnly = true;
            colInitialPrice.Width = 101;
            // 
            // colBrand
            // 
            colBrand.FieldName = "Brand";
            colBrand.MinWidth = 27;
            colBrand.Name = "colBrand";
            colBrand.OptionsColumn.AllowEdit = false;
            colBrand.Width = 101;
            // 
            // colColor
            // 
            colColor.FieldName = "Color";
            colColor.MinWidth = 23;
            colColor.Name = "colColor";
            colColor.OptionsColumn.AllowEdit = false;
            colColor.Visible = true;
            colColor.VisibleIndex = 7;
            colColor.Width = 58;
            // 
            // colSkuExtended
            // 
            colSkuExtended.ColumnEdit = repoSku;
            colSkuExtended.FieldName = "SkuExtended";
            colSkuExtended.MinWidth = 23;
            colSkuExtended.Name = "colSkuExtended";
            colSkuExtended.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            colSkuExtended.Visible = true;
            colSkuExtended.VisibleIndex = 1;
            colSkuExtended.Width = 115;
            // 
            // repoSku
            // 
            repoSku.AutoHeight = false;
            repoSku.Name = "repoSku";
            repoSku.ReadOnly = true;
            // 
            // colSku
            // 
            colSku.FieldName = "Sku";
            colSku.MinWidth = 23;
            colSku.Name = "colSku";
            colSku.OptionsColumn.AllowEdit = false;
            colSku.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            colSku.Visible = true;
            colSku.VisibleIndex = 0;
            colSku.Width = 87;
            // 
            // colDescription2
            // 
            colDescription2.FieldName = "Description2";
            colDescription2.MinWidth = 23;
            colDescription2.Name = "colDescription2";
            colDescription2.OptionsColumn.AllowEdit = false;
            colDescription2.Width = 87;
            // 
            // colDescription3
            // 
            colDescription3.FieldName = "Description3";
            colDescription3.MinWidth = 23;
            colDescription3.Name = "colDescription3";
            colDescription3.OptionsColumn.AllowEdit = false;
            colDescription3.Width = 87;
            // 
            // colPrimaryVendorItemNum
            // 
            colPrimaryVendorItemNum.FieldName = "PrimaryVendorItemNum";
            colPrimaryVendorItemNum.Name = "colPrimaryVendorItemNum";
            colPrimaryVendorItemNum.OptionsColumn.AllowEdit = false;
            // 
            // colDescription4
            // 
            colDescription4.FieldName = "Description4";
            colDescription4.MinWidth = 23;
            colDescription4.Name = "colDescription4";
            colDescription4.OptionsColumn.AllowEdit = false;
            colDescription4.Width = 87;
            // 
            // colUDF1
            // 
            colUDF1.FieldName = "UDF1";
            colUDF1.MinWidth = 23;
            colUDF1.Name = "colUDF1";
            colUDF1.OptionsColumn.AllowEdit = false;
            colUDF1.Width = 87;
            // 
            // colUDF2
            // 
            colUDF2.FieldName = "UDF2";
            colUDF2.MinWidth = 23;
            colUDF2.Name = "colUDF2";
            colUDF2.OptionsColumn.AllowEdit = false;
            colUDF2.Width = 87;
            // 
            // colUDF3
            // 
            colUDF3.FieldName = "UDF3";
            colUDF3.MinWidth = 23;
            colUDF3.Name = "colUDF3";
            colUDF3.OptionsColumn.AllowEdit = false;
            colUDF3.Width = 87;
            // 
            // colUDF4
            // 
            colUDF4.FieldName = "UDF4";
            colUDF4.MinWidth = 23;
            colUDF4.Name = "colUDF4";
            colUDF4.OptionsColumn.AllowEdit = false;
            colUDF4.Width = 87;
            // 
            // colUDF5
            // 
            colUDF5.FieldName = "UDF5";
            colUDF5.MinWidth = 23;
            colUDF5.Name = "colUDF5";
            colUDF5.OptionsColumn.AllowEdit = false;
            colUDF5.Width = 87;
            // 
            // colUDF6
            // 
            colUDF6.FieldName = "UDF6";
            colUDF6.MinWidth = 23;
            colUDF6.Name = "colUDF6";
            colUDF6.OptionsColumn.AllowEdit = false;
            colUDF6.Width = 87;
            // 
            // colCatalogPrice
            // 
            colCatalogPrice.Caption = "Catalog Price";
            colCatalogPrice.ColumnEdit = repositoryPriceEdit;
            colCatalogPrice.DisplayFormat.FormatString = "C";
            colCatalogPrice.DisplayFormat.FormatType = FormatType.Numeric;
            colCatalogPrice.FieldName = "CalculatedPrice";
            colCatalogPrice.MinWidth = 59;
            colCatalogPrice.Name = "colCatalogPrice";
            colCatalogPrice.OptionsColumn.AllowEdit = false;
            colCatalogPrice.Visible = true;
            colCatalogPrice.VisibleIndex = 9;
            colCatalogPrice.Width = 113;
            // 
            // repositoryPriceEdit
            // 
            repositoryPriceEdit.AutoHeight = false;
            repositoryPriceEdit.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryPriceEdit.DisplayFormat.FormatString = "C";
            repositoryPriceEdit.DisplayFormat.FormatType = FormatType.Numeric;
            repositoryPriceEdit.EditFormat.FormatString = "C";
            repositoryPriceEdit.EditFormat.FormatType = FormatType.Numeric;
            repositoryPriceEdit.MaskSettings.Set("mask", "c");
            repositoryPriceEdit.Name = "repositoryPriceEdit";
            repositoryPriceEdit.UseMaskAsDisplayFormat = true;
            // 
            // colAverageCost
            // 
            colAverageCost.ColumnEdit = repositoryItemAverageCost;
            colAverageCost.DisplayFormat.FormatString = "C";
            colAverageCost.DisplayFormat.FormatType = FormatType.Numeric;
            colAverageCost.FieldName = "AverageCost";
            colAverageCost.Name = "colAverageCost";
            colAverageCost.OptionsColumn.AllowEdit = false;
            colAverageCost.Visible = true;
            colAverageCost.VisibleIndex = 8;
            colAverageCost.Width = 97;
            // 
            // repositoryItemAverageCost
            // 
            repositoryItemAverageCost.AutoHeight = false;
            repositoryItemAverageCost.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItemAverageCost.DisplayFormat.FormatString = "c";
            repositoryItemAverageCost.DisplayFormat.FormatType = FormatType.Numeric;
            repositoryItemAverageCost.EditFormat.FormatString = "c";
            repositoryItemAverageCost.EditFormat.FormatType = FormatType.Numeric;
            repositoryItemAverageCost.MaskSettings.Set("mask", "c");
            repositoryItemAverageCost.Name = "repositoryItemAverageCost";
            repositoryItemAverageCost.UseMaskAsDisplayFormat = true;
            // 
            // colWholesalePrice
            // 
            colWholesalePrice.ColumnEdit = repositoryItemWholesale;
            colWholesalePrice.DisplayFormat.FormatString = "C";
            colWholesalePrice.DisplayFormat.FormatType = FormatType.Numeric;
            colWholesalePrice.FieldName = "WholesalePrice";
            colWholesalePrice.Name = "colWholesalePrice";
            colWholesalePrice.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemWholesale
            // 
            repositoryItemWholesale.AutoHeight = false;
            repositoryItemWholesale.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItemWholesale.DisplayFormat.FormatString = "C";
            repositoryItemWholesale.DisplayFormat.FormatType = FormatType.Numeric;
            repositoryItemWholesale.EditFormat.FormatString = "C";
            repositoryItemWholesale.EditFormat.FormatType = FormatType.Numeric;
            repositoryItemWholesale.MaskSettings.Set("mask", "c");
            repositoryItemWholesale.Name = "repositoryItemWholesale";
            repositoryItemWholesale.UseMaskAsDisplayFormat = true;
            // 
            // colLastCost
            // 
            colLastCost.FieldName = "LastCost";
            colLastCost.Name = "colLastCost";
            colLastCost.OptionsColumn.AllowEdit = false;
            // 
            // colProductStatusName
            // 
            colProductStatusName.Caption = "Product Status";
            colProductStatusName.FieldName = "ProductStatusName";
            colProductStatusName.Name = "colProductStatusName";
            colProductStatusName.OptionsColumn.AllowEdit = false;
            // 
            // colCompanyQty
            // 
            colCompanyQty.DisplayFormat.FormatString = "0.##";
            colCompanyQty.DisplayFormat.FormatType = FormatType.Numeric;
            colCompanyQty.FieldName = "CompanyQty";
            colCompanyQty.Name = "colCompanyQty";
            colCompanyQty.OptionsColumn.AllowEdit = false;
            // 
            // colIsNonReturnable
            // 
            colIsNonReturnable.FieldName = "IsNonReturnable";
            colIsNonReturnable.Name = "colIsNonReturnable";
            colIsNonReturnable.OptionsColumn.AllowEdit = false;
            // 
            // colIsNonInventory
            // 
            colIsNonInventory.FieldName = "IsNonInventory";
            colIsNonInventory.Name = "colIsNonInventory";
            colIsNonInventory.OptionsColumn.AllowEdit = false;
            // 
            // colMfgPartNum
            // 
            colMfgPartNum.FieldName = "MfgPartNum";
            colMfgPartNum.Name = "colMfgPartNum";
            colMfgPartNum.OptionsColumn.AllowEdit = false;
            // 
            // colMarginPerc
            // 
            colMarginPerc.DisplayFormat.FormatString = "p";
            colMarginPerc.DisplayFormat.FormatType = FormatType.Numeric;
            colMarginPerc.FieldName = "MarginPerc";
            colMarginPerc.Name = "colMarginPerc";
            colMarginPerc.OptionsColumn.AllowEdit = false;
            // 
            // colMarkupPerc
            // 
            colMarkupPerc.DisplayFormat.FormatString = "p";
            colMarkupPerc.DisplayFormat.FormatType = FormatType.Numeric;
            colMarkupPerc.FieldName = "MarkupPerc";
            colMarkupPerc.Name = "colMarkupPerc";
            colMarkupPerc.OptionsColumn.AllowEdit = false;
            // 
            // colEnableSN
            // 
            colEnableSN.FieldName = "EnableSN";
            colEnableSN.Name = "colEnableSN";
            colEnableSN.OptionsColumn.AllowEdit = false;
            // 
            // colEnforceSN
            // 
            colEnforceSN.FieldName = "EnforceSN";
            colEnforceSN.Name = "colEnforceSN";
            colEnforceSN.OptionsColumn.AllowEdit = false;
            // 
            // colIsWebItem
            // 
            colIsWebItem.FieldName = "IsWebItem";
            colIsWebItem.Name = "colIsWebItem";
            colIsWebItem.OptionsColumn.AllowEdit = false;
            // 
            // colIsUOM
            // 
            colIsUOM.FieldName = "IsUOM";
            colIsUOM.MinWidth = 23;
            colIsUOM.Name = "colIsUOM";
            colIsUOM.OptionsColumn.AllowEdit = false;
            // 
            // colIsVariablePrice
            // 
            colIsVariablePrice.FieldName = "IsVariablePrice";
            colIsVariablePrice.MinWidth = 23;
            colIsVariablePrice.Name = "colIsVariablePrice";
            colIsVariablePrice.OptionsColumn.AllowEdit = false;
            // 
            // colPromoTag
            // 
            colPromoTag.FieldName = "PromoTag";
            colPromoTag.Name = "colPromoTag";
            colPromoTag.OptionsColumn.AllowEdit = false;
            // 
            // colVendorCost
            // 
            colVendorCost.ColumnEdit = repoVendorCost;
            colVendorCost.FieldName = "VendorCost";
            colVendorCost.Name = "colVendorCost";
            colVendorCost.OptionsColumn.AllowEdit = false;
            colVendorCost.Visible = true;
            colVendorCost.VisibleIndex = 12;
            // 
            // repoVendorCost
            // 
            repoVendorCost.AutoHeight = false;
            repoVendorCost.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repoVendorCost.DisplayFormat.FormatString = "c3";
            repoVendorCost.DisplayFormat.FormatType = FormatType.Numeric;
            repoVendorCost.EditFormat.FormatString = "c3";
            repoVendorCost.EditFormat.FormatType = FormatType.Numeric;
            repoVendorCost.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            repoVendorCost.MaskSettings.Set("mask", "c3");
            repoVendorCost.Name = "repoVendorCost";
            repoVendorCost.UseMaskAsDisplayFormat = true;
            // 
            // colLastRcvd
            // 
            colLastRcvd.DisplayFormat.FormatString = "yyyy";
            colLastRcvd.DisplayFormat.FormatType = FormatType.DateTime;
            colLastRcvd.FieldName = "LastRcvd";
            colLastRcvd.Name = "colLastRcvd";
            colLastRcvd.OptionsColumn.AllowEdit = false;
            colLastRcvd.Visible = true;
            colLastRcvd.VisibleIndex = 13;
            colLastRcvd.Width = 87;
            // 
            // colWeightUnit
            // 
            colWeightUnit.FieldName = "WeightUnit";
            colWeightUnit.Name = "colWeightUnit";
            colWeightUnit.OptionsColumn.AllowEdit = false;
            // 
            // colPrimaryVendorAbvName
            // 
            colPrimaryVendorAbvName.Caption = "Vendor Abv";
            colPrimaryVendorAbvName.FieldName = "PrimaryVendorAbvName";
            colPrimaryVendorAbvName.Name = "colPrimaryVendorAbvName";
            colPrimaryVendorAbvName.OptionsColumn.AllowEdit = false;
            colPrimaryVendorAbvName.Visible = true;
            colPrimaryVendorAbvName.VisibleIndex = 14;
            // 
            // toolTipController1
            // 
            toolTipController1.GetActiveObjectInfo += toolTipController1_GetActiveObjectInfo;
            toolTipController1.BeforeShow += toolTipController1_BeforeShow;
            // 
            // tablePanel1
            // 
            tablePanel1.AutoSize = true;
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 80F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 180F) });
            tablePanel1.Controls.Add(toolTipPanel);
            tablePanel1.Controls.Add(toolStrip1);
            tablePanel1.Controls.Add(gcProductList);
            tablePanel1.Controls.Add(flowToolbar);
            tablePanel1.Dock = DockStyle.Fill;
            tablePanel1.Location = new System.Drawing.Point(0, 0);
            tablePanel1.Margin = new Padding(3, 4, 3, 4);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 90F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel1.Size = new System.Drawing.Size(1251, 979);
            tablePanel1.TabIndex = 0;
            // 
            // toolTipPanel
            // 
            toolTipPanel.Controls.Add(pictureBox1);
            toolTipPanel.Location = new System.Drawing.Point(234, 163);
            toolTipPanel.Name = "toolTipPanel";
            toolTipPanel.Size = new System.Drawing.Size(225, 323);
            toolTipPanel.TabIndex = 4;
            toolTipPanel.Visible = false;
            // 
            // pictureBox1
            // 
            pictureBox1.Dock = DockStyle.Fill;
            pictureBox1.Location = new System.Drawing.Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(225, 323);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // toolStrip1
            // 
            tablePanel1.SetColumn(toolStrip1, 0);
            tablePanel1.SetColumnSpan(toolStrip1, 2);
            toolStrip1.Dock = DockStyle.Fill;
            toolStrip1.Items.AddRange(new ToolStripItem[] { lblProductCount, txtProductsInCatalog });
            toolStrip1.Location = new System.Drawing.Point(0, 954);
            toolStrip1.Name = "toolStrip1";
            tablePanel1.SetRow(toolStrip1, 1);
            toolStrip1.Size = new System.Drawing.Size(1251, 25);
            toolStrip1.TabIndex = 3;
            toolStrip1.Text = "toolStrip1";
            // 
            // lblProductCount
            // 
            lblProductCount.Name = "lblProductCount";
            lblProductCount.Size = new System.Drawing.Size(111, 22);
            lblProductCount.Text = "Products in Catalog";
            // 
            // txtProductsInCatalog
            // 
            txtProductsInCatalog.Font = new Font("Segoe UI", 9F);
            txtProductsInCatalog.Name = "txtProductsInCatalog";
            txtProductsInCatalog.ReadOnly = true;
            txtProductsInCatalog.Size = new Size(100, 25);
            // 
            // flowToolbar
            // 
            flowToolbar.AutoScroll = true;
            flowToolbar.AutoSize = true;
            tablePanel1.SetColumn(flowToolbar, 1);
            flowToolbar.Controls.Add(barcodeScan1);
            flowToolbar.Controls.Add(panelControl2);
            flowToolbar.Controls.Add(btnAddNew);
            flowToolbar.Controls.Add(btnEditSelected);
            flowToolbar.Controls.Add(btnViewVendorsForSelected);
            flowToolbar.Controls.Add(btnCatalogRefresh);
            flowToolbar.Controls.Add(btnManageSizeColorTemplates);
            flowToolbar.Controls.Add(btnViewStyleMatrix);
            flowToolbar.Controls.Add(btnAddToProductStyle);
            flowToolbar.Controls.Add(btnPrintLabel);
            flowToolbar.Controls.Add(btnPrintLabelVisible);
            flowToolbar.Controls.Add(btnOnHandQuantities);
            flowToolbar.Controls.Add(btnPrintGrid);
            flowToolbar.Controls.Add(stackPriceEdits);
            flowToolbar.Controls.Add(pnlSetInactive);
            flowToolbar.Controls.Add(stackPanelVendorCost);
            flowToolbar.Controls.Add(progressPanel1);
            flowToolbar.Controls.Add(progressPanelSaveEdits);
            flowToolbar.Dock = DockStyle.Fill;
            flowToolbar.FlowDirection = FlowDirection.TopDown;
            flowToolbar.Location = new System.Drawing.Point(1011, 4);
            flowToolbar.Margin = new Padding(3, 4, 3, 4);
            flowToolbar.Name = "flowToolbar";
            tablePanel1.SetRow(flowToolbar, 0);
            flowToolbar.Size = new System.Drawing.Size(237, 946);
            flowToolbar.TabIndex = 1;
            flowToolbar.WrapContents = false;
            // 
            // barcodeScan1
            // 
            barcodeScan1.Location = new System.Drawing.Point(3, 3);
            barcodeScan1.Name = "barcodeScan1";
            barcodeScan1.Size = new System.Drawing.Size(227, 90);
            barcodeScan1.TabIndex = 20;
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(chkIncludeInactive);
            panelControl2.Controls.Add(chkIncludeCompanyQty);
            panelControl2.Controls.Add(lblMin);
            panelControl2.Controls.Add(spinSyncIntervalMinutes);
            panelControl2.Controls.Add(chkRefreshAutomatically);
            panelControl2.Location = new System.Drawing.Point(3, 99);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(227, 67);
            panelControl2.TabIndex = 17;
            // 
            // chkIncludeInactive
            // 
            chkIncludeInactive.Location = new System.Drawing.Point(2, 44);
            chkIncludeInactive.Name = "chkIncludeInactive";
            chkIncludeInactive.Properties.Appearance.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkIncludeInactive.Properties.Appearance.Options.UseFont = true;
            chkIncludeInactive.Properties.Caption = "Include Inactive Products";
            chkIncludeInactive.Size = new System.Drawing.Size(162, 19);
            chkIncludeInactive.TabIndex = 20;
            chkIncludeInactive.CheckedChanged += chkIncludeInactive_CheckedChanged;
            // 
            // chkIncludeCompanyQty
            // 
            chkIncludeCompanyQty.Location = new System.Drawing.Point(2, 24);
            chkIncludeCompanyQty.Name = "chkIncludeCompanyQty";
            chkIncludeCompanyQty.Properties.Appearance.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkIncludeCompanyQty.Properties.Appearance.Options.UseFont = true;
            chkIncludeCompanyQty.Properties.Caption = "Include CompanyQty";
            chkIncludeCompanyQty.Size = new System.Drawing.Size(141, 19);
            chkIncludeCompanyQty.TabIndex = 19;
            chkIncludeCompanyQty.CheckedChanged += chkIncludeCompanyQty_CheckedChanged;
            // 
            // lblMin
            // 
            lblMin.Appearance.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblMin.Appearance.Options.UseFont = true;
            lblMin.Location = new System.Drawing.Point(192, 4);
            lblMin.Name = "lblMin";
            lblMin.Size = new System.Drawing.Size(21, 15);
            lblMin.TabIndex = 18;
            lblMin.Text = "Min";
            // 
            // spinSyncIntervalMinutes
            // 
            spinSyncIntervalMinutes.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinSyncIntervalMinutes.Location = new System.Drawing.Point(143, 3);
            spinSyncIntervalMinutes.Name = "spinSyncIntervalMinutes";
            spinSyncIntervalMinutes.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            spinSyncIntervalMinutes.Size = new System.Drawing.Size(43, 24);
            spinSyncIntervalMinutes.TabIndex = 17;
            spinSyncIntervalMinutes.EditValueChanged += spinSyncIntervalMinutes_EditValueChanged;
            spinSyncIntervalMinutes.EditValueChanging += spinSyncIntervalMinutes_EditValueChanging;
            // 
            // chkRefreshAutomatically
            // 
            chkRefreshAutomatically.Location = new System.Drawing.Point(2, 3);
            chkRefreshAutomatically.Name = "chkRefreshAutomatically";
            chkRefreshAutomatically.Properties.Appearance.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkRefreshAutomatically.Properties.Appearance.Options.UseFont = true;
            chkRefreshAutomatically.Properties.Caption = "Auto Refresh every :";
            chkRefreshAutomatically.Size = new System.Drawing.Size(129, 19);
            chkRefreshAutomatically.TabIndex = 16;
            chkRefreshAutomatically.CheckedChanged += chkRefreshAutomatically_CheckedChanged;
            // 
            // btnAddNew
            // 
            btnAddNew.Appearance.BackColor = DXSkinColors.FillColors.Success;
            btnAddNew.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnAddNew.Appearance.Options.UseBackColor = true;
            btnAddNew.Appearance.Options.UseFont = true;
            btnAddNew.Location = new System.Drawing.Point(3, 173);
            btnAddNew.Margin = new Padding(3, 4, 3, 4);
            btnAddNew.Name = "btnAddNew";
            btnAddNew.Size = new System.Drawing.Size(231, 27);
            btnAddNew.TabIndex = 6;
            btnAddNew.Text = "Add New";
            btnAddNew.Click += btnAddNew_Click;
            // 
            // btnEditSelected
            // 
            btnEditSelected.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnEditSelected.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnEditSelected.Appearance.Options.UseBackColor = true;
            btnEditSelected.Appearance.Options.UseFont = true;
            btnEditSelected.Location = new System.Drawing.Point(3, 208);
            btnEditSelected.Margin = new Padding(3, 4, 3, 4);
            btnEditSelected.Name = "btnEditSelected";
            btnEditSelected.Size = new System.Drawing.Size(231, 27);
            btnEditSelected.TabIndex = 0;
            btnEditSelected.Text = "Edit Selected";
            btnEditSelected.Click += btnEditSelected_Click;
            // 
            // btnViewVendorsForSelected
            // 
            btnViewVendorsForSelected.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnViewVendorsForSelected.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnViewVendorsForSelected.Appearance.Options.UseBackColor = true;
            btnViewVendorsForSelected.Appearance.Options.UseFont = true;
            btnViewVendorsForSelected.Appearance.Options.UseTextOptions = true;
            btnViewVendorsForSelected.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnViewVendorsForSelected.Location = new System.Drawing.Point(3, 243);
            btnViewVendorsForSelected.Margin = new Padding(3, 4, 3, 4);
            btnViewVendorsForSelected.Name = "btnViewVendorsForSelected";
            btnViewVendorsForSelected.Size = new System.Drawing.Size(231, 27);
            btnViewVendorsForSelected.TabIndex = 3;
            btnViewVendorsForSelected.Text = "View Product Vendors";
            btnViewVendorsForSelected.Click += btnViewVendorsForSelected_Click;
            // 
            // btnCatalogRefresh
            // 
            btnCatalogRefresh.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnCatalogRefresh.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCatalogRefresh.Appearance.Options.UseBackColor = true;
            btnCatalogRefresh.Appearance.Options.UseFont = true;
            btnCatalogRefresh.Location = new System.Drawing.Point(3, 278);
            btnCatalogRefresh.Margin = new Padding(3, 4, 3, 4);
            btnCatalogRefresh.Name = "btnCatalogRefresh";
            btnCatalogRefresh.Size = new System.Drawing.Size(231, 27);
            btnCatalogRefresh.TabIndex = 4;
            btnCatalogRefresh.Text = "Force Catalog Refresh ";
            btnCatalogRefresh.Click += btnCatalogRefresh_Click;
            // 
            // btnManageSizeColorTemplates
            // 
            btnManageSizeColorTemplates.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnManageSizeColorTemplates.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnManageSizeColorTemplates.Appearance.Options.UseBackColor = true;
            btnManageSizeColorTemplates.Appearance.Options.UseFont = true;
            btnManageSizeColorTemplates.Location = new System.Drawing.Point(3, 313);
            btnManageSizeColorTemplates.Margin = new Padding(3, 4, 3, 4);
            btnManageSizeColorTemplates.Name = "btnManageSizeColorTemplates";
            btnManageSizeColorTemplates.Size = new System.Drawing.Size(231, 27);
            btnManageSizeColorTemplates.TabIndex = 7;
            btnManageSizeColorTemplates.Text = "Manage Size/Color Templates";
            btnManageSizeColorTemplates.Click += btnManageSizeColorTemplates_Click;
            // 
            // btnViewStyleMatrix
            // 
            btnViewStyleMatrix.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnViewStyleMatrix.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnViewStyleMatrix.Appearance.Options.UseBackColor = true;
            btnViewStyleMatrix.Appearance.Options.UseFont = true;
            btnViewStyleMatrix.Location = new System.Drawing.Point(3, 348);
            btnViewStyleMatrix.Margin = new Padding(3, 4, 3, 4);
            btnViewStyleMatrix.Name = "btnViewStyleMatrix";
            btnViewStyleMatrix.Size = new System.Drawing.Size(231, 27);
            btnViewStyleMatrix.TabIndex = 8;
            btnViewStyleMatrix.Text = "View Style Matrix For Selected";
            btnViewStyleMatrix.Click += btnViewStyleMatrix_Click;
            // 
            // btnAddToProductStyle
            // 
            btnAddToProductStyle.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnAddToProductStyle.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnAddToProductStyle.Appearance.Options.UseBackColor = true;
            btnAddToProductStyle.Appearance.Options.UseFont = true;
            btnAddToProductStyle.Location = new System.Drawing.Point(3, 383);
            btnAddToProductStyle.Margin = new Padding(3, 4, 3, 4);
            btnAddToProductStyle.Name = "btnAddToProductStyle";
            btnAddToProductStyle.Size = new System.Drawing.Size(231, 27);
            btnAddToProductStyle.TabIndex = 12;
            btnAddToProductStyle.Text = "Add To Product Style";
            btnAddToProductStyle.Click += btnAddToProductStyle_Click;
            // 
            // btnPrintLabel
            // 
            btnPrintLabel.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnPrintLabel.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnPrintLabel.Appearance.Options.UseBackColor = true;
            btnPrintLabel.Appearance.Options.UseFont = true;
            btnPrintLabel.Location = new System.Drawing.Point(3, 418);
            btnPrintLabel.Margin = new Padding(3, 4, 3, 4);
            btnPrintLabel.Name = "btnPrintLabel";
            btnPrintLabel.Size = new System.Drawing.Size(231, 27);
            btnPrintLabel.TabIndex = 10;
            btnPrintLabel.Text = "Print Label for Selected";
            btnPrintLabel.Click += btnPrintLabel_Click;
            // 
            // btnPrintLabelVisible
            // 
            btnPrintLabelVisible.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnPrintLabelVisible.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnPrintLabelVisible.Appearance.Options.UseBackColor = true;
            btnPrintLabelVisible.Appearance.Options.UseFont = true;
            btnPrintLabelVisible.Location = new System.Drawing.Point(3, 453);
            btnPrintLabelVisible.Margin = new Padding(3, 4, 3, 4);
            btnPrintLabelVisible.Name = "btnPrintLabelVisible";
            btnPrintLabelVisible.Size = new System.Drawing.Size(231, 27);
            btnPrintLabelVisible.TabIndex = 18;
            btnPrintLabelVisible.Text = "Print Labels for Visible";
            btnPrintLabelVisible.Click += btnPrintLabelVisible_Click;
            // 
            // btnOnHandQuantities
            // 
            btnOnHandQuantities.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            btnOnHandQuantities.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnOnHandQuantities.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnOnHandQuantities.Appearance.Options.UseBackColor = true;
            btnOnHandQuantities.Appearance.Options.UseFont = true;
            btnOnHandQuantities.Location = new System.Drawing.Point(3, 488);
            btnOnHandQuantities.Margin = new Padding(3, 4, 3, 4);
            btnOnHandQuantities.Name = "btnOnHandQuantities";
            btnOnHandQuantities.Size = new System.Drawing.Size(231, 27);
            btnOnHandQuantities.TabIndex = 11;
            btnOnHandQuantities.Text = "On Hand Quantities Across Company";
            btnOnHandQuantities.Click += btnOnHandQuantities_Click;
            // 
            // btnPrintGrid
            // 
            btnPrintGrid.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            btnPrintGrid.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnPrintGrid.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnPrintGrid.Appearance.Options.UseBackColor = true;
            btnPrintGrid.Appearance.Options.UseFont = true;
            btnPrintGrid.Location = new System.Drawing.Point(3, 523);
            btnPrintGrid.Margin = new Padding(3, 4, 3, 4);
            btnPrintGrid.Name = "btnPrintGrid";
            btnPrintGrid.Size = new System.Drawing.Size(231, 27);
            btnPrintGrid.TabIndex = 19;
            btnPrintGrid.Text = "Print Grid";
            btnPrintGrid.Click += btnPrintGrid_Click;
            // 
            // stackPriceEdits
            // 
            stackPriceEdits.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            stackPriceEdits.Controls.Add(btnEditPrices);
            stackPriceEdits.Controls.Add(btnSaveEdits);
            stackPriceEdits.Controls.Add(btnCancelEdits);
            stackPriceEdits.Location = new System.Drawing.Point(0, 558);
            stackPriceEdits.Margin = new Padding(0, 4, 0, 4);
            stackPriceEdits.Name = "stackPriceEdits";
            stackPriceEdits.Size = new System.Drawing.Size(234, 30);
            stackPriceEdits.TabIndex = 2;
            stackPriceEdits.Visible = false;
            // 
            // btnEditPrices
            // 
            btnEditPrices.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnEditPrices.Appearance.Options.UseBackColor = true;
            btnEditPrices.Location = new System.Drawing.Point(3, 1);
            btnEditPrices.Margin = new Padding(3, 0, 0, 0);
            btnEditPrices.Name = "btnEditPrices";
            btnEditPrices.Size = new System.Drawing.Size(75, 27);
            btnEditPrices.TabIndex = 0;
            btnEditPrices.Text = "Edit Prices";
            btnEditPrices.Click += btnEditPrices_Click;
            // 
            // btnSaveEdits
            // 
            btnSaveEdits.Appearance.BackColor = DXSkinColors.FillColors.Success;
            btnSaveEdits.Appearance.Options.UseBackColor = true;
            btnSaveEdits.Location = new System.Drawing.Point(78, 1);
            btnSaveEdits.Margin = new Padding(0);
            btnSaveEdits.Name = "btnSaveEdits";
            btnSaveEdits.Size = new System.Drawing.Size(75, 27);
            btnSaveEdits.TabIndex = 1;
            btnSaveEdits.Text = "Save Edits";
            btnSaveEdits.Visible = false;
            btnSaveEdits.Click += btnSaveEdits_Click;
            // 
            // btnCancelEdits
            // 
            btnCancelEdits.Appearance.BackColor = DXSkinColors.FillColors.Danger;
            btnCancelEdits.Appearance.Options.UseBackColor = true;
            btnCancelEdits.Location = new System.Drawing.Point(153, 1);
            btnCancelEdits.Margin = new Padding(0, 0, 0, 3);
            btnCancelEdits.Name = "btnCancelEdits";
            btnCancelEdits.Size = new System.Drawing.Size(77, 27);
            btnCancelEdits.TabIndex = 2;
            btnCancelEdits.Text = "Cancel Edits";
            btnCancelEdits.Visible = false;
            btnCancelEdits.Click += btnCancelEdits_Click;
            // 
            // pnlSetInactive
            // 
            pnlSetInactive.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlSetInactive.Controls.Add(btnMarkInactive);
            pnlSetInactive.Controls.Add(btnSaveInactiveEdits);
            pnlSetInactive.Controls.Add(btnCancelInactiveEdits);
            pnlSetInactive.Location = new System.Drawing.Point(0, 596);
            pnlSetInactive.Margin = new Padding(0, 4, 0, 0);
            pnlSetInactive.Name = "pnlSetInactive";
            pnlSetInactive.Size = new System.Drawing.Size(234, 30);
            pnlSetInactive.TabIndex = 3;
            pnlSetInactive.Visible = false;
            // 
            // btnMarkInactive
            // 
            btnMarkInactive.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnMarkInactive.Appearance.Options.UseBackColor = true;
            btnMarkInactive.Location = new System.Drawing.Point(3, 1);
            btnMarkInactive.Margin = new Padding(3, 0, 0, 0);
            btnMarkInactive.Name = "btnMarkInactive";
            btnMarkInactive.Size = new System.Drawing.Size(86, 27);
            btnMarkInactive.TabIndex = 0;
            btnMarkInactive.Text = "Edit Inactive";
            btnMarkInactive.Click += btnMarkInactive_Click;
            // 
            // btnSaveInactiveEdits
            // 
            btnSaveInactiveEdits.Appearance.BackColor = DXSkinColors.FillColors.Success;
            btnSaveInactiveEdits.Appearance.Options.UseBackColor = true;
            btnSaveInactiveEdits.Location = new System.Drawing.Point(89, 1);
            btnSaveInactiveEdits.Margin = new Padding(0);
            btnSaveInactiveEdits.Name = "btnSaveInactiveEdits";
            btnSaveInactiveEdits.Size = new System.Drawing.Size(75, 27);
            btnSaveInactiveEdits.TabIndex = 1;
            btnSaveInactiveEdits.Text = "Save Edits";
            btnSaveInactiveEdits.Visible = false;
            btnSaveInactiveEdits.Click += btnSaveInactiveEdits_Click;
            // 
            // btnCancelInactiveEdits
            // 
            btnCancelInactiveEdits.Appearance.BackColor = DXSkinColors.FillColors.Danger;
            btnCancelInactiveEdits.Appearance.Options.UseBackColor = true;
            btnCancelInactiveEdits.Location = new System.Drawing.Point(164, 1);
            btnCancelInactiveEdits.Margin = new Padding(0, 0, 0, 3);
            btnCancelInactiveEdits.Name = "btnCancelInactiveEdits";
            btnCancelInactiveEdits.Size = new System.Drawing.Size(77, 27);
            btnCancelInactiveEdits.TabIndex = 3;
            btnCancelInactiveEdits.Text = "Cancel Edits";
            btnCancelInactiveEdits.Visible = false;
            btnCancelInactiveEdits.Click += btnCancelInactiveEdits_Click;
            // 
            // stackPanelVendorCost
            // 
            stackPanelVendorCost.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            stackPanelVendorCost.Controls.Add(btnEditVendorCost);
            stackPanelVendorCost.Controls.Add(btnSaveVendorCosts);
            stackPanelVendorCost.Controls.Add(btnCancelVendorCostEdits);
            stackPanelVendorCost.Location = new System.Drawing.Point(0, 630);
            stackPanelVendorCost.Margin = new Padding(0, 4, 0, 0);
            stackPanelVendorCost.Name = "stackPanelVendorCost";
            stackPanelVendorCost.Size = new System.Drawing.Size(234, 30);
            stackPanelVendorCost.TabIndex = 21;
            stackPanelVendorCost.Visible = false;
            // 
            // btnEditVendorCost
            // 
            btnEditVendorCost.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnEditVendorCost.Appearance.Options.UseBackColor = true;
            btnEditVendorCost.Location = new System.Drawing.Point(3, 1);
            btnEditVendorCost.Margin = new Padding(3, 0, 0, 0);
            btnEditVendorCost.Name = "btnEditVendorCost";
            btnEditVendorCost.Size = new System.Drawing.Size(114, 27);
            btnEditVendorCost.TabIndex = 0;
            btnEditVendorCost.Text = "Edit Vendor Cost";
            btnEditVendorCost.Click += btnEditVendorCost_Click;
            // 
            // btnSaveVendorCosts
            // 
            btnSaveVendorCosts.Appearance.BackColor = DXSkinColors.FillColors.Success;
            btnSaveVendorCosts.Appearance.Options.UseBackColor = true;
            btnSaveVendorCosts.Location = new System.Drawing.Point(117, 1);
            btnSaveVendorCosts.Margin = new Padding(0);
            btnSaveVendorCosts.Name = "btnSaveVendorCosts";
            btnSaveVendorCosts.Size = new System.Drawing.Size(75, 27);
            btnSaveVendorCosts.TabIndex = 1;
            btnSaveVendorCosts.Text = "Save Edits";
            btnSaveVendorCosts.Visible = false;
            btnSaveVendorCosts.Click += btnSaveVendorCosts_Click;
            // 
            // btnCancelVendorCostEdits
            // 
            btnCancelVendorCostEdits.Appearance.BackColor = DXSkinColors.FillColors.Danger;
            btnCancelVendorCostEdits.Appearance.Options.UseBackColor = true;
            btnCancelVendorCostEdits.Location = new System.Drawing.Point(192, 1);
            btnCancelVendorCostEdits.Margin = new Padding(0, 0, 0, 3);
            btnCancelVendorCostEdits.Name = "btnCancelVendorCostEdits";
            btnCancelVendorCostEdits.Size = new System.Drawing.Size(77, 27);
            btnCancelVendorCostEdits.TabIndex = 3;
            btnCancelVendorCostEdits.Text = "Cancel Edits";
            btnCancelVendorCostEdits.Visible = false;
            btnCancelVendorCostEdits.Click += btnCancelVendorCostEdits_Click;
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            progressPanel1.AutoHeight = true;
            progressPanel1.Caption = "Please wait";
            progressPanel1.Description = "Fetching Product Catalog";
            progressPanel1.Location = new System.Drawing.Point(3, 664);
            progressPanel1.Margin = new Padding(3, 4, 3, 4);
            progressPanel1.Name = "progressPanel1";
            progressPanel1.Size = new System.Drawing.Size(202, 40);
            progressPanel1.TabIndex = 5;
            progressPanel1.Text = "progressPanel1";
            progressPanel1.Visible = false;
            // 
            // progressPanelSaveEdits
            // 
            progressPanelSaveEdits.Appearance.BackColor = Color.Transparent;
            progressPanelSaveEdits.Appearance.Options.UseBackColor = true;
            progressPanelSaveEdits.AutoHeight = true;
            progressPanelSaveEdits.Caption = "Please wait";
            progressPanelSaveEdits.Description = "Saving Price Changes";
            progressPanelSaveEdits.Location = new System.Drawing.Point(3, 712);
            progressPanelSaveEdits.Margin = new Padding(3, 4, 3, 4);
            progressPanelSaveEdits.Name = "progressPanelSaveEdits";
            progressPanelSaveEdits.Size = new System.Drawing.Size(199, 40);
            progressPanelSaveEdits.TabIndex = 15;
            progressPanelSaveEdits.Text = "progressPanelSaveEdits";
            progressPanelSaveEdits.Visible = false;
            // 
            // bsLayouts
            // 
            bsLayouts.DataSource = typeof(LayoutViewModel);
            // 
            // syncInterval
            // 
            syncInterval.Interval = 60000;
            syncInterval.Tick += syncInterval_Tick;
            // 
            // bgwPagedProductGet
            // 
            bgwPagedProductGet.WorkerSupportsCancellation = true;
            bgwPagedProductGet.DoWork += bgwPagedProductGet_DoWork;
            bgwPagedProductGet.RunWorkerCompleted += bgwPagedProductGet_RunWorkerCompleted;
            // 
            // bgwSavePriceEdits
            // 
            bgwSavePriceEdits.DoWork += bgwSavePriceEdits_DoWork;
            bgwSavePriceEdits.RunWorkerCompleted += bgwSavePriceEdits_RunWorkerCompleted;
            // 
            // bgwSetInactives
            // 
            bgwSetInactives.DoWork += bgwSetInactives_DoWork;
            bgwSetInactives.RunWorkerCompleted += bgwSetInactives_RunWorkerCompleted;
            // 
            // bgwSaveVendorCosts
            // 
            bgwSaveVendorCosts.DoWork += bgwSaveVendorCosts_DoWork;
            bgwSaveVendorCosts.RunWorkerCompleted += bgwSaveVendorCosts_RunWorkerCompleted;
            // 
            // colDeptShortName
            // 
            colDeptShortName.Caption = "Dept Short";
            colDeptShortName.FieldName = "DeptShortName";
            colDeptShortName.Name = "colDeptShortName";
            colDeptShortName.Visible = true;
            colDeptShortName.VisibleIndex = 15;
            // 
            // ViewProducts
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(tablePanel1);
            Margin = new Padding(3, 4, 3, 4);
            Name = "ViewProducts";
            Size = new System.Drawing.Size(1251, 979);
            Load += ViewProduct_Load;
            ((System.ComponentModel.ISupportInitialize)repoInactive).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcViewProductsProductVendors).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcProductList).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)bsProduct).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvProducts).EndInit();
            ((System.ComponentModel.ISupportInitialize)repoSku).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryPriceEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemAverageCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemWholesale).EndInit();
            ((System.ComponentModel.ISupportInitialize)repoVendorCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            toolTipPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            flowToolbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkIncludeInactive.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkIncludeCompanyQty.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinSyncIntervalMinutes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkRefreshAutomatically.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stackPriceEdits).EndInit();
            stackPriceEdits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlSetInactive).EndInit();
            pnlSetInactive.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)stackPanelVendorCost).EndInit();
            stackPanelVendorCost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)bsLayouts).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components;
        private GridColumn colInactive;
        private RepositoryItemCheckEdit repoInactive;
        private GridView gcViewProductsProductVendors;
        private GridColumn colVendor;
        private GridColumn colVendorItemNum;
        private GridColumn colNotes;
        private GridColumn colCost;
        private GridControl gcProductList;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem addImagesToSkuGroupToolStripMenuItem;
        private ToolStripMenuItem addImagesToHighlightedProductToolStripMenuItem;
        private ToolStripMenuItem contextCatalogPriceSetSkuGroup;
        private ToolStripMenuItem contextCatalogPriceSetVisible;
        private ToolStripMenuItem contextMsrpSetSkuGroup;
        private ToolStripMenuItem contextMsrpSetVisible;
        private ToolStripMenuItem contextAvgCostSetSkuGroup;
        private ToolStripMenuItem contextAvgCostSetVisible;
        private ToolStripMenuItem setVisibleInactiveToolStripMenuItem;
        private ToolStripMenuItem setSkuGroupInactiveToolStripMenuItem;
        private ToolStripMenuItem editCostPriceOfThisProductToolStripMenuItem;
        private BindingSource bsProduct;
        private GridView gvProducts;
        private GridColumn colDescription;
        private GridColumn colDescriptionExt;
        private GridColumn colDepartment;
        private GridColumn colCategory;
        private GridColumn colSubCategory;
        private GridColumn colSize1Description;
        private GridColumn colSize1;
        private GridColumn colSize2Description;
        private GridColumn colSize2;
        private GridColumn colMargin;
        private GridColumn colMinAdvertisedPrice;
        private GridColumn colMSRP;
        private GridColumn colPrimaryVendor;
        private GridColumn colInitialPrice;
        private GridColumn colBrand;
        private GridColumn colColor;
        private GridColumn colSkuExtended;
        private RepositoryItemTextEdit repoSku;
        private GridColumn colSku;
        private GridColumn colDescription2;
        private GridColumn colDescription3;
        private GridColumn colPrimaryVendorItemNum;
        private GridColumn colDescription4;
        private GridColumn colUDF1;
        private GridColumn colUDF2;
        private GridColumn colUDF3;
        private GridColumn colUDF4;
        private GridColumn colUDF5;
        private GridColumn colUDF6;
        private GridColumn colCatalogPrice;
        private RepositoryItemSpinEdit repositoryPriceEdit;
        private GridColumn colAverageCost;
        private RepositoryItemSpinEdit repositoryItemAverageCost;
        private GridColumn colWholesalePrice;
        private RepositoryItemSpinEdit repositoryItemWholesale;
        private GridColumn colLastCost;
        private GridColumn colProductStatusName;
        private GridColumn colCompanyQty;
        private GridColumn colIsNonReturnable;
        private GridColumn colIsNonInventory;
        private GridColumn colMfgPartNum;
        private GridColumn colMarginPerc;
        private GridColumn colMarkupPerc;
        private GridColumn colEnableSN;
        private GridColumn colEnforceSN;
        private GridColumn colIsWebItem;
        private GridColumn colIsUOM;
        private GridColumn colIsVariablePrice;
        private GridColumn colPromoTag;
        private GridColumn colVendorCost;
        private RepositoryItemSpinEdit repoVendorCost;
        private GridColumn colLastRcvd;
        private GridColumn colWeightUnit;
        private GridColumn colPrimaryVendorAbvName;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private Panel toolTipPanel;
        private PictureBox pictureBox1;
        private ToolStrip toolStrip1;
        private ToolStripLabel lblProductCount;
        private ToolStripTextBox txtProductsInCatalog;
        private FlowLayoutPanel flowToolbar;
        private BarcodeScan barcodeScan1;
        private PanelControl panelControl2;
        private CheckEdit chkIncludeInactive;
        private CheckEdit chkIncludeCompanyQty;
        private LabelControl lblMin;
        private SpinEdit spinSyncIntervalMinutes;
        private CheckEdit chkRefreshAutomatically;
        private SimpleButton btnAddNew;
        private SimpleButton btnEditSelected;
        private SimpleButton btnViewVendorsForSelected;
        private SimpleButton btnCatalogRefresh;
        private SimpleButton btnManageSizeColorTemplates;
        private SimpleButton btnViewStyleMatrix;
        private SimpleButton btnAddToProductStyle;
        private SimpleButton btnPrintLabel;
        private SimpleButton btnPrintLabelVisible;
        private SimpleButton btnOnHandQuantities;
        private SimpleButton btnPrintGrid;
        private DevExpress.Utils.Layout.StackPanel stackPriceEdits;
        private SimpleButton btnEditPrices;
        private SimpleButton btnSaveEdits;
        private SimpleButton btnCancelEdits;
        private DevExpress.Utils.Layout.StackPanel pnlSetInactive;
        private SimpleButton btnMarkInactive;
        private SimpleButton btnSaveInactiveEdits;
        private SimpleButton btnCancelInactiveEdits;
        private DevExpress.Utils.Layout.StackPanel stackPanelVendorCost;
        private SimpleButton btnEditVendorCost;
        private SimpleButton btnSaveVendorCosts;
        private SimpleButton btnCancelVendorCostEdits;
        private ProgressPanel progressPanel1;
        private ProgressPanel progressPanelSaveEdits;
        private BindingSource bsLayouts;
        private System.Windows.Forms.Timer syncInterval;
        private BackgroundWorker bgwPagedProductGet;
        private BackgroundWorker bgwSavePriceEdits;
        private BackgroundWorker bgwSetInactives;
        private BackgroundWorker bgwSaveVendorCosts;
        private GridColumn colDeptShortName;
    }
}
