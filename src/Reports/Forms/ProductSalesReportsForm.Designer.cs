using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Transactions;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraPrintingLinks;
using RT_CoreUi.Widgets;
using System.Device.Location;
using CsvHelper;
using CsvHelper.Configuration;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using RT_CoreUi;
using RT_CoreUi.Forms;
using RT_CoreUi.Widgets;
using RT_Shopify_Integration;


namespace HeadOffice2_5.Reports.Forms
{
    public partial class ProductSalesReportsForm : XtraForm
    {
        /// <summary>
        /// Several pivot fields bind the same column: EndDate is grouped by day, weekday, month,
        /// year and hour, and TransactionNumber is a distinct count. Store credit, margin and
        /// markup percentages use Custom summaries, so CustomSummary must supply them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductSalesReportsForm));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.pivotReportInventory = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.bsDataList = new System.Windows.Forms.BindingSource(this.components);
            this.fieldBrand = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldColor = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustEmail = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustFax = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustFirstName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustLastName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustMobile = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerCompany = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerStoreCredit = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustPhone = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDepartment = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustTaxExempt = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDiscountAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDisplayName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEmpFirstName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEmpLastName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEmpUsername = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEndDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldIsTaxable = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLastCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMargin = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMarginPerc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMsrp = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldNotes = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOrigPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductUdf1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductUdf2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductUdf3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductUdf4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductUdf5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductUdf6 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSkuExtended = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTax = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUnitPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTransactionNumber = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTransactionStatus = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTransactionType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWorkstationName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEndDate1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEndDate2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEndDate3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEndDate4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUnitPrice1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOrigPrice1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDiscountAmount1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCost1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEndDate5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustId = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustAddress1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustAddress2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustCity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustCityStateZip = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustCountry = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustFullName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustState = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustZip = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreAddress1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreAddress2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreCity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreState = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreZip = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStateTaxAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCountyTaxAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCityTaxAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldFoodTaxAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSpecialTaxAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTobaccoTaxAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReturnType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPromotionName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTransactionAge = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTransactionNumber1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReturnReason = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPrimaryVendor = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStyleDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerCreateDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSku = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCashier = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLastRcvd = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLastSold = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWholesaleTaxAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPrimaryVendorItemNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMarkupPerc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalWithTax = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTax1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMfgPartNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductStatusName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.layoutWidget1 = new RT_CoreUi.Widgets.LayoutWidget();
            this.groupDateRange = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lookupFilterBy = new DevExpress.XtraEditors.LookUpEdit();
            this.bsFilterByNames = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkTopShowOthers = new DevExpress.XtraEditors.CheckEdit();
            this.lookupTopFieldName = new DevExpress.XtraEditors.LookUpEdit();
            this.bsFieldNames = new System.Windows.Forms.BindingSource(this.components);
            this.spinTopCount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSendEmails = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnMarketingSMS = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnExportToFile = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnPrintAvery5160Labels = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnRefreshData = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnExportCustomersCSV = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnSendToMailChimp = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnShowFieldList = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnPrintGrid = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwFetchData = new System.ComponentModel.BackgroundWorker();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupFilterBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFilterByNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopShowOthers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupTopFieldName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFieldNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTopCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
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
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1042, 571);
            this.tablePanel1.TabIndex = 2;
            // 
            // pivotReportInventory
            // 
            this.tablePanel1.SetColumn(this.pivotReportInventory, 0);
            this.pivotReportInventory.DataSource = this.bsDataList;
            this.pivotReportInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotReportInventory.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldBrand,
            this.fieldCategory,
            this.fieldColor,
            this.fieldCost,
            this.fieldCustEmail,
            this.fieldCustFax,
            this.fieldCustFirstName,
            this.fieldCustLastName,
            this.fieldCustMobile,
            this.fieldCustomerCompany,
            this.fieldCustomerStoreCredit,
            this.fieldCustPhone,
            this.fieldDepartment,
            this.fieldDescription,
            this.fieldDescription2,
            this.fieldDescription3,
            this.fieldDescription4,
            this.fieldCustTaxExempt,
            this.fieldDiscountAmount,
            this.fieldDisplayName,
            this.fieldEmpFirstName,
            this.fieldEmpLastName,
            this.fieldEmpUsername,
            this.fieldEndDate,
            this.fieldIsTaxable,
            this.fieldLastCost,
            this.fieldMargin,
            this.fieldMarginPerc,
            this.fieldMsrp,
            this.fieldNotes,
            this.fieldOrigPrice,
            this.fieldProductUdf1,
            this.fieldProductUdf2,
            this.fieldProductUdf3,
            this.fieldProductUdf4,
            this.fieldProductUdf5,
            this.fieldProductUdf6,
            this.fieldQuantity,
            this.fieldSize1,
            this.fieldSize2,
            this.fieldSkuExtended,
            this.fieldTax,
            this.fieldUnitPrice,
            this.fieldTransactionNumber,
            this.fieldTransactionStatus,
            this.fieldTransactionType,
            this.fieldWorkstationName,
            this.fieldEndDate1,
            this.fieldEndDate2,
            this.fieldEndDate3,
            this.fieldEndDate4,
            this.fieldUnitPrice1,
            this.fieldOrigPrice1,
            this.fieldDiscountAmount1,
            this.fieldCost1,
            this.fieldEndDate5,
            this.fieldCustId,
            this.fieldCustAddress1,
            this.fieldCustAddress2,
            this.fieldCustCity,
            this.fieldCustCityStateZip,
            this.fieldCustCountry,
            this.fieldCustFullName,
            this.fieldCustState,
            this.fieldCustZip,
            this.fieldStoreAddress1,
            this.fieldStoreAddress2,
            this.fieldStoreCity,
            this.fieldStoreState,
            this.fieldStoreZip,
            this.fieldStateTaxAmount,
            this.fieldCountyTaxAmount,
            this.fieldCityTaxAmount,
            this.fieldFoodTaxAmount,
            this.fieldSpecialTaxAmount,
            this.fieldTobaccoTaxAmount,
            this.fieldReturnType,
            this.fieldPromotionName,
            this.fieldTransactionAge,
            this.fieldTransactionNumber1,
            this.fieldReturnReason,
            this.fieldSubCategory,
            this.fieldPrimaryVendor,
            this.fieldStyleDescription,
            this.fieldCustomerCreateDate,
            this.fieldSku,
            this.fieldCashier,
            this.fieldLastRcvd,
            this.fieldLastSold,
            this.fieldWholesaleTaxAmount,
            this.fieldPrimaryVendorItemNum,
            this.fieldMarkupPerc,
            this.fieldTotalWithTax,
            this.fieldTax1,
            this.fieldMfgPartNum,
            this.fieldProductStatusName});
            this.pivotReportInventory.Location = new System.Drawing.Point(3, 3);
            this.pivotReportInventory.Name = "pivotReportInventory";
            this.pivotReportInventory.OptionsBehavior.HorizontalScrolling = DevExpress.XtraPivotGrid.PivotGridScrolling.Control;
            this.tablePanel1.SetRow(this.pivotReportInventory, 0);
            this.pivotReportInventory.Size = new System.Drawing.Size(756, 565);
            this.pivotReportInventory.TabIndex = 1;
            this.pivotReportInventory.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotReportInventory_CustomSummary);
            this.pivotReportInventory.CustomFieldSort += new DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventHandler(this.pivotReportInventory_CustomFieldSort);
            this.pivotReportInventory.FieldAreaChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotReportInventory_FieldAreaChanged);
            this.pivotReportInventory.FieldWidthChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotReportInventory_FieldWidthChanged);
            this.pivotReportInventory.FieldVisibleChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotReportInventory_FieldVisibleChanged);
            this.pivotReportInventory.FieldAreaIndexChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotReportInventory_FieldAreaIndexChanged);
            this.pivotReportInventory.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pivotReportInventory_FieldValueDisplayText);
            this.pivotReportInventory.CustomAppearance += new DevExpress.XtraPivotGrid.PivotCustomAppearanceEventHandler(this.pivotReportInventory_CustomAppearance);
            // 
            // bsDataList
            // 
            this.bsDataList.DataSource = typeof(EntityServices.ViewModels.viewProductSalesViewModel);
            // 
            // fieldBrand
            // 
            this.fieldBrand.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldBrand.AreaIndex = 0;
            this.fieldBrand.FieldName = "Brand";
            this.fieldBrand.Name = "fieldBrand";
            this.fieldBrand.Options.AllowEdit = false;
            this.fieldBrand.Visible = false;
            // 
            // fieldCategory
            // 
            this.fieldCategory.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCategory.AreaIndex = 0;
            this.fieldCategory.FieldName = "Category";
            this.fieldCategory.Name = "fieldCategory";
            this.fieldCategory.Options.AllowEdit = false;
            this.fieldCategory.Visible = false;
            // 
            // fieldColor
            // 
            this.fieldColor.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldColor.AreaIndex = 0;
            this.fieldColor.FieldName = "Color";
            this.fieldColor.Name = "fieldColor";
            this.fieldColor.Options.AllowEdit = false;
            this.fieldColor.Visible = false;
            // 
            // fieldCost
            // 
            this.fieldCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCost.AreaIndex = 0;
            this.fieldCost.FieldName = "Cost";
            this.fieldCost.Name = "fieldCost";
            this.fieldCost.Options.AllowEdit = false;
            this.fieldCost.Visible = false;
            // 
            // fieldCustEmail
            // 
            this.fieldCustEmail.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustEmail.AreaIndex = 0;
            this.fieldCustEmail.FieldName = "CustEmail";
            this.fieldCustEmail.Name = "fieldCustEmail";
            this.fieldCustEmail.Options.AllowEdit = false;
            this.fieldCustEmail.Visible = false;
            // 
            // fieldCustFax
            // 
            this.fieldCustFax.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustFax.AreaIndex = 0;
            this.fieldCustFax.FieldName = "CustFax";
            this.fieldCustFax.Name = "fieldCustFax";
            this.fieldCustFax.Options.AllowEdit = false;
            this.fieldCustFax.Visible = false;
            // 
            // fieldCustFirstName
            // 
            this.fieldCustFirstName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustFirstName.AreaIndex = 0;
            this.fieldCustFirstName.FieldName = "CustFirstName";
            this.fieldCustFirstName.Name = "fieldCustFirstName";
            this.fieldCustFirstName.Options.AllowEdit = false;
            this.fieldCustFirstName.Visible = false;
            // 
            // fieldCustLastName
            // 
            this.fieldCustLastName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustLastName.AreaIndex = 0;
            this.fieldCustLastName.FieldName = "CustLastName";
            this.fieldCustLastName.Name = "fieldCustLastName";
            this.fieldCustLastName.Options.AllowEdit = false;
            this.fieldCustLastName.Visible = false;
            // 
            // fieldCustMobile
            // 
            this.fieldCustMobile.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustMobile.AreaIndex = 0;
            this.fieldCustMobile.FieldName = "CustMobile";
            this.fieldCustMobile.Name = "fieldCustMobile";
            this.fieldCustMobile.Options.AllowEdit = false;
            this.fieldCustMobile.Visible = false;
            // 
            // fieldCustomerCompany
            // 
            this.fieldCustomerCompany.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustomerCompany.AreaIndex = 0;
            this.fieldCustomerCompany.Caption = "Cust Company";
            this.fieldCustomerCompany.FieldName = "CustomerCompany";
            this.fieldCustomerCompany.Name = "fieldCustomerCompany";
            this.fieldCustomerCompany.Options.AllowEdit = false;
            this.fieldCustomerCompany.Visible = false;
            // 
            // fieldCustomerStoreCredit
            // 
            this.fieldCustomerStoreCredit.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustomerStoreCredit.AreaIndex = 0;
            this.fieldCustomerStoreCredit.Caption = "Cust Store Credit";
            this.fieldCustomerStoreCredit.FieldName = "CustomerStoreCredit";
            this.fieldCustomerStoreCredit.Name = "fieldCustomerStoreCredit";
            this.fieldCustomerStoreCredit.Options.AllowEdit = false;
            this.fieldCustomerStoreCredit.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldCustomerStoreCredit.Visible = false;
            // 
            // fieldCustPhone
            // 
            this.fieldCustPhone.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustPhone.AreaIndex = 0;
            this.fieldCustPhone.FieldName = "CustPhone";
            this.fieldCustPhone.Name = "fieldCustPhone";
            this.fieldCustPhone.Options.AllowEdit = false;
            this.fieldCustPhone.Visible = false;
            // 
            // fieldDepartment
            // 
            this.fieldDepartment.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDepartment.AreaIndex = 0;
            this.fieldDepartment.FieldName = "Department";
            this.fieldDepartment.Name = "fieldDepartment";
            this.fieldDepartment.Options.AllowEdit = false;
            this.fieldDepartment.Visible = false;
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription.AreaIndex = 0;
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            this.fieldDescription.Options.AllowEdit = false;
            this.fieldDescription.Visible = false;
            // 
            // fieldDescription2
            // 
            this.fieldDescription2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription2.AreaIndex = 0;
            this.fieldDescription2.FieldName = "Description2";
            this.fieldDescription2.Name = "fieldDescription2";
            this.fieldDescription2.Options.AllowEdit = false;
            this.fieldDescription2.Visible = false;
            // 
            // fieldDescription3
            // 
            this.fieldDescription3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription3.AreaIndex = 0;
            this.fieldDescription3.FieldName = "Description3";
            this.fieldDescription3.Name = "fieldDescription3";
            this.fieldDescription3.Options.AllowEdit = false;
            this.fieldDescription3.Visible = false;
            // 
            // fieldDescription4
            // 
            this.fieldDescription4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription4.AreaIndex = 0;
            this.fieldDescription4.FieldName = "Description4";
            this.fieldDescription4.Name = "fieldDescription4";
            this.fieldDescription4.Options.AllowEdit = false;
            this.fieldDescription4.Visible = false;
            // 
            // fieldCustTaxExempt
            // 
            this.fieldCustTaxExempt.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea;
            this.fieldCustTaxExempt.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustTaxExempt.AreaIndex = 1;
            this.fieldCustTaxExempt.FieldName = "CustTaxExempt";
            this.fieldCustTaxExempt.Name = "fieldCustTaxExempt";
            this.fieldCustTaxExempt.Options.AllowEdit = false;
            this.fieldCustTaxExempt.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fieldCustTaxExempt.Visible = false;
            // 
            // fieldDiscountAmount
            // 
            this.fieldDiscountAmount.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDiscountAmount.AreaIndex = 0;
            this.fieldDiscountAmount.FieldName = "DiscountAmount";
            this.fieldDiscountAmount.Name = "fieldDiscountAmount";
            this.fieldDiscountAmount.Options.AllowEdit = false;
            this.fieldDiscountAmount.Visible = false;
            // 
            // fieldDisplayName
            // 
            this.fieldDisplayName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDisplayName.AreaIndex = 0;
            this.fieldDisplayName.Caption = "Store Name";
            this.fieldDisplayName.FieldName = "DisplayName";
            this.fieldDisplayName.Name = "fieldDisplayName";
            this.fieldDisplayName.Options.AllowEdit = false;
            // 
            // fieldEmpFirstName
            // 
            this.fieldEmpFirstName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEmpFirstName.AreaIndex = 0;
            this.fieldEmpFirstName.FieldName = "EmpFirstName";
            this.fieldEmpFirstName.Name = "fieldEmpFirstName";
            this.fieldEmpFirstName.Options.AllowEdit = false;
            this.fieldEmpFirstName.Visible = false;
            // 
            // fieldEmpLastName
            // 
            this.fieldEmpLastName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEmpLastName.AreaIndex = 0;
            this.fieldEmpLastName.FieldName = "EmpLastName";
            this.fieldEmpLastName.Name = "fieldEmpLastName";
            this.fieldEmpLastName.Options.AllowEdit = false;
            this.fieldEmpLastName.Visible = false;
            // 
            // fieldEmpUsername
            // 
            this.fieldEmpUsername.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEmpUsername.AreaIndex = 0;
            this.fieldEmpUsername.FieldName = "EmpUsername";
            this.fieldEmpUsername.Name = "fieldEmpUsername";
            this.fieldEmpUsername.Options.AllowEdit = false;
            this.fieldEmpUsername.Visible = false;
            // 
            // fieldEndDate
            // 
            this.fieldEndDate.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEndDate.AreaIndex = 0;
            this.fieldEndDate.Caption = "Sale Date";
            this.fieldEndDate.CellFormat.FormatString = "G";
            this.fieldEndDate.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldEndDate.FieldName = "EndDate";
            this.fieldEndDate.Name = "fieldEndDate";
            this.fieldEndDate.Options.AllowEdit = false;
            this.fieldEndDate.TotalCellFormat.FormatString = "G";
            this.fieldEndDate.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldEndDate.Visible = false;
            // 
            // fieldIsTaxable
            // 
            this.fieldIsTaxable.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldIsTaxable.AreaIndex = 0;
            this.fieldIsTaxable.FieldName = "IsTaxable";
            this.fieldIsTaxable.Name = "fieldIsTaxable";
            this.fieldIsTaxable.Options.AllowEdit = false;
            this.fieldIsTaxable.Visible = false;
            // 
            // fieldLastCost
            // 
            this.fieldLastCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldLastCost.AreaIndex = 0;
            this.fieldLastCost.FieldName = "LastCost";
            this.fieldLastCost.Name = "fieldLastCost";
            this.fieldLastCost.Options.AllowEdit = false;
            this.fieldLastCost.Visible = false;
            // 
            // fieldMargin
            // 
            this.fieldMargin.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMargin.AreaIndex = 0;
            this.fieldMargin.Caption = "Margin";
            this.fieldMargin.FieldName = "LineItemMargin";
            this.fieldMargin.Name = "fieldMargin";
            this.fieldMargin.Options.AllowEdit = false;
            this.fieldMargin.Visible = false;
            // 
            // fieldMarginPerc
            // 
            this.fieldMarginPerc.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMarginPerc.AreaIndex = 0;
            this.fieldMarginPerc.CellFormat.FormatString = "P";
            this.fieldMarginPerc.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMarginPerc.FieldName = "MarginPerc";
            this.fieldMarginPerc.Name = "fieldMarginPerc";
            this.fieldMarginPerc.Options.AllowEdit = false;
            this.fieldMarginPerc.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldMarginPerc.Visible = false;
            // 
            // fieldMsrp
            // 
            this.fieldMsrp.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMsrp.AreaIndex = 0;
            this.fieldMsrp.FieldName = "Msrp";
            this.fieldMsrp.Name = "fieldMsrp";
            this.fieldMsrp.Options.AllowEdit = false;
            this.fieldMsrp.Visible = false;
            // 
            // fieldNotes
            // 
            this.fieldNotes.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldNotes.AreaIndex = 0;
            this.fieldNotes.FieldName = "Notes";
            this.fieldNotes.Name = "fieldNotes";
            this.fieldNotes.Options.AllowEdit = false;
            this.fieldNotes.Visible = false;
            // 
            // fieldOrigPrice
            // 
            this.fieldOrigPrice.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldOrigPrice.AreaIndex = 0;
            this.fieldOrigPrice.Caption = "Sub Total";
            this.fieldOrigPrice.FieldName = "ExtOrigPrice";
            this.fieldOrigPrice.Name = "fieldOrigPrice";
            this.fieldOrigPrice.Options.AllowEdit = false;
            this.fieldOrigPrice.Visible = false;
            // 
            // fieldProductUdf1
            // 
            this.fieldProductUdf1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldProductUdf1.AreaIndex = 0;
            this.fieldProductUdf1.FieldName = "ProductUdf1";
            this.fieldProductUdf1.Name = "fieldProductUdf1";
            this.fieldProductUdf1.Options.AllowEdit = false;
            this.fieldProductUdf1.Visible = false;
            // 
            // fieldProductUdf2
            // 
            this.fieldProductUdf2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldProductUdf2.AreaIndex = 0;
            this.fieldProductUdf2.FieldName = "ProductUdf2";
            this.fieldProductUdf2.Name = "fieldProductUdf2";
            this.fieldProductUdf2.Options.AllowEdit = false;
            this.fieldProductUdf2.Visible = false;
            // 
            // fieldProductUdf3
            // 
            this.fieldProductUdf3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldProductUdf3.AreaIndex = 0;
            this.fieldProductUdf3.FieldName = "ProductUdf3";
            this.fieldProductUdf3.Name = "fieldProductUdf3";
            this.fieldProductUdf3.Options.AllowEdit = false;
            this.fieldProductUdf3.Visible = false;
            // 
            // fieldProductUdf4
            // 
            this.fieldProductUdf4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldProductUdf4.AreaIndex = 0;
            this.fieldProductUdf4.FieldName = "ProductUdf4";
            this.fieldProductUdf4.Name = "fieldProductUdf4";
            this.fieldProductUdf4.Options.AllowEdit = false;
            this.fieldProductUdf4.Visible = false;
            // 
            // fieldProductUdf5
            // 
            this.fieldProductUdf5.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldProductUdf5.AreaIndex = 0;
            this.fieldProductUdf5.FieldName = "ProductUdf5";
            this.fieldProductUdf5.Name = "fieldProductUdf5";
            this.fieldProductUdf5.Options.AllowEdit = false;
            this.fieldProductUdf5.Visible = false;
            // 
            // fieldProductUdf6
            // 
            this.fieldProductUdf6.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldProductUdf6.AreaIndex = 0;
            this.fieldProductUdf6.FieldName = "ProductUdf6";
            this.fieldProductUdf6.Name = "fieldProductUdf6";
            this.fieldProductUdf6.Options.AllowEdit = false;
            this.fieldProductUdf6.Visible = false;
            // 
            // fieldQuantity
            // 
            this.fieldQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantity.AreaIndex = 0;
            this.fieldQuantity.Caption = "Quantity";
            this.fieldQuantity.CellFormat.FormatString = "0.##";
            this.fieldQuantity.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQuantity.FieldName = "SoldQty";
            this.fieldQuantity.Name = "fieldQuantity";
            this.fieldQuantity.Options.AllowEdit = false;
            // 
            // fieldSize1
            // 
            this.fieldSize1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSize1.AreaIndex = 0;
            this.fieldSize1.FieldName = "Size1";
            this.fieldSize1.Name = "fieldSize1";
            this.fieldSize1.Options.AllowEdit = false;
            this.fieldSize1.Visible = false;
            // 
            // fieldSize2
            // 
            this.fieldSize2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSize2.AreaIndex = 0;
            this.fieldSize2.FieldName = "Size2";
            this.fieldSize2.Name = "fieldSize2";
            this.fieldSize2.Options.AllowEdit = false;
            this.fieldSize2.Visible = false;
            // 
            // fieldSkuExtended
            // 
            this.fieldSkuExtended.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSkuExtended.AreaIndex = 1;
            this.fieldSkuExtended.FieldName = "SkuExtended";
            this.fieldSkuExtended.Name = "fieldSkuExtended";
            this.fieldSkuExtended.Options.AllowEdit = false;
            // 
            // fieldTax
            // 
            this.fieldTax.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTax.AreaIndex = 0;
            this.fieldTax.FieldName = "Tax";
            this.fieldTax.Name = "fieldTax";
            this.fieldTax.Options.AllowEdit = false;
            this.fieldTax.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldTax.Visible = false;
            // 
            // fieldUnitPrice
            // 
            this.fieldUnitPrice.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUnitPrice.AreaIndex = 0;
            this.fieldUnitPrice.Caption = "Total After Discount";
            this.fieldUnitPrice.FieldName = "TotalLineItemPrice";
            this.fieldUnitPrice.Name = "fieldUnitPrice";
            this.fieldUnitPrice.Options.AllowEdit = false;
            this.fieldUnitPrice.Visible = false;
            // 
            // fieldTransactionNumber
            // 
            this.fieldTransactionNumber.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTransactionNumber.AreaIndex = 0;
            this.fieldTransactionNumber.FieldName = "TransactionNumber";
            this.fieldTransactionNumber.Name = "fieldTransactionNumber";
            this.fieldTransactionNumber.Options.AllowEdit = false;
            this.fieldTransactionNumber.Visible = false;
            // 
            // fieldTransactionStatus
            // 
            this.fieldTransactionStatus.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTransactionStatus.AreaIndex = 0;
            this.fieldTransactionStatus.FieldName = "TransactionStatus";
            this.fieldTransactionStatus.Name = "fieldTransactionStatus";
            this.fieldTransactionStatus.Options.AllowEdit = false;
            this.fieldTransactionStatus.Visible = false;
            // 
            // fieldTransactionType
            // 
            this.fieldTransactionType.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTransactionType.AreaIndex = 0;
            this.fieldTransactionType.FieldName = "TransactionType";
            this.fieldTransactionType.Name = "fieldTransactionType";
            this.fieldTransactionType.Options.AllowEdit = false;
            this.fieldTransactionType.Visible = false;
            // 
            // fieldWorkstationName
            // 
            this.fieldWorkstationName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldWorkstationName.AreaIndex = 0;
            this.fieldWorkstationName.FieldName = "WorkstationName";
            this.fieldWorkstationName.Name = "fieldWorkstationName";
            this.fieldWorkstationName.Options.AllowEdit = false;
            this.fieldWorkstationName.Visible = false;
            // 
            // fieldEndDate1
            // 
            this.fieldEndDate1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEndDate1.AreaIndex = 1;
            this.fieldEndDate1.Caption = "Sale Day";
            this.fieldEndDate1.FieldName = "EndDate";
            this.fieldEndDate1.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDay;
            this.fieldEndDate1.Name = "fieldEndDate1";
            this.fieldEndDate1.Options.AllowEdit = false;
            this.fieldEndDate1.UnboundFieldName = "fieldEndDate1";
            this.fieldEndDate1.UseNativeFormat = DevExpress.Utils.DefaultBoolean.True;
            this.fieldEndDate1.Visible = false;
            // 
            // fieldEndDate2
            // 
            this.fieldEndDate2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEndDate2.AreaIndex = 1;
            this.fieldEndDate2.Caption = "Sale Day Of Week";
            this.fieldEndDate2.FieldName = "EndDate";
            this.fieldEndDate2.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDayOfWeek;
            this.fieldEndDate2.Name = "fieldEndDate2";
            this.fieldEndDate2.Options.AllowEdit = false;
            this.fieldEndDate2.UnboundFieldName = "fieldEndDate2";
            this.fieldEndDate2.UseNativeFormat = DevExpress.Utils.DefaultBoolean.True;
            this.fieldEndDate2.Visible = false;
            // 
            // fieldEndDate3
            // 
            this.fieldEndDate3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEndDate3.AreaIndex = 1;
            this.fieldEndDate3.Caption = "Sale Month";
            this.fieldEndDate3.FieldName = "EndDate";
            this.fieldEndDate3.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
            this.fieldEndDate3.Name = "fieldEndDate3";
            this.fieldEndDate3.Options.AllowEdit = false;
            this.fieldEndDate3.UnboundFieldName = "fieldEndDate3";
            this.fieldEndDate3.UseNativeFormat = DevExpress.Utils.DefaultBoolean.True;
            this.fieldEndDate3.Visible = false;
            // 
            // fieldEndDate4
            // 
            this.fieldEndDate4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEndDate4.AreaIndex = 1;
            this.fieldEndDate4.Caption = "Sale Year";
            this.fieldEndDate4.FieldName = "EndDate";
            this.fieldEndDate4.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.fieldEndDate4.Name = "fieldEndDate4";
            this.fieldEndDate4.Options.AllowEdit = false;
            this.fieldEndDate4.UnboundFieldName = "fieldEndDate4";
            this.fieldEndDate4.UseNativeFormat = DevExpress.Utils.DefaultBoolean.True;
            this.fieldEndDate4.Visible = false;
            // 
            // fieldUnitPrice1
            // 
            this.fieldUnitPrice1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUnitPrice1.AreaIndex = 1;
            this.fieldUnitPrice1.Caption = "Avg Unit Price";
            this.fieldUnitPrice1.FieldName = "UnitPrice";
            this.fieldUnitPrice1.Name = "fieldUnitPrice1";
            this.fieldUnitPrice1.Options.AllowEdit = false;
            this.fieldUnitPrice1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.fieldUnitPrice1.Visible = false;
            // 
            // fieldOrigPrice1
            // 
            this.fieldOrigPrice1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldOrigPrice1.AreaIndex = 1;
            this.fieldOrigPrice1.Caption = "Avg Orig Price";
            this.fieldOrigPrice1.FieldName = "OrigPrice";
            this.fieldOrigPrice1.Name = "fieldOrigPrice1";
            this.fieldOrigPrice1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.fieldOrigPrice1.Visible = false;
            // 
            // fieldDiscountAmount1
            // 
            this.fieldDiscountAmount1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDiscountAmount1.AreaIndex = 1;
            this.fieldDiscountAmount1.Caption = "Avg Discount Amount";
            this.fieldDiscountAmount1.FieldName = "DiscountAmount";
            this.fieldDiscountAmount1.Name = "fieldDiscountAmount1";
            this.fieldDiscountAmount1.Options.AllowEdit = false;
            this.fieldDiscountAmount1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.fieldDiscountAmount1.Visible = false;
            // 
            // fieldCost1
            // 
            this.fieldCost1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCost1.AreaIndex = 1;
            this.fieldCost1.Caption = "Avg Cost";
            this.fieldCost1.FieldName = "Cost";
            this.fieldCost1.Name = "fieldCost1";
            this.fieldCost1.Options.AllowEdit = false;
            this.fieldCost1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.fieldCost1.Visible = false;
            // 
            // fieldEndDate5
            // 
            this.fieldEndDate5.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEndDate5.AreaIndex = 1;
            this.fieldEndDate5.Caption = "Sale Hour";
            this.fieldEndDate5.CellFormat.FormatString = "HH:mm";
            this.fieldEndDate5.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldEndDate5.FieldName = "EndDate";
            this.fieldEndDate5.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.Hour;
            this.fieldEndDate5.Name = "fieldEndDate5";
            this.fieldEndDate5.Options.AllowEdit = false;
            this.fieldEndDate5.UnboundFieldName = "fieldEndDate5";
            this.fieldEndDate5.Visible = false;
            // 
            // fieldCustId
            // 
            this.fieldCustId.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustId.AreaIndex = 1;
            this.fieldCustId.FieldName = "CustId";
            this.fieldCustId.Name = "fieldCustId";
            this.fieldCustId.Options.AllowEdit = false;
            this.fieldCustId.Visible = false;
            // 
            // fieldCustAddress1
            // 
            this.fieldCustAddress1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustAddress1.AreaIndex = 1;
            this.fieldCustAddress1.FieldName = "CustAddress1";
            this.fieldCustAddress1.Name = "fieldCustAddress1";
            this.fieldCustAddress1.Options.AllowEdit = false;
            this.fieldCustAddress1.Visible = false;
            // 
            // fieldCustAddress2
            // 
            this.fieldCustAddress2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustAddress2.AreaIndex = 1;
            this.fieldCustAddress2.FieldName = "CustAddress2";
            this.fieldCustAddress2.Name = "fieldCustAddress2";
            this.fieldCustAddress2.Options.AllowEdit = false;
            this.fieldCustAddress2.Visible = false;
            // 
            // fieldCustCity
            // 
            this.fieldCustCity.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustCity.AreaIndex = 1;
            this.fieldCustCity.FieldName = "CustCity";
            this.fieldCustCity.Name = "fieldCustCity";
            this.fieldCustCity.Options.AllowEdit = false;
            this.fieldCustCity.Visible = false;
            // 
            // fieldCustCityStateZip
            // 
            this.fieldCustCityStateZip.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustCityStateZip.AreaIndex = 1;
            this.fieldCustCityStateZip.FieldName = "CustCityStateZip";
            this.fieldCustCityStateZip.Name = "fieldCustCityStateZip";
            this.fieldCustCityStateZip.Options.AllowEdit = false;
            this.fieldCustCityStateZip.Visible = false;
            // 
            // fieldCustCountry
            // 
            this.fieldCustCountry.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustCountry.AreaIndex = 1;
            this.fieldCustCountry.FieldName = "CustCountry";
            this.fieldCustCountry.Name = "fieldCustCountry";
            this.fieldCustCountry.Options.AllowEdit = false;
            this.fieldCustCountry.Visible = false;
            // 
            // fieldCustFullName
            // 
            this.fieldCustFullName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustFullName.AreaIndex = 1;
            this.fieldCustFullName.FieldName = "CustFullName";
            this.fieldCustFullName.Name = "fieldCustFullName";
            this.fieldCustFullName.Options.AllowEdit = false;
            this.fieldCustFullName.Visible = false;
            // 
            // fieldCustState
            // 
            this.fieldCustState.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustState.AreaIndex = 1;
            this.fieldCustState.FieldName = "CustState";
            this.fieldCustState.Name = "fieldCustState";
            this.fieldCustState.Options.AllowEdit = false;
            this.fieldCustState.Visible = false;
            // 
            // fieldCustZip
            // 
            this.fieldCustZip.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustZip.AreaIndex = 1;
            this.fieldCustZip.FieldName = "CustZip";
            this.fieldCustZip.Name = "fieldCustZip";
            this.fieldCustZip.Options.AllowEdit = false;
            this.fieldCustZip.Visible = false;
            // 
            // fieldStoreAddress1
            // 
            this.fieldStoreAddress1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreAddress1.AreaIndex = 1;
            this.fieldStoreAddress1.FieldName = "StoreAddress1";
            this.fieldStoreAddress1.Name = "fieldStoreAddress1";
            this.fieldStoreAddress1.Options.AllowEdit = false;
            this.fieldStoreAddress1.Visible = false;
            // 
            // fieldStoreAddress2
            // 
            this.fieldStoreAddress2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreAddress2.AreaIndex = 1;
            this.fieldStoreAddress2.FieldName = "StoreAddress2";
            this.fieldStoreAddress2.Name = "fieldStoreAddress2";
            this.fieldStoreAddress2.Options.AllowEdit = false;
            this.fieldStoreAddress2.Visible = false;
            // 
            // fieldStoreCity
            // 
            this.fieldStoreCity.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreCity.AreaIndex = 1;
            this.fieldStoreCity.FieldName = "StoreCity";
            this.fieldStoreCity.Name = "fieldStoreCity";
            this.fieldStoreCity.Options.AllowEdit = false;
            this.fieldStoreCity.Visible = false;
            // 
            // fieldStoreState
            // 
            this.fieldStoreState.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreState.AreaIndex = 1;
            this.fieldStoreState.FieldName = "StoreState";
            this.fieldStoreState.Name = "fieldStoreState";
            this.fieldStoreState.Options.AllowEdit = false;
            this.fieldStoreState.Visible = false;
            // 
            // fieldStoreZip
            // 
            this.fieldStoreZip.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreZip.AreaIndex = 1;
            this.fieldStoreZip.FieldName = "StoreZip";
            this.fieldStoreZip.Name = "fieldStoreZip";
            this.fieldStoreZip.Options.AllowEdit = false;
            this.fieldStoreZip.Visible = false;
            // 
            // fieldStateTaxAmount
            // 
            this.fieldStateTaxAmount.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStateTaxAmount.AreaIndex = 1;
            this.fieldStateTaxAmount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldStateTaxAmount.FieldName = "StateTaxAmount";
            this.fieldStateTaxAmount.Name = "fieldStateTaxAmount";
            this.fieldStateTaxAmount.Options.AllowEdit = false;
            this.fieldStateTaxAmount.Visible = false;
            // 
            // fieldCountyTaxAmount
            // 
            this.fieldCountyTaxAmount.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCountyTaxAmount.AreaIndex = 1;
            this.fieldCountyTaxAmount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldCountyTaxAmount.FieldName = "CountyTaxAmount";
            this.fieldCountyTaxAmount.Name = "fieldCountyTaxAmount";
            this.fieldCountyTaxAmount.Options.AllowEdit = false;
            this.fieldCountyTaxAmount.Visible = false;
            // 
            // fieldCityTaxAmount
            // 
            this.fieldCityTaxAmount.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCityTaxAmount.AreaIndex = 1;
            this.fieldCityTaxAmount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldCityTaxAmount.FieldName = "CityTaxAmount";
            this.fieldCityTaxAmount.Name = "fieldCityTaxAmount";
            this.fieldCityTaxAmount.Options.AllowEdit = false;
            this.fieldCityTaxAmount.Visible = false;
            // 
            // fieldFoodTaxAmount
            // 
            this.fieldFoodTaxAmount.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldFoodTaxAmount.AreaIndex = 1;
            this.fieldFoodTaxAmount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldFoodTaxAmount.FieldName = "FoodTaxAmount";
            this.fieldFoodTaxAmount.Name = "fieldFoodTaxAmount";
            this.fieldFoodTaxAmount.Options.AllowEdit = false;
            this.fieldFoodTaxAmount.Visible = false;
            // 
            // fieldSpecialTaxAmount
            // 
            this.fieldSpecialTaxAmount.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSpecialTaxAmount.AreaIndex = 1;
            this.fieldSpecialTaxAmount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldSpecialTaxAmount.FieldName = "SpecialTaxAmount";
            this.fieldSpecialTaxAmount.Name = "fieldSpecialTaxAmount";
            this.fieldSpecialTaxAmount.Options.AllowEdit = false;
            this.fieldSpecialTaxAmount.Visible = false;
            // 
            // fieldTobaccoTaxAmount
            // 
            this.fieldTobaccoTaxAmount.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTobaccoTaxAmount.AreaIndex = 1;
            this.fieldTobaccoTaxAmount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldTobaccoTaxAmount.FieldName = "TobaccoTaxAmount";
            this.fieldTobaccoTaxAmount.Name = "fieldTobaccoTaxAmount";
            this.fieldTobaccoTaxAmount.Options.AllowEdit = false;
            this.fieldTobaccoTaxAmount.Visible = false;
            // 
            // fieldReturnType
            // 
            this.fieldReturnType.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReturnType.AreaIndex = 1;
            this.fieldReturnType.FieldName = "ReturnType";
            this.fieldReturnType.Name = "fieldReturnType";
            this.fieldReturnType.Options.AllowEdit = false;
            this.fieldReturnType.Visible = false;
            // 
            // fieldPromotionName
            // 
            this.fieldPromotionName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPromotionName.AreaIndex = 1;
            this.fieldPromotionName.FieldName = "PromotionName";
            this.fieldPromotionName.Name = "fieldPromotionName";
            this.fieldPromotionName.Options.AllowEdit = false;
            this.fieldPromotionName.Visible = false;
            // 
            // fieldTransactionAge
            // 
            this.fieldTransactionAge.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTransactionAge.AreaIndex = 1;
            this.fieldTransactionAge.FieldName = "TransactionAge";
            this.fieldTransactionAge.Name = "fieldTransactionAge";
            this.fieldTransactionAge.Options.AllowEdit = false;
            this.fieldTransactionAge.Visible = false;
            // 
            // fieldTransactionNumber1
            // 
            this.fieldTransactionNumber1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldTransactionNumber1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTransactionNumber1.AreaIndex = 0;
            this.fieldTransactionNumber1.Caption = "Transaction Count";
            this.fieldTransactionNumber1.FieldName = "TransactionNumber";
            this.fieldTransactionNumber1.Name = "fieldTransactionNumber1";
            this.fieldTransactionNumber1.Options.AllowEdit = false;
            this.fieldTransactionNumber1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.CountDistinct;
            this.fieldTransactionNumber1.Visible = false;
            // 
            // fieldReturnReason
            // 
            this.fieldReturnReason.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReturnReason.AreaIndex = 1;
            this.fieldReturnReason.FieldName = "ReturnReason";
            this.fieldReturnReason.Name = "fieldReturnReason";
            this.fieldReturnReason.Options.AllowEdit = false;
            this.fieldReturnReason.Visible = false;
            // 
            // fieldSubCategory
            // 
            this.fieldSubCategory.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSubCategory.AreaIndex = 0;
            this.fieldSubCategory.FieldName = "SubCategory";
            this.fieldSubCategory.Name = "fieldSubCategory";
            this.fieldSubCategory.Options.AllowEdit = false;
            this.fieldSubCategory.Visible = false;
            // 
            // fieldPrimaryVendor
            // 
            this.fieldPrimaryVendor.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPrimaryVendor.AreaIndex = 0;
            this.fieldPrimaryVendor.FieldName = "PrimaryVendor";
            this.fieldPrimaryVendor.Name = "fieldPrimaryVendor";
            this.fieldPrimaryVendor.Options.AllowEdit = false;
            this.fieldPrimaryVendor.Visible = false;
            // 
            // fieldStyleDescription
            // 
            this.fieldStyleDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStyleDescription.AreaIndex = 0;
            this.fieldStyleDescription.FieldName = "StyleDescription";
            this.fieldStyleDescription.Name = "fieldStyleDescription";
            this.fieldStyleDescription.Options.AllowEdit = false;
            this.fieldStyleDescription.Visible = false;
            // 
            // fieldCustomerCreateDate
            // 
            this.fieldCustomerCreateDate.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustomerCreateDate.AreaIndex = 0;
            this.fieldCustomerCreateDate.Caption = "Cust Create Date";
            this.fieldCustomerCreateDate.FieldName = "CustomerCreateDate";
            this.fieldCustomerCreateDate.Name = "fieldCustomerCreateDate";
            this.fieldCustomerCreateDate.Options.AllowEdit = false;
            this.fieldCustomerCreateDate.Visible = false;
            // 
            // fieldSku
            // 
            this.fieldSku.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSku.AreaIndex = 0;
            this.fieldSku.FieldName = "Sku";
            this.fieldSku.Name = "fieldSku";
            this.fieldSku.Options.AllowEdit = false;
            this.fieldSku.Visible = false;
            // 
            // fieldCashier
            // 
            this.fieldCashier.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCashier.AreaIndex = 0;
            this.fieldCashier.FieldName = "Cashier";
            this.fieldCashier.Name = "fieldCashier";
            this.fieldCashier.Options.AllowEdit = false;
            this.fieldCashier.Visible = false;
            // 
            // fieldLastRcvd
            // 
            this.fieldLastRcvd.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldLastRcvd.AreaIndex = 0;
            this.fieldLastRcvd.FieldName = "LastRcvd";
            this.fieldLastRcvd.Name = "fieldLastRcvd";
            this.fieldLastRcvd.Options.AllowEdit = false;
            this.fieldLastRcvd.ValueFormat.FormatString = "d";
            this.fieldLastRcvd.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldLastRcvd.Visible = false;
            // 
            // fieldLastSold
            // 
            this.fieldLastSold.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldLastSold.AreaIndex = 0;
            this.fieldLastSold.FieldName = "LastSold";
            this.fieldLastSold.Name = "fieldLastSold";
            this.fieldLastSold.Options.AllowEdit = false;
            this.fieldLastSold.ValueFormat.FormatString = "d";
            this.fieldLastSold.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldLastSold.Visible = false;
            // 
            // fieldWholesaleTaxAmount
            // 
            this.fieldWholesaleTaxAmount.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldWholesaleTaxAmount.AreaIndex = 0;
            this.fieldWholesaleTaxAmount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldWholesaleTaxAmount.FieldName = "WholesaleTaxAmount";
            this.fieldWholesaleTaxAmount.Name = "fieldWholesaleTaxAmount";
            this.fieldWholesaleTaxAmount.Options.AllowEdit = false;
            this.fieldWholesaleTaxAmount.Visible = false;
            // 
            // fieldPrimaryVendorItemNum
            // 
            this.fieldPrimaryVendorItemNum.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPrimaryVendorItemNum.AreaIndex = 0;
            this.fieldPrimaryVendorItemNum.FieldName = "PrimaryVendorItemNum";
            this.fieldPrimaryVendorItemNum.Name = "fieldPrimaryVendorItemNum";
            this.fieldPrimaryVendorItemNum.Options.AllowEdit = false;
            this.fieldPrimaryVendorItemNum.Visible = false;
            // 
            // fieldMarkupPerc
            // 
            this.fieldMarkupPerc.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMarkupPerc.AreaIndex = 0;
            this.fieldMarkupPerc.Caption = "Markup Perc";
            this.fieldMarkupPerc.CellFormat.FormatString = "p";
            this.fieldMarkupPerc.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMarkupPerc.FieldName = "MarkupPerc";
            this.fieldMarkupPerc.Name = "fieldMarkupPerc";
            this.fieldMarkupPerc.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldMarkupPerc.TotalCellFormat.FormatString = "p";
            this.fieldMarkupPerc.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMarkupPerc.TotalValueFormat.FormatString = "p";
            this.fieldMarkupPerc.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMarkupPerc.ValueFormat.FormatString = "p";
            this.fieldMarkupPerc.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMarkupPerc.Visible = false;
            // 
            // fieldTotalWithTax
            // 
            this.fieldTotalWithTax.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTotalWithTax.AreaIndex = 0;
            this.fieldTotalWithTax.FieldName = "TotalWithTax";
            this.fieldTotalWithTax.Name = "fieldTotalWithTax";
            this.fieldTotalWithTax.Options.AllowEdit = false;
            this.fieldTotalWithTax.Visible = false;
            // 
            // fieldTax1
            // 
            this.fieldTax1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTax1.AreaIndex = 0;
            this.fieldTax1.Caption = "Tax";
            this.fieldTax1.FieldName = "Tax";
            this.fieldTax1.Name = "fieldTax1";
            this.fieldTax1.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.fieldTax1.Options.AllowEdit = false;
            this.fieldTax1.Options.AllowExpand = DevExpress.Utils.DefaultBoolean.False;
            this.fieldTax1.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldTax1.Options.AllowFilterBySummary = DevExpress.Utils.DefaultBoolean.True;
            this.fieldTax1.Options.AllowHide = DevExpress.Utils.DefaultBoolean.False;
            this.fieldTax1.Options.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.fieldTax1.Options.AllowSortBySummary = DevExpress.Utils.DefaultBoolean.True;
            this.fieldTax1.Options.ReadOnly = true;
            this.fieldTax1.Options.ShowCustomTotals = false;
            this.fieldTax1.Options.ShowGrandTotal = false;
            this.fieldTax1.Options.ShowInCustomizationForm = false;
            this.fieldTax1.Options.ShowTotals = false;
            // 
            // fieldMfgPartNum
            // 
            this.fieldMfgPartNum.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMfgPartNum.AreaIndex = 1;
            this.fieldMfgPartNum.Caption = "MfgPartNum";
            this.fieldMfgPartNum.FieldName = "MfgPartNum";
            this.fieldMfgPartNum.Name = "fieldMfgPartNum";
            this.fieldMfgPartNum.Options.AllowEdit = false;
            this.fieldMfgPartNum.Visible = false;
            // 
            // fieldProductStatusName
            // 
            this.fieldProductStatusName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldProductStatusName.AreaIndex = 1;
            this.fieldProductStatusName.FieldName = "ProductStatusName";
            this.fieldProductStatusName.Name = "fieldProductStatusName";
            this.fieldProductStatusName.Options.AllowEdit = false;
            this.fieldProductStatusName.Visible = false;
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.layoutWidget1);
            this.stackPanel1.Controls.Add(this.groupDateRange);
            this.stackPanel1.Controls.Add(this.groupControl1);
            this.stackPanel1.Controls.Add(this.panelControl1);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(765, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(274, 565);
            this.stackPanel1.TabIndex = 0;
            // 
            // layoutWidget1
            // 
            this.layoutWidget1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutWidget1.Location = new System.Drawing.Point(3, 3);
            this.layoutWidget1.MinimumSize = new System.Drawing.Size(163, 50);
            this.layoutWidget1.Name = "layoutWidget1";
            this.layoutWidget1.Size = new System.Drawing.Size(268, 72);
            this.layoutWidget1.TabIndex = 10;
            // 
            // groupDateRange
            // 
            this.groupDateRange.Controls.Add(this.tablePanel2);
            this.groupDateRange.Location = new System.Drawing.Point(3, 81);
            this.groupDateRange.Name = "groupDateRange";
            this.groupDateRange.Size = new System.Drawing.Size(268, 88);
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
            this.tablePanel2.Controls.Add(this.labelControl4);
            this.tablePanel2.Controls.Add(this.labelControl5);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(2, 24);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel2.Size = new System.Drawing.Size(264, 62);
            this.tablePanel2.TabIndex = 1;
            // 
            // dateEnd
            // 
            this.tablePanel2.SetColumn(this.dateEnd, 1);
            this.dateEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new System.Drawing.Point(36, 33);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel2.SetRow(this.dateEnd, 1);
            this.dateEnd.Size = new System.Drawing.Size(225, 24);
            this.dateEnd.TabIndex = 3;
            // 
            // dateStart
            // 
            this.tablePanel2.SetColumn(this.dateStart, 1);
            this.dateStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateStart.EditValue = null;
            this.dateStart.Location = new System.Drawing.Point(36, 3);
            this.dateStart.Name = "dateStart";
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo)});
            this.dateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel2.SetRow(this.dateStart, 0);
            this.dateStart.Size = new System.Drawing.Size(225, 24);
            this.dateStart.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.tablePanel2.SetColumn(this.labelControl4, 0);
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(3, 33);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel2.SetRow(this.labelControl4, 1);
            this.labelControl4.Size = new System.Drawing.Size(27, 26);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "End";
            // 
            // labelControl5
            // 
            this.tablePanel2.SetColumn(this.labelControl5, 0);
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl5.Location = new System.Drawing.Point(3, 3);
            this.labelControl5.Name = "labelControl5";
            this.tablePanel2.SetRow(this.labelControl5, 0);
            this.labelControl5.Size = new System.Drawing.Size(27, 24);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Start";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lookupFilterBy);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.chkTopShowOthers);
            this.groupControl1.Controls.Add(this.lookupTopFieldName);
            this.groupControl1.Controls.Add(this.spinTopCount);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(3, 175);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(268, 141);
            this.groupControl1.TabIndex = 14;
            this.groupControl1.Text = "Show Top X";
            // 
            // lookupFilterBy
            // 
            this.lookupFilterBy.Location = new System.Drawing.Point(76, 86);
            this.lookupFilterBy.Name = "lookupFilterBy";
            this.lookupFilterBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupFilterBy.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name")});
            this.lookupFilterBy.Properties.DataSource = this.bsFilterByNames;
            this.lookupFilterBy.Properties.DisplayMember = "DisplayName";
            this.lookupFilterBy.Properties.NullText = "[No Field Selected]";
            this.lookupFilterBy.Properties.ValueMember = "ControlName";
            this.lookupFilterBy.Size = new System.Drawing.Size(169, 24);
            this.lookupFilterBy.TabIndex = 6;
            this.lookupFilterBy.EditValueChanged += new System.EventHandler(this.lookupTopFieldName_EditValueChanged);
            // 
            // bsFilterByNames
            // 
            this.bsFilterByNames.DataSource = typeof(EntityServices.ViewModels.FieldNamesViewModel);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 89);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(56, 17);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Sorted By";
            // 
            // chkTopShowOthers
            // 
            this.chkTopShowOthers.Location = new System.Drawing.Point(8, 116);
            this.chkTopShowOthers.Name = "chkTopShowOthers";
            this.chkTopShowOthers.Properties.Caption = "Show Others";
            this.chkTopShowOthers.Size = new System.Drawing.Size(210, 21);
            this.chkTopShowOthers.TabIndex = 4;
            this.chkTopShowOthers.CheckedChanged += new System.EventHandler(this.chkTopShowOthers_CheckedChanged);
            // 
            // lookupTopFieldName
            // 
            this.lookupTopFieldName.Location = new System.Drawing.Point(76, 26);
            this.lookupTopFieldName.Name = "lookupTopFieldName";
            this.lookupTopFieldName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupTopFieldName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name")});
            this.lookupTopFieldName.Properties.DataSource = this.bsFieldNames;
            this.lookupTopFieldName.Properties.DisplayMember = "DisplayName";
            this.lookupTopFieldName.Properties.NullText = "[No Field Selected]";
            this.lookupTopFieldName.Properties.ValueMember = "ControlName";
            this.lookupTopFieldName.Size = new System.Drawing.Size(169, 24);
            this.lookupTopFieldName.TabIndex = 3;
            this.lookupTopFieldName.EditValueChanged += new System.EventHandler(this.lookupTopFieldName_EditValueChanged);
            // 
            // bsFieldNames
            // 
            this.bsFieldNames.DataSource = typeof(EntityServices.ViewModels.FieldNamesViewModel);
            // 
            // spinTopCount
            // 
            this.spinTopCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTopCount.Location = new System.Drawing.Point(76, 56);
            this.spinTopCount.Name = "spinTopCount";
            this.spinTopCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTopCount.Properties.MaxLength = 100000000;
            this.spinTopCount.Size = new System.Drawing.Size(169, 24);
            this.spinTopCount.TabIndex = 2;
            this.spinTopCount.EditValueChanged += new System.EventHandler(this.spinTopCount_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 17);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Top X";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Show Field";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnSendEmails);
            this.panelControl1.Controls.Add(this.btnMarketingSMS);
            this.panelControl1.Controls.Add(this.btnExportToFile);
            this.panelControl1.Controls.Add(this.btnPrintAvery5160Labels);
            this.panelControl1.Controls.Add(this.btnRefreshData);
            this.panelControl1.Controls.Add(this.btnExportCustomersCSV);
            this.panelControl1.Controls.Add(this.btnSendToMailChimp);
            this.panelControl1.Controls.Add(this.btnShowFieldList);
            this.panelControl1.Controls.Add(this.btnPrintGrid);
            this.panelControl1.Location = new System.Drawing.Point(3, 322);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(268, 181);
            this.panelControl1.TabIndex = 17;
            // 
            // btnSendEmails
            // 
            this.btnSendEmails.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnSendEmails.Appearance.Options.UseBackColor = true;
            this.btnSendEmails.Location = new System.Drawing.Point(132, 64);
            this.btnSendEmails.Name = "btnSendEmails";
            this.btnSendEmails.Size = new System.Drawing.Size(129, 24);
            this.btnSendEmails.TabIndex = 20;
            this.btnSendEmails.Text = "Send Emails";
            this.btnSendEmails.Visible = false;
            this.btnSendEmails.Click += new System.EventHandler(this.btnSendEmails_Click);
            // 
            // btnMarketingSMS
            // 
            this.btnMarketingSMS.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnMarketingSMS.Appearance.Options.UseBackColor = true;
            this.btnMarketingSMS.Location = new System.Drawing.Point(5, 153);
            this.btnMarketingSMS.Name = "btnMarketingSMS";
            this.btnMarketingSMS.Size = new System.Drawing.Size(255, 24);
            this.btnMarketingSMS.TabIndex = 19;
            this.btnMarketingSMS.Text = "Send Marketing SMS";
            this.btnMarketingSMS.Visible = false;
            this.btnMarketingSMS.Click += new System.EventHandler(this.btnMarketingSMS_Click);
            // 
            // btnExportToFile
            // 
            this.btnExportToFile.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnExportToFile.Appearance.Options.UseBackColor = true;
            this.btnExportToFile.Location = new System.Drawing.Point(5, 64);
            this.btnExportToFile.Name = "btnExportToFile";
            this.btnExportToFile.Size = new System.Drawing.Size(126, 24);
            this.btnExportToFile.TabIndex = 18;
            this.btnExportToFile.Text = "Export To File";
            this.btnExportToFile.Click += new System.EventHandler(this.btnExportToFile_Click);
            // 
            // btnPrintAvery5160Labels
            // 
            this.btnPrintAvery5160Labels.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintAvery5160Labels.Appearance.Options.UseBackColor = true;
            this.btnPrintAvery5160Labels.Location = new System.Drawing.Point(6, 123);
            this.btnPrintAvery5160Labels.Name = "btnPrintAvery5160Labels";
            this.btnPrintAvery5160Labels.Size = new System.Drawing.Size(255, 24);
            this.btnPrintAvery5160Labels.TabIndex = 17;
            this.btnPrintAvery5160Labels.Text = "Print Avery 5160 Labels";
            this.btnPrintAvery5160Labels.Click += new System.EventHandler(this.btnPrintAvery5160Labels_Click);
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRefreshData.Appearance.Options.UseBackColor = true;
            this.btnRefreshData.Location = new System.Drawing.Point(5, 5);
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.Size = new System.Drawing.Size(126, 24);
            this.btnRefreshData.TabIndex = 1;
            this.btnRefreshData.Text = "Refresh Data";
            this.btnRefreshData.Click += new System.EventHandler(this.btnRefreshData_Click);
            // 
            // btnExportCustomersCSV
            // 
            this.btnExportCustomersCSV.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnExportCustomersCSV.Appearance.Options.UseBackColor = true;
            this.btnExportCustomersCSV.Location = new System.Drawing.Point(5, 93);
            this.btnExportCustomersCSV.Name = "btnExportCustomersCSV";
            this.btnExportCustomersCSV.Size = new System.Drawing.Size(255, 24);
            this.btnExportCustomersCSV.TabIndex = 16;
            this.btnExportCustomersCSV.Text = "Export Customers To CSV";
            this.btnExportCustomersCSV.Click += new System.EventHandler(this.btnExportCustomersCSV_Click);
            // 
            // btnSendToMailChimp
            // 
            this.btnSendToMailChimp.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnSendToMailChimp.Appearance.Options.UseBackColor = true;
            this.btnSendToMailChimp.Location = new System.Drawing.Point(132, 34);
            this.btnSendToMailChimp.Name = "btnSendToMailChimp";
            this.btnSendToMailChimp.Size = new System.Drawing.Size(129, 24);
            this.btnSendToMailChimp.TabIndex = 15;
            this.btnSendToMailChimp.Text = "Send To MailChimp";
            this.btnSendToMailChimp.Visible = false;
            this.btnSendToMailChimp.Click += new System.EventHandler(this.btnSendToMailChimp_Click);
            // 
            // btnShowFieldList
            // 
            this.btnShowFieldList.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnShowFieldList.Appearance.Options.UseBackColor = true;
            this.btnShowFieldList.Location = new System.Drawing.Point(5, 34);
            this.btnShowFieldList.Name = "btnShowFieldList";
            this.btnShowFieldList.Size = new System.Drawing.Size(126, 24);
            this.btnShowFieldList.TabIndex = 12;
            this.btnShowFieldList.Text = "Show Field List";
            this.btnShowFieldList.Click += new System.EventHandler(this.btnShowFieldList_Click);
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintGrid.Appearance.Options.UseBackColor = true;
            this.btnPrintGrid.Location = new System.Drawing.Point(132, 5);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(128, 24);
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
            this.progressPanel1.Location = new System.Drawing.Point(4, 510);
            this.progressPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(265, 48);
            this.progressPanel1.TabIndex = 6;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwFetchData
            // 
            this.bgwFetchData.WorkerReportsProgress = true;
            this.bgwFetchData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchData_DoWork);
            this.bgwFetchData.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwFetchData_ProgressChanged);
            this.bgwFetchData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchData_RunWorkerCompleted);
            // 
            // ProductSalesReportsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1042, 571);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ProductSalesReportsForm.IconOptions.Icon")));
            this.Name = "ProductSalesReportsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProductSalesReportsForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ProductSalesReportsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupFilterBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFilterByNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopShowOthers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupTopFieldName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFieldNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTopCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
