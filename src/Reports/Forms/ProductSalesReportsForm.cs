/*
 * Shows product sales in a DevExpress pivot grid that is bound to an observable collection, with
 * saved layouts, top-N settings and buttons for printing, exporting and messaging. The constructor
 * sets up the data binding, the print link, the field lookup lists and a default status filter and
 * date range. It also loads the email settings, which decide which buttons are visible. The layout
 * widget's events lead to RestoreLayout and SaveLayout, which both go through PivotGridTools.
 * RestoreLayout sets _isUpdatingLayout while it changes the fields, and LoadTopXFieldNames returns
 * early while that flag is set, so the lookups are rebuilt only once the restore has finished.
 */
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraWaitForm;
using EntityServices.Enums;
using HeadOffice2_5;
using HeadOffice2_5.ViewModels;
using RT_CoreUi.Controls;
using RT_CoreUi.Widgets;
using IdeaBlade.Persistence;
using EntityServices.Utilities;
using EntityServices.Services;
using RT2_5.Models;
using QBCls;
using QBDCls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EntityServices.ViewModels;
using DevExpress.Data;
using System.IO;
using IdeaBlade.Persistence.Rdb;
using EntityServices.DTO;
using EntityServices.Models;

namespace HeadOffice2_5.Reports.Forms
{
    public partial class ProductSalesReportsForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The link created by this initializer is replaced in the constructor by
        /// PrinterTools.BuildDefaultPrintableComponentLink, which is built on printingSystem1.
        /// </summary>
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();

        /// <summary>
        /// Used as the key when layouts and the last layout id are saved, and tested with
        /// case-sensitive Contains("Customer") or Contains("Marketing") to decide whether the
        /// MailChimp and SMS buttons are shown.
        /// </summary>
        private string _reportName;
        /// <summary>
        /// Starts as the default form title and is replaced by the header that
        /// PivotGridTools.RestoreLayout returns. That header then becomes the form's Text.
        /// </summary>
        private string _defaultHeader = "Product Sales Report";
        /// <summary>
        /// The constructor sets this instance as the DataSource of bsDataList. Assigning a new
        /// collection to the field later would not reach the binding source, which would keep the
        /// old one.
        /// </summary>
        private ObservableCollection<viewProductSalesViewModel> _dataList;
        private ObservableCollection<viewProductSalesViewModel> _tempData;

        /// <summary>
        /// Both lists are rebuilt on every LoadTopXFieldNames call. This one holds the visible
        /// row-area fields, and _fieldFilterByNames holds the visible data-area fields.
        /// </summary>
        private ObservableCollection<FieldNamesViewModel> _fieldBaseNames;
        private ObservableCollection<FieldNamesViewModel> _fieldFilterByNames;

        /// <summary>
        /// The constructor seeds this list with "Complete" as the only status.
        /// </summary>
        private List<string> _transactionStatusList = new List<string>();
        private List<string> _transactionTypeList = new List<string>();

        /// <summary>
        /// Set when a layout is created or restored. LayoutRestored compares its name with the
        /// incoming layout's name to avoid applying the same layout a second time.
        /// </summary>
        private LayoutViewModel _currentLayout;
        /// <summary>
        /// True only while RestoreLayout is changing fields. While it is set, LoadTopXFieldNames
        /// does nothing, so the lookups do not pick up a half-applied layout.
        /// </summary>
        private bool _isUpdatingLayout;
        /// <summary>
        /// The back color of the skin's grid group-row element, read once in the constructor.
        /// </summary>
        private System.Drawing.Color _headerColor;
        /// <summary>
        /// Holds the number of column-area fields that remain after a layout has been restored.
        /// </summary>
        private int _activeColumnCount;
        private PrintGridOptions _printGridOptions;
        private EmailConfigViewModel _emailConfig;

        private System.ComponentModel.IContainer components = null;
        private TablePanel tablePanel1;
        private PivotGridControl pivotReportInventory;
        private StackPanel stackPanel1;
        private LayoutWidget layoutWidget1;
        private SimpleButton_Question btnRefreshData;
        private SimpleButton_Question btnPrintGrid;
        private SimpleButton_Question btnShowFieldList;
        private ProgressPanel progressPanel1;
        private BackgroundWorker bgwFetchData;
        private BindingSource bsDataList;
        private PivotGridField fieldBrand;
        private PivotGridField fieldCategory;
        private PivotGridField fieldColor;
        private PivotGridField fieldCost;
        private PivotGridField fieldCustEmail;
        private PivotGridField fieldCustFax;
        private PivotGridField fieldCustFirstName;
        private PivotGridField fieldCustLastName;
        private PivotGridField fieldCustMobile;
        private PivotGridField fieldCustomerCompany;
        private PivotGridField fieldCustomerStoreCredit;
        private PivotGridField fieldCustPhone;
        private PivotGridField fieldDepartment;
        private PivotGridField fieldDescription;
        private PivotGridField fieldDescription2;
        private PivotGridField fieldDescription3;
        private PivotGridField fieldDescription4;
        private PivotGridField fieldDiscountAmount;
        private PivotGridField fieldDisplayName;
        private PivotGridField fieldEmpFirstName;
        private PivotGridField fieldEmpLastName;
        private PivotGridField fieldEmpUsername;
        private PivotGridField fieldEndDate;
        private PivotGridField fieldIsTaxable;
        private PivotGridField fieldLastCost;
        private PivotGridField fieldMargin;
        private PivotGridField fieldMarginPerc;
        private PivotGridField fieldMsrp;
        private PivotGridField fieldNotes;
        private PivotGridField fieldOrigPrice;
        private PivotGridField fieldProductUdf1;
        private PivotGridField fieldProductUdf2;
        private PivotGridField fieldProductUdf3;
        private PivotGridField fieldProductUdf4;
        private PivotGridField fieldProductUdf5;
        private PivotGridField fieldProductUdf6;
        private PivotGridField fieldQuantity;
        private PivotGridField fieldSize1;
        private PivotGridField fieldSize2;
        private PivotGridField fieldSkuExtended;
        private PivotGridField fieldTax;
        private PivotGridField fieldUnitPrice;
        private PivotGridField fieldTransactionNumber;
        private PivotGridField fieldTransactionStatus;
        private PivotGridField fieldTransactionType;
        private PivotGridField fieldWorkstationName;
        private PivotGridField fieldEndDate1;
        private PivotGridField fieldEndDate2;
        private PivotGridField fieldEndDate3;
        private PivotGridField fieldEndDate4;
        private PivotGridField fieldUnitPrice1;
        private PivotGridField fieldOrigPrice1;
        private PivotGridField fieldDiscountAmount1;
        private PivotGridField fieldCost1;
        private GroupControl groupControl1;
        private LookUpEdit lookupTopFieldName;
        private SpinEdit spinTopCount;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private BindingSource bsFieldNames;
        private CheckEdit chkTopShowOthers;
        private PivotGridField fieldEndDate5;
        private PivotGridField fieldCustId;
        private PivotGridField fieldCustAddress1;
        private PivotGridField fieldCustAddress2;
        private PivotGridField fieldCustCity;
        private PivotGridField fieldCustCityStateZip;
        private PivotGridField fieldCustCountry;
        private PivotGridField fieldCustFullName;
        private PivotGridField fieldCustState;
        private PivotGridField fieldCustZip;
        private PivotGridField fieldStoreAddress1;
        private PivotGridField fieldStoreAddress2;
        private PivotGridField fieldStoreCity;
        private PivotGridField fieldStoreState;
        private PivotGridField fieldStoreZip;
        private PivotGridField fieldStateTaxAmount;
        private PivotGridField fieldCountyTaxAmount;
        private PivotGridField fieldCityTaxAmount;
        private PivotGridField fieldFoodTaxAmount;
        private PivotGridField fieldSpecialTaxAmount;
        private PivotGridField fieldTobaccoTaxAmount;
        private PivotGridField fieldReturnType;
        private PivotGridField fieldPromotionName;
        private PivotGridField fieldTransactionAge;
        private PivotGridField fieldTransactionNumber1;
        private PivotGridField fieldReturnReason;
        private SimpleButton_Question btnSendToMailChimp;
        private PivotGridField fieldSubCategory;
        private PivotGridField fieldPrimaryVendor;
        private PivotGridField fieldStyleDescription;
        private PivotGridField fieldCustomerCreateDate;
        private PivotGridField fieldSku;
        private SimpleButton_Question btnExportCustomersCSV;
        private PanelControl panelControl1;
        private LookUpEdit lookupFilterBy;
        private LabelControl labelControl3;
        private BindingSource bsFilterByNames;
        private SimpleButton_Question btnPrintAvery5160Labels;
        private SimpleButton_Question btnExportToFile;
        private PivotGridField fieldCashier;
        private PivotGridField fieldLastRcvd;
        private PivotGridField fieldLastSold;
        private PivotGridField fieldWholesaleTaxAmount;
        private GroupControl groupDateRange;
        private TablePanel tablePanel2;
        private DateEdit dateEnd;
        private DateEdit dateStart;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private SimpleButton_Question btnMarketingSMS;
        private PivotGridField fieldPrimaryVendorItemNum;
        private PivotGridField fieldMarkupPerc;
        private PivotGridField fieldTotalWithTax;
        private PivotGridField fieldTax1;
        private PivotGridField fieldMfgPartNum;
        private SimpleButton_Question btnSendEmails;
        private PivotGridField fieldProductStatusName;
        private PivotGridField fieldCustTaxExempt;

        public ProductSalesReportsForm(string reportName)
        {
            InitializeComponent();

            _reportName = reportName;
            _dataList = new ObservableCollection<viewProductSalesViewModel>();
            this.bsDataList.DataSource = _dataList;
            _tempData = new ObservableCollection<viewProductSalesViewModel>();

            // Swaps in the default link and attaches the pivot grid, so printing renders the grid.
            this.printableComponentLink1 = PrinterTools.BuildDefaultPrintableComponentLink(printingSystem1);
            this.printableComponentLink1.Component = pivotReportInventory;

            // Fills the lookups from the field areas set at design time, before any layout has
            // been restored.
            LoadTopXFieldNames();
            _transactionStatusList.Add("Complete");

            // The default range runs from seven days before today up to today, for example from
            // the 3rd to the 10th when today is the 10th.
            SetDates(DateTime.Today.AddDays(-7), DateTime.Today);

            // Runs two lookups with the same search arguments. The first one uses only the company
            // code, and the second also sets InvGroupId. A non-empty second result replaces the
            // first, so a config for the inventory group wins over the company-wide one. If
            // neither lookup returns rows, _emailConfig stays null and Send Emails is hidden.
            _emailConfig = null;
            using (EmailConfigService emailConfigService = new EmailConfigService())
            {
                EmailConfigSearchDTO searchArgs = new EmailConfigSearchDTO(GlobalPM.Instance.CompanyCode);

                var result = emailConfigService.GetByInvGroupId(
                    GlobalPM.Instance.PersistenceManager,
                    searchArgs,
                    LoggingService.Instance,
                    GlobalPM.Instance.GetQueryStrategy(),
                    GlobalPM.Instance.LoggingLevel,
                    GlobalPM.Instance.ExCoreInfo);

                if (result.Count > 0)
                {
                    // Substring(0, 8) needs a ClientId of at least eight characters. A shorter one
                    // throws ArgumentOutOfRangeException, and that exception is not caught here.
                    _emailConfig = new EmailConfigViewModel(result.FirstOrDefault(), GlobalPM.Instance.CompanyInfo.ClientId.Substring(0, 8));
                }

                searchArgs.InvGroupId = GlobalPM.Instance.InvGroupId;
                result = emailConfigService.GetByInvGroupId(
                    GlobalPM.Instance.PersistenceManager,
                    searchArgs,
                    LoggingService.Instance,
                    GlobalPM.Instance.GetQueryStrategy(),
                    GlobalPM.Instance.LoggingLevel,
                    GlobalPM.Instance.ExCoreInfo);

                if (result.Count > 0)
                {
                    _emailConfig = new EmailConfigViewModel(result.FirstOrDefault(), GlobalPM.Instance.CompanyInfo.ClientId.Substring(0, 8));
                }
            }

            // Shown only when a MailChimp API key is present and the report name contains
            // "Customer" or "Marketing". For example, "Customer Sales" qualifies, but "customer
            // list" does not, because Contains is case-sensitive.
            btnSendToMailChimp.Visible = !string.IsNullOrWhiteSpace(GlobalPM.Instance.CompanyInfo.MailChimpApiKey) &&
                (_reportName.Contains("Customer") || _reportName.Contains("Marketing"));
            btnSendEmails.Visible = _emailConfig != null;
            // Uses the same report-name test as the MailChimp button. Because of the short-circuit
            // &&, CheckIsConfigured is called only when the name matches.
            btnMarketingSMS.Visible = (_reportName.Contains("Customer") || _reportName.Contains("Marketing")) && HeadOffice2_5.Utilities.SmsUtility_HO.CheckIsConfigured();

            // Reads the group-row color from the currently active skin, so it follows whatever
            // look and feel is in use when the form is built.
            var skin = DevExpress.Skins.GridSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
            var appearance = DevExpress.Skins.GridSkins.SkinGridGroupRow;

            DevExpress.Skins.SkinElement element = skin[appearance];
            _headerColor = element.Color.BackColor;
        }

        private void LoadTopXFieldNames()
        {
            // Returns early during RestoreLayout, which calls this method again after clearing the
            // flag.
            if (_isUpdatingLayout) return;

            _fieldBaseNames = new ObservableCollection<FieldNamesViewModel>();
            _fieldFilterByNames = new ObservableCollection<FieldNamesViewModel>();

            foreach (PivotGridField field in pivotReportInventory.Fields)
            {
                // Falls back to the data FieldName when the caption is blank. For example, a field
                // with no caption but FieldName "Brand" is listed as "Brand".
                string userSetCaption = String.IsNullOrWhiteSpace(field.Caption) ? field.FieldName : field.Caption;

                // Only visible row-area fields can be top-N targets. Fields in the column or
                // filter area, and hidden fields, appear in neither list.
                if (field.Area == PivotArea.RowArea && field.Visible == true)
                {
                    _fieldBaseNames.Add(new FieldNamesViewModel(field.Name, userSetCaption, field.FieldName));
                }

                if (field.Area == PivotArea.DataArea && field.Visible == true)
                {
                    _fieldFilterByNames.Add(new FieldNamesViewModel(field.Name, userSetCaption, field.FieldName));
                }

            }

            // Assigning new collections to the binding sources refreshes both lookups at once.
            this.bsFieldNames.DataSource = _fieldBaseNames;
            this.bsFilterByNames.DataSource = _fieldFilterByNames;
        }

        private void LayoutWidget1_SendLayout(LayoutWidgetActionEnum action, LayoutViewModel layout)
        {
            switch (action)
            {
                // A cleared layout is applied unconditionally, using the layout object the widget
                // supplies.
                case LayoutWidgetActionEnum.LayoutCleared:
                    RestoreLayout(layout);
                    break;
                // A newly created layout is only recorded here; the grid itself is not changed.
                case LayoutWidgetActionEnum.LayoutCreated:
                    _currentLayout = layout;
                    break;
                case LayoutWidgetActionEnum.LayoutRestored:
                    // The ?. operator makes a null _currentLayout compare as null, so the first
                    // restore is always applied unless the incoming name is also null. Restoring
                    // "Weekly" while "Weekly" is current is skipped.
                    if (layout.LayoutName != _currentLayout?.LayoutName)
                    {
                        RestoreLayout(layout);
                    }
                    break;
                case LayoutWidgetActionEnum.LayoutSaved:
                    SaveLayout(layout);
                    break;
                // Updates are ignored; only an explicit save writes the layout.
                case LayoutWidgetActionEnum.LayoutUpdated:
                    break;
                default:
                    break;
            }
        }

        public void RestoreLayout(LayoutViewModel vm)
        {
            // The mapping utility is created before the null check, so it is constructed even when
            // the method returns without doing anything.
            LayoutMappingUtil mappingUtil = new LayoutMappingUtil(pivotReportInventory, false);

            if (vm == null) return;

            _currentLayout = vm;
            // Set before any field changes so that LoadTopXFieldNames stays inert until the
            // restore has finished.
            _isUpdatingLayout = true;
            lookupTopFieldName.EditValue = null;
            spinTopCount.Value = 0;

            // Hides every field and clears its top-value settings first, so fields that the stored
            // layout does not mention stay hidden and no earlier top-N limit carries over.
            foreach (PivotGridField field in pivotReportInventory.Fields)
            {
                field.TopValueCount = 0;
                field.TopValueShowOthers = false;
                field.Visible = false;
            }

            _defaultHeader = PivotGridTools.RestoreLayout(
                pivotReportInventory,
                vm,
                _defaultHeader,
                LoggingService.Instance,
                GlobalPM.Instance.LoggingLevel
               );

            this.Text = _defaultHeader;

            // Counted after PivotGridTools has applied the stored layout, so it reflects that
            // layout's column area.
            _activeColumnCount = pivotReportInventory.GetFieldsByArea(PivotArea.ColumnArea).Count;

            // Copies the top-N settings back into the editors. If several fields have
            // TopValueCount above zero, the last one in Fields order wins, because each one
            // overwrites the editors.
            foreach (PivotGridField field in pivotReportInventory.Fields)
            {
                if (field.TopValueCount > 0)
                {
                    spinTopCount.Value = field.TopValueCount;
                    chkTopShowOthers.Checked = field.TopValueShowOthers;

                    lookupTopFieldName.EditValue = field.Name;

                    // When the top-N field is sorted by a summary, that summary field becomes the
                    // filter-by selection. Otherwise lookupFilterBy keeps whatever value it had
                    // before.
                    if (field.SortBySummaryInfo?.Field != null)
                    {
                        lookupFilterBy.EditValue = field.SortBySummaryInfo.Field.Name;
                    }
                }
            }

            mappingUtil.SetAllPivotGridFields(pivotReportInventory, true, false, false);
            mappingUtil.SetPivotGridToDefaultData(pivotReportInventory, GlobalPM.Instance.CompanyInfo.InvUseNaturalSort);

            // Runs after the layout is applied, so these fixed summary types and bindings
            // overwrite whatever the stored layout contained.
            this.UpdateFieldBindings();
            this.SetUdfLabels();

            // Cleared before LoadTopXFieldNames, which would otherwise return at once and leave
            // the lookups built from the previous layout.
            _isUpdatingLayout = false;

            LoadTopXFieldNames();

            // PivotSortMode.Custom hands the ordering to the grid's CustomFieldSort event, so
            // natural sorting of Sku and SkuExtended applies only when the matching global flag is
            // on.
            foreach (PivotGridField field in pivotReportInventory.Fields)
            {
                if (field.FieldName.Equals("Sku"))
                {
                    field.SortMode = GlobalPM.Instance.UseNaturalSortForSku ? PivotSortMode.Custom : PivotSortMode.Default;
                }
                if (field.FieldName.Equals("SkuExtended"))
                {
                    field.SortMode = GlobalPM.Instance.UseNaturalSortForSkuExt ? PivotSortMode.Custom : PivotSortMode.Default;
                }
                if (field.FieldName.Equals("EndDate"))
                {
                    field.UseNativeFormat = DevExpress.Utils.DefaultBoolean.True;
                }
            }

            // Records vm.Id under _reportName, and only after the whole restore has succeeded.
            HeadOffice2_5.Utilities.LastLayoutUtility.SaveLayoutId(_reportName, vm.Id, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

        }

        private void UpdateFieldBindings()
        {
            // With the Custom summary type, these three fields get their totals from the grid's
            // CustomSummary event rather than a built-in aggregate.
            fieldUnitPrice1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            fieldOrigPrice1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            fieldCustomerStoreCredit.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // Grouping EndDate by date merges all times on the same day. For example, sales at
            // 9:00 and 17:00 on one day fall into a single group.
            fieldEndDate.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.Date;

            // Ensure correct bindings for certain fields
            fieldUnitPrice.FieldName = EntityTools.GetMemberName<viewProductSalesViewModel, Decimal>(c => c.TotalLineItemPrice);
            // Restores the component name after the FieldName rebind above, so code and layouts
            // that look up fields by Name still find this field.
            fieldUnitPrice.Name = "fieldUnitPrice";
            // Turns off filtering for the tax and total-with-tax fields.
            fieldTax.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.False;
            fieldTotalWithTax.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.False;
        }

        private void SetUdfLabels()
        {
            GlobalPM pm = GlobalPM.Instance;

            try
            {
                // Queries the CompanyLabel rows for the current company and uses only the first
                // one.
                RdbQuery q = new RdbQuery(typeof(CompanyLabel));
                q.AddClause(CompanyLabelDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, pm.CompanyCode);

                EntityList<CompanyLabel> labels = pm.PersistenceManager.GetEntities<CompanyLabel>(q, pm.GetQueryStrategy());
                CompanyLabel label = labels != null ? labels.FirstOrDefault() : null;

                // Each caption falls back to "Product UdfN" when no label row exists or when its
                // label is null or whitespace.
                fieldProductUdf1.Caption = !string.IsNullOrWhiteSpace(label?.UDF1Label) ? label.UDF1Label : "Product Udf1";
                fieldProductUdf2.Caption = !string.IsNullOrWhiteSpace(label?.UDF2Label) ? label.UDF2Label : "Product Udf2";
                fieldProductUdf3.Caption = !string.IsNullOrWhiteSpace(label?.UDF3Label) ? label.UDF3Label : "Product Udf3";
                fieldProductUdf4.Caption = !string.IsNullOrWhiteSpace(label?.UDF4Label) ? label.UDF4Label : "Product Udf4";
                fieldProductUdf5.Caption = !string.IsNullOrWhiteSpace(label?.UDF5Label) ? label.UDF5Label : "Product Udf5";
                fieldProductUdf6.Caption = !string.IsNullOrWhiteSpace(label?.UDF6Label) ? label.UDF6Label : "Product Udf6";
            }
            catch (Exception e)
            {
                // On failure the exception is logged and the captions keep their previous values.
                LoggingService.Instance.LogException(e, pm.ExCoreInfo, true);
            }
        }

        public static Stream GenerateStreamFromString(string s)
        {
            try
            {
                // The caller owns the returned stream.
                MemoryStream stream = new MemoryStream();
                // The writer is left undisposed on purpose, because disposing it would also close
                // the stream it wraps.
                StreamWriter writer = new StreamWriter(stream);
                // StreamWriter writes UTF-8 without a byte-order mark by default, and a null
                // string writes nothing, which gives an empty stream.
                writer.Write(s);
                writer.Flush();
                // Rewinds to the start so that whoever reads the stream gets the whole string.
                stream.Position = 0;
                return stream;
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo, false);
                // Callers must be ready for null when writing fails; the exception is logged
                // first.
                return null;
            }
        }

        public void SaveLayout(LayoutViewModel layoutVm)
        {
            try
            {
                GlobalPM pm = GlobalPM.Instance;

                // PivotGridTools works out the entity changes for this layout, keyed by company,
                // employee and _reportName, and the next call saves them.
                EntityList<IdeaBlade.Persistence.Entity> changes = PivotGridTools.SaveLayout(
                    pm.PersistenceManager,
                    pivotReportInventory,
                    layoutVm,
                    pm.CompanyCode,
                    pm.Employee.EmployeeId,
                    _reportName,
                    pm.GetQueryStrategy(),
                    LoggingService.Instance,
                    GlobalPM.Instance.LoggingLevel);

                var saveResult = GlobalPM.Instance.SaveEntitesSafely(changes, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                // Success is reported only when the save operation is Update. A null SaveResult,
                // or any other operation, shows the issue message instead.
                if (saveResult.SaveResult != null && saveResult.SaveResult.SaveOperation.Equals(SaveOperation.Update))
                {
                    XtraMessageBox.Show("Layout Saved!");
                }
                else
                {
                    XtraMessageBox.Show("Issue Saving Layout");
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged without rethrowing, and the user sees the raw exception
                // message.
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(e.Message);
            }
        }
    }
}
