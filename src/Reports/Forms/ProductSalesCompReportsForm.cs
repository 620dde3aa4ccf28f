/*
 * Compares product sales for a current date window against an earlier comparison window in one
 * pivot grid. Refresh hands the work to a background worker. The worker works out both windows
 * from the selected date-range item, runs two searches for completed sales, and appends both
 * result sets to one temporary list. On completion, on the UI thread, that list is swapped in as
 * the grid's data source. Layouts come from the layout widget through LayoutWidget1_SendLayout,
 * which routes to RestoreLayout or SaveLayout. RestoreLayout raises _isUpdatingLayout so that the
 * Top X editors it resets do not write back into the grid through SetShowTopX.
 */
using EntityServices;
using EntityServices.Enums;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.Utilities;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace HeadOffice2_5.Reports.Forms
{
    public partial class ProductSalesCompReportsForm : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        private string _reportName;
        /// <summary>
        /// The collection bound to bsDataList; each completed fetch replaces it with the list the
        /// worker filled.
        /// </summary>
        private ObservableCollection<EntityServices.ViewModels.viewProductSalesViewModel> _dataList;
        /// <summary>
        /// Filled by the worker thread, then handed over whole to _dataList, so the bound list is
        /// never changed while the worker runs.
        /// </summary>
        private ObservableCollection<EntityServices.ViewModels.viewProductSalesViewModel> _tempData;
        /// <summary>
        /// Built once from the grid's fields to feed lookupTopFieldName; the lookup's value is
        /// matched against PivotGridField.Name in SetShowTopX and set from it in RestoreLayout.
        /// </summary>
        private ObservableCollection<EntityServices.ViewModels.FieldNamesViewModel> _fieldNames;
        private LayoutViewModel _currentLayout;
        /// <summary>
        /// True only while RestoreLayout runs, so editor change events fired by the restore do not
        /// rewrite the Top X settings.
        /// </summary>
        private bool _isUpdatingLayout = false;
        /// <summary>
        /// Replaced by the header that LoadLayout returns; used as the window title and as the
        /// printed page header.
        /// </summary>
        private string _defaultHeader = "Product Sales Comparison Report";
        private System.Drawing.Color _headerColor;      
        private int _activeColumnCount = 0;
        /// <summary>
        /// Set after the first fetch finishes; until then, changing the date range does not start a
        /// fetch.
        /// </summary>
        private bool _initialLoadDone = false;
        /// <summary>
        /// Created on first print and kept, so the options prompt reopens with the last accepted
        /// choices.
        /// </summary>
        private EntityServices.Models.PrintGridOptions _printGridOptions;
        /// <summary>
        /// Passed as the status filter to both searches; the constructor fills it with "Complete"
        /// alone.
        /// </summary>
        private List<string> _transactionStatusList = new List<string>();
        private List<string> _transactionTypeList = new List<string>();

        #endregion

        #region Constructor

        public ProductSalesCompReportsForm(string reportName)
        {
            // Must run first, because it creates the binding sources, the pivot fields and the
            // buttons used below.
            InitializeComponent();

            _reportName = reportName;

            _dataList = new ObservableCollection<EntityServices.ViewModels.viewProductSalesViewModel>();
            // Binding an empty collection shows an empty grid until the first refresh fills it.
            bsDataList.DataSource = _dataList;

            _tempData = new ObservableCollection<EntityServices.ViewModels.viewProductSalesViewModel>();

            // Runs after the field initializers, so printingSystem1 already exists; this replaces
            // the link built by the field initializer with one configured by PrinterTools and
            // aimed at the grid.
            printableComponentLink1 = EntityServices.Utilities.PrinterTools.BuildDefaultPrintableComponentLink(printingSystem1);
            printableComponentLink1.Component = pivotReportInventory;

            _fieldNames = new ObservableCollection<EntityServices.ViewModels.FieldNamesViewModel>();
            foreach (DevExpress.XtraPivotGrid.PivotGridField dimension in pivotReportInventory.Fields)
            {
                // Uses FieldName when Caption is blank, so fields without a caption still get a
                // readable entry in the Top X lookup.
                string caption = string.IsNullOrWhiteSpace(dimension.Caption) ? dimension.FieldName : dimension.Caption;
                _fieldNames.Add(new EntityServices.ViewModels.FieldNamesViewModel(dimension.Name, caption, dimension.FieldName));
            }
            bsFieldNames.DataSource = _fieldNames;

            // Both the current and the comparison searches use this list, so only completed
            // transactions reach the grid.
            _transactionStatusList.Add("Complete");

            // Get the active skin
            var activeSkin = DevExpress.Skins.GridSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
            string skinGridGroupRow = DevExpress.Skins.GridSkins.SkinGridGroupRow;
            var skinElement = activeSkin[skinGridGroupRow];

            // Get the background color
            _headerColor = skinElement.Color.BackColor;

            // Keeps the toggle button's text right however the customization form is opened or
            // closed, not only when the button is used.
            pivotReportInventory.ShowCustomizationForm += ShowCustomizationFormHandler;
            pivotReportInventory.HideCustomizationForm += HideCustomizationFormHandler;
        }

        #endregion

        private void HideCustomizationFormHandler(object sender, EventArgs e)
        {
            btnShowFieldList.Text = "Show Field List";
        }

        private void ShowCustomizationFormHandler(object sender, EventArgs e)
        {
            btnShowFieldList.Text = "Hide Field List";
        }

        private void LayoutWidget1_SendLayout(LayoutWidgetActionEnum action, LayoutViewModel layout)
        {
            // Revert reaches this switch but changes nothing on this form.
            switch (action)
            {
                case LayoutWidgetActionEnum.LayoutChanged:
                    {
                        RestoreLayout(layout);
                        break;
                    }

                case LayoutWidgetActionEnum.SetCurrentLayout:
                    {
                        _currentLayout = layout;
                        break;
                    }

                case LayoutWidgetActionEnum.EnsureCurrentLayout:
                    {
                        // Restores only when the requested layout's name differs from the current
                        // one; with no current layout, a layout with a non-null name is always
                        // restored.
                        if (layout.LayoutName != _currentLayout?.LayoutName)
                        {
                            RestoreLayout(layout);
                        }
                        break;
                    }

                case LayoutWidgetActionEnum.Save:
                    {
                        SaveLayout(pivotReportInventory, layout);
                        break;
                    }

                case LayoutWidgetActionEnum.Revert:
                    {
                        break;
                    }
            }
        }

        public void RestoreLayout(LayoutViewModel vm)
        {
            if (vm is null) return;

            _currentLayout = vm;

            // Setting the lookup and spin values below raises their change events; this flag makes
            // SetShowTopX return at once for them.
            _isUpdatingLayout = true;

            //Reset the top x values first, fields that are marked shown keeps the combo box state, even with an empty layout.
            lookupTopFieldName.EditValue = null;
            spinTopCount.Value = 0;

            // Given each grid field in the loop below, after the layout has been loaded.
            LayoutMappingUtil layoutMappingUtil = new LayoutMappingUtil(pivotReportInventory, false);

            // Loads field areas, order and visibility from the stored layout entity and returns
            // the header text to show.
            _defaultHeader = LayoutsManager.LoadLayout(
                pivotReportInventory,
                vm.LayoutEntity,
                LoggingService.Instance,
                GlobalPM.Instance.ExCoreInfo);

            this.Text = _defaultHeader;

            _activeColumnCount = pivotReportInventory.GetFieldsByArea(DevExpress.XtraPivotGrid.PivotArea.ColumnArea).Count;

            foreach (DevExpress.XtraPivotGrid.PivotGridField field in pivotReportInventory.Fields)
            {
                layoutMappingUtil.CheckPivotGridField(field);

                // The Top X editors show whichever field in the loaded layout has a positive
                // TopValueCount; if several do, the last one in Fields order wins.
                if (field.TopValueCount > 0)
                {
                    spinTopCount.Value = field.TopValueCount;
                    chkTopShowOthers.Checked = field.TopValueShowOthers;
                    lookupTopFieldName.EditValue = field.Name;
                }
                if (field.FieldName.Equals("Sku"))
                {
                    // Custom sort mode is what makes the grid call
                    // pivotReportInventory_CustomFieldSort, which applies natural ordering;
                    // Default keeps the grid's own comparison.
                    field.SortMode = GlobalPM.Instance.UseNaturalSortForSku
                        ? DevExpress.XtraPivotGrid.PivotSortMode.Custom
                        : DevExpress.XtraPivotGrid.PivotSortMode.Default;
                }
                if (field.FieldName.Equals("SkuExtended"))
                {
                    field.SortMode = GlobalPM.Instance.UseNaturalSortForSkuExt
                        ? DevExpress.XtraPivotGrid.PivotSortMode.Custom
                        : DevExpress.XtraPivotGrid.PivotSortMode.Default;
                }
            }
            _isUpdatingLayout = false;
        }

        public static System.IO.Stream GenerateStreamFromString(string s)
        {
            try
            {
                var stream = new System.IO.MemoryStream();
                // The writer is left undisposed because disposing it would also close the memory
                // stream being returned.
                var writer = new System.IO.StreamWriter(stream);
                writer.Write(s);
                writer.Flush();
                // Rewinds the stream so the caller reads from the first written byte; on any
                // failure the method logs and returns null.
                stream.Position = 0;
                return stream;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                return null;
            }
        }

        public void SaveLayout(DevExpress.XtraPivotGrid.PivotGridControl pivot, LayoutViewModel layoutVm)
        {
            try
            {
                // The layout becomes current before the name check, so it stays current even when
                // the save is refused.
                _currentLayout = layoutVm;
                // Exact, case-sensitive match on "DEFAULT"; only that exact name is protected from
                // being overwritten.
                if (_currentLayout.LayoutName.Equals("DEFAULT"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Cannot save over Default, Please click 'New Layout', enter a new name then save");
                    return;
                }

                var pm = GlobalPM.Instance;
                // Persists the grid layout as JSON, keyed by company, employee and this form's
                // report name.
                LayoutsManager.SaveLayout_Json(
                    persistenceManager: pm.PersistenceManager,
                    pivot: pivot,
                    layoutVm: layoutVm,
                    companyCode: pm.CompanyCode,
                    employeeId: pm.Employee.EmployeeId,
                    reportName: _reportName,
                    queryStrategy: pm.GetQueryStrategy(),
                    logger: LoggingService.Instance,
                    coreInfo: GlobalPM.Instance.ExCoreInfo);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        #region Print Grid
        /// <summary>
        /// Shared by every print; printableComponentLink1 is rebuilt on it in the constructor.
        /// </summary>
        DevExpress.XtraPrinting.PrintingSystem printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
        DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();

        private void PrintGrid()
        {
            try
            {
                if (_printGridOptions == null)
                {
                    _printGridOptions = new EntityServices.Models.PrintGridOptions();
                }

                using (var options = new HeadOffice2_5.Prompts.PrintGridOptionsPrompt(_printGridOptions))
                {

                    // Options are kept and a print happens only when the prompt returns OK;
                    // cancelling leaves the earlier options in place.
                    if (options.ShowDialog() == DialogResult.OK)
                    {
                        _printGridOptions = options.PrintGridOptions;

                        // Builds the page header from the current layout header text, using 14 as
                        // the size argument.
                        DevExpress.XtraPrinting.PageHeaderFooter pageHeaderFooter = PrintingUtility.BuildPivotHeaderFooter(
                            (DevExpress.XtraPrinting.PageHeaderFooter)printableComponentLink1.PageHeaderFooter,
                            _defaultHeader,
                            14);

                        LayoutsManager.PrintGrid(
                            pivotControl: pivotReportInventory,
                            pageHeaderFooter: pageHeaderFooter,
                            printableComponentLink: printableComponentLink1,
                            lookAndFeel: this.LookAndFeel,
                            printGridOptions: options.PrintGridOptions,
                            logger: LoggingService.Instance,
                            coreInfo: GlobalPM.Instance.ExCoreInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            try
            {
                PrintGrid();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion   

        private void btnShowFieldList_Click(object sender, EventArgs e)
        {
            // A non-null CustomizationForm means the field list is open, so the button closes it;
            // otherwise it opens it.
            if (pivotReportInventory.CustomizationForm != null)
            {
                pivotReportInventory.HideCustomization();
            }
            else
            {
                pivotReportInventory.FieldsCustomization();
            }
        }

        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            // IsBusy stops a second fetch from starting while one runs; the button stays disabled
            // until the completion handler enables it.
            if (!bgwFetchData.IsBusy)
            {
                progressPanel1.Show();
                btnRefreshData.Enabled = false;
                bgwFetchData.RunWorkerAsync();
            }
        }

        private void bgwFetchData_DoWork(object sender, DoWorkEventArgs e)
        {
            _tempData.Clear();

            try
            {
                DateTime today = DateTime.Today;

                // Default to full year
                DateTime startDate = new DateTime(today.Year, 1, 1);
                // By default the window is the whole current year, from 1 January to the last
                // millisecond of 31 December, and the comparison window is the same span one year
                // earlier.
                DateTime endDate = new DateTime(today.Year + 1, 1, 1).AddMilliseconds(-1);
                DateTime promotionStartDate = startDate.AddYears(-1);
                DateTime promotionEndDate = endDate.AddYears(-1);
                // The radio items' values are 0 to 6, in the order they appear; with no item
                // selected, the full-year case (0) applies.
                int currentWeek = radioDateRange.SelectedIndex >= 0
                    ? (int)radioDateRange.Properties.Items[radioDateRange.SelectedIndex].Tag
                    : 0;

                int weekOfYear = 0;
                TimeSpan timeSpan = new TimeSpan();

                switch (currentWeek)
                {
                    // The current year up to now, compared with the same part of last year.
                    case 1: // Year to date
                        endDate = DateTime.Now;
                        promotionEndDate = endDate.AddYears(-1);
                        break;

                    case 2: // Month over month
                        // The whole current month against the whole same month last year; the end
                        // is the last millisecond of the month, so a 31-day month ends on the 31st
                        // at 23:59:59.999.
                        startDate = new DateTime(today.Year, today.Month, 1);
                        endDate = startDate.AddMonths(1).AddMilliseconds(-1);
                        promotionStartDate = startDate.AddYears(-1);
                        promotionEndDate = endDate.AddYears(-1);
                        break;

                    // From the first of this month until now, against the same dates and times
                    // last year.
                    case 3: // Month to date
                        startDate = new DateTime(today.Year, today.Month, 1);
                        endDate = DateTime.Now;
                        promotionStartDate = startDate.AddYears(-1);
                        promotionEndDate = endDate.AddYears(-1);
                        break;

                    case 4: // Week to date
                        weekOfYear = GetWeekNumber(today);
                        // Days in early January that still belong to week 52 or 53 take their week
                        // from the previous year, so the week start is not placed a year ahead.
                        int weekYear = (today.Month == 1 && weekOfYear >= 52) ? today.Year - 1 : today.Year;
                        startDate = FirstDateOfWeekISO8601(weekYear, weekOfYear);
                        endDate = DateTime.Now;

                        timeSpan = endDate.Subtract(startDate);

                        // The comparison begins on the Monday of the same week number one year
                        // back and covers the same elapsed time as the current window.
                        promotionStartDate = FirstDateOfWeekISO8601(weekYear - 1, weekOfYear);
                        promotionEndDate = promotionStartDate.Add(timeSpan);
                        break;

                    case 5: // Quarter to date
                        int quarterNumber = GetQuarterNumber(today);
                        // For a date in May, the quarter is (5-1)/3+1 = 2 and it starts on 1
                        // April.
                        startDate = GetStartDayOfQuarter(today.Year, quarterNumber);
                        endDate = DateTime.Now;
                        timeSpan = endDate.Subtract(startDate);

                        promotionStartDate = startDate.AddYears(-1);
                        // The comparison starts one year before the quarter start and runs for as
                        // long as the current quarter has run so far.
                        promotionEndDate = promotionStartDate.Add(timeSpan);
                        break;

                    case 6: // Current vs last month
                        startDate = new DateTime(today.Year, today.Month, 1);
                        endDate = DateTime.Now;

                        timeSpan = endDate.Subtract(startDate);

                        // The comparison covers the same elapsed time from the start of the
                        // previous month: ten days and three hours into this month gives the first
                        // ten days and three hours of last month.
                        promotionStartDate = startDate.AddMonths(-1);
                        promotionEndDate = promotionStartDate.Add(timeSpan);
                        break;
                }

                List<EntityServices.ViewModels.viewInvGroupDetailsViewModel> detailsList = new List<EntityServices.ViewModels.viewInvGroupDetailsViewModel>();

                using (var service = new EntityServices.Services.viewProductSalesService())
                {
                    EntityServices.DTO.viewProductSalesSearchDTO dto = new EntityServices.DTO.viewProductSalesSearchDTO(GlobalPM.Instance.CompanyCode);
                    dto.StartDate = startDate;
                    dto.EndDate = endDate;
                    dto.TransactionStatusList = _transactionStatusList;

                    // The current window is searched first; the comparison window's rows are
                    // appended to the same list below, so the grid tells the two periods apart by
                    // their sale dates.
                    IdeaBlade.Persistence.EntityList<viewProductSales> salesList = service.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    foreach (viewProductSales sales in salesList)
                    {
                        _tempData.Add(new EntityServices.ViewModels.viewProductSalesViewModel(sales));
                    }

                    dto = new EntityServices.DTO.viewProductSalesSearchDTO(GlobalPM.Instance.CompanyCode);
                    dto.StartDate = promotionStartDate;
                    dto.EndDate = promotionEndDate;
                    dto.TransactionStatusList = _transactionStatusList;

                    IdeaBlade.Persistence.EntityList<viewProductSales> comparisonSalesList = service.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    foreach (viewProductSales sales in comparisonSalesList)
                    {
                        _tempData.Add(new EntityServices.ViewModels.viewProductSalesViewModel(sales));
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; the completion handler still swaps in whatever rows were
                // collected, which may be none or only the first window.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void bgwFetchData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Runs on the UI thread, so the data source can be replaced and the grid updated
                // safely here.
                _dataList = _tempData;
                // A new list for the next fetch, so the Clear at the start of DoWork never empties
                // the collection now bound to the grid.
                _tempData = new ObservableCollection<EntityServices.ViewModels.viewProductSalesViewModel>();
                bsDataList.DataSource = _dataList;
                progressPanel1.Hide();

                pivotReportInventory.RefreshData();
                btnRefreshData.Enabled = true;

                // Done after RefreshData, because a refresh rebuilds the row and column groups and
                // would lose their saved expanded or collapsed state.
                LayoutsManager.RestoreCollapsedState(pivotReportInventory, _currentLayout, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }

            // Set outside the try, so changes of date range start fetches even when this handler
            // failed.
            _initialLoadDone = true;
        }

        private void pivotReportInventory_FieldAreaChanged(object sender, DevExpress.XtraPivotGrid.PivotFieldEventArgs e)
        {
            // Any change to a field's area, position, visibility or width enables the layout Save
            // button; the three handlers below do the same.
            layoutWidget1.SetSaveButtonEnabledState(true);
        }

        private void pivotReportInventory_FieldAreaIndexChanged(object sender, DevExpress.XtraPivotGrid.PivotFieldEventArgs e)
        {
            layoutWidget1.SetSaveButtonEnabledState(true);
        }

        private void pivotReportInventory_FieldVisibleChanged(object sender, DevExpress.XtraPivotGrid.PivotFieldEventArgs e)
        {
            layoutWidget1.SetSaveButtonEnabledState(true);
        }

        private void pivotReportInventory_FieldWidthChanged(object sender, DevExpress.XtraPivotGrid.PivotFieldEventArgs e)
        {
            layoutWidget1.SetSaveButtonEnabledState(true);
        }

        private void pivotReportInventory_CustomSummary(object sender, DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventArgs e)
        {
            try
            {
                string field = e.DataField.FieldName;

                // Only fields with SummaryType Custom get a value here; a Custom field that
                // matches none of the checks below keeps the grid's default value.
                if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
                {
                    if (e.DataField == fieldMarginPerc)
                    {
                        // Margin % is summarised from the LineItemMargin and TotalLineItemPrice
                        // columns; the per-unit averages below pair a value column with Quantity.
                        e.CustomValue = PivotGridTools.CustomSummary_Average(e, "LineItemMargin", "TotalLineItemPrice", 2);
                    }

                    if (e.DataField == fieldCost1)
                    {
                        e.CustomValue = PivotGridTools.CustomSummary_Average(e, "EffectiveCost", "Quantity", 2);
                    }

                    if (e.DataField == fieldOrigPrice1)
                    {
                        e.CustomValue = PivotGridTools.CustomSummary_Average(e, "LineOrigPrice", "Quantity", 2);
                    }

                    if (e.DataField == fieldUnitPrice1)
                    {
                        e.CustomValue = PivotGridTools.CustomSummary_Average(e, "TotalLineItemPrice", "Quantity", 2);
                    }

                    if (e.DataField == fieldDiscountAmount1)
                    {
                        e.CustomValue = PivotGridTools.CustomSummary_Average(e, "DiscountAmount", "Quantity", 2);
                    }
                }

            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void SetShowTopX()
        {
            // Returns at once while a layout is being restored; RestoreLayout sets the editors
            // itself.
            if (_isUpdatingLayout) return;

            try
            {
                string selectedFieldName = lookupTopFieldName.EditValue?.ToString();

                // Reset all fields to default
                foreach (DevExpress.XtraPivotGrid.PivotGridField f in pivotReportInventory.Fields)
                {
                    // Only the selected field gets the Top X settings; every other field is reset,
                    // so at most one field is limited at a time, and a cleared lookup resets all
                    // of them.
                    if (f.Name == selectedFieldName)
                    {
                        // Convert.ToInt32 rounds the decimal spin value to the nearest integer,
                        // with halves going to the even number, so 2.5 becomes 2.
                        f.TopValueCount = Convert.ToInt32(spinTopCount.Value);
                        f.TopValueShowOthers = chkTopShowOthers.Checked;
                    }
                    else
                    {
                        f.TopValueCount = 0;
                        f.TopValueShowOthers = false;
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }

            // Runs even if applying the values failed, so the layout is marked as changed either
            // way.
            layoutWidget1.SetSaveButtonEnabledState(true);
        }

        private void lookupTopFieldName_EditValueChanged(object sender, EventArgs e)
        {
            // The field lookup, the count and the Show Others check all feed the same method,
            // which reapplies all three values together.
            SetShowTopX();
        }

        private void spinTopCount_EditValueChanged(object sender, EventArgs e)
        {
            SetShowTopX();
        }

        private void chkTopShowOthers_CheckedChanged(object sender, EventArgs e)
        {
            SetShowTopX();
        }

        private void pivotReportInventory_CustomAppearance(object sender, DevExpress.XtraPivotGrid.PivotCustomAppearanceEventArgs e)
        {
        }

        private void radioDateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (_initialLoadDone)
                {
                    // Goes through the Refresh button's click handler, so a fetch already running
                    // is not started again. Before the first load, the choice is only remembered
                    // for the next refresh.
                    btnRefreshData.PerformClick();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        #region Date Range

        public static int GetWeekNumber(DateTime dtPassed)
        {
            CultureInfo ciCurr = CultureInfo.CurrentCulture;
            // Counts weeks that start on Monday, where week 1 is the first week with at least four
            // days in the new year.
            int weekNum = ciCurr.Calendar.GetWeekOfYear(dtPassed, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
            return weekNum;
        }

        private DateTime FirstDateOfWeekISO8601(int year, int weekOfYear)
        {
            DateTime jan1 = new DateTime(year, 1, 1);
            // The offset is negative when 1 January is a Friday, Saturday or Sunday, which moves
            // the Thursday back into the previous December.
            int daysOffset = (int)DayOfWeek.Thursday - (int)jan1.DayOfWeek;
            // Use first Thursday in January to get first week of the year as
            // it will never be in Week 52/53            
            DateTime firstThursday = jan1.AddDays(daysOffset);
            var cal = CultureInfo.CurrentCulture.Calendar;
            // When 1 January is Monday to Thursday, the Thursday lies in week 1. Otherwise it lies
            // in the previous year's last week, and the week number is used without subtracting 1.
            int firstWeek = cal.GetWeekOfYear(firstThursday, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
            int weekNum = weekOfYear;
            // As we're adding days to a date in Week 1, 
            // we need to subtract 1 in order to get the right date for week #1
            if (firstWeek == 1)
            {
                weekNum -= 1;
            }
            // Going back three days from a Thursday lands on Monday. If 1 January is a Tuesday,
            // week 1 starts on 3 January minus 3 days, which is 31 December. If it is a Friday,
            // week 1 starts on 31 December plus 7 days minus 3 days, which is 4 January.
            return firstThursday.AddDays(weekNum * 7).AddDays(-3);
        }

        /// <summary>
        /// gets the quarter number.
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private int GetQuarterNumber(DateTime date)
        {
            // Integer division groups months in threes: month 3 gives 2/3+1 = 1 and month 12 gives
            // 11/3+1 = 4.
            int quarterNumber = (date.Month - 1) / 3 + 1;
            return quarterNumber;
        }

        /// <summary>
        /// gets the start date of the quarter.
        /// </summary>
        /// <param name="year"></param>
        /// <param name="quarterNumber"></param>
        /// <returns></returns>
        private DateTime GetStartDayOfQuarter(int year, int quarterNumber)
        {
            // The first month of quarter q is (q-1)*3+1, so quarter 4 starts in October.
            DateTime date = new DateTime(year, (quarterNumber - 1) * 3 + 1, 1);
            return date;
        }

        /// <summary>
        /// gets the end date of the quarter.
        /// </summary>
        /// <param name="year"></param>
        /// <param name="quarterNumber"></param>
        /// <returns></returns>
        private DateTime GetLastDayOfQuarter(int year, int quarterNumber)
        {
            DateTime date = new DateTime(year, (quarterNumber - 1) * 3 + 1, 1);
            // The result is midnight at the start of the quarter's last day; quarter 2 gives 30
            // June 00:00.
            DateTime resultDate = date.AddMonths(3).AddDays(-1);
            return resultDate;
        }
        #endregion

        private void ProductSalesCompReportsForm_Load(object sender, EventArgs e)
        {
            // The handler is attached before SetProps, so any layout action the widget sends
            // during SetProps reaches this form.
            layoutWidget1.SendLayout += LayoutWidget1_SendLayout;

            layoutWidget1.SetProps(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams(), _reportName);
        }

        private void pivotReportInventory_CustomCellValue(object sender, DevExpress.XtraPivotGrid.PivotCellValueEventArgs e)
        {
        }

        private List<object> GetFieldValues(DevExpress.XtraPivotGrid.PivotGridField field)
        {
            List<object> fieldValues = new List<object>();

            if (field != null)
            {
                foreach (var value in field.GetUniqueValues())
                {
                    fieldValues.Add(value);
                }
            }

            // Values are sorted with the default comparer; a null field yields an empty list.
            fieldValues.Sort();

            return fieldValues;
        }

        private void pivotReportInventory_CustomFieldSort(object sender, DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventArgs e)
        {
            // The grid calls this only for fields in Custom sort mode, which RestoreLayout sets
            // for Sku and SkuExtended from the global settings; the prefix test covers both.
            if (e.Field?.FieldName?.StartsWith("Sku") == true)
            {
                // Null cell values are passed to NatCompare as null strings.
                e.Result = NaturalSort.NatCompare(e.Value1?.ToString(), e.Value2?.ToString());
                e.Handled = true;
            }
        }

        private void pivotReportInventory_FieldValueDisplayText(object sender, DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventArgs e)
        {
            // The Sale Hour field groups EndDate by hour, so its value is an hour number from 0 to
            // 23.
            if (e.Field == fieldEndDate5)
            {
                // Convert the numeric value (e.Value) to a time string
                string inputValue = e.Value?.ToString() ?? string.Empty;

                int hours = 0;

                // An unparsable value leaves hours at 0, which displays as 12:00 AM.
                int.TryParse(inputValue, out hours);

                // A fixed date carries the hour into a DateTime only for formatting; hour 13
                // displays as 1:00 PM.
                DateTime dateValue = new DateTime(2020, 1, 1, hours, 0, 0);

                string formattedTime = dateValue.ToString("h:mm tt"); // Converts to "1:00 PM"

                // Change the display text to display this custom string
                e.DisplayText = formattedTime;
            }
        }

        private void pivotReportInventory_ActiveFilterCriteriaChanged(object sender, EventArgs e)
        {
            // A filter change also counts as a layout change and enables Save.
            layoutWidget1.SetSaveButtonEnabledState(true);
        }
    }
}
