namespace HeadOffice2_5.Reports.Forms
{
    partial class SalesArchiveReportsForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesArchiveReportsForm));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.pivotReportInventory = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.bsDataList = new System.Windows.Forms.BindingSource(this.components);
            this.fieldCashier = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerFirstName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerId = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerLastName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDepartment = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDiscountApplied = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInternalNotes = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldIsTaxable = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldIsWholesale = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldNotes = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPriceAfterDiscount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiptNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReturnReason = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSku = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSkuExtended = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreNumber = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTax = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTransactionDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTransactionType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf6 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtPriceAfterDiscount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.layoutWidget1 = new RT_CoreUi.Widgets.LayoutWidget();
            this.groupDateRange = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnExportToCSV = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnRefreshData = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnShowFieldList = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnPrintGrid = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwFetchData = new System.ComponentModel.BackgroundWorker();
            this.bsFieldNames = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotReportInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDataList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupDateRange)).BeginInit();
            this.groupDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsFieldNames)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 75F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 252F)});
            this.tablePanel1.Controls.Add(this.pivotReportInventory);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(893, 437);
            this.tablePanel1.TabIndex = 2;
            // 
            // pivotReportInventory
            // 
            this.tablePanel1.SetColumn(this.pivotReportInventory, 0);
            this.pivotReportInventory.DataSource = this.bsDataList;
            this.pivotReportInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotReportInventory.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldCashier,
            this.fieldCategory,
            this.fieldCost,
            this.fieldCustomerFirstName,
            this.fieldCustomerId,
            this.fieldCustomerLastName,
            this.fieldDepartment,
            this.fieldDescription,
            this.fieldDiscountApplied,
            this.fieldInternalNotes,
            this.fieldIsTaxable,
            this.fieldIsWholesale,
            this.fieldNotes,
            this.fieldPrice,
            this.fieldPriceAfterDiscount,
            this.fieldReceiptNum,
            this.fieldQuantity,
            this.fieldReturnReason,
            this.fieldSku,
            this.fieldSkuExtended,
            this.fieldStoreName,
            this.fieldStoreNumber,
            this.fieldSubCategory,
            this.fieldTax,
            this.fieldTransactionDate,
            this.fieldTransactionType,
            this.fieldUdf1,
            this.fieldUdf2,
            this.fieldUdf3,
            this.fieldUdf4,
            this.fieldUdf5,
            this.fieldUdf6,
            this.fieldExtCost,
            this.fieldExtPrice,
            this.fieldExtPriceAfterDiscount,
            this.fieldCustomerName});
            this.pivotReportInventory.Location = new System.Drawing.Point(3, 2);
            this.pivotReportInventory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pivotReportInventory.Name = "pivotReportInventory";
            this.pivotReportInventory.OptionsDataField.RowHeaderWidth = 86;
            this.pivotReportInventory.OptionsLayout.Columns.StoreAllOptions = true;
            this.pivotReportInventory.OptionsLayout.Columns.StoreAppearance = true;
            this.pivotReportInventory.OptionsLayout.StoreAllOptions = true;
            this.pivotReportInventory.OptionsLayout.StoreAppearance = true;
            this.pivotReportInventory.OptionsLayout.StoreLayoutOptions = true;
            this.pivotReportInventory.OptionsView.RowTreeOffset = 18;
            this.pivotReportInventory.OptionsView.RowTreeWidth = 86;
            this.tablePanel1.SetRow(this.pivotReportInventory, 0);
            this.pivotReportInventory.Size = new System.Drawing.Size(671, 433);
            this.pivotReportInventory.TabIndex = 1;
            this.pivotReportInventory.Tag = "rpt_DailySalesPivotGrid";
            this.pivotReportInventory.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotReportInventory_CustomSummary);
            this.pivotReportInventory.CustomFieldSort += new DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventHandler(this.pivotReportInventory_CustomFieldSort);
            this.pivotReportInventory.FieldAreaChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotReportInventory_FieldAreaChanged);
            this.pivotReportInventory.FieldWidthChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotReportInventory_FieldWidthChanged);
            this.pivotReportInventory.FieldVisibleChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotReportInventory_FieldVisibleChanged);
            this.pivotReportInventory.FieldAreaIndexChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotReportInventory_FieldAreaIndexChanged);
            this.pivotReportInventory.CustomAppearance += new DevExpress.XtraPivotGrid.PivotCustomAppearanceEventHandler(this.pivotReportInventory_CustomAppearance);
            this.pivotReportInventory.Click += new System.EventHandler(this.pivotReportInventory_Click);
            this.pivotReportInventory.ActiveFilterCriteriaChanged += new System.EventHandler(this.pivotReportInventory_ActiveFilterCriteriaChanged);
            // 
            // bsDataList
            // 
            this.bsDataList.DataSource = typeof(EntityServices.ViewModels.SalesArchiveViewModel);
            // 
            // fieldCashier
            // 
            this.fieldCashier.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCashier.AreaIndex = 0;
            this.fieldCashier.FieldName = "Cashier";
            this.fieldCashier.MinWidth = 17;
            this.fieldCashier.Name = "fieldCashier";
            this.fieldCashier.Options.AllowEdit = false;
            this.fieldCashier.Visible = false;
            this.fieldCashier.Width = 86;
            // 
            // fieldCategory
            // 
            this.fieldCategory.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCategory.AreaIndex = 0;
            this.fieldCategory.FieldName = "Category";
            this.fieldCategory.MinWidth = 17;
            this.fieldCategory.Name = "fieldCategory";
            this.fieldCategory.Options.AllowEdit = false;
            this.fieldCategory.Visible = false;
            this.fieldCategory.Width = 86;
            // 
            // fieldCost
            // 
            this.fieldCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCost.AreaIndex = 0;
            this.fieldCost.FieldName = "Cost";
            this.fieldCost.MinWidth = 17;
            this.fieldCost.Name = "fieldCost";
            this.fieldCost.Options.AllowEdit = false;
            this.fieldCost.Visible = false;
            this.fieldCost.Width = 86;
            // 
            // fieldCustomerFirstName
            // 
            this.fieldCustomerFirstName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustomerFirstName.AreaIndex = 0;
            this.fieldCustomerFirstName.FieldName = "CustomerFirstName";
            this.fieldCustomerFirstName.MinWidth = 17;
            this.fieldCustomerFirstName.Name = "fieldCustomerFirstName";
            this.fieldCustomerFirstName.Options.AllowEdit = false;
            this.fieldCustomerFirstName.Visible = false;
            this.fieldCustomerFirstName.Width = 86;
            // 
            // fieldCustomerId
            // 
            this.fieldCustomerId.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustomerId.AreaIndex = 0;
            this.fieldCustomerId.FieldName = "CustomerId";
            this.fieldCustomerId.MinWidth = 17;
            this.fieldCustomerId.Name = "fieldCustomerId";
            this.fieldCustomerId.Options.AllowEdit = false;
            this.fieldCustomerId.Visible = false;
            this.fieldCustomerId.Width = 86;
            // 
            // fieldCustomerLastName
            // 
            this.fieldCustomerLastName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustomerLastName.AreaIndex = 0;
            this.fieldCustomerLastName.FieldName = "CustomerLastName";
            this.fieldCustomerLastName.MinWidth = 17;
            this.fieldCustomerLastName.Name = "fieldCustomerLastName";
            this.fieldCustomerLastName.Options.AllowEdit = false;
            this.fieldCustomerLastName.Visible = false;
            this.fieldCustomerLastName.Width = 86;
            // 
            // fieldDepartment
            // 
            this.fieldDepartment.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDepartment.AreaIndex = 4;
            this.fieldDepartment.FieldName = "Department";
            this.fieldDepartment.MinWidth = 17;
            this.fieldDepartment.Name = "fieldDepartment";
            this.fieldDepartment.Options.AllowEdit = false;
            this.fieldDepartment.Width = 86;
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription.AreaIndex = 0;
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.MinWidth = 17;
            this.fieldDescription.Name = "fieldDescription";
            this.fieldDescription.Options.AllowEdit = false;
            this.fieldDescription.Visible = false;
            this.fieldDescription.Width = 86;
            // 
            // fieldDiscountApplied
            // 
            this.fieldDiscountApplied.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDiscountApplied.AreaIndex = 0;
            this.fieldDiscountApplied.FieldName = "DiscountApplied";
            this.fieldDiscountApplied.MinWidth = 17;
            this.fieldDiscountApplied.Name = "fieldDiscountApplied";
            this.fieldDiscountApplied.Options.AllowEdit = false;
            this.fieldDiscountApplied.Visible = false;
            this.fieldDiscountApplied.Width = 86;
            // 
            // fieldInternalNotes
            // 
            this.fieldInternalNotes.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInternalNotes.AreaIndex = 0;
            this.fieldInternalNotes.FieldName = "InternalNotes";
            this.fieldInternalNotes.MinWidth = 17;
            this.fieldInternalNotes.Name = "fieldInternalNotes";
            this.fieldInternalNotes.Options.AllowEdit = false;
            this.fieldInternalNotes.Visible = false;
            this.fieldInternalNotes.Width = 86;
            // 
            // fieldIsTaxable
            // 
            this.fieldIsTaxable.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldIsTaxable.AreaIndex = 0;
            this.fieldIsTaxable.FieldName = "IsTaxable";
            this.fieldIsTaxable.MinWidth = 17;
            this.fieldIsTaxable.Name = "fieldIsTaxable";
            this.fieldIsTaxable.Options.AllowEdit = false;
            this.fieldIsTaxable.Visible = false;
            this.fieldIsTaxable.Width = 86;
            // 
            // fieldIsWholesale
            // 
            this.fieldIsWholesale.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldIsWholesale.AreaIndex = 0;
            this.fieldIsWholesale.FieldName = "IsWholesale";
            this.fieldIsWholesale.MinWidth = 17;
            this.fieldIsWholesale.Name = "fieldIsWholesale";
            this.fieldIsWholesale.Options.AllowEdit = false;
            this.fieldIsWholesale.Visible = false;
            this.fieldIsWholesale.Width = 86;
            // 
            // fieldNotes
            // 
            this.fieldNotes.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldNotes.AreaIndex = 0;
            this.fieldNotes.FieldName = "Notes";
            this.fieldNotes.MinWidth = 17;
            this.fieldNotes.Name = "fieldNotes";
            this.fieldNotes.Options.AllowEdit = false;
            this.fieldNotes.Visible = false;
            this.fieldNotes.Width = 86;
            // 
            // fieldPrice
            // 
            this.fieldPrice.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldPrice.AreaIndex = 6;
            this.fieldPrice.FieldName = "Price";
            this.fieldPrice.MinWidth = 17;
            this.fieldPrice.Name = "fieldPrice";
            this.fieldPrice.Options.AllowEdit = false;
            this.fieldPrice.Width = 86;
            // 
            // fieldPriceAfterDiscount
            // 
            this.fieldPriceAfterDiscount.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPriceAfterDiscount.AreaIndex = 0;
            this.fieldPriceAfterDiscount.FieldName = "PriceAfterDiscount";
            this.fieldPriceAfterDiscount.MinWidth = 17;
            this.fieldPriceAfterDiscount.Name = "fieldPriceAfterDiscount";
            this.fieldPriceAfterDiscount.Options.AllowEdit = false;
            this.fieldPriceAfterDiscount.Visible = false;
            this.fieldPriceAfterDiscount.Width = 86;
            // 
            // fieldReceiptNum
            // 
            this.fieldReceiptNum.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldReceiptNum.AreaIndex = 1;
            this.fieldReceiptNum.FieldName = "ReceiptNum";
            this.fieldReceiptNum.MinWidth = 17;
            this.fieldReceiptNum.Name = "fieldReceiptNum";
            this.fieldReceiptNum.Options.AllowEdit = false;
            this.fieldReceiptNum.Width = 86;
            // 
            // fieldQuantity
            // 
            this.fieldQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldQuantity.AreaIndex = 7;
            this.fieldQuantity.CellFormat.FormatString = "0.##";
            this.fieldQuantity.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQuantity.FieldName = "Quantity";
            this.fieldQuantity.MinWidth = 17;
            this.fieldQuantity.Name = "fieldQuantity";
            this.fieldQuantity.Options.AllowEdit = false;
            this.fieldQuantity.Width = 86;
            // 
            // fieldReturnReason
            // 
            this.fieldReturnReason.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReturnReason.AreaIndex = 0;
            this.fieldReturnReason.FieldName = "ReturnReason";
            this.fieldReturnReason.MinWidth = 17;
            this.fieldReturnReason.Name = "fieldReturnReason";
            this.fieldReturnReason.Options.AllowEdit = false;
            this.fieldReturnReason.Visible = false;
            this.fieldReturnReason.Width = 86;
            // 
            // fieldSku
            // 
            this.fieldSku.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSku.AreaIndex = 0;
            this.fieldSku.FieldName = "Sku";
            this.fieldSku.MinWidth = 17;
            this.fieldSku.Name = "fieldSku";
            this.fieldSku.Options.AllowEdit = false;
            this.fieldSku.Visible = false;
            this.fieldSku.Width = 86;
            // 
            // fieldSkuExtended
            // 
            this.fieldSkuExtended.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSkuExtended.AreaIndex = 2;
            this.fieldSkuExtended.FieldName = "SkuExtended";
            this.fieldSkuExtended.MinWidth = 17;
            this.fieldSkuExtended.Name = "fieldSkuExtended";
            this.fieldSkuExtended.Options.AllowEdit = false;
            this.fieldSkuExtended.Width = 86;
            // 
            // fieldStoreName
            // 
            this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreName.AreaIndex = 0;
            this.fieldStoreName.FieldName = "StoreName";
            this.fieldStoreName.MinWidth = 17;
            this.fieldStoreName.Name = "fieldStoreName";
            this.fieldStoreName.Options.AllowEdit = false;
            this.fieldStoreName.Visible = false;
            this.fieldStoreName.Width = 86;
            // 
            // fieldStoreNumber
            // 
            this.fieldStoreNumber.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreNumber.AreaIndex = 0;
            this.fieldStoreNumber.FieldName = "StoreNumber";
            this.fieldStoreNumber.MinWidth = 17;
            this.fieldStoreNumber.Name = "fieldStoreNumber";
            this.fieldStoreNumber.Options.AllowEdit = false;
            this.fieldStoreNumber.Visible = false;
            this.fieldStoreNumber.Width = 86;
            // 
            // fieldSubCategory
            // 
            this.fieldSubCategory.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSubCategory.AreaIndex = 0;
            this.fieldSubCategory.FieldName = "SubCategory";
            this.fieldSubCategory.MinWidth = 17;
            this.fieldSubCategory.Name = "fieldSubCategory";
            this.fieldSubCategory.Options.AllowEdit = false;
            this.fieldSubCategory.Visible = false;
            this.fieldSubCategory.Width = 86;
            // 
            // fieldTax
            // 
            this.fieldTax.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTax.AreaIndex = 0;
            this.fieldTax.FieldName = "Tax";
            this.fieldTax.MinWidth = 17;
            this.fieldTax.Name = "fieldTax";
            this.fieldTax.Options.AllowEdit = false;
            this.fieldTax.Visible = false;
            this.fieldTax.Width = 86;
            // 
            // fieldTransactionDate
            // 
            this.fieldTransactionDate.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldTransactionDate.AreaIndex = 0;
            this.fieldTransactionDate.FieldName = "TransactionDate";
            this.fieldTransactionDate.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.Date;
            this.fieldTransactionDate.MinWidth = 17;
            this.fieldTransactionDate.Name = "fieldTransactionDate";
            this.fieldTransactionDate.Options.AllowEdit = false;
            this.fieldTransactionDate.UnboundFieldName = "fieldTransactionDate";
            this.fieldTransactionDate.Width = 86;
            // 
            // fieldTransactionType
            // 
            this.fieldTransactionType.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTransactionType.AreaIndex = 0;
            this.fieldTransactionType.FieldName = "TransactionType";
            this.fieldTransactionType.MinWidth = 17;
            this.fieldTransactionType.Name = "fieldTransactionType";
            this.fieldTransactionType.Options.AllowEdit = false;
            this.fieldTransactionType.Visible = false;
            this.fieldTransactionType.Width = 86;
            // 
            // fieldUdf1
            // 
            this.fieldUdf1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldUdf1.AreaIndex = 5;
            this.fieldUdf1.FieldName = "Udf1";
            this.fieldUdf1.MinWidth = 17;
            this.fieldUdf1.Name = "fieldUdf1";
            this.fieldUdf1.Options.AllowEdit = false;
            this.fieldUdf1.Width = 86;
            // 
            // fieldUdf2
            // 
            this.fieldUdf2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUdf2.AreaIndex = 0;
            this.fieldUdf2.FieldName = "Udf2";
            this.fieldUdf2.MinWidth = 17;
            this.fieldUdf2.Name = "fieldUdf2";
            this.fieldUdf2.Options.AllowEdit = false;
            this.fieldUdf2.Visible = false;
            this.fieldUdf2.Width = 86;
            // 
            // fieldUdf3
            // 
            this.fieldUdf3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUdf3.AreaIndex = 0;
            this.fieldUdf3.FieldName = "Udf3";
            this.fieldUdf3.MinWidth = 17;
            this.fieldUdf3.Name = "fieldUdf3";
            this.fieldUdf3.Options.AllowEdit = false;
            this.fieldUdf3.Visible = false;
            this.fieldUdf3.Width = 86;
            // 
            // fieldUdf4
            // 
            this.fieldUdf4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUdf4.AreaIndex = 0;
            this.fieldUdf4.FieldName = "Udf4";
            this.fieldUdf4.MinWidth = 17;
            this.fieldUdf4.Name = "fieldUdf4";
            this.fieldUdf4.Options.AllowEdit = false;
            this.fieldUdf4.Visible = false;
            this.fieldUdf4.Width = 86;
            // 
            // fieldUdf5
            // 
            this.fieldUdf5.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUdf5.AreaIndex = 0;
            this.fieldUdf5.FieldName = "Udf5";
            this.fieldUdf5.MinWidth = 17;
            this.fieldUdf5.Name = "fieldUdf5";
            this.fieldUdf5.Options.AllowEdit = false;
            this.fieldUdf5.Visible = false;
            this.fieldUdf5.Width = 86;
            // 
            // fieldUdf6
            // 
            this.fieldUdf6.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUdf6.AreaIndex = 0;
            this.fieldUdf6.FieldName = "Udf6";
            this.fieldUdf6.MinWidth = 17;
            this.fieldUdf6.Name = "fieldUdf6";
            this.fieldUdf6.Options.AllowEdit = false;
            this.fieldUdf6.Visible = false;
            this.fieldUdf6.Width = 86;
            // 
            // fieldExtCost
            // 
            this.fieldExtCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtCost.AreaIndex = 0;
            this.fieldExtCost.FieldName = "ExtCost";
            this.fieldExtCost.MinWidth = 17;
            this.fieldExtCost.Name = "fieldExtCost";
            this.fieldExtCost.Options.AllowEdit = false;
            this.fieldExtCost.Visible = false;
            this.fieldExtCost.Width = 86;
            // 
            // fieldExtPrice
            // 
            this.fieldExtPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtPrice.AreaIndex = 0;
            this.fieldExtPrice.FieldName = "ExtPrice";
            this.fieldExtPrice.MinWidth = 17;
            this.fieldExtPrice.Name = "fieldExtPrice";
            this.fieldExtPrice.Options.AllowEdit = false;
            this.fieldExtPrice.Width = 86;
            // 
            // fieldExtPriceAfterDiscount
            // 
            this.fieldExtPriceAfterDiscount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtPriceAfterDiscount.AreaIndex = 2;
            this.fieldExtPriceAfterDiscount.FieldName = "ExtPriceAfterDiscount";
            this.fieldExtPriceAfterDiscount.MinWidth = 17;
            this.fieldExtPriceAfterDiscount.Name = "fieldExtPriceAfterDiscount";
            this.fieldExtPriceAfterDiscount.Options.AllowEdit = false;
            this.fieldExtPriceAfterDiscount.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fieldExtPriceAfterDiscount.Visible = false;
            this.fieldExtPriceAfterDiscount.Width = 86;
            // 
            // fieldCustomerName
            // 
            this.fieldCustomerName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerName.AreaIndex = 3;
            this.fieldCustomerName.FieldName = "CustomerName";
            this.fieldCustomerName.MinWidth = 17;
            this.fieldCustomerName.Name = "fieldCustomerName";
            this.fieldCustomerName.Options.AllowEdit = false;
            this.fieldCustomerName.Width = 86;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.layoutWidget1);
            this.stackPanel1.Controls.Add(this.groupDateRange);
            this.stackPanel1.Controls.Add(this.panelControl1);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(680, 2);
            this.stackPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.stackPanel1.MinimumSize = new System.Drawing.Size(131, 38);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(210, 433);
            this.stackPanel1.TabIndex = 0;
            // 
            // layoutWidget1
            // 
            this.layoutWidget1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutWidget1.Location = new System.Drawing.Point(6, 2);
            this.layoutWidget1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutWidget1.MinimumSize = new System.Drawing.Size(140, 38);
            this.layoutWidget1.Name = "layoutWidget1";
            this.layoutWidget1.Size = new System.Drawing.Size(198, 72);
            this.layoutWidget1.TabIndex = 10;
            // 
            // groupDateRange
            // 
            this.groupDateRange.Controls.Add(this.tablePanel2);
            this.groupDateRange.Location = new System.Drawing.Point(6, 78);
            this.groupDateRange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupDateRange.Name = "groupDateRange";
            this.groupDateRange.Size = new System.Drawing.Size(198, 74);
            this.groupDateRange.TabIndex = 18;
            this.groupDateRange.Text = "Date Range";
            // 
            // tablePanel2
            // 
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 16.74F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 43.26F)});
            this.tablePanel2.Controls.Add(this.dateEnd);
            this.tablePanel2.Controls.Add(this.dateStart);
            this.tablePanel2.Controls.Add(this.labelControl3);
            this.tablePanel2.Controls.Add(this.labelControl4);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(2, 23);
            this.tablePanel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel2.Size = new System.Drawing.Size(194, 49);
            this.tablePanel2.TabIndex = 1;
            // 
            // dateEnd
            // 
            this.tablePanel2.SetColumn(this.dateEnd, 1);
            this.dateEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new System.Drawing.Point(33, 26);
            this.dateEnd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel2.SetRow(this.dateEnd, 1);
            this.dateEnd.Size = new System.Drawing.Size(158, 20);
            this.dateEnd.TabIndex = 3;
            // 
            // dateStart
            // 
            this.tablePanel2.SetColumn(this.dateStart, 1);
            this.dateStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateStart.EditValue = null;
            this.dateStart.Location = new System.Drawing.Point(33, 2);
            this.dateStart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateStart.Name = "dateStart";
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.dateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel2.SetRow(this.dateStart, 0);
            this.dateStart.Size = new System.Drawing.Size(158, 20);
            this.dateStart.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.tablePanel2.SetColumn(this.labelControl3, 0);
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(3, 26);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel2.SetRow(this.labelControl3, 1);
            this.labelControl3.Size = new System.Drawing.Size(24, 21);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "End";
            // 
            // labelControl4
            // 
            this.tablePanel2.SetColumn(this.labelControl4, 0);
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(3, 2);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel2.SetRow(this.labelControl4, 0);
            this.labelControl4.Size = new System.Drawing.Size(24, 20);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Start";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnExportToCSV);
            this.panelControl1.Controls.Add(this.btnRefreshData);
            this.panelControl1.Controls.Add(this.btnShowFieldList);
            this.panelControl1.Controls.Add(this.btnPrintGrid);
            this.panelControl1.Location = new System.Drawing.Point(4, 156);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(202, 48);
            this.panelControl1.TabIndex = 15;
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnExportToCSV.Appearance.Options.UseBackColor = true;
            this.btnExportToCSV.Location = new System.Drawing.Point(106, 26);
            this.btnExportToCSV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(92, 18);
            this.btnExportToCSV.TabIndex = 13;
            this.btnExportToCSV.Text = "Export to CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRefreshData.Appearance.Options.UseBackColor = true;
            this.btnRefreshData.Location = new System.Drawing.Point(4, 4);
            this.btnRefreshData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.Size = new System.Drawing.Size(97, 18);
            this.btnRefreshData.TabIndex = 1;
            this.btnRefreshData.Text = "Refresh Data";
            this.btnRefreshData.Click += new System.EventHandler(this.btnRefreshData_Click);
            // 
            // btnShowFieldList
            // 
            this.btnShowFieldList.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnShowFieldList.Appearance.Options.UseBackColor = true;
            this.btnShowFieldList.Location = new System.Drawing.Point(4, 26);
            this.btnShowFieldList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnShowFieldList.Name = "btnShowFieldList";
            this.btnShowFieldList.Size = new System.Drawing.Size(97, 18);
            this.btnShowFieldList.TabIndex = 12;
            this.btnShowFieldList.Text = "Show Field List";
            this.btnShowFieldList.Click += new System.EventHandler(this.btnShowFieldList_Click);
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintGrid.Appearance.Options.UseBackColor = true;
            this.btnPrintGrid.Location = new System.Drawing.Point(106, 4);
            this.btnPrintGrid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(92, 18);
            this.btnPrintGrid.TabIndex = 11;
            this.btnPrintGrid.Text = "Print Grid";
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Please wait";
            this.progressPanel1.Description = "Fetching Report Data";
            this.progressPanel1.Location = new System.Drawing.Point(4, 209);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(201, 33);
            this.progressPanel1.TabIndex = 6;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwFetchData
            // 
            this.bgwFetchData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchData_DoWork);
            this.bgwFetchData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchData_RunWorkerCompleted);
            // 
            // bsFieldNames
            // 
            this.bsFieldNames.DataSource = typeof(EntityServices.ViewModels.FieldNamesViewModel);
            // 
            // SalesArchiveReportsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 437);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SalesArchiveReportsForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SalesArchiveReportsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Archive Report Form";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DailySalesReportsForm_FormClosing);
            this.Load += new System.EventHandler(this.DailySalesReportsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotReportInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDataList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupDateRange)).EndInit();
            this.groupDateRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsFieldNames)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotReportInventory;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Widgets.LayoutWidget layoutWidget1;
        private RT_CoreUi.Controls.SimpleButton_Question btnRefreshData;
        private RT_CoreUi.Controls.SimpleButton_Question btnPrintGrid;
        private RT_CoreUi.Controls.SimpleButton_Question btnShowFieldList;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.ComponentModel.BackgroundWorker bgwFetchData;
        private System.Windows.Forms.BindingSource bsDataList;
        private System.Windows.Forms.BindingSource bsFieldNames;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private RT_CoreUi.Controls.SimpleButton_Question btnExportToCSV;
        private DevExpress.XtraEditors.GroupControl groupDateRange;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCashier;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCategory;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerFirstName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerId;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerLastName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDepartment;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDiscountApplied;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInternalNotes;
        private DevExpress.XtraPivotGrid.PivotGridField fieldIsTaxable;
        private DevExpress.XtraPivotGrid.PivotGridField fieldIsWholesale;
        private DevExpress.XtraPivotGrid.PivotGridField fieldNotes;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPriceAfterDiscount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiptNum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReturnReason;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSku;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSkuExtended;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreNumber;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubCategory;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTax;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionType;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUdf1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUdf2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUdf3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUdf4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUdf5;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUdf6;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtPriceAfterDiscount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerName;
    }
}
