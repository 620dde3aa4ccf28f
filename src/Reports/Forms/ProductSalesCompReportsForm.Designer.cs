namespace HeadOffice2_5.Reports.Forms
{
    partial class ProductSalesCompReportsForm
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
            DevExpress.XtraPivotGrid.PivotGridFormatRule pivotGridFormatRule1 = new DevExpress.XtraPivotGrid.PivotGridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraPivotGrid.FormatRuleTotalTypeSettings formatRuleTotalTypeSettings1 = new DevExpress.XtraPivotGrid.FormatRuleTotalTypeSettings();
            DevExpress.XtraPivotGrid.PivotGridFormatRule pivotGridFormatRule2 = new DevExpress.XtraPivotGrid.PivotGridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraPivotGrid.FormatRuleTotalTypeSettings formatRuleTotalTypeSettings2 = new DevExpress.XtraPivotGrid.FormatRuleTotalTypeSettings();
            DevExpress.XtraPivotGrid.PivotGridFormatRule pivotGridFormatRule3 = new DevExpress.XtraPivotGrid.PivotGridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue3 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraPivotGrid.FormatRuleTotalTypeSettings formatRuleTotalTypeSettings3 = new DevExpress.XtraPivotGrid.FormatRuleTotalTypeSettings();
            DevExpress.XtraPivotGrid.PivotGridFormatRule pivotGridFormatRule4 = new DevExpress.XtraPivotGrid.PivotGridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue4 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraPivotGrid.FormatRuleTotalTypeSettings formatRuleTotalTypeSettings4 = new DevExpress.XtraPivotGrid.FormatRuleTotalTypeSettings();
            DevExpress.XtraPivotGrid.PivotGridFormatRule pivotGridFormatRule5 = new DevExpress.XtraPivotGrid.PivotGridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon3 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraPivotGrid.FormatRuleTotalTypeSettings formatRuleTotalTypeSettings5 = new DevExpress.XtraPivotGrid.FormatRuleTotalTypeSettings();
            DevExpress.XtraPivotGrid.PivotGridFormatRule pivotGridFormatRule6 = new DevExpress.XtraPivotGrid.PivotGridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet2 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet2 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon4 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon5 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon6 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraPivotGrid.FormatRuleTotalTypeSettings formatRuleTotalTypeSettings6 = new DevExpress.XtraPivotGrid.FormatRuleTotalTypeSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductSalesCompReportsForm));
            this.fieldUnitPrice2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity1 = new DevExpress.XtraPivotGrid.PivotGridField();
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
            this.fieldCustTaxExempt = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription4 = new DevExpress.XtraPivotGrid.PivotGridField();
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
            this.fieldTotalLineItemPrice = new DevExpress.XtraPivotGrid.PivotGridField();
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
            this.fieldEndDate6 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPrimaryVendor = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSku = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEndDate7 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStyleDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUnitPrice3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEndDate8 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMfgPartNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.layoutWidget1 = new RT_CoreUi.Widgets.LayoutWidget();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.radioDateRange = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkTopShowOthers = new DevExpress.XtraEditors.CheckEdit();
            this.lookupTopFieldName = new DevExpress.XtraEditors.LookUpEdit();
            this.bsFieldNames = new System.Windows.Forms.BindingSource(this.components);
            this.spinTopCount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRefreshData = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopShowOthers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupTopFieldName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFieldNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTopCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fieldUnitPrice2
            // 
            this.fieldUnitPrice2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldUnitPrice2.AreaIndex = 1;
            this.fieldUnitPrice2.Caption = "Sold Total %Var";
            this.fieldUnitPrice2.CellFormat.FormatString = "P";
            this.fieldUnitPrice2.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldUnitPrice2.FieldName = "TotalLineItemPrice";
            this.fieldUnitPrice2.MinWidth = 17;
            this.fieldUnitPrice2.Name = "fieldUnitPrice2";
            this.fieldUnitPrice2.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentVariation;
            this.fieldUnitPrice2.Visible = false;
            this.fieldUnitPrice2.Width = 86;
            // 
            // fieldQuantity1
            // 
            this.fieldQuantity1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantity1.AreaIndex = 1;
            this.fieldQuantity1.Caption = "Quantity %Var";
            this.fieldQuantity1.FieldName = "Quantity";
            this.fieldQuantity1.MinWidth = 17;
            this.fieldQuantity1.Name = "fieldQuantity1";
            this.fieldQuantity1.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentVariation;
            this.fieldQuantity1.Width = 86;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 75F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 252F)});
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
            this.fieldCustTaxExempt,
            this.fieldDescription4,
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
            this.fieldTotalLineItemPrice,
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
            this.fieldEndDate6,
            this.fieldQuantity1,
            this.fieldUnitPrice2,
            this.fieldPrimaryVendor,
            this.fieldSku,
            this.fieldSubCategory,
            this.fieldEndDate7,
            this.fieldStyleDescription,
            this.fieldUnitPrice3,
            this.fieldEndDate8,
            this.fieldMfgPartNum});
            pivotGridFormatRule1.Measure = this.fieldUnitPrice2;
            pivotGridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
            formatConditionRuleValue1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            pivotGridFormatRule1.Rule = formatConditionRuleValue1;
            pivotGridFormatRule1.Settings = formatRuleTotalTypeSettings1;
            pivotGridFormatRule2.Measure = this.fieldUnitPrice2;
            pivotGridFormatRule2.Name = "Format1";
            formatConditionRuleValue2.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue2.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Less;
            formatConditionRuleValue2.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            pivotGridFormatRule2.Rule = formatConditionRuleValue2;
            pivotGridFormatRule2.Settings = formatRuleTotalTypeSettings2;
            pivotGridFormatRule3.Measure = this.fieldQuantity1;
            pivotGridFormatRule3.Name = "Format2";
            formatConditionRuleValue3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            formatConditionRuleValue3.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue3.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
            formatConditionRuleValue3.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            pivotGridFormatRule3.Rule = formatConditionRuleValue3;
            pivotGridFormatRule3.Settings = formatRuleTotalTypeSettings3;
            pivotGridFormatRule4.Measure = this.fieldQuantity1;
            pivotGridFormatRule4.Name = "Format3";
            formatConditionRuleValue4.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue4.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue4.Condition = DevExpress.XtraEditors.FormatCondition.Less;
            formatConditionRuleValue4.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            pivotGridFormatRule4.Rule = formatConditionRuleValue4;
            pivotGridFormatRule4.Settings = formatRuleTotalTypeSettings4;
            pivotGridFormatRule5.Measure = this.fieldUnitPrice2;
            pivotGridFormatRule5.Name = "Format4";
            formatConditionIconSet1.CategoryName = "Positive/Negative";
            formatConditionIconSetIcon1.PredefinedName = "Triangles3_3.png";
            formatConditionIconSetIcon1.Value = new decimal(new int[] {
            -1,
            -1,
            -1,
            -2147483648});
            formatConditionIconSetIcon1.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon2.PredefinedName = "Triangles3_2.png";
            formatConditionIconSetIcon2.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon3.PredefinedName = "Triangles3_1.png";
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon3);
            formatConditionIconSet1.Name = "PositiveNegativeTriangles";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            pivotGridFormatRule5.Rule = formatConditionRuleIconSet1;
            pivotGridFormatRule5.Settings = formatRuleTotalTypeSettings5;
            pivotGridFormatRule6.Measure = this.fieldQuantity1;
            pivotGridFormatRule6.Name = "Format5";
            formatConditionIconSet2.CategoryName = "Positive/Negative";
            formatConditionIconSetIcon4.PredefinedName = "Triangles3_3.png";
            formatConditionIconSetIcon4.Value = new decimal(new int[] {
            -1,
            -1,
            -1,
            -2147483648});
            formatConditionIconSetIcon4.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon5.PredefinedName = "Triangles3_2.png";
            formatConditionIconSetIcon5.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon6.PredefinedName = "Triangles3_1.png";
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon4);
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon5);
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon6);
            formatConditionIconSet2.Name = "PositiveNegativeTriangles";
            formatConditionIconSet2.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet2.IconSet = formatConditionIconSet2;
            pivotGridFormatRule6.Rule = formatConditionRuleIconSet2;
            pivotGridFormatRule6.Settings = formatRuleTotalTypeSettings6;
            this.pivotReportInventory.FormatRules.Add(pivotGridFormatRule1);
            this.pivotReportInventory.FormatRules.Add(pivotGridFormatRule2);
            this.pivotReportInventory.FormatRules.Add(pivotGridFormatRule3);
            this.pivotReportInventory.FormatRules.Add(pivotGridFormatRule4);
            this.pivotReportInventory.FormatRules.Add(pivotGridFormatRule5);
            this.pivotReportInventory.FormatRules.Add(pivotGridFormatRule6);
            this.pivotReportInventory.Location = new System.Drawing.Point(3, 2);
            this.pivotReportInventory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pivotReportInventory.Name = "pivotReportInventory";
            this.pivotReportInventory.OptionsDataField.RowHeaderWidth = 86;
            this.pivotReportInventory.OptionsView.RowTreeOffset = 18;
            this.pivotReportInventory.OptionsView.RowTreeWidth = 86;
            this.tablePanel1.SetRow(this.pivotReportInventory, 0);
            this.pivotReportInventory.Size = new System.Drawing.Size(671, 433);
            this.pivotReportInventory.TabIndex = 1;
            this.pivotReportInventory.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotReportInventory_CustomSummary);
            this.pivotReportInventory.CustomFieldSort += new DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventHandler(this.pivotReportInventory_CustomFieldSort);
            this.pivotReportInventory.FieldAreaChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotReportInventory_FieldAreaChanged);
            this.pivotReportInventory.FieldWidthChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotReportInventory_FieldWidthChanged);
            this.pivotReportInventory.FieldVisibleChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotReportInventory_FieldVisibleChanged);
            this.pivotReportInventory.FieldAreaIndexChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotReportInventory_FieldAreaIndexChanged);
            this.pivotReportInventory.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pivotReportInventory_FieldValueDisplayText);
            this.pivotReportInventory.CustomCellValue += new System.EventHandler<DevExpress.XtraPivotGrid.PivotCellValueEventArgs>(this.pivotReportInventory_CustomCellValue);
            this.pivotReportInventory.CustomAppearance += new DevExpress.XtraPivotGrid.PivotCustomAppearanceEventHandler(this.pivotReportInventory_CustomAppearance);
            this.pivotReportInventory.ActiveFilterCriteriaChanged += new System.EventHandler(this.pivotReportInventory_ActiveFilterCriteriaChanged);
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
            this.fieldBrand.MinWidth = 17;
            this.fieldBrand.Name = "fieldBrand";
            this.fieldBrand.Options.AllowEdit = false;
            this.fieldBrand.Visible = false;
            this.fieldBrand.Width = 86;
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
            // fieldColor
            // 
            this.fieldColor.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldColor.AreaIndex = 0;
            this.fieldColor.FieldName = "Color";
            this.fieldColor.MinWidth = 17;
            this.fieldColor.Name = "fieldColor";
            this.fieldColor.Options.AllowEdit = false;
            this.fieldColor.Visible = false;
            this.fieldColor.Width = 86;
            // 
            // fieldCost
            // 
            this.fieldCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCost.AreaIndex = 0;
            this.fieldCost.FieldName = "EffectiveCost";
            this.fieldCost.MinWidth = 17;
            this.fieldCost.Name = "fieldCost";
            this.fieldCost.Options.AllowEdit = false;
            this.fieldCost.Visible = false;
            this.fieldCost.Width = 86;
            // 
            // fieldCustEmail
            // 
            this.fieldCustEmail.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustEmail.AreaIndex = 0;
            this.fieldCustEmail.FieldName = "CustEmail";
            this.fieldCustEmail.MinWidth = 17;
            this.fieldCustEmail.Name = "fieldCustEmail";
            this.fieldCustEmail.Options.AllowEdit = false;
            this.fieldCustEmail.Visible = false;
            this.fieldCustEmail.Width = 86;
            // 
            // fieldCustFax
            // 
            this.fieldCustFax.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustFax.AreaIndex = 0;
            this.fieldCustFax.FieldName = "CustFax";
            this.fieldCustFax.MinWidth = 17;
            this.fieldCustFax.Name = "fieldCustFax";
            this.fieldCustFax.Options.AllowEdit = false;
            this.fieldCustFax.Visible = false;
            this.fieldCustFax.Width = 86;
            // 
            // fieldCustFirstName
            // 
            this.fieldCustFirstName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustFirstName.AreaIndex = 0;
            this.fieldCustFirstName.FieldName = "CustFirstName";
            this.fieldCustFirstName.MinWidth = 17;
            this.fieldCustFirstName.Name = "fieldCustFirstName";
            this.fieldCustFirstName.Options.AllowEdit = false;
            this.fieldCustFirstName.Visible = false;
            this.fieldCustFirstName.Width = 86;
            // 
            // fieldCustLastName
            // 
            this.fieldCustLastName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustLastName.AreaIndex = 0;
            this.fieldCustLastName.FieldName = "CustLastName";
            this.fieldCustLastName.MinWidth = 17;
            this.fieldCustLastName.Name = "fieldCustLastName";
            this.fieldCustLastName.Options.AllowEdit = false;
            this.fieldCustLastName.Visible = false;
            this.fieldCustLastName.Width = 86;
            // 
            // fieldCustMobile
            // 
            this.fieldCustMobile.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustMobile.AreaIndex = 0;
            this.fieldCustMobile.FieldName = "CustMobile";
            this.fieldCustMobile.MinWidth = 17;
            this.fieldCustMobile.Name = "fieldCustMobile";
            this.fieldCustMobile.Options.AllowEdit = false;
            this.fieldCustMobile.Visible = false;
            this.fieldCustMobile.Width = 86;
            // 
            // fieldCustomerCompany
            // 
            this.fieldCustomerCompany.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustomerCompany.AreaIndex = 0;
            this.fieldCustomerCompany.Caption = "Cust Company";
            this.fieldCustomerCompany.FieldName = "CustomerCompany";
            this.fieldCustomerCompany.MinWidth = 17;
            this.fieldCustomerCompany.Name = "fieldCustomerCompany";
            this.fieldCustomerCompany.Options.AllowEdit = false;
            this.fieldCustomerCompany.Visible = false;
            this.fieldCustomerCompany.Width = 86;
            // 
            // fieldCustomerStoreCredit
            // 
            this.fieldCustomerStoreCredit.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustomerStoreCredit.AreaIndex = 0;
            this.fieldCustomerStoreCredit.Caption = "Cust Store Credit";
            this.fieldCustomerStoreCredit.FieldName = "CustomerStoreCredit";
            this.fieldCustomerStoreCredit.MinWidth = 17;
            this.fieldCustomerStoreCredit.Name = "fieldCustomerStoreCredit";
            this.fieldCustomerStoreCredit.Options.AllowEdit = false;
            this.fieldCustomerStoreCredit.Visible = false;
            this.fieldCustomerStoreCredit.Width = 86;
            // 
            // fieldCustPhone
            // 
            this.fieldCustPhone.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustPhone.AreaIndex = 0;
            this.fieldCustPhone.FieldName = "CustPhone";
            this.fieldCustPhone.MinWidth = 17;
            this.fieldCustPhone.Name = "fieldCustPhone";
            this.fieldCustPhone.Options.AllowEdit = false;
            this.fieldCustPhone.Visible = false;
            this.fieldCustPhone.Width = 86;
            // 
            // fieldDepartment
            // 
            this.fieldDepartment.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDepartment.AreaIndex = 0;
            this.fieldDepartment.FieldName = "Department";
            this.fieldDepartment.MinWidth = 17;
            this.fieldDepartment.Name = "fieldDepartment";
            this.fieldDepartment.Options.AllowEdit = false;
            this.fieldDepartment.Visible = false;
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
            // fieldDescription2
            // 
            this.fieldDescription2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription2.AreaIndex = 0;
            this.fieldDescription2.FieldName = "Description2";
            this.fieldDescription2.MinWidth = 17;
            this.fieldDescription2.Name = "fieldDescription2";
            this.fieldDescription2.Options.AllowEdit = false;
            this.fieldDescription2.Visible = false;
            this.fieldDescription2.Width = 86;
            // 
            // fieldDescription3
            // 
            this.fieldDescription3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription3.AreaIndex = 0;
            this.fieldDescription3.FieldName = "Description3";
            this.fieldDescription3.MinWidth = 17;
            this.fieldDescription3.Name = "fieldDescription3";
            this.fieldDescription3.Options.AllowEdit = false;
            this.fieldDescription3.Visible = false;
            this.fieldDescription3.Width = 86;
            // 
            // fieldCustTaxExempt
            // 
            this.fieldCustTaxExempt.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea;
            this.fieldCustTaxExempt.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustTaxExempt.AreaIndex = 0;
            this.fieldCustTaxExempt.FieldName = "CustTaxExempt";
            this.fieldCustTaxExempt.MinWidth = 17;
            this.fieldCustTaxExempt.Name = "fieldCustTaxExempt";
            this.fieldCustTaxExempt.Options.AllowEdit = false;
            this.fieldCustTaxExempt.Visible = false;
            this.fieldCustTaxExempt.Width = 86;
            // 
            // fieldDescription4
            // 
            this.fieldDescription4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription4.AreaIndex = 0;
            this.fieldDescription4.FieldName = "Description4";
            this.fieldDescription4.MinWidth = 17;
            this.fieldDescription4.Name = "fieldDescription4";
            this.fieldDescription4.Options.AllowEdit = false;
            this.fieldDescription4.Visible = false;
            this.fieldDescription4.Width = 86;
            // 
            // fieldDiscountAmount
            // 
            this.fieldDiscountAmount.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDiscountAmount.AreaIndex = 0;
            this.fieldDiscountAmount.Caption = "Discount $";
            this.fieldDiscountAmount.FieldName = "DiscountAmount";
            this.fieldDiscountAmount.MinWidth = 17;
            this.fieldDiscountAmount.Name = "fieldDiscountAmount";
            this.fieldDiscountAmount.Options.AllowEdit = false;
            this.fieldDiscountAmount.Visible = false;
            this.fieldDiscountAmount.Width = 86;
            // 
            // fieldDisplayName
            // 
            this.fieldDisplayName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDisplayName.AreaIndex = 0;
            this.fieldDisplayName.Caption = "Store Name";
            this.fieldDisplayName.FieldName = "DisplayName";
            this.fieldDisplayName.MinWidth = 17;
            this.fieldDisplayName.Name = "fieldDisplayName";
            this.fieldDisplayName.Options.AllowEdit = false;
            this.fieldDisplayName.Width = 86;
            // 
            // fieldEmpFirstName
            // 
            this.fieldEmpFirstName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEmpFirstName.AreaIndex = 0;
            this.fieldEmpFirstName.FieldName = "EmpFirstName";
            this.fieldEmpFirstName.MinWidth = 17;
            this.fieldEmpFirstName.Name = "fieldEmpFirstName";
            this.fieldEmpFirstName.Options.AllowEdit = false;
            this.fieldEmpFirstName.Visible = false;
            this.fieldEmpFirstName.Width = 86;
            // 
            // fieldEmpLastName
            // 
            this.fieldEmpLastName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEmpLastName.AreaIndex = 0;
            this.fieldEmpLastName.FieldName = "EmpLastName";
            this.fieldEmpLastName.MinWidth = 17;
            this.fieldEmpLastName.Name = "fieldEmpLastName";
            this.fieldEmpLastName.Options.AllowEdit = false;
            this.fieldEmpLastName.Visible = false;
            this.fieldEmpLastName.Width = 86;
            // 
            // fieldEmpUsername
            // 
            this.fieldEmpUsername.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEmpUsername.AreaIndex = 0;
            this.fieldEmpUsername.FieldName = "EmpUsername";
            this.fieldEmpUsername.MinWidth = 17;
            this.fieldEmpUsername.Name = "fieldEmpUsername";
            this.fieldEmpUsername.Options.AllowEdit = false;
            this.fieldEmpUsername.Visible = false;
            this.fieldEmpUsername.Width = 86;
            // 
            // fieldEndDate
            // 
            this.fieldEndDate.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEndDate.AreaIndex = 0;
            this.fieldEndDate.Caption = "Sale Date";
            this.fieldEndDate.CellFormat.FormatString = "G";
            this.fieldEndDate.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldEndDate.FieldName = "EndDate";
            this.fieldEndDate.MinWidth = 17;
            this.fieldEndDate.Name = "fieldEndDate";
            this.fieldEndDate.Options.AllowEdit = false;
            this.fieldEndDate.TotalCellFormat.FormatString = "G";
            this.fieldEndDate.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldEndDate.Visible = false;
            this.fieldEndDate.Width = 86;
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
            // fieldLastCost
            // 
            this.fieldLastCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldLastCost.AreaIndex = 0;
            this.fieldLastCost.FieldName = "LastCost";
            this.fieldLastCost.MinWidth = 17;
            this.fieldLastCost.Name = "fieldLastCost";
            this.fieldLastCost.Options.AllowEdit = false;
            this.fieldLastCost.Visible = false;
            this.fieldLastCost.Width = 86;
            // 
            // fieldMargin
            // 
            this.fieldMargin.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMargin.AreaIndex = 0;
            this.fieldMargin.Caption = "Margin $";
            this.fieldMargin.FieldName = "LineItemMargin";
            this.fieldMargin.MinWidth = 17;
            this.fieldMargin.Name = "fieldMargin";
            this.fieldMargin.Options.AllowEdit = false;
            this.fieldMargin.Visible = false;
            this.fieldMargin.Width = 86;
            // 
            // fieldMarginPerc
            // 
            this.fieldMarginPerc.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMarginPerc.AreaIndex = 0;
            this.fieldMarginPerc.CellFormat.FormatString = "P";
            this.fieldMarginPerc.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMarginPerc.FieldName = "MarginPerc";
            this.fieldMarginPerc.MinWidth = 17;
            this.fieldMarginPerc.Name = "fieldMarginPerc";
            this.fieldMarginPerc.Options.AllowEdit = false;
            this.fieldMarginPerc.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldMarginPerc.Visible = false;
            this.fieldMarginPerc.Width = 86;
            // 
            // fieldMsrp
            // 
            this.fieldMsrp.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMsrp.AreaIndex = 0;
            this.fieldMsrp.FieldName = "Msrp";
            this.fieldMsrp.MinWidth = 17;
            this.fieldMsrp.Name = "fieldMsrp";
            this.fieldMsrp.Options.AllowEdit = false;
            this.fieldMsrp.Visible = false;
            this.fieldMsrp.Width = 86;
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
            // fieldOrigPrice
            // 
            this.fieldOrigPrice.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldOrigPrice.AreaIndex = 0;
            this.fieldOrigPrice.FieldName = "LineOrigPrice";
            this.fieldOrigPrice.MinWidth = 17;
            this.fieldOrigPrice.Name = "fieldOrigPrice";
            this.fieldOrigPrice.Options.AllowEdit = false;
            this.fieldOrigPrice.Visible = false;
            this.fieldOrigPrice.Width = 86;
            // 
            // fieldProductUdf1
            // 
            this.fieldProductUdf1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldProductUdf1.AreaIndex = 0;
            this.fieldProductUdf1.FieldName = "ProductUdf1";
            this.fieldProductUdf1.MinWidth = 17;
            this.fieldProductUdf1.Name = "fieldProductUdf1";
            this.fieldProductUdf1.Options.AllowEdit = false;
            this.fieldProductUdf1.Visible = false;
            this.fieldProductUdf1.Width = 86;
            // 
            // fieldProductUdf2
            // 
            this.fieldProductUdf2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldProductUdf2.AreaIndex = 0;
            this.fieldProductUdf2.FieldName = "ProductUdf2";
            this.fieldProductUdf2.MinWidth = 17;
            this.fieldProductUdf2.Name = "fieldProductUdf2";
            this.fieldProductUdf2.Options.AllowEdit = false;
            this.fieldProductUdf2.Visible = false;
            this.fieldProductUdf2.Width = 86;
            // 
            // fieldProductUdf3
            // 
            this.fieldProductUdf3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldProductUdf3.AreaIndex = 0;
            this.fieldProductUdf3.FieldName = "ProductUdf3";
            this.fieldProductUdf3.MinWidth = 17;
            this.fieldProductUdf3.Name = "fieldProductUdf3";
            this.fieldProductUdf3.Options.AllowEdit = false;
            this.fieldProductUdf3.Visible = false;
            this.fieldProductUdf3.Width = 86;
            // 
            // fieldProductUdf4
            // 
            this.fieldProductUdf4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldProductUdf4.AreaIndex = 0;
            this.fieldProductUdf4.FieldName = "ProductUdf4";
            this.fieldProductUdf4.MinWidth = 17;
            this.fieldProductUdf4.Name = "fieldProductUdf4";
            this.fieldProductUdf4.Options.AllowEdit = false;
            this.fieldProductUdf4.Visible = false;
            this.fieldProductUdf4.Width = 86;
            // 
            // fieldProductUdf5
            // 
            this.fieldProductUdf5.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldProductUdf5.AreaIndex = 0;
            this.fieldProductUdf5.FieldName = "ProductUdf5";
            this.fieldProductUdf5.MinWidth = 17;
            this.fieldProductUdf5.Name = "fieldProductUdf5";
            this.fieldProductUdf5.Options.AllowEdit = false;
            this.fieldProductUdf5.Visible = false;
            this.fieldProductUdf5.Width = 86;
            // 
            // fieldProductUdf6
            // 
            this.fieldProductUdf6.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldProductUdf6.AreaIndex = 0;
            this.fieldProductUdf6.FieldName = "ProductUdf6";
            this.fieldProductUdf6.MinWidth = 17;
            this.fieldProductUdf6.Name = "fieldProductUdf6";
            this.fieldProductUdf6.Options.AllowEdit = false;
            this.fieldProductUdf6.Visible = false;
            this.fieldProductUdf6.Width = 86;
            // 
            // fieldQuantity
            // 
            this.fieldQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantity.AreaIndex = 0;
            this.fieldQuantity.Caption = "Quantity";
            this.fieldQuantity.CellFormat.FormatString = "0.##";
            this.fieldQuantity.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQuantity.FieldName = "Quantity";
            this.fieldQuantity.MinWidth = 17;
            this.fieldQuantity.Name = "fieldQuantity";
            this.fieldQuantity.Options.AllowEdit = false;
            this.fieldQuantity.Width = 86;
            // 
            // fieldSize1
            // 
            this.fieldSize1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSize1.AreaIndex = 0;
            this.fieldSize1.FieldName = "Size1";
            this.fieldSize1.MinWidth = 17;
            this.fieldSize1.Name = "fieldSize1";
            this.fieldSize1.Options.AllowEdit = false;
            this.fieldSize1.Visible = false;
            this.fieldSize1.Width = 86;
            // 
            // fieldSize2
            // 
            this.fieldSize2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSize2.AreaIndex = 0;
            this.fieldSize2.FieldName = "Size2";
            this.fieldSize2.MinWidth = 17;
            this.fieldSize2.Name = "fieldSize2";
            this.fieldSize2.Options.AllowEdit = false;
            this.fieldSize2.Visible = false;
            this.fieldSize2.Width = 86;
            // 
            // fieldSkuExtended
            // 
            this.fieldSkuExtended.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSkuExtended.AreaIndex = 0;
            this.fieldSkuExtended.FieldName = "SkuExtended";
            this.fieldSkuExtended.MinWidth = 17;
            this.fieldSkuExtended.Name = "fieldSkuExtended";
            this.fieldSkuExtended.Options.AllowEdit = false;
            this.fieldSkuExtended.Width = 86;
            // 
            // fieldTax
            // 
            this.fieldTax.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTax.AreaIndex = 0;
            this.fieldTax.Caption = "Total Line Tax";
            this.fieldTax.FieldName = "EffectiveTax";
            this.fieldTax.MinWidth = 17;
            this.fieldTax.Name = "fieldTax";
            this.fieldTax.Options.AllowEdit = false;
            this.fieldTax.Visible = false;
            this.fieldTax.Width = 86;
            // 
            // fieldTotalLineItemPrice
            // 
            this.fieldTotalLineItemPrice.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTotalLineItemPrice.AreaIndex = 0;
            this.fieldTotalLineItemPrice.Caption = "Sold Total $";
            this.fieldTotalLineItemPrice.FieldName = "TotalLineItemPrice";
            this.fieldTotalLineItemPrice.MinWidth = 17;
            this.fieldTotalLineItemPrice.Name = "fieldTotalLineItemPrice";
            this.fieldTotalLineItemPrice.Options.AllowEdit = false;
            this.fieldTotalLineItemPrice.Visible = false;
            this.fieldTotalLineItemPrice.Width = 86;
            // 
            // fieldTransactionNumber
            // 
            this.fieldTransactionNumber.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTransactionNumber.AreaIndex = 0;
            this.fieldTransactionNumber.FieldName = "TransactionNumber";
            this.fieldTransactionNumber.MinWidth = 17;
            this.fieldTransactionNumber.Name = "fieldTransactionNumber";
            this.fieldTransactionNumber.Options.AllowEdit = false;
            this.fieldTransactionNumber.Visible = false;
            this.fieldTransactionNumber.Width = 86;
            // 
            // fieldTransactionStatus
            // 
            this.fieldTransactionStatus.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTransactionStatus.AreaIndex = 0;
            this.fieldTransactionStatus.FieldName = "TransactionStatus";
            this.fieldTransactionStatus.MinWidth = 17;
            this.fieldTransactionStatus.Name = "fieldTransactionStatus";
            this.fieldTransactionStatus.Options.AllowEdit = false;
            this.fieldTransactionStatus.Visible = false;
            this.fieldTransactionStatus.Width = 86;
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
            // fieldWorkstationName
            // 
            this.fieldWorkstationName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldWorkstationName.AreaIndex = 0;
            this.fieldWorkstationName.FieldName = "WorkstationName";
            this.fieldWorkstationName.MinWidth = 17;
            this.fieldWorkstationName.Name = "fieldWorkstationName";
            this.fieldWorkstationName.Options.AllowEdit = false;
            this.fieldWorkstationName.Visible = false;
            this.fieldWorkstationName.Width = 86;
            // 
            // fieldEndDate1
            // 
            this.fieldEndDate1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEndDate1.AreaIndex = 1;
            this.fieldEndDate1.Caption = "Sale Day";
            this.fieldEndDate1.FieldName = "EndDate";
            this.fieldEndDate1.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDay;
            this.fieldEndDate1.MinWidth = 17;
            this.fieldEndDate1.Name = "fieldEndDate1";
            this.fieldEndDate1.Options.AllowEdit = false;
            this.fieldEndDate1.UnboundFieldName = "fieldEndDate1";
            this.fieldEndDate1.Visible = false;
            this.fieldEndDate1.Width = 86;
            // 
            // fieldEndDate2
            // 
            this.fieldEndDate2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEndDate2.AreaIndex = 1;
            this.fieldEndDate2.Caption = "Sale Day Of Week";
            this.fieldEndDate2.FieldName = "EndDate";
            this.fieldEndDate2.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDayOfWeek;
            this.fieldEndDate2.MinWidth = 17;
            this.fieldEndDate2.Name = "fieldEndDate2";
            this.fieldEndDate2.Options.AllowEdit = false;
            this.fieldEndDate2.UnboundFieldName = "fieldEndDate2";
            this.fieldEndDate2.Visible = false;
            this.fieldEndDate2.Width = 86;
            // 
            // fieldEndDate3
            // 
            this.fieldEndDate3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEndDate3.AreaIndex = 1;
            this.fieldEndDate3.Caption = "Sale Month";
            this.fieldEndDate3.FieldName = "EndDate";
            this.fieldEndDate3.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
            this.fieldEndDate3.MinWidth = 17;
            this.fieldEndDate3.Name = "fieldEndDate3";
            this.fieldEndDate3.Options.AllowEdit = false;
            this.fieldEndDate3.UnboundFieldName = "fieldEndDate3";
            this.fieldEndDate3.Visible = false;
            this.fieldEndDate3.Width = 86;
            // 
            // fieldEndDate4
            // 
            this.fieldEndDate4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEndDate4.AreaIndex = 1;
            this.fieldEndDate4.Caption = "Sale Year";
            this.fieldEndDate4.FieldName = "EndDate";
            this.fieldEndDate4.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.fieldEndDate4.MinWidth = 17;
            this.fieldEndDate4.Name = "fieldEndDate4";
            this.fieldEndDate4.Options.AllowEdit = false;
            this.fieldEndDate4.UnboundFieldName = "fieldEndDate4";
            this.fieldEndDate4.Visible = false;
            this.fieldEndDate4.Width = 86;
            // 
            // fieldUnitPrice1
            // 
            this.fieldUnitPrice1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUnitPrice1.AreaIndex = 1;
            this.fieldUnitPrice1.Caption = "Avg Unit Price";
            this.fieldUnitPrice1.FieldName = "UnitPrice";
            this.fieldUnitPrice1.MinWidth = 17;
            this.fieldUnitPrice1.Name = "fieldUnitPrice1";
            this.fieldUnitPrice1.Options.AllowEdit = false;
            this.fieldUnitPrice1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldUnitPrice1.Visible = false;
            this.fieldUnitPrice1.Width = 86;
            // 
            // fieldOrigPrice1
            // 
            this.fieldOrigPrice1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldOrigPrice1.AreaIndex = 1;
            this.fieldOrigPrice1.Caption = "Avg Orig Price";
            this.fieldOrigPrice1.FieldName = "OrigPrice";
            this.fieldOrigPrice1.MinWidth = 17;
            this.fieldOrigPrice1.Name = "fieldOrigPrice1";
            this.fieldOrigPrice1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldOrigPrice1.Visible = false;
            this.fieldOrigPrice1.Width = 86;
            // 
            // fieldDiscountAmount1
            // 
            this.fieldDiscountAmount1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDiscountAmount1.AreaIndex = 1;
            this.fieldDiscountAmount1.Caption = "Avg Discount $";
            this.fieldDiscountAmount1.FieldName = "AverageDiscountAmount";
            this.fieldDiscountAmount1.MinWidth = 17;
            this.fieldDiscountAmount1.Name = "fieldDiscountAmount1";
            this.fieldDiscountAmount1.Options.AllowEdit = false;
            this.fieldDiscountAmount1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldDiscountAmount1.Visible = false;
            this.fieldDiscountAmount1.Width = 86;
            // 
            // fieldCost1
            // 
            this.fieldCost1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCost1.AreaIndex = 1;
            this.fieldCost1.Caption = "Avg Cost";
            this.fieldCost1.FieldName = "UnitCost";
            this.fieldCost1.MinWidth = 17;
            this.fieldCost1.Name = "fieldCost1";
            this.fieldCost1.Options.AllowEdit = false;
            this.fieldCost1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldCost1.Visible = false;
            this.fieldCost1.Width = 86;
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
            this.fieldEndDate5.MinWidth = 17;
            this.fieldEndDate5.Name = "fieldEndDate5";
            this.fieldEndDate5.Options.AllowEdit = false;
            this.fieldEndDate5.UnboundFieldName = "fieldEndDate5";
            this.fieldEndDate5.Visible = false;
            this.fieldEndDate5.Width = 86;
            // 
            // fieldCustId
            // 
            this.fieldCustId.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustId.AreaIndex = 1;
            this.fieldCustId.FieldName = "CustId";
            this.fieldCustId.MinWidth = 17;
            this.fieldCustId.Name = "fieldCustId";
            this.fieldCustId.Options.AllowEdit = false;
            this.fieldCustId.Visible = false;
            this.fieldCustId.Width = 86;
            // 
            // fieldCustAddress1
            // 
            this.fieldCustAddress1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustAddress1.AreaIndex = 1;
            this.fieldCustAddress1.FieldName = "CustAddress1";
            this.fieldCustAddress1.MinWidth = 17;
            this.fieldCustAddress1.Name = "fieldCustAddress1";
            this.fieldCustAddress1.Options.AllowEdit = false;
            this.fieldCustAddress1.Visible = false;
            this.fieldCustAddress1.Width = 86;
            // 
            // fieldCustAddress2
            // 
            this.fieldCustAddress2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustAddress2.AreaIndex = 1;
            this.fieldCustAddress2.FieldName = "CustAddress2";
            this.fieldCustAddress2.MinWidth = 17;
            this.fieldCustAddress2.Name = "fieldCustAddress2";
            this.fieldCustAddress2.Options.AllowEdit = false;
            this.fieldCustAddress2.Visible = false;
            this.fieldCustAddress2.Width = 86;
            // 
            // fieldCustCity
            // 
            this.fieldCustCity.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustCity.AreaIndex = 1;
            this.fieldCustCity.FieldName = "CustCity";
            this.fieldCustCity.MinWidth = 17;
            this.fieldCustCity.Name = "fieldCustCity";
            this.fieldCustCity.Options.AllowEdit = false;
            this.fieldCustCity.Visible = false;
            this.fieldCustCity.Width = 86;
            // 
            // fieldCustCityStateZip
            // 
            this.fieldCustCityStateZip.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustCityStateZip.AreaIndex = 1;
            this.fieldCustCityStateZip.FieldName = "CustCityStateZip";
            this.fieldCustCityStateZip.MinWidth = 17;
            this.fieldCustCityStateZip.Name = "fieldCustCityStateZip";
            this.fieldCustCityStateZip.Options.AllowEdit = false;
            this.fieldCustCityStateZip.Visible = false;
            this.fieldCustCityStateZip.Width = 86;
            // 
            // fieldCustCountry
            // 
            this.fieldCustCountry.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustCountry.AreaIndex = 1;
            this.fieldCustCountry.FieldName = "CustCountry";
            this.fieldCustCountry.MinWidth = 17;
            this.fieldCustCountry.Name = "fieldCustCountry";
            this.fieldCustCountry.Options.AllowEdit = false;
            this.fieldCustCountry.Visible = false;
            this.fieldCustCountry.Width = 86;
            // 
            // fieldCustFullName
            // 
            this.fieldCustFullName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustFullName.AreaIndex = 1;
            this.fieldCustFullName.FieldName = "CustFullName";
            this.fieldCustFullName.MinWidth = 17;
            this.fieldCustFullName.Name = "fieldCustFullName";
            this.fieldCustFullName.Options.AllowEdit = false;
            this.fieldCustFullName.Visible = false;
            this.fieldCustFullName.Width = 86;
            // 
            // fieldCustState
            // 
            this.fieldCustState.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustState.AreaIndex = 1;
            this.fieldCustState.FieldName = "CustState";
            this.fieldCustState.MinWidth = 17;
            this.fieldCustState.Name = "fieldCustState";
            this.fieldCustState.Options.AllowEdit = false;
            this.fieldCustState.Visible = false;
            this.fieldCustState.Width = 86;
            // 
            // fieldCustZip
            // 
            this.fieldCustZip.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustZip.AreaIndex = 1;
            this.fieldCustZip.FieldName = "CustZip";
            this.fieldCustZip.MinWidth = 17;
            this.fieldCustZip.Name = "fieldCustZip";
            this.fieldCustZip.Options.AllowEdit = false;
            this.fieldCustZip.Visible = false;
            this.fieldCustZip.Width = 86;
            // 
            // fieldStoreAddress1
            // 
            this.fieldStoreAddress1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreAddress1.AreaIndex = 1;
            this.fieldStoreAddress1.FieldName = "StoreAddress1";
            this.fieldStoreAddress1.MinWidth = 17;
            this.fieldStoreAddress1.Name = "fieldStoreAddress1";
            this.fieldStoreAddress1.Options.AllowEdit = false;
            this.fieldStoreAddress1.Visible = false;
            this.fieldStoreAddress1.Width = 86;
            // 
            // fieldStoreAddress2
            // 
            this.fieldStoreAddress2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreAddress2.AreaIndex = 1;
            this.fieldStoreAddress2.FieldName = "StoreAddress2";
            this.fieldStoreAddress2.MinWidth = 17;
            this.fieldStoreAddress2.Name = "fieldStoreAddress2";
            this.fieldStoreAddress2.Options.AllowEdit = false;
            this.fieldStoreAddress2.Visible = false;
            this.fieldStoreAddress2.Width = 86;
            // 
            // fieldStoreCity
            // 
            this.fieldStoreCity.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreCity.AreaIndex = 1;
            this.fieldStoreCity.FieldName = "StoreCity";
            this.fieldStoreCity.MinWidth = 17;
            this.fieldStoreCity.Name = "fieldStoreCity";
            this.fieldStoreCity.Options.AllowEdit = false;
            this.fieldStoreCity.Visible = false;
            this.fieldStoreCity.Width = 86;
            // 
            // fieldStoreState
            // 
            this.fieldStoreState.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreState.AreaIndex = 1;
            this.fieldStoreState.FieldName = "StoreState";
            this.fieldStoreState.MinWidth = 17;
            this.fieldStoreState.Name = "fieldStoreState";
            this.fieldStoreState.Options.AllowEdit = false;
            this.fieldStoreState.Visible = false;
            this.fieldStoreState.Width = 86;
            // 
            // fieldStoreZip
            // 
            this.fieldStoreZip.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreZip.AreaIndex = 1;
            this.fieldStoreZip.FieldName = "StoreZip";
            this.fieldStoreZip.MinWidth = 17;
            this.fieldStoreZip.Name = "fieldStoreZip";
            this.fieldStoreZip.Options.AllowEdit = false;
            this.fieldStoreZip.Visible = false;
            this.fieldStoreZip.Width = 86;
            // 
            // fieldStateTaxAmount
            // 
            this.fieldStateTaxAmount.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStateTaxAmount.AreaIndex = 1;
            this.fieldStateTaxAmount.FieldName = "StateTaxAmount";
            this.fieldStateTaxAmount.MinWidth = 17;
            this.fieldStateTaxAmount.Name = "fieldStateTaxAmount";
            this.fieldStateTaxAmount.Options.AllowEdit = false;
            this.fieldStateTaxAmount.Visible = false;
            this.fieldStateTaxAmount.Width = 86;
            // 
            // fieldCountyTaxAmount
            // 
            this.fieldCountyTaxAmount.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCountyTaxAmount.AreaIndex = 1;
            this.fieldCountyTaxAmount.FieldName = "CountyTaxAmount";
            this.fieldCountyTaxAmount.MinWidth = 17;
            this.fieldCountyTaxAmount.Name = "fieldCountyTaxAmount";
            this.fieldCountyTaxAmount.Options.AllowEdit = false;
            this.fieldCountyTaxAmount.Visible = false;
            this.fieldCountyTaxAmount.Width = 86;
            // 
            // fieldCityTaxAmount
            // 
            this.fieldCityTaxAmount.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCityTaxAmount.AreaIndex = 1;
            this.fieldCityTaxAmount.FieldName = "CityTaxAmount";
            this.fieldCityTaxAmount.MinWidth = 17;
            this.fieldCityTaxAmount.Name = "fieldCityTaxAmount";
            this.fieldCityTaxAmount.Options.AllowEdit = false;
            this.fieldCityTaxAmount.Visible = false;
            this.fieldCityTaxAmount.Width = 86;
            // 
            // fieldFoodTaxAmount
            // 
            this.fieldFoodTaxAmount.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldFoodTaxAmount.AreaIndex = 1;
            this.fieldFoodTaxAmount.FieldName = "FoodTaxAmount";
            this.fieldFoodTaxAmount.MinWidth = 17;
            this.fieldFoodTaxAmount.Name = "fieldFoodTaxAmount";
            this.fieldFoodTaxAmount.Options.AllowEdit = false;
            this.fieldFoodTaxAmount.Visible = false;
            this.fieldFoodTaxAmount.Width = 86;
            // 
            // fieldSpecialTaxAmount
            // 
            this.fieldSpecialTaxAmount.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSpecialTaxAmount.AreaIndex = 1;
            this.fieldSpecialTaxAmount.FieldName = "SpecialTaxAmount";
            this.fieldSpecialTaxAmount.MinWidth = 17;
            this.fieldSpecialTaxAmount.Name = "fieldSpecialTaxAmount";
            this.fieldSpecialTaxAmount.Options.AllowEdit = false;
            this.fieldSpecialTaxAmount.Visible = false;
            this.fieldSpecialTaxAmount.Width = 86;
            // 
            // fieldTobaccoTaxAmount
            // 
            this.fieldTobaccoTaxAmount.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTobaccoTaxAmount.AreaIndex = 1;
            this.fieldTobaccoTaxAmount.FieldName = "TobaccoTaxAmount";
            this.fieldTobaccoTaxAmount.MinWidth = 17;
            this.fieldTobaccoTaxAmount.Name = "fieldTobaccoTaxAmount";
            this.fieldTobaccoTaxAmount.Options.AllowEdit = false;
            this.fieldTobaccoTaxAmount.Visible = false;
            this.fieldTobaccoTaxAmount.Width = 86;
            // 
            // fieldReturnType
            // 
            this.fieldReturnType.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReturnType.AreaIndex = 1;
            this.fieldReturnType.FieldName = "ReturnType";
            this.fieldReturnType.MinWidth = 17;
            this.fieldReturnType.Name = "fieldReturnType";
            this.fieldReturnType.Options.AllowEdit = false;
            this.fieldReturnType.Visible = false;
            this.fieldReturnType.Width = 86;
            // 
            // fieldPromotionName
            // 
            this.fieldPromotionName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPromotionName.AreaIndex = 1;
            this.fieldPromotionName.FieldName = "PromotionName";
            this.fieldPromotionName.MinWidth = 17;
            this.fieldPromotionName.Name = "fieldPromotionName";
            this.fieldPromotionName.Options.AllowEdit = false;
            this.fieldPromotionName.Visible = false;
            this.fieldPromotionName.Width = 86;
            // 
            // fieldTransactionAge
            // 
            this.fieldTransactionAge.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTransactionAge.AreaIndex = 1;
            this.fieldTransactionAge.FieldName = "TransactionAge";
            this.fieldTransactionAge.MinWidth = 17;
            this.fieldTransactionAge.Name = "fieldTransactionAge";
            this.fieldTransactionAge.Options.AllowEdit = false;
            this.fieldTransactionAge.Visible = false;
            this.fieldTransactionAge.Width = 86;
            // 
            // fieldTransactionNumber1
            // 
            this.fieldTransactionNumber1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldTransactionNumber1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTransactionNumber1.AreaIndex = 0;
            this.fieldTransactionNumber1.Caption = "Transaction Count";
            this.fieldTransactionNumber1.FieldName = "TransactionNumber";
            this.fieldTransactionNumber1.MinWidth = 17;
            this.fieldTransactionNumber1.Name = "fieldTransactionNumber1";
            this.fieldTransactionNumber1.Options.AllowEdit = false;
            this.fieldTransactionNumber1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.CountDistinct;
            this.fieldTransactionNumber1.Visible = false;
            this.fieldTransactionNumber1.Width = 86;
            // 
            // fieldReturnReason
            // 
            this.fieldReturnReason.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReturnReason.AreaIndex = 1;
            this.fieldReturnReason.FieldName = "ReturnReason";
            this.fieldReturnReason.MinWidth = 17;
            this.fieldReturnReason.Name = "fieldReturnReason";
            this.fieldReturnReason.Options.AllowEdit = false;
            this.fieldReturnReason.Visible = false;
            this.fieldReturnReason.Width = 86;
            // 
            // fieldEndDate6
            // 
            this.fieldEndDate6.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEndDate6.AreaIndex = 1;
            this.fieldEndDate6.Caption = "Sale Quarter";
            this.fieldEndDate6.FieldName = "EndDate";
            this.fieldEndDate6.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateQuarter;
            this.fieldEndDate6.MinWidth = 17;
            this.fieldEndDate6.Name = "fieldEndDate6";
            this.fieldEndDate6.UnboundFieldName = "fieldEndDate6";
            this.fieldEndDate6.ValueFormat.FormatString = "Q{0:N0}";
            this.fieldEndDate6.ValueFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldEndDate6.Visible = false;
            this.fieldEndDate6.Width = 86;
            // 
            // fieldPrimaryVendor
            // 
            this.fieldPrimaryVendor.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPrimaryVendor.AreaIndex = 1;
            this.fieldPrimaryVendor.FieldName = "PrimaryVendor";
            this.fieldPrimaryVendor.MinWidth = 17;
            this.fieldPrimaryVendor.Name = "fieldPrimaryVendor";
            this.fieldPrimaryVendor.Options.AllowEdit = false;
            this.fieldPrimaryVendor.Visible = false;
            this.fieldPrimaryVendor.Width = 86;
            // 
            // fieldSku
            // 
            this.fieldSku.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSku.AreaIndex = 1;
            this.fieldSku.FieldName = "Sku";
            this.fieldSku.MinWidth = 17;
            this.fieldSku.Name = "fieldSku";
            this.fieldSku.Options.AllowEdit = false;
            this.fieldSku.Visible = false;
            this.fieldSku.Width = 86;
            // 
            // fieldSubCategory
            // 
            this.fieldSubCategory.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSubCategory.AreaIndex = 1;
            this.fieldSubCategory.FieldName = "SubCategory";
            this.fieldSubCategory.MinWidth = 17;
            this.fieldSubCategory.Name = "fieldSubCategory";
            this.fieldSubCategory.Options.AllowEdit = false;
            this.fieldSubCategory.Visible = false;
            this.fieldSubCategory.Width = 86;
            // 
            // fieldEndDate7
            // 
            this.fieldEndDate7.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEndDate7.AreaIndex = 1;
            this.fieldEndDate7.Caption = "Sale Day Of Month";
            this.fieldEndDate7.FieldName = "EndDate";
            this.fieldEndDate7.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDay;
            this.fieldEndDate7.MinWidth = 17;
            this.fieldEndDate7.Name = "fieldEndDate7";
            this.fieldEndDate7.Options.AllowEdit = false;
            this.fieldEndDate7.UnboundFieldName = "fieldEndDate7";
            this.fieldEndDate7.Visible = false;
            this.fieldEndDate7.Width = 86;
            // 
            // fieldStyleDescription
            // 
            this.fieldStyleDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStyleDescription.AreaIndex = 1;
            this.fieldStyleDescription.FieldName = "StyleDescription";
            this.fieldStyleDescription.MinWidth = 17;
            this.fieldStyleDescription.Name = "fieldStyleDescription";
            this.fieldStyleDescription.Options.AllowEdit = false;
            this.fieldStyleDescription.Visible = false;
            this.fieldStyleDescription.Width = 86;
            // 
            // fieldUnitPrice3
            // 
            this.fieldUnitPrice3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUnitPrice3.AreaIndex = 1;
            this.fieldUnitPrice3.Caption = "Sold % of Total";
            this.fieldUnitPrice3.FieldName = "TotalLineItemPrice";
            this.fieldUnitPrice3.MinWidth = 17;
            this.fieldUnitPrice3.Name = "fieldUnitPrice3";
            this.fieldUnitPrice3.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumn;
            this.fieldUnitPrice3.Visible = false;
            this.fieldUnitPrice3.Width = 86;
            // 
            // fieldEndDate8
            // 
            this.fieldEndDate8.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEndDate8.AreaIndex = 1;
            this.fieldEndDate8.Caption = "Sale Week Of Year";
            this.fieldEndDate8.FieldName = "EndDate";
            this.fieldEndDate8.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateWeekOfYear;
            this.fieldEndDate8.Name = "fieldEndDate8";
            this.fieldEndDate8.UnboundFieldName = "fieldEndDate8";
            this.fieldEndDate8.Visible = false;
            // 
            // fieldMfgPartNum
            // 
            this.fieldMfgPartNum.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMfgPartNum.AreaIndex = 1;
            this.fieldMfgPartNum.Caption = "MfgPartNum";
            this.fieldMfgPartNum.FieldName = "MfgPartNum";
            this.fieldMfgPartNum.MinWidth = 17;
            this.fieldMfgPartNum.Name = "fieldMfgPartNum";
            this.fieldMfgPartNum.Options.AllowEdit = false;
            this.fieldMfgPartNum.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fieldMfgPartNum.Visible = false;
            this.fieldMfgPartNum.Width = 86;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.layoutWidget1);
            this.stackPanel1.Controls.Add(this.groupControl2);
            this.stackPanel1.Controls.Add(this.groupControl1);
            this.stackPanel1.Controls.Add(this.panelControl1);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(680, 2);
            this.stackPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(210, 433);
            this.stackPanel1.TabIndex = 0;
            // 
            // layoutWidget1
            // 
            this.layoutWidget1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutWidget1.Location = new System.Drawing.Point(4, 2);
            this.layoutWidget1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutWidget1.MinimumSize = new System.Drawing.Size(120, 29);
            this.layoutWidget1.Name = "layoutWidget1";
            this.layoutWidget1.Size = new System.Drawing.Size(201, 72);
            this.layoutWidget1.TabIndex = 1;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.radioDateRange);
            this.groupControl2.Location = new System.Drawing.Point(4, 79);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(201, 169);
            this.groupControl2.TabIndex = 17;
            this.groupControl2.Text = "Date Range";
            // 
            // radioDateRange
            // 
            this.radioDateRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioDateRange.Location = new System.Drawing.Point(2, 23);
            this.radioDateRange.Name = "radioDateRange";
            this.radioDateRange.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Full Year", true, 0),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Year To Date", true, 1),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Month Over Month", true, 2),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Month To Date", true, 3),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Week To Date", true, 4),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Quarter To Date", true, 5),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Current vs Last Month", true, 6)});
            this.radioDateRange.Size = new System.Drawing.Size(197, 144);
            this.radioDateRange.TabIndex = 0;
            this.radioDateRange.SelectedIndexChanged += new System.EventHandler(this.radioDateRange_SelectedIndexChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkTopShowOthers);
            this.groupControl1.Controls.Add(this.lookupTopFieldName);
            this.groupControl1.Controls.Add(this.spinTopCount);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(4, 253);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(201, 89);
            this.groupControl1.TabIndex = 14;
            this.groupControl1.Text = "Show Top X";
            // 
            // chkTopShowOthers
            // 
            this.chkTopShowOthers.Location = new System.Drawing.Point(7, 66);
            this.chkTopShowOthers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkTopShowOthers.Name = "chkTopShowOthers";
            this.chkTopShowOthers.Properties.Caption = "Show Others";
            this.chkTopShowOthers.Size = new System.Drawing.Size(180, 20);
            this.chkTopShowOthers.TabIndex = 4;
            this.chkTopShowOthers.CheckedChanged += new System.EventHandler(this.chkTopShowOthers_CheckedChanged);
            // 
            // lookupTopFieldName
            // 
            this.lookupTopFieldName.Location = new System.Drawing.Point(42, 20);
            this.lookupTopFieldName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookupTopFieldName.Name = "lookupTopFieldName";
            this.lookupTopFieldName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupTopFieldName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 17, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupTopFieldName.Properties.DataSource = this.bsFieldNames;
            this.lookupTopFieldName.Properties.DisplayMember = "DisplayName";
            this.lookupTopFieldName.Properties.NullText = "[No Field Selected]";
            this.lookupTopFieldName.Properties.ValueMember = "ControlName";
            this.lookupTopFieldName.Size = new System.Drawing.Size(145, 20);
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
            this.spinTopCount.Location = new System.Drawing.Point(42, 43);
            this.spinTopCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinTopCount.Name = "spinTopCount";
            this.spinTopCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTopCount.Properties.MaxLength = 100000000;
            this.spinTopCount.Size = new System.Drawing.Size(145, 20);
            this.spinTopCount.TabIndex = 2;
            this.spinTopCount.EditValueChanged += new System.EventHandler(this.spinTopCount_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 45);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(27, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Top X";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 22);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(22, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Field";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnRefreshData);
            this.panelControl1.Controls.Add(this.btnShowFieldList);
            this.panelControl1.Controls.Add(this.btnPrintGrid);
            this.panelControl1.Location = new System.Drawing.Point(5, 346);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(200, 50);
            this.panelControl1.TabIndex = 18;
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRefreshData.Appearance.Options.UseBackColor = true;
            this.btnRefreshData.Location = new System.Drawing.Point(4, 4);
            this.btnRefreshData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.Size = new System.Drawing.Size(96, 18);
            this.btnRefreshData.TabIndex = 1;
            this.btnRefreshData.Text = "Refresh Data";
            this.btnRefreshData.Click += new System.EventHandler(this.btnRefreshData_Click);
            // 
            // btnShowFieldList
            // 
            this.btnShowFieldList.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnShowFieldList.Appearance.Options.UseBackColor = true;
            this.btnShowFieldList.Location = new System.Drawing.Point(4, 27);
            this.btnShowFieldList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnShowFieldList.Name = "btnShowFieldList";
            this.btnShowFieldList.Size = new System.Drawing.Size(96, 18);
            this.btnShowFieldList.TabIndex = 12;
            this.btnShowFieldList.Text = "Show Field List";
            this.btnShowFieldList.Click += new System.EventHandler(this.btnShowFieldList_Click);
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintGrid.Appearance.Options.UseBackColor = true;
            this.btnPrintGrid.Location = new System.Drawing.Point(101, 4);
            this.btnPrintGrid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(96, 18);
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
            this.progressPanel1.Location = new System.Drawing.Point(7, 401);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(196, 39);
            this.progressPanel1.TabIndex = 6;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwFetchData
            // 
            this.bgwFetchData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchData_DoWork);
            this.bgwFetchData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchData_RunWorkerCompleted);
            // 
            // ProductSalesCompReportsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 437);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ProductSalesCompReportsForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ProductSalesCompReportsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProductSalesReportsForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ProductSalesCompReportsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotReportInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDataList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopShowOthers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupTopFieldName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFieldNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTopCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotReportInventory;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Question btnRefreshData;
        private RT_CoreUi.Controls.SimpleButton_Question btnPrintGrid;
        private RT_CoreUi.Controls.SimpleButton_Question btnShowFieldList;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.ComponentModel.BackgroundWorker bgwFetchData;
        private System.Windows.Forms.BindingSource bsDataList;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBrand;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCategory;
        private DevExpress.XtraPivotGrid.PivotGridField fieldColor;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustEmail;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustFax;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustFirstName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustLastName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustMobile;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerCompany;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerStoreCredit;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustPhone;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDepartment;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDiscountAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDisplayName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEmpFirstName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEmpLastName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEmpUsername;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEndDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldIsTaxable;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLastCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMargin;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarginPerc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMsrp;
        private DevExpress.XtraPivotGrid.PivotGridField fieldNotes;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOrigPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProductUdf1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProductUdf2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProductUdf3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProductUdf4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProductUdf5;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProductUdf6;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSkuExtended;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTax;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalLineItemPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionNumber;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionStatus;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionType;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWorkstationName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEndDate1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEndDate2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEndDate3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEndDate4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUnitPrice1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOrigPrice1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDiscountAmount1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCost1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LookUpEdit lookupTopFieldName;
        private DevExpress.XtraEditors.SpinEdit spinTopCount;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource bsFieldNames;
        private DevExpress.XtraEditors.CheckEdit chkTopShowOthers;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEndDate5;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustId;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustAddress1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustAddress2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustCity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustCityStateZip;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustCountry;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustFullName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustState;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustZip;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreAddress1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreAddress2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreCity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreState;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreZip;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStateTaxAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCountyTaxAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCityTaxAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldFoodTaxAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSpecialTaxAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTobaccoTaxAmount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReturnType;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPromotionName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionAge;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTransactionNumber1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReturnReason;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEndDate6;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUnitPrice2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPrimaryVendor;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSku;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubCategory;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEndDate7;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStyleDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUnitPrice3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.RadioGroup radioDateRange;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEndDate8;
        private RT_CoreUi.Widgets.LayoutWidget layoutWidget1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMfgPartNum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustTaxExempt;
    }
}
