/*
 * Shows sales rows for a chosen date range in a pivot grid and lets the user print, export and
 * save layouts of it. The constructor binds an empty list, builds the field-name list, limits the
 * date editors to the archive's date span and loads the employee's layout. Refresh copies the
 * dates into fields on the UI thread, shows the progress panel and starts the background worker.
 * The worker merges archive rows with product sales rows into _tempData, and the completion
 * handler swaps that list in as the grid's source. Layout widget events, wired on Load, restore or
 * save layouts, and any change to the grid's fields or filter enables the widget's save button.
 */
using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using Color = System.Drawing.Color;
    using System.IO;
    using System.Windows.Forms;

    using DevExpress.Data;
    using DevExpress.Data.PivotGrid;
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraPivotGrid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrintingLinks;

    using RT_CoreUi.Forms;
    using RT2_5.Models;
    using RT2_5.Models.Interfaces;
    using EntityServices.DTO;
    using EntityServices.Enums;
    using EntityServices.Interfaces;
    using EntityServices.Models;
    using EntityServices.Services;
    using EntityServices.Utilities;
    using EntityServices.ViewModels;
    using HeadOffice2_5.Prompts;
    using HeadOffice2_5.Utilities;
namespace HeadOffice2_5.Reports.Forms
{
    public partial class SalesArchiveReportsForm : XtraForm
    {
        /// <summary>
        /// Starts as a fixed title, then takes whatever LayoutsManager.LoadLayout returns on each
        /// restore; it becomes the form title, the first line of the printed header and the last
        /// fallback for the CSV export header.
        /// </summary>
        private string _defaultHeader = "Product Sales Report";
        private string _reportName;
        /// <summary>
        /// The list the grid's binding source points at; a refresh replaces this reference rather
        /// than filling the same collection.
        /// </summary>
        private ObservableCollection<SalesArchiveViewModel> _dataList;
        /// <summary>
        /// Filled by the background worker away from the grid's list, so the grid never binds to a
        /// half-built list; it becomes _dataList only after a successful fetch.
        /// </summary>
        private ObservableCollection<SalesArchiveViewModel> _tempData;
        private ObservableCollection<FieldNamesViewModel> _fieldNames;
        private LayoutViewModel _currentLayout;
        /// <summary>
        /// True only while RestoreLayout is applying a layout to the grid.
        /// </summary>
        private bool _isUpdatingLayout;
        private Color _headerColor;
        private int _activeColumnCount;
        /// <summary>
        /// Null until the first print; afterwards it holds the options last accepted in the print
        /// dialog, so the dialog reopens with them.
        /// </summary>
        private PrintGridOptions _printGridOptions;
        /// <summary>
        /// These two are copied from the editors on the UI thread before the worker starts, because
        /// the worker must not read the controls.
        /// </summary>
        private DateTime _dateStart;
        private DateTime _dateEnd;
        /// <summary>
        /// When not blank, narrows the archive search to one customer; the product sales search
        /// does not use it.
        /// </summary>
        private string _customerId;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();
        /// <summary>
        /// The reportName is the key for the last-used layout, saved layouts, the layout widget and
        /// the open-transaction branch in the fetch.
        /// </summary>
        public SalesArchiveReportsForm(string reportName)
        {
            InitializeComponent();
            _reportName = reportName;
            _dataList = new ObservableCollection<SalesArchiveViewModel>();
            // Binding the empty list here gives the grid a source before the first refresh.
            bsDataList.DataSource = _dataList;
            _tempData = new ObservableCollection<SalesArchiveViewModel>();
            // Replaces the link built by the field initializer with one built on printingSystem1,
            // then points it at the pivot grid.
            printableComponentLink1 = PrinterTools.BuildDefaultPrintableComponentLink(printingSystem1);
            printableComponentLink1.Component = pivotReportInventory;
            _fieldNames = new ObservableCollection<FieldNamesViewModel>();
            foreach (PivotGridField field in pivotReportInventory.Fields)
            {
                // A blank caption falls back to the bound FieldName, so fieldSku, which has no
                // caption set in the designer, is listed as "Sku".
                var customCaption = !string.IsNullOrWhiteSpace(field.Caption) ? field.Caption : field.FieldName;
                _fieldNames.Add(new FieldNamesViewModel(field.Name, customCaption, field.FieldName));
            }
            bsFieldNames.DataSource = _fieldNames;
            // Used as is only when the archive reports no date span: the seven days ending today.
            DateTime ed = DateTime.Today;
            DateTime sd = DateTime.Today.AddDays(-7);

            using (var svc = new SalesArchiveService())
            {
                var minMaxDateTimes = svc.GetMaxDateRange(
                    GlobalPM.Instance.PersistenceManager,
                    LoggingService.Instance,
                    GlobalPM.Instance.GetQueryStrategy(),
                    GlobalPM.Instance.ExCoreInfo);

                // When a span comes back, both of its bounds are read with .Value, so they must be
                // set.
                if (minMaxDateTimes != null)
                {
                    dateStart.Properties.MinValue = minMaxDateTimes.TransactionDate_Start.Value;
                    dateStart.Properties.MaxValue = minMaxDateTimes.TransactionDate_End.Value;
                    dateEnd.Properties.MinValue = minMaxDateTimes.TransactionDate_Start.Value;
                    dateEnd.Properties.MaxValue = minMaxDateTimes.TransactionDate_End.Value;
                    // The default end is the archive's latest date and the start seven days
                    // earlier; if the archive spans fewer than seven days, the start is raised to
                    // its earliest date so it stays inside the editor's range.
                    ed = dateEnd.Properties.MaxValue;
                    sd = ed.AddDays(-7);
                    if (sd < dateEnd.Properties.MinValue)
                        sd = dateEnd.Properties.MinValue;
                }
            }

            // Replaces the designer caption "Date Range" on the group box.
            SetGroupHeader("End Date");
            SetDates(sd, ed);

            LoadEmployeeLayout();

            // Set the HeaderColor
            var skin = GridSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
            // The skin's group-row background becomes the colour of row value cells in
            // pivotReportInventory_CustomAppearance.
            string elementName = DevExpress.Skins.GridSkins.SkinGridGroupRow;
            var element = skin[elementName];
            _headerColor = element.Color.BackColor;
        }
        #region Methods
        /// <summary>
        /// LayoutUpdated reloads the grid only when the updated layout's name differs from the
        /// current one, so updating the layout already shown leaves the grid as it is;
        /// LayoutAutoApplied is ignored.
        /// </summary>
        private void LayoutWidget1_SendLayout(LayoutWidgetActionEnum action, LayoutViewModel layout)
        {
            switch (action)
            {
                case LayoutWidgetActionEnum.LayoutSelected:
                    RestoreLayout(layout);
                    break;
                case LayoutWidgetActionEnum.LayoutSaved:
                    _currentLayout = layout;
                    break;
                case LayoutWidgetActionEnum.LayoutUpdated:
                    if (layout.LayoutName != _currentLayout?.LayoutName)
                    {
                        RestoreLayout(layout);
                    }

                    break;
                case LayoutWidgetActionEnum.LayoutPublished:
                    SaveLayout(pivotReportInventory, layout);
                    break;
                case LayoutWidgetActionEnum.LayoutAutoApplied:
                    break;
            }
        }
        /// <summary>
        /// A null layout returns before anything changes. Otherwise the layout becomes current, is
        /// applied, sets the title, has its Sku sort modes reset from the global flags, and its Id
        /// is stored as the last layout for this report.
        /// </summary>
        public void RestoreLayout(LayoutViewModel vm)
        {
            LayoutMappingUtil mpu = new LayoutMappingUtil(pivotReportInventory, false);
            if (vm == null) return;
            _currentLayout = vm;

            _isUpdatingLayout = true;
            _defaultHeader = LayoutsManager.LoadLayout(
                pivotReportInventory,
                vm.LayoutEntity,
                LoggingService.Instance,
                GlobalPM.Instance.ExCoreInfo);
            mpu.SetAllPivotGridFields(pivotReportInventory, true, false, false);

            this.Text = _defaultHeader;
            // The stored layout can hold any sort mode, so the Sku and SkuExtended modes are set
            // again afterwards from the global natural-sort flags.
            foreach (PivotGridField field in pivotReportInventory.Fields)
            {
                if (field.FieldName.Equals("Sku"))
                {
                    // Custom sort mode makes the grid call pivotReportInventory_CustomFieldSort
                    // for this field; Default leaves ordering to the grid.
                    field.SortMode = GlobalPM.Instance.UseNaturalSortForSku ? DevExpress.XtraPivotGrid.PivotSortMode.Custom : DevExpress.XtraPivotGrid.PivotSortMode.Default;
                }
                if (field.FieldName.Equals("SkuExtended"))
                {
                    field.SortMode = GlobalPM.Instance.UseNaturalSortForSkuExt ? DevExpress.XtraPivotGrid.PivotSortMode.Custom : DevExpress.XtraPivotGrid.PivotSortMode.Default;
                }
            }
            _isUpdatingLayout = false;
            //Save the Id to the Last Layout object
            LastLayoutUtility.SaveLayoutId(
                _reportName,
                vm.Id,
                LoggingService.Instance,
                GlobalPM.Instance.ExCoreInfo);
        }
        /// <summary>
        /// Writes the string through a StreamWriter, flushes it into the MemoryStream and rewinds
        /// to position 0 so a reader starts at the first byte; any exception is logged and null is
        /// returned.
        /// </summary>
        public static Stream GenerateStreamFromString(string s)
        {
            try
            {
                MemoryStream stream = new MemoryStream();
                StreamWriter writer = new StreamWriter(stream);
                writer.Write(s);
                writer.Flush();
                stream.Position = 0;
                return stream;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return null;
            }
        }
        /// <summary>
        /// The layout becomes current before the name check, so a layout named exactly "DEFAULT"
        /// (case-sensitive) is still current after the save is refused. Saves are keyed by company
        /// code, employee id and report name; failures are logged and shown to the user.
        /// </summary>
        public void SaveLayout(PivotGridControl pivot, LayoutViewModel layoutVm)
        {
            try
            {
                _currentLayout = layoutVm;
                if (_currentLayout.LayoutName.Equals("DEFAULT"))
                {
                    XtraMessageBox.Show("Cannot save over Default, Please click 'New Layout', enter a new name then save");
                    return;
                }
                GlobalPM gpm = GlobalPM.Instance;

                LayoutsManager.SaveLayout_Json(
                    gpm.PersistenceManager,
                    pivot, layoutVm,
                    gpm.CompanyCode,
                    gpm.Employee.EmployeeId,
                    this._reportName,
                    gpm.GetQueryStrategy(),
                    LoggingService.Instance,
                    GlobalPM.Instance.ExCoreInfo);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void LoadEmployeeLayout()
        {
            // Only whether the employee holds CAN_SEE_PRODUCT_COST is passed on; what that changes
            // is left to LayoutsManager.LoadCustomLayout.
            bool hasCostAccess = GlobalPM.Instance.EmployeeHasPermission("CAN_SEE_PRODUCT_COST");
            LayoutsManager.LoadCustomLayout(
                GlobalPM.Instance.PersistenceManager,
                pivotReportInventory,
                hasCostAccess,
                GlobalPM.Instance.GetQueryStrategy(),
                LoggingService.Instance,
                GlobalPM.Instance.ExCoreInfo);
        }
        public void SaveEmployeeLayout()
        {
            // Saved under the grid's control name, "pivotReportInventory", not under _reportName.
            LayoutsManager.SaveCustomLayout(
                GlobalPM.Instance.PersistenceManager,
                pivotReportInventory,
                pivotReportInventory.Name,
                GlobalPM.Instance.GetQueryStrategy(),
                LoggingService.Instance,
                GlobalPM.Instance.ExCoreInfo);
        }
        private void PrintGrid()
        {
            try
            {
                if (_printGridOptions == null)
                {
                    // The first print starts with AutoFitToPagesWidth set to 1.
                    _printGridOptions = new PrintGridOptions
                    {
                        AutoFitToPagesWidth = 1
                    };
                }
                using (var prompt = new PrintGridOptionsPrompt(_printGridOptions))
                {
                    // Cancelling the dialog leaves the stored options and the grid unprinted.
                    if (prompt.ShowDialog() == DialogResult.OK)
                    {
                        _printGridOptions = prompt.PrintGridOptions;

                        // Two header lines: the current title, then the range, for example
                        // "1/1/2024 to 1/7/2024"; the end date comes from GetEndDate, so it is the
                        // day the end editor shows.
                        string dateRange = _defaultHeader + System.Environment.NewLine
                                             + GetStartDate().ToShortDateString() + " to "
                                             + GetEndDate().ToShortDateString();
                        var headerFooter = PrintingUtility.BuildPivotHeaderFooter(
                            (PageHeaderFooter)printableComponentLink1.PageHeaderFooter,
                            dateRange,
                            14);
                        LayoutsManager
                            .PrintGrid(
                                pivotReportInventory,
                                headerFooter,
                                printableComponentLink1,
                                this.LookAndFeel,
                                prompt.PrintGridOptions,
                                LoggingService.Instance,
                                GlobalPM.Instance.ExCoreInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region EventHandlers
        #region Button
        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            try
            {
                PrintGrid();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void btnShowFieldList_Click(object sender, EventArgs e)
        {
            // Opens the grid's field list, from which hidden fields can be dragged into an area.
            pivotReportInventory.FieldsCustomization();
        }
        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            // A click while a fetch is still running is ignored, so only one worker run exists at
            // a time.
            if (bgwFetchData.IsBusy) return;
            // GetEndDate stretches the end to the last millisecond of its day, so the end date's
            // own sales are included.
            _dateStart = GetStartDate();
            _dateEnd = GetEndDate();
            progressPanel1.Show();
            bgwFetchData.RunWorkerAsync();
        }
        private void bgwFetchData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Clearing the bound list is passed to the UI thread because the grid still binds to it.
            // If the search throws, the error is logged and passed on to the completion handler,
            // which reports it instead of showing the prior data again.
            this.Invoke((Action)(() => _dataList.Clear()));
            try
            {
                var results = new List<SalesArchiveViewModel>();
                using (var svc = new SalesArchiveService())
                {
                    var soSearch = new SalesArchiveSearchDTO()
                    {
                        TransactionDate_End = _dateEnd,
                        TransactionDate_Start = _dateStart
                    };
                    // A blank or whitespace customer id leaves the archive search unfiltered.
                    if (!string.IsNullOrWhiteSpace(_customerId))
                    {
                        soSearch.CustomerId = _customerId;
                    }
                    var dailySales = svc.SearchBy(
                        GlobalPM.Instance.PersistenceManager,
                        (IDataTransmissionObject)soSearch,
                        LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(),
                                GlobalPM.Instance.LoggingLevel);

                    foreach (var ds in dailySales)
                    {
                        results.Add(new SalesArchiveViewModel(ds));
                    }
                }
                // Beside the archive, the sale lines of the program's own transactions in the range: the complete ones, or
                // for the open transaction list those not yet complete, where the archive's completed sales have no place.
                if (_reportName == "rpt_OpenTransactionList") results.Clear();
                using (var svc = new viewProductSalesService())
                {
                    var search = new viewProductSalesSearchDTO(GlobalPM.Instance.CompanyCode)
                    {
                        StartDate = _dateStart,
                        EndDate = _dateEnd,
                        TransactionStatusList = _reportName == "rpt_OpenTransactionList" ? new List<string> { "Open", "Held" } : new List<string> { "Complete" }
                    };
                    foreach (var sale in svc.SearchBy(GlobalPM.Instance.PersistenceManager, search, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel))
                    {
                        results.Add(new SalesArchiveViewModel(sale));
                    }
                }
                // Assigned only when both searches succeed; rows are ordered archive rows first,
                // then product sales rows.
                _tempData = new ObservableCollection<SalesArchiveViewModel>(results);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                throw;
            }
        }
        private void bgwFetchData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // On error the grid stays bound to _dataList, which the worker already emptied.
                if (e.Error != null)
                {
                    progressPanel1.Hide();
                    XtraMessageBox.Show(e.Error.Message);
                    return;
                }
                // The worker built a new collection, so the binding source must be pointed at it;
                // clearing and refilling is not used here.
                _dataList = _tempData;
                bsDataList.DataSource = _dataList;
                progressPanel1.Hide();
                pivotReportInventory.RefreshData();
                // Collapsed rows and columns are restored from the current layout, which is still
                // null if none has been selected or saved.
                LayoutsManager.RestoreCollapsedState(pivotReportInventory, _currentLayout, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            }
            catch (Exception ex)
            {
                // Failures here are only logged, with no message to the user.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        #endregion
        #region PivotGrids
        private void pivotReportInventory_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {
            // This and the three handlers below, plus the filter handler at the end, enable the
            // widget's save button on any area, position, visibility or width change.
            layoutWidget1.SetSaveButtonEnabledState(true);
        }
        private void pivotReportInventory_FieldAreaIndexChanged(object sender, PivotFieldEventArgs e)
        {
            layoutWidget1.SetSaveButtonEnabledState(true);
        }
        private void pivotReportInventory_FieldVisibleChanged(object sender, PivotFieldEventArgs e)
        {
            layoutWidget1.SetSaveButtonEnabledState(true);
        }
        private void pivotReportInventory_FieldWidthChanged(object sender, PivotFieldEventArgs e)
        {
            layoutWidget1.SetSaveButtonEnabledState(true);
        }
        private void pivotReportInventory_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            try
            {
                string fieldName = e.DataField.FieldName;
                if (e.DataField.SummaryType == PivotSummaryType.Custom)
                {

                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        private void pivotReportInventory_CustomAppearance(object sender, PivotCustomAppearanceEventArgs e)
        {
            // Total rows are light green, value rows take the skin's group-row colour, and other
            // row types keep their default appearance.
            if (e.RowValueType == PivotGridValueType.Total) e.Appearance.BackColor = Color.LightGreen;
            if (e.RowValueType == PivotGridValueType.Value) e.Appearance.BackColor = _headerColor;
        }
        #endregion
        private void DailySalesReportsForm_Load(object sender, EventArgs e)
        {
            // The handler is attached before SetProps, so layout events the widget raises from
            // then on reach LayoutWidget1_SendLayout.
            layoutWidget1.SendLayout += LayoutWidget1_SendLayout;
            long layoutId = LastLayoutUtility
                .LoadLastLayoutId(
                    _reportName,
                    LoggingService.Instance,
                    GlobalPM.Instance.ExCoreInfo);
            layoutWidget1.SetProps(
                GlobalPM.Instance.PersistenceManager,
                GlobalPM.Instance.GetRtCoreFormParams(),
                _reportName);
        }
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Header priority for the export is the layout's display name, then its layout name,
            // then the default header. Without a current layout the default header is used.
            string header = string.IsNullOrWhiteSpace(this._currentLayout?.ReportDisplayName)
                ? string.IsNullOrWhiteSpace(this._currentLayout?.LayoutName)
                    ? this._defaultHeader
                    : this._currentLayout.LayoutName
                : this._currentLayout.ReportDisplayName;

            // The dialog reads the grid and the form's icon; nothing further happens here when it
            // returns OK.
            using (var prompt = new ExportGridToFileForm(header, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo))
            {
                prompt.LoadPivotGrid(pivotReportInventory);
                prompt.SetLogo(this.IconOptions.Icon);
                if (prompt.ShowDialog() == DialogResult.OK)
                {

                }
            }
        }
        #endregion
        private void DailySalesReportsForm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void pivotReportInventory_Click(object sender, EventArgs e)
        {
        }
        private void SetGroupHeader(string header)
        {
            groupDateRange.Text = header;
        }
        /// <summary>
        /// Returns the editor's value unchanged, including any time of day.
        /// </summary>
        private DateTime GetStartDate() => this.dateStart.DateTime;
        private DateTime GetEndDate()
        {
            // An end of day D becomes D plus one day minus one millisecond, that is D
            // 23:59:59.999; a cleared end editor gives the end of today.
            return this.dateEnd.EditValue != null
                ? this.dateEnd.DateTime.Date.AddDays(1).AddMilliseconds(-1)
                : DateTime.Today.AddDays(1).AddMilliseconds(-1); ;
        }
        /// <summary>
        /// The dates must lie within the editors' MinValue and MaxValue set in the constructor.
        /// </summary>
        public void SetDates(DateTime startDate, DateTime endDate)
        {
            dateStart.DateTime = startDate;
            dateEnd.DateTime = endDate;
        }
        private void pivotReportInventory_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            // Any field whose name starts with "Sku", here Sku and SkuExtended, is compared by
            // NaturalSort.NatCompare on the values' string forms, with null values passed as null;
            // other fields are left to the grid.
            if (e.Field?.FieldName?.StartsWith("Sku") == true)
            {
                e.Result = NaturalSort.NatCompare(e.Value1?.ToString(), e.Value2?.ToString());
                e.Handled = true;
            }
        }
        private void pivotReportInventory_ActiveFilterCriteriaChanged(object sender, EventArgs e)
        {
            // A filter change counts as a layout change and enables the save button.
            layoutWidget1.SetSaveButtonEnabledState(true);
        }

    }
}
