/*
 * Shows a receiving report in a pivot grid. The user picks a date range and presses Refresh Data;
 * a BackgroundWorker then queries the received lines for the company and date window, wraps each
 * one in a view model, and hands the list back for the UI thread to bind. Saved pivot layouts
 * arrive through the layout widget's SendLayout actions, which restore, switch or save the grid
 * arrangement and record the last layout used under the report name. A Top X panel limits one
 * chosen field to its top values. Printing wraps the pivot in a printable link with a header built
 * from the layout title and the searched dates.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.DragDrop;
using DevExpress.Utils.Layout;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Configuration;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.Utilities;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT_CoreUi.RT_CoreEvents;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using Color = System.Drawing.Color;
using System.IO;
using System.Windows.Forms;
using EntityServices.DTO;

namespace HeadOffice2_5.Reports.Forms
{
    public partial class ReceivingReportsForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key under which layouts and the last-used layout id are stored, and which the layout
        /// widget receives in SetProps.
        /// </summary>
        private string _reportName;
        /// <summary>
        /// The set the pivot is bound to through bsDataList; it is replaced as a whole after each
        /// fetch rather than filled in place.
        /// </summary>
        private ObservableCollection<viewReceivingFullDetailViewModel> _dataList;
        /// <summary>
        /// Filled by the worker thread and adopted by the completion handler, so the bound
        /// collection is never touched off the UI thread.
        /// </summary>
        private ObservableCollection<viewReceivingFullDetailViewModel> _tempData;
        /// <summary>
        /// Rows for the Top X field lookup, one per pivot field, built once in the constructor.
        /// </summary>
        private ObservableCollection<FieldNamesViewModel> _fieldNames;
        /// <summary>
        /// Layout last restored, set or saved; used by Switch to skip reloading the same layout and
        /// by RestoreCollapsedState after a refresh.
        /// </summary>
        private LayoutViewModel _currentLayout;
        /// <summary>
        /// True while RestoreLayout resets and repopulates the Top X editors, so their change
        /// events do not push values back into the pivot fields.
        /// </summary>
        private bool _isUpdatingLayout = false;
        private Color _headerColor;
        /// <summary>
        /// Number of fields in the column area right after the most recent layout restore.
        /// </summary>
        private int _activeColumnCount;
        /// <summary>
        /// Created on the first print and kept afterwards, so the options prompt reopens with the
        /// previous choices.
        /// </summary>
        private PrintGridOptions _printGridOptions;
        /// <summary>
        /// Title used for the print header; RestoreLayout replaces it with the title returned by
        /// LoadLayout and also copies that title into the form caption.
        /// </summary>
        private string _defaultHeader = "Receiving Report";

        #region Ctor

        public ReceivingReportsForm(string reportName)
        {
            InitializeComponent();

            // The name is captured before any layout work, since RestoreLayout and the Load
            // handler both key their storage by it.
            _reportName = reportName;

            _dataList = new ObservableCollection<viewReceivingFullDetailViewModel>();
            // This rebinds the binding source from the designer's type-only schema to a live
            // (still empty) collection.
            bsDataList.DataSource = _dataList;
            _tempData = new ObservableCollection<viewReceivingFullDetailViewModel>();

            // Field initializers run before this constructor body, so printingSystem1 already
            // exists here; the link created by the initializer is replaced by this configured one.
            printableComponentLink1 = PrinterTools.BuildDefaultPrintableComponentLink(printingSystem1);

            printableComponentLink1.Component = pivotReportInventory;

            _fieldNames = new ObservableCollection<FieldNamesViewModel>();
            // Each entry carries the field's Name, which SetShowTopX later matches against the
            // lookup value, plus a display name. The display name falls back to FieldName when no
            // caption is set, so "Category" appears as-is while fieldLocationName shows "Store
            // Name".
            foreach (DevExpress.XtraPivotGrid.PivotGridField field in pivotReportInventory.Fields)
            {
                var friendlyName = string.IsNullOrWhiteSpace(field.Caption) ? field.FieldName : field.Caption;
                _fieldNames.Add(new FieldNamesViewModel(field.Name, friendlyName, field.FieldName));
            }
            bsFieldNames.DataSource = _fieldNames;

            // Replaces the designer's "Date Range" group caption.
            SetGroupHeader("Request Date");
            // Defaults to the last week. Because GetEndDate extends the end to 23:59:59.999, the
            // first search spans eight calendar days, from midnight seven days ago through the end
            // of today.
            SetDates(DateTime.Today.AddDays(-7), DateTime.Today);

            // Reads the back color of the grid group row element from the active skin.
            Skin skin = DevExpress.Skins.GridSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
            string elementName = DevExpress.Skins.GridSkins.SkinGridGroupRow;
            SkinElement element = skin[elementName];
            _headerColor = element.Color.BackColor;

            // The Load handler later writes a lowercased cost format over fieldUnitCost, so the
            // casing set here survives only on fieldCostExt.
            fieldCostExt.CellFormat.FormatString = GlobalPM.Instance.CostFormatString;
            fieldUnitCost.CellFormat.FormatString = GlobalPM.Instance.CostFormatString;

            // These two events keep the Show/Hide Field List button text in step with the
            // customization form, whether it was opened by the button or from the grid itself.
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

        #endregion

        #region layoutwidgetcode
        /// <summary>
        /// Dispatches layout widget actions. Restore always reloads the layout. Switch reloads only
        /// when the name differs from the current layout; a null current layout compares as a
        /// different name. SetCurrentLayout just records the layout without touching the grid.
        /// </summary>
        private void LayoutWidget1_SendLayout(EntityServices.Enums.LayoutWidgetActionEnum action, EntityServices.ViewModels.LayoutViewModel layout)
        {
            switch (action)
            {
                case EntityServices.Enums.LayoutWidgetActionEnum.Restore:
                    RestoreLayout(layout);
                    break;

                case EntityServices.Enums.LayoutWidgetActionEnum.SetCurrentLayout:
                    _currentLayout = layout;
                    break;

                case EntityServices.Enums.LayoutWidgetActionEnum.Switch:
                    if (layout.LayoutName != _currentLayout?.LayoutName)
                    {
                        RestoreLayout(layout);
                    }
                    break;

                case EntityServices.Enums.LayoutWidgetActionEnum.Save:

                    // The pivot control is passed explicitly, and SaveLayout records the layout as
                    // current before it validates the name.
                    SaveLayout(pivotReportInventory, layout);

                    break;

                case EntityServices.Enums.LayoutWidgetActionEnum.Remove:


                    break;

            }

        }
        /// <summary>
        /// Applies a saved layout to the pivot and then rebuilds everything derived from it: the
        /// form title, the Top X editors, the SKU sort modes and the company captions. Finally it
        /// stores this layout's id as the last one used for the report.
        /// </summary>
        public void RestoreLayout(LayoutViewModel vm)
        {
            var mu = new LayoutMappingUtil(pivotReportInventory, false);

            // A null layout leaves the grid, the current layout and the Top X editors unchanged.
            if (vm == null)
                return;
            _currentLayout = vm;

            // Clearing the lookup and spin editors below raises their change events; with the flag
            // set, SetShowTopX returns at once instead of wiping the top-value settings the layout
            // is about to load.
            _isUpdatingLayout = true;
            lookupTopFieldName.EditValue = null;
            spinTopCount.Value = 0;

            // The returned string becomes both the window title and the first line of the print
            // header.
            _defaultHeader = LayoutsManager.LoadLayout(pivotReportInventory, vm.LayoutEntity, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            mu.SetAllPivotGridFields(pivotReportInventory, true, false, false);
            this.Text = _defaultHeader;

            _activeColumnCount = pivotReportInventory.GetFieldsByArea(DevExpress.XtraPivotGrid.PivotArea.ColumnArea).Count;

            // Copies any saved top-value limit back into the editors. Only one field is expected
            // to carry one, but if several do, the last in field order wins the editors.
            foreach (DevExpress.XtraPivotGrid.PivotGridField field in pivotReportInventory.Fields)
            {
                if (field.TopValueCount > 0)
                {
                    spinTopCount.Value = field.TopValueCount;
                    chkTopShowOthers.Checked = field.TopValueShowOthers;
                    lookupTopFieldName.EditValue = field.Name;
                }

                // Custom sort mode routes these fields through
                // pivotReportInventory_CustomFieldSort; Default leaves ordering to the pivot.
                if (field.FieldName.Equals("Sku"))
                    field.SortMode = GlobalPM.Instance.UseNaturalSortForSku ? DevExpress.XtraPivotGrid.PivotSortMode.Custom : DevExpress.XtraPivotGrid.PivotSortMode.Default;
                if (field.FieldName.Equals("SkuExtended"))
                    field.SortMode = GlobalPM.Instance.UseNaturalSortForSkuExt ? DevExpress.XtraPivotGrid.PivotSortMode.Custom : DevExpress.XtraPivotGrid.PivotSortMode.Default;
            }
            HeadOffice2_5.Utilities.LastLayoutUtility.SaveLayoutId(_reportName, vm.Id, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            // Runs after the layout load, so non-blank company labels are the captions that end up
            // shown.
            SetCompanyLabels();


            _isUpdatingLayout = false;
        }
        /// <summary>
        /// Replaces description and UDF field captions with the company's labels. A null or
        /// null-entity label record changes nothing, and each blank label leaves that field's
        /// existing caption in place.
        /// </summary>
        private void SetCompanyLabels()
        {
            var gpm = GlobalPM.Instance;
            var label = gpm.CompanyLabel;
            if (label != null && !label.IsNullEntity)
            {
                if (!string.IsNullOrWhiteSpace(label.Description1Label))
                {
                    fieldProductDescription.Caption = label.Description1Label;
                }
                if (!string.IsNullOrWhiteSpace(label.Description2Label))
                {
                    fieldProductDescription2.Caption = label.Description2Label;
                }
                if (!string.IsNullOrWhiteSpace(label.Description3Label))
                {
                    fieldProductDescription3.Caption = label.Description3Label;
                }
                if (!string.IsNullOrWhiteSpace(label.Description4Label))
                {
                    fieldProductDescription4.Caption = label.Description4Label;
                }


                if (!string.IsNullOrWhiteSpace(label.UDF1Label))
                {
                    fieldUdf1.Caption = label.UDF1Label;
                }
                if (!string.IsNullOrWhiteSpace(label.UDF2Label))
                {
                    fieldUdf2.Caption = label.UDF2Label;
                }
                if (!string.IsNullOrWhiteSpace(label.UDF3Label))
                {
                    fieldUdf3.Caption = label.UDF3Label;
                }
                if (!string.IsNullOrWhiteSpace(label.UDF4Label))
                {
                    fieldUdf4.Caption = label.UDF4Label;
                }
                if (!string.IsNullOrWhiteSpace(label.UDF5Label))
                {
                    fieldUdf5.Caption = label.UDF5Label;
                }
                if (!string.IsNullOrWhiteSpace(label.UDF6Label))
                {
                    fieldUdf6.Caption = label.UDF6Label;
                }
            }
        }
        /// <summary>
        /// Returns a readable stream of the string's text, rewound to position 0 so reading starts
        /// at the first byte. The writer is not disposed because disposing it would close the
        /// returned stream. On failure the error is logged and null is returned, so callers must
        /// check for null.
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
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return null;
            }
        }
        /// <summary>
        /// Persists the pivot's arrangement under the given layout, the company, the employee and
        /// this report name.
        /// </summary>
        public void SaveLayout(DevExpress.XtraPivotGrid.PivotGridControl pivot, LayoutViewModel layoutVm)
        {
            try
            {
                _currentLayout = layoutVm;

                // The comparison is exact and case-sensitive: only the name "DEFAULT" is refused.
                // Note that _currentLayout was already switched to this layout before the refusal.
                if (_currentLayout.LayoutName.Equals("DEFAULT"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Cannot save over Default, Please click 'New Layout', enter a new name then save");
                    return;
                }
                var gpm = GlobalPM.Instance;

                LayoutsManager.SaveLayout_Json(gpm.PersistenceManager, pivot, layoutVm, gpm.CompanyCode, gpm.Employee.EmployeeId, _reportName, gpm.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);         
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
  
        #endregion
        #region Print Stuff
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();

        /// <summary>
        /// Asks for print options and prints only on OK; Cancel leaves the saved options untouched.
        /// </summary>
        private void PrintGrid()
        {

            try
            {
                if (_printGridOptions == null)
                {
                    _printGridOptions = new PrintGridOptions();
                }
                using (var frm = new PrintGridOptionsPrompt(_printGridOptions))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        _printGridOptions = frm.PrintGridOptions;
                        // The header has two lines: the layout title, then the searched range. The
                        // end date shown is GetEndDate's day, which for the default range is
                        // today.
                        var headerText = _defaultHeader + Environment.NewLine + GetStartDate().ToShortDateString() + " to " + GetEndDate().ToShortDateString();
                        var headerFooter = PrintingUtility.BuildPivotHeaderFooter((PageHeaderFooter)printableComponentLink1.PageHeaderFooter, headerText, 14);
                        LayoutsManager.PrintGrid(pivotReportInventory, headerFooter, printableComponentLink1, this.LookAndFeel, frm.PrintGridOptions, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                    }
                }
            }
            catch(Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

        }
        #endregion

        #region Control Events

        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            try
            {
                PrintGrid();
            } catch(Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

        }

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
            // The IsBusy check ignores clicks while a fetch is running, because starting a busy
            // BackgroundWorker throws. The button stays disabled until the completion handler
            // re-enables it.
            if (!bgwFetchData.IsBusy)
            {
                progressPanel1.Show();
                btnRefreshData.Enabled = false;
                bgwFetchData.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on a worker thread and returns its data only through _tempData and e.Result; the UI
        /// is updated in RunWorkerCompleted.
        /// </summary>
        private void bgwFetchData_DoWork(object sender, DoWorkEventArgs e)
        {
            var totals = Stopwatch.StartNew();
            Stopwatch sw = Stopwatch.StartNew();
            string log = "Data Load Timing:";

            try
            {
                var dataList = new List<viewReceivingFullDetailViewModel>();
                using (var service = new viewReceivingFullDetailService())
                {
                    var search = new viewReceivingFullDetailSearchDTO(0);
                    // The query is scoped to the current company and to the start and end instants
                    // from the date helpers, the end being pushed to the last millisecond of its
                    // day.
                    search.CompanyCode = GlobalPM.Instance.CompanyCode;
                    search.StartDate = GetStartDate();
                    search.EndDate = GetEndDate();
                    EntityList<viewReceivingFullDetail> results = service.SearchBy(GlobalPM.Instance.PersistenceManager, search, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel );
                  
                    // Each entity returned is wrapped in its own view model, one row per result.
                    foreach (var p in results)
                    {
                        dataList.Add(new viewReceivingFullDetailViewModel(p));
                    }
                    log += EntityServices.LogLineUtil.Timing(Environment.NewLine + "Build View Models", ref sw);

                }
                // Replaced only when the search succeeds. After an exception the previous
                // _tempData is kept and the exception is logged and reported, so the completion handler
                // binds whatever set was there before.
                _tempData = new ObservableCollection<viewReceivingFullDetailViewModel>(dataList);

            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // The exception is caught here, so the worker completes normally with e.Error
                // null; the completion handler finds the failure in e.Result instead.
                e.Result = ex;
            }
            // Total timing is logged whether the fetch succeeded or failed.
            log += EntityServices.LogLineUtil.Timing(Environment.NewLine + "Full Process", ref totals);
            LoggingService.Instance.LogTrace("Receiving Report", log, DebugSettings.Default.LoggingLevel);
        }

        /// <summary>
        /// Runs on the UI thread. It adopts the fetched set, refreshes and sizes the pivot, and
        /// then reports any fetch error.
        /// </summary>
        private void bgwFetchData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {

              
                // After a failed fetch, _tempData still holds the previous set, so the grid is
                // rebound to the last good data before the error message appears.
                _dataList = _tempData;
                bsDataList.DataSource = _dataList;

                progressPanel1.Hide();
                pivotReportInventory.RefreshData();
                pivotReportInventory.BestFit();
                btnRefreshData.Enabled = true;

                // Re-applies the collapsed and expanded state stored with the current layout to
                // the freshly loaded rows.
                LayoutsManager.RestoreCollapsedState(pivotReportInventory, _currentLayout, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                // Result is read only when Error is null, because reading
                // RunWorkerCompletedEventArgs.Result throws when the worker ended with an
                // exception.
                if (e.Error == null && e.Result is Exception fetchError)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(fetchError.Message);
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// This handler and the three below it flag the layout as changed whenever a field is
        /// moved, reordered, shown or hidden, or resized.
        /// </summary>
        private void pivotReportInventory_FieldAreaChanged(object sender, DevExpress.XtraPivotGrid.PivotFieldEventArgs e)
        {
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
                var fieldName = e.DataField.FieldName;

                if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
                {

                }

            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Applies the Top X editors to the pivot. Only the field whose Name equals the lookup
        /// value gets the limit; every other field is reset to 0 and false. For example,
        /// fieldVendor with 5 and Show Others checked shows the top five vendors plus an Others
        /// group. A null lookup value matches no field, so all limits are cleared. A count of 0
        /// sets no limit.
        /// </summary>
        private void SetShowTopX()
        {
            if (_isUpdatingLayout)
                return;
            try
            {
                string fieldName = lookupTopFieldName.EditValue?.ToString();
                foreach (DevExpress.XtraPivotGrid.PivotGridField field in pivotReportInventory.Fields)
                {
                    if (field.Name == fieldName)
                    {
                        field.TopValueCount = Convert.ToInt32(spinTopCount.Value);
                        field.TopValueShowOthers = chkTopShowOthers.Checked;
                    }
                    else
                    {
                        field.TopValueCount = 0;
                        field.TopValueShowOthers = false;
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            // Placed outside the try, so the save button is enabled even when applying the limit
            // failed.
            layoutWidget1.SetSaveButtonEnabledState(true);
        }

        /// <summary>
        /// All three Top X editors share SetShowTopX, so a change to any one of them reapplies the
        /// whole setting.
        /// </summary>
        private void lookupTopFieldName_EditValueChanged(object sender, EventArgs e)
        {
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

        private void ReceivingReportsForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The handler is attached before SetProps, so any action the widget raises while
                // being configured is handled.
                layoutWidget1.SendLayout += LayoutWidget1_SendLayout;
         
                long layoutId = HeadOffice2_5.Utilities.LastLayoutUtility.LoadLastLayoutId(_reportName, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                layoutWidget1.SetProps(GlobalPM.Instance.PersistenceManager,
                            GlobalPM.Instance.GetRtCoreFormParams(),
                            _reportName);

                // The cost format is lowercased and applied to four cost fields, overriding the
                // constructor's format for fieldUnitCost.
                var fmt = GlobalPM.Instance.CostFormatString.ToLower();
                fieldAverageCost.CellFormat.FormatString = fmt;
                fieldLastCost.CellFormat.FormatString = fmt;
                fieldUnitCost.CellFormat.FormatString = fmt;
                fieldVendorCost.CellFormat.FormatString = fmt;
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        #endregion

        #region Helper Methods

        private void SetGroupHeader(string header)
        {
            groupDateRange.Text = header;
        }

        /// <summary>
        /// Returns the editor value unchanged, including any time part; unlike GetEndDate, it does
        /// no day alignment.
        /// </summary>
        private DateTime GetStartDate() => dateStart.DateTime;
        /// <summary>
        /// Returns the last millisecond of the end day. A picked end of any time on a day becomes
        /// that day at 23:59:59.999, so the whole day is included. An empty editor uses the end of
        /// today.
        /// </summary>
        private DateTime GetEndDate()
        {

            if (dateEnd.EditValue == null)
            {
                DateTime end = DateTime.Today;
                end = end.AddDays(1);
                return end.AddMilliseconds(-1);
            }
            else
            { 
                DateTime end = dateEnd.DateTime;
                end = end.Date;
                end = end.AddDays(1);
                return end.AddMilliseconds(-1);
            }
        }

        /// <summary>
        /// Sets both editors directly; the end value is widened to the end of its day only when it
        /// is read through GetEndDate.
        /// </summary>
        public void SetDates(DateTime startDate, DateTime endDate)
        {
            dateStart.DateTime = startDate;
            dateEnd.DateTime = endDate;
        }

        #endregion

        /// <summary>
        /// Fires for fields in Custom sort mode. Among this pivot's fields, only Sku and
        /// SkuExtended have names starting with "Sku", and they are compared in natural order, so
        /// "A2" sorts before "A10". Null values are passed on as null strings. Unhandled fields
        /// keep the pivot's own comparison.
        /// </summary>
        private void pivotReportInventory_CustomFieldSort(object sender, DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventArgs e)
        {
            if (e.Field?.FieldName?.StartsWith("Sku") == true)
            {
                e.Result = NaturalSort.NatCompare(
                    e.Value1?.ToString(),
                    e.Value2?.ToString()
                );
                e.Handled = true;
            }

        }
        private void pivotReportInventory_ActiveFilterCriteriaChanged(object sender, EventArgs e)
        {
            // A filter change also marks the layout as changed, so the new filter can be saved.
            layoutWidget1.SetSaveButtonEnabledState(true);
        }
    }
}
