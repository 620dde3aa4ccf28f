/*
 * Shows commission detail rows in a pivot grid for a chosen date range, limited to transactions
 * with status "Complete". Refresh runs the query on a BackgroundWorker into _tempData, and the
 * completion handler, back on the UI thread, rebinds bsDataList to that collection and reapplies
 * the collapsed state of the current layout. Saved layouts come in through the layout widget's
 * SendLayout event and are applied by RestoreLayout, which sets _isUpdatingLayout so that writing
 * the Top X controls does not run SetShowTopX against the half-loaded grid. Any change to fields,
 * areas, widths or filters enables the widget's save button.
 */
using DevExpress.Data.PivotGrid;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using DevExpress.XtraWaitForm;
using EntityServices.DTO;
using EntityServices.Enums;
using EntityServices.Interfaces;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT_CoreUi.RT_CoreEvents;
using RT2_5.Models;
using RT_CoreUi.Widgets;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using Color = System.Drawing.Color;
using System.Reflection;
using System.Windows.Forms;
using HeadOffice2_5.Utilities;

namespace HeadOffice2_5.Reports.Forms
{
    public partial class CommissionReportsForm : XtraForm
    {
        /// <summary>
        /// Key under which layouts are saved and the last used layout id is persisted.
        /// </summary>
        private string _reportName;
        /// <summary>
        /// Window title and first line of the printed header; RestoreLayout replaces it with the
        /// text LoadLayout returns.
        /// </summary>
        private string _defaultHeader = "Commission History Report";
        /// <summary>
        /// Collection bound to bsDataList; each fetch swaps in a new instance rather than filling
        /// this one from the worker thread.
        /// </summary>
        private ObservableCollection<viewCommissionDetailViewModel> _dataList;
        /// <summary>
        /// Filled by the worker; after the first completed fetch it is the same instance as
        /// _dataList, so the Clear in btnRefreshData_Click empties it too, and a failed fetch
        /// rebinds the grid to that empty collection.
        /// </summary>
        private ObservableCollection<viewCommissionDetailViewModel> _tempData;
        /// <summary>
        /// One entry per pivot field, feeding the Top X field lookup; the lookup's value is matched
        /// against each field's Name in SetShowTopX.
        /// </summary>
        private ObservableCollection<FieldNamesViewModel> _fieldNames;
        /// <summary>
        /// Last layout restored, clicked or saved; null until the widget sends one, and read after
        /// each fetch to restore collapsed groups.
        /// </summary>
        private LayoutViewModel _currentLayout;
        /// <summary>
        /// True only while RestoreLayout is writing the Top X controls, so their change events
        /// leave the fields alone.
        /// </summary>
        private bool _isUpdatingLayout;
        /// <summary>
        /// Back colour of the grid group row in the skin active when the form was built.
        /// </summary>
        private Color _headerColor;
        private int _activeColumnCount;
        /// <summary>
        /// Created on first print and kept, so the dialog reopens with the last choices.
        /// </summary>
        private PrintGridOptions _printGridOptions;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
        /// <summary>
        /// Replaced in the constructor by the link PrinterTools builds on printingSystem1.
        /// </summary>
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();

        public CommissionReportsForm(string reportName)
        {
            // Must run first: the designer binds bsDataList to the view-model type, and the lines
            // below replace that with a live collection.
            InitializeComponent();

            _reportName = reportName;
            _dataList = new ObservableCollection<viewCommissionDetailViewModel>();
            bsDataList.DataSource = _dataList;
            _tempData = new ObservableCollection<viewCommissionDetailViewModel>();

            // Print Grid Initialization
            printableComponentLink1 = PrinterTools.BuildDefaultPrintableComponentLink(printingSystem1);
            // Points the print link at the pivot grid so printing renders its current layout.
            printableComponentLink1.Component = pivotReportInventory;

            // Selected Layout Init
            _fieldNames = new ObservableCollection<FieldNamesViewModel>();
            // The designer sets no captions, so each display name falls back to FieldName, e.g.
            // fieldSku appears as "Sku".
            foreach (PivotGridField field in pivotReportInventory.Fields)
            {
                string displayName = string.IsNullOrWhiteSpace(field.Caption) ? field.FieldName : field.Caption;
                _fieldNames.Add(new FieldNamesViewModel(field.Name, displayName, field.FieldName));
            }
            bsFieldNames.DataSource = _fieldNames;

            // Replaces the designer's "Date Range" caption; the range defaults to the last seven
            // days, and GetEndDate stretches the end to the last millisecond of its day.
            SetGroupHeader("End Date");
            SetDates(DateTime.Today.AddDays(-7), DateTime.Today);

            // Reads the group-row colour from the skin in use when the form is constructed.
            Skin currentSkin = GridSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
            const string key = DevExpress.Skins.GridSkins.SkinGridGroupRow;
            SkinElement gridGroupRowBackElement = currentSkin[key];
            this._headerColor = gridGroupRowBackElement.Color.BackColor;

            // Keeps the field list button caption in step with the customization form however it
            // is opened or closed.
            pivotReportInventory.ShowCustomizationForm += ShowCustomizationFormHandler;
            pivotReportInventory.HideCustomizationForm += HideCustomizationFormHandler;
        }

        private void HideCustomizationFormHandler(object sender, EventArgs e)
        {
            btnShowFieldList.Text = "Show Field List";
        }

        private void ShowCustomizationFormHandler(object sender, EventArgs e)
        {
            btnShowFieldList.Text = "Hide Field List";
        }

        /// <summary>
        /// Dispatches layout widget actions; SaveRename is accepted with no action here.
        /// </summary>
        private void LayoutWidget1_SendLayout(LayoutWidgetActionEnum action, LayoutViewModel layout)
        {
            switch (action)
            {
                case LayoutWidgetActionEnum.Restore:
                    RestoreLayout(layout);
                    break;

                case LayoutWidgetActionEnum.ClickLayout:
                    _currentLayout = layout;
                    break;

                case LayoutWidgetActionEnum.SelectionChanged:
                    // Restores only when a different layout is selected; with no current layout
                    // the null-conditional yields null, so the first selection always restores.
                    if (layout.LayoutName != _currentLayout?.LayoutName)
                    {
                        RestoreLayout(layout);
                    }
                    break;

                case LayoutWidgetActionEnum.SaveOver:
                    SaveLayout(pivotReportInventory, layout);
                    break;

                case LayoutWidgetActionEnum.SaveRename:
                    break;
            }
        }

        public void RestoreLayout(LayoutViewModel vm)
        {
            // Built before the null check, so a null layout returns with nothing changed.
            LayoutMappingUtil mapper = new LayoutMappingUtil(pivotReportInventory, false);
            if (vm == null)
                return;

            _currentLayout = vm;
            // Set before clearing the lookup and spin editor, because their EditValueChanged
            // handlers call SetShowTopX, which would otherwise overwrite every field's top-value
            // settings.
            _isUpdatingLayout = true;
            lookupTopFieldName.EditValue = null;
            spinTopCount.Value = 0;

            // Applies the stored layout to the grid and returns the header text used as title and
            // print header.
            _defaultHeader = LayoutsManager.LoadLayout(
                    pivotReportInventory,
                    vm.LayoutEntity,
                    LoggingService.Instance,
                    GlobalPM.Instance.ExCoreInfo
                );

            this.Text = _defaultHeader;
            // Counted after the load so it reflects the restored layout's column area.
            _activeColumnCount = pivotReportInventory.GetFieldsByArea(PivotArea.ColumnArea).Count;

            mapper.SetAllPivotGridFields(pivotReportInventory);

            // Copies top-value settings from the loaded fields back into the Top X controls; if
            // several fields have a count, the last one in field order ends up shown.
            foreach (PivotGridField field in pivotReportInventory.Fields)
            {
                if (field.TopValueCount > 0)
                {
                    spinTopCount.Value = field.TopValueCount;
                    chkTopShowOthers.Checked = field.TopValueShowOthers;
                    lookupTopFieldName.EditValue = field.Name;
                }

                if (field.FieldName.Equals("Sku", StringComparison.Ordinal))
                {
                    // Custom sort mode makes the grid call pivotReportInventory_CustomFieldSort,
                    // which applies the natural comparison.
                    field.SortMode = GlobalPM.Instance.UseNaturalSortForSku
                         ? PivotSortMode.Custom
                         : PivotSortMode.Default;
                }

                if (field.FieldName.Equals("SkuExtended", StringComparison.Ordinal))
                {
                    field.SortMode = GlobalPM.Instance.UseNaturalSortForSkuExt
                         ? PivotSortMode.Custom
                         : PivotSortMode.Default;
                }
            }

            // Persist Last Layout Id Used
            LastLayoutUtility.SaveLayoutId(
                _reportName,
                layoutId: vm.Id,
                LoggingService.Instance,
                GlobalPM.Instance.ExCoreInfo
                );

            // Reached only when every step above completed without throwing.
            _isUpdatingLayout = false;
        }

        /// <summary>
        /// Writes the string with StreamWriter's default UTF-8 encoding, flushes so the bytes reach
        /// the stream, and rewinds to position 0 so readers start at the beginning; the writer is
        /// left undisposed because disposing it would close the returned stream. Returns null if
        /// writing throws.
        /// </summary>
        public static System.IO.Stream GenerateStreamFromString(string s)
        {
            try
            {
                var stream = new System.IO.MemoryStream();
                var writer = new System.IO.StreamWriter(stream);
                writer.Write(s);
                writer.Flush();
                stream.Position = 0;
                return stream;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(
                        ex,
                        GlobalPM.Instance.ExCoreInfo,
                        causesRollback: false,
                        methodName: MethodBase.GetCurrentMethod().Name,
                        location: "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\Reports\\Forms\\CommissionReportsForm.cs",
                        lineNumber: 162
                        );
                return null;
            }
        }

        public void SaveLayout(PivotGridControl pivot, LayoutViewModel layoutVm)
        {
            try
            {
                // Recorded as current before the name check, so even a refused save changes
                // _currentLayout.
                _currentLayout = layoutVm;
                // Case-sensitive comparison; only the exact name "DEFAULT" is refused.
                if (_currentLayout.LayoutName.Equals("DEFAULT"))
                {
                    _ = XtraMessageBox.Show("Cannot save over Default, Please click 'New Layout', enter a new name then save");
                    return;
                }

                GlobalPM global = GlobalPM.Instance;

                LayoutsManager.SaveLayout_Json(
                        global.PersistenceManager,
                        pivot,
                        layoutVm,
                        global.CompanyCode,
                        global.Employee.EmployeeId,
                        _reportName,
                        global.GetQueryStrategy(),
                        LoggingService.Instance,
                        GlobalPM.Instance.ExCoreInfo
                    );
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(
                        ex,
                        GlobalPM.Instance.ExCoreInfo,
                        causesRollback: false,
                        methodName: MethodBase.GetCurrentMethod().Name,
                        location: "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\Reports\\Forms\\CommissionReportsForm.cs",
                        lineNumber: 191
                        );
                _ = XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Asks for print options, builds a two-line page header from the report title and the date
        /// range, and hands the grid, header and link to LayoutsManager.PrintGrid; cancelling the
        /// dialog prints nothing and keeps the previous options.
        /// </summary>
        private void PrintGrid()
        {
            try
            {
                if (_printGridOptions == null)
                {
                    _printGridOptions = new PrintGridOptions();
                }

                using (Prompts.PrintGridOptionsPrompt dlg = new Prompts.PrintGridOptionsPrompt(_printGridOptions))
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // Capture Output
                        _printGridOptions = dlg.PrintGridOptions;

                        // Add TimePeriod to Print Out
                        string text = $"{_defaultHeader}{Environment.NewLine}{GetStartDate().ToShortDateString()} to {GetEndDate().ToShortDateString()}";

                        // The end date comes from GetEndDate, but ToShortDateString drops its
                        // end-of-day time, so the header shows just the two calendar dates.
                        PageHeaderFooter pageHeaderFooter = HeadOffice2_5.Utilities.PrintingUtility.BuildPivotHeaderFooter(
                            (PageHeaderFooter)printableComponentLink1.PageHeaderFooter,
                            text,
                            fontSize: 14);

                        LayoutsManager.PrintGrid(
                            pivotReportInventory,
                            pageHeaderFooter,
                            printableComponentLink1,
                            this.LookAndFeel,
                            dlg.PrintGridOptions,
                            LoggingService.Instance,
                            GlobalPM.Instance.ExCoreInfo
                        );
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(
                        ex,
                        GlobalPM.Instance.ExCoreInfo,
                        causesRollback: false,
                        methodName: MethodBase.GetCurrentMethod().Name,
                        location: "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\Reports\\Forms\\CommissionReportsForm.cs",
                        lineNumber: 217
                        );
                _ = XtraMessageBox.Show(ex.Message);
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
                LoggingService.Instance.LogException(
                        ex,
                        GlobalPM.Instance.ExCoreInfo,
                        causesRollback: false,
                        methodName: MethodBase.GetCurrentMethod().Name,
                        location: "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\Reports\\Forms\\CommissionReportsForm.cs",
                        lineNumber: 230
                        );
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnShowFieldList_Click(object sender, EventArgs e)
        {
            // Toggles the field list: an open customization form is hidden, otherwise one is
            // shown, and the Show/Hide handlers update the button text.
            if (pivotReportInventory.CustomizationForm != null)
            {
                pivotReportInventory.HideCustomization();
            }
            else
            {
                pivotReportInventory.FieldsCustomization();
            }
        }

        /// <summary>
        /// The IsBusy check stops a second run while one is in progress, since RunWorkerAsync
        /// throws on a busy worker; the button stays disabled until the completion handler
        /// re-enables it.
        /// </summary>
        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            // Check if the BackgroundWorker is already busy
            if (!bgwFetchData.IsBusy)
            {
                // Prepare the list for new data
                _dataList.Clear();

                // Show progress control
                progressPanel1.Show();
                btnRefreshData.Enabled = false;

                // Start the asynchronous operation.
                bgwFetchData.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the worker thread and touches no bound collection: rows are converted into a
        /// local list and published through _tempData for the completion handler to bind.
        /// </summary>
        private void bgwFetchData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Perform the data loading and conversion in the background thread
            try
            {
                // Temporary list to hold the new data
                var temp = new System.Collections.Generic.List<viewCommissionDetailViewModel>();

                using (viewCommissionDetailService service = new viewCommissionDetailService())
                {
                    viewCommissionDetailSearchDTO searchDto = new viewCommissionDetailSearchDTO();
                    searchDto.CompanyCode = GlobalPM.Instance.CompanyCode;
                    searchDto.TimeStamp_Start = GetStartDate();
                    searchDto.TimeStamp_End = GetEndDate();
                    // Only transactions whose status is "Complete" are requested.
                    searchDto.TransactionStatusList = new System.Collections.Generic.List<string> { "Complete" };

                    EntityList<viewCommissionDetail> data = service.SearchBy(
                            GlobalPM.Instance.PersistenceManager,
                            searchDto,
                            LoggingService.Instance,
                            GlobalPM.Instance.GetQueryStrategy(),
                            GlobalPM.Instance.LoggingLevel
                        );

                    foreach (viewCommissionDetail record in data)
                    {
                        temp.Add(
                            new viewCommissionDetailViewModel(
                                record
                            )
                        );
                    }
                }

                _tempData = new ObservableCollection<viewCommissionDetailViewModel>(temp);
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed here, so the completion handler always runs
                // with no error set and binds whatever _tempData holds.
                LoggingService.Instance.LogException(
                        ex,
                        GlobalPM.Instance.ExCoreInfo,
                        causesRollback: false,
                        methodName: MethodBase.GetCurrentMethod().Name,
                        location: "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\Reports\\Forms\\CommissionReportsForm.cs",
                        lineNumber: 280
                        );
            }
        }

        /// <summary>
        /// Raised on the UI thread, so rebinding, hiding the progress panel and re-enabling the
        /// button are done here rather than in DoWork.
        /// </summary>
        private void bgwFetchData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Update UI
                _dataList = _tempData;
                bsDataList.DataSource = _dataList;

                progressPanel1.Hide();
                pivotReportInventory.RefreshData();
                btnRefreshData.Enabled = true;

                // Reapplies the current layout's expanded and collapsed groups, which the rebind
                // and refresh above do not keep.
                LayoutsManager.RestoreCollapsedState(pivotReportInventory, _currentLayout, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(
                        ex,
                        GlobalPM.Instance.ExCoreInfo,
                        causesRollback: false,
                        methodName: MethodBase.GetCurrentMethod().Name,
                        location: "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\Reports\\Forms\\CommissionReportsForm.cs",
                        lineNumber: 297
                        );
            }
        }

        private void pivotReportInventory_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {
            // Moving a field to another area counts as an unsaved layout change.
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
                LoggingService.Instance.LogException(
                        ex,
                        GlobalPM.Instance.ExCoreInfo,
                        causesRollback: false,
                        methodName: MethodBase.GetCurrentMethod().Name,
                        location: "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\Reports\\Forms\\CommissionReportsForm.cs",
                        lineNumber: 358
                        );
            }
        }

        /// <summary>
        /// Applies Top X to the one field whose Name equals the lookup value and clears it on every
        /// other field, so at most one field limits its values. For example, choosing the Sku field
        /// with count 5 and Show Others checked gives Sku its top 5 values plus an Others group,
        /// and zero on the rest. With no field selected, the field variable is null, matches no
        /// field, and every field is cleared.
        /// </summary>
        private void SetShowTopX()
        {
            // Returns before the save button is touched, so changes made by RestoreLayout do not
            // mark the layout dirty.
            if (_isUpdatingLayout)
                return;

            try
            {
                string field = lookupTopFieldName.EditValue?.ToString();

                foreach (PivotGridField item in pivotReportInventory.Fields)
                {
                    if (item.Name == field)
                    {
                        // Convert.ToInt32 rounds the decimal spin value to the nearest integer,
                        // with halves going to the even neighbour.
                        item.TopValueCount = Convert.ToInt32(spinTopCount.Value);
                        item.TopValueShowOthers = chkTopShowOthers.Checked;
                    }
                    else
                    {
                        item.TopValueCount = 0;
                        item.TopValueShowOthers = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(
                        ex
                        , GlobalPM.Instance.ExCoreInfo
                        , causesRollback: false
                        , methodName: MethodBase.GetCurrentMethod().Name
                        , location: "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\Reports\\Forms\\CommissionReportsForm.cs"
                        , lineNumber: 384
                        );
            }
            // Runs even when the loop above threw and was logged.
            layoutWidget1.SetSaveButtonEnabledState(true);
        }

        private void lookupTopFieldName_EditValueChanged(object sender, EventArgs e)
        {
            // All three Top X editors share SetShowTopX, so any one change reapplies the whole
            // setting.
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

        private void CreateExtAverageCostField()
        {
        }

        private void pivotReportInventory_CustomAppearance(object sender, PivotCustomAppearanceEventArgs e)
        {
        }

        private void CommissionReportsForm_Load(object sender, EventArgs e)
        {
            // Subscribing before SetProps means any layout event the widget raises from inside
            // SetProps still reaches LayoutWidget1_SendLayout.
            layoutWidget1.SendLayout += LayoutWidget1_SendLayout;
            long layoutId = LastLayoutUtility.LoadLastLayoutId(
                    _reportName,
                    LoggingService.Instance,
                    GlobalPM.Instance.ExCoreInfo
                    );

            // Gives the widget the persistence manager, form parameters and report key it needs to
            // list and load this report's layouts.
            layoutWidget1.SetProps(
                GlobalPM.Instance.PersistenceManager,
                GlobalPM.Instance.GetRtCoreFormParams(),
                _reportName);
        }

        #region Date Range Controls

        private void SetGroupHeader(string header)
        {
            groupDateRange.Text = header;
        }

        /// <summary>
        /// Returned as the editor holds it, time of day included, and used directly as the
        /// inclusive lower bound of the query.
        /// </summary>
        private DateTime GetStartDate()
        {
            return dateStart.DateTime;
        }

        /// <summary>
        /// Makes the end inclusive to the last millisecond of the chosen day: an end date at any
        /// time of day becomes that date at 23:59:59.999. With the editor cleared, the end of today
        /// is used.
        /// </summary>
        private DateTime GetEndDate()
        {
            if (dateEnd.EditValue == null)
            {
                return DateTime.Today.AddDays(1).AddMilliseconds(-1);
            }
            return dateEnd.DateTime.Date.AddDays(1).AddMilliseconds(-1);
        }

        /// <summary>
        /// Both editors receive the values as given; the query bounds are derived later by
        /// GetStartDate and GetEndDate.
        /// </summary>
        public void SetDates(DateTime startDate, DateTime endDate)
        {
            dateStart.DateTime = startDate;
            dateEnd.DateTime = endDate;
        }

        private void pivotReportInventory_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            // Raised only for fields in Custom sort mode, which RestoreLayout sets for Sku and
            // SkuExtended according to the global natural-sort flags.
            string fieldName = e.Field?.FieldName ?? string.Empty;

            // Sorting SKU & SkuExt
            if (fieldName.StartsWith("Sku"))
            {
                // StartsWith covers both "Sku" and "SkuExtended"; null values reach NatCompare as
                // null strings.
                e.Result = NaturalSort.NatCompare(e.Value1?.ToString(), e.Value2?.ToString());
                e.Handled = true;
            }
        }

        private void pivotReportInventory_ActiveFilterCriteriaChanged(object sender, EventArgs e)
        {
            // Filter edits are saved as part of the layout, so a change enables the save button.
            layoutWidget1.SetSaveButtonEnabledState(true);
        }
        #endregion Date Range Controls
    }
}
