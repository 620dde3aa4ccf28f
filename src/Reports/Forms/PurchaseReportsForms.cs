/*
 * Shows purchase order detail rows for a chosen date range in a pivot grid and lets the user
 * restore, save, print and export grid layouts. Clicking Refresh clears the bound list and starts
 * bgwFetchData. DoWork builds view models into _tempData, and RunWorkerCompleted swaps that
 * collection into _dataList, rebinds bsDataList and reapplies the current layout's collapsed
 * state. The layout widget sends its actions to LayoutWidget1_SendLayout, which restores or saves
 * layouts; _currentLayout records the active one. Moving, resizing, hiding or filtering pivot
 * fields, or changing the top-X editors, enables the widget's save button.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using EntityServices.DTO;
using EntityServices.Enums;
using EntityServices.Interfaces;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.Utilities;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT_CoreUi.Forms;
using RT_CoreUi.RT_CoreEvents;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Reports.Forms
{
    public partial class PurchaseReportsForms : XtraForm
    {
        private string _reportName;
        /// <summary>
        /// Bound through bsDataList. A completed fetch replaces it with another instance, so
        /// bsDataList.DataSource has to be reassigned each time.
        /// </summary>
        private ObservableCollection<viewPurchaseOrderFullDetailViewModel> _dataList;
        /// <summary>
        /// Filled on the worker thread in DoWork and read on the UI thread in RunWorkerCompleted.
        /// After one completed fetch it is the same collection as _dataList, so the Clear in
        /// btnRefreshData_Click empties both; if a later fetch fails, that emptied collection is
        /// what gets rebound.
        /// </summary>
        private ObservableCollection<viewPurchaseOrderFullDetailViewModel> _tempData;
        /// <summary>
        /// One entry per pivot field: its Name, a display caption that falls back to FieldName, and
        /// FieldName. Built once in the constructor.
        /// </summary>
        private ObservableCollection<FieldNamesViewModel> _fieldNames;
        /// <summary>
        /// Null until a layout is restored, set or saved. The Changed comparison, the export file
        /// name and RestoreCollapsedState all read it.
        /// </summary>
        private LayoutViewModel _currentLayout;
        /// <summary>
        /// True while RestoreLayout syncs the top-X editors, so SetShowTopX returns early instead
        /// of rewriting every field.
        /// </summary>
        private bool _isUpdatingLayout;
        private System.Drawing.Color _headerColor;
        /// <summary>
        /// Number of fields in the column area, recorded each time a layout is restored.
        /// </summary>
        private int _activeColumnCount;
        /// <summary>
        /// Replaced by the header that LoadLayout returns. It is used as the form title, the first
        /// print header line and the last export name fallback.
        /// </summary>
        private string _defaultHeader = "Product Sales Report";
        /// <summary>
        /// Created on first print and kept, so the options prompt reopens with the previous
        /// choices.
        /// </summary>
        private PrintGridOptions _printGridOptions;
        private PrintingSystem printingSystem1 = new PrintingSystem();
        private PrintableComponentLink printableComponentLink1 = new PrintableComponentLink();

        public PurchaseReportsForms(string reportName)
        {
            InitializeComponent();
            _reportName = reportName;
            _dataList = new ObservableCollection<viewPurchaseOrderFullDetailViewModel>();
            bsDataList.DataSource = _dataList;
            _tempData = new ObservableCollection<viewPurchaseOrderFullDetailViewModel>();
            // The link from the field initializer is replaced by one built on printingSystem1. Its
            // Component is then pointed at the pivot grid so that printing renders the grid.
            printableComponentLink1 = PrinterTools.BuildDefaultPrintableComponentLink(printingSystem1);
            printableComponentLink1.Component = pivotReportInventory;
            _fieldNames = new ObservableCollection<FieldNamesViewModel>();

            foreach (PivotGridField field in pivotReportInventory.Fields)
            {
                // A field with a blank Caption and FieldName "UnitCost" is listed as "UnitCost".
                var caption = string.IsNullOrWhiteSpace(field.Caption) ? field.FieldName : field.Caption;
                _fieldNames.Add(new FieldNamesViewModel(field.Name, caption, field.FieldName));
            }
            bsFieldNames.DataSource = _fieldNames;
            SetGroupHeader("Request Date");
            // The default range is the last seven days through today; GetEndDate stretches the end
            // to the last millisecond of that day.
            SetDates(DateTime.Today.AddDays(-7), DateTime.Today);

            var skin = DevExpress.Skins.GridSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
            var skinElement = skin[DevExpress.Skins.GridSkins.SkinGridGroupRow];
            _headerColor = skinElement.Color.BackColor;
            // These two handlers keep the button text in step with the field list however it is
            // opened or closed, including when it is closed from its own window.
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

        #region Message Pump Event Handlers

        /// <summary>
        /// Events sent from the pump to the child UCs are abstracted out to funcs that the child UC handles.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="layout"></param>
        private void LayoutWidget1_SendLayout(LayoutWidgetActionEnum action, LayoutViewModel layout)
        {
            switch (action)
            {
                case LayoutWidgetActionEnum.Restore:
                    RestoreLayout(layout);
                    break;

                case LayoutWidgetActionEnum.Set:
                    _currentLayout = layout;
                    break;

                case LayoutWidgetActionEnum.Changed:
                    // Restores only when the name differs, so reselecting the active layout does
                    // not reload it. While _currentLayout is null, any layout with a non-null name
                    // is restored.
                    if (layout.LayoutName != _currentLayout?.LayoutName)
                    {
                        RestoreLayout(layout);
                    }
                    break;

                case LayoutWidgetActionEnum.Save:
                    SaveLayout(pivotReportInventory, layout);
                    break;

                // Load needs no action here.
                case LayoutWidgetActionEnum.Load:
                    break;
            }
        }

        #endregion Message Pump Event Handlers

        #region Layout

        public void RestoreLayout(LayoutViewModel vm)
        {
            LayoutMappingUtil lmu = new LayoutMappingUtil(pivotReportInventory, false);
            // A null layout leaves the grid, _currentLayout and the guard flag untouched.
            if (vm == null) return;

            _currentLayout = vm;
            // Setting the editors below fires their change handlers into SetShowTopX. Without the
            // flag, the reset to null and 0 would clear every field's TopValueCount and enable the
            // save button before the loaded layout applies.
            _isUpdatingLayout = true;

            // The top-X editors are cleared first so a layout with no limited field leaves them
            // empty.
            lookupTopFieldName.EditValue = null;
            spinTopCount.Value = 0;
            _defaultHeader = LayoutsManager.LoadLayout(pivotReportInventory, vm.LayoutEntity, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

            lmu.SetAllPivotGridFields(pivotReportInventory, true, false, false);
            Text = _defaultHeader;
            _activeColumnCount = pivotReportInventory.GetFieldsByArea(PivotArea.ColumnArea).Count;

            // If several fields carry a TopValueCount, the editors end up showing the last one in
            // Fields order. A Custom sort mode routes Sku comparisons to
            // pivotReportInventory_CustomFieldSort.
            foreach (PivotGridField f in pivotReportInventory.Fields)
            {
                if (f.TopValueCount > 0)
                {
                    spinTopCount.Value = f.TopValueCount;
                    chkTopShowOthers.Checked = f.TopValueShowOthers;
                    lookupTopFieldName.EditValue = f.Name;
                }
                if (f.FieldName.Equals("Sku"))
                {
                    f.SortMode = GlobalPM.Instance.UseNaturalSortForSku ? DevExpress.XtraPivotGrid.PivotSortMode.Custom : DevExpress.XtraPivotGrid.PivotSortMode.Default;
                }
                if (f.FieldName.Equals("SkuExtended"))
                {
                    f.SortMode = GlobalPM.Instance.UseNaturalSortForSkuExt ? DevExpress.XtraPivotGrid.PivotSortMode.Custom : DevExpress.XtraPivotGrid.PivotSortMode.Default;
                }
            }
            //KLUDGE - unknown problem where cost isn't bound right on load
            fieldCost.FieldName = "UnitCost";
            fieldCost.Name = "fieldCost";
            // Stored under _reportName, the same key the Load handler reads back with
            // LoadLastLayoutId.
            LastLayoutUtility.SaveLayoutId(_reportName, vm.Id, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            // Applied after the layout loads, so company labels override any captions the layout
            // carried.
            SetCompanyLabels();
            // Reached only if nothing above throws; after an exception the flag stays true and
            // SetShowTopX keeps returning early.
            _isUpdatingLayout = false;
        }

        /// <summary>
        /// Only non-blank labels replace captions. A null or null-entity company label leaves every
        /// caption as designed.
        /// </summary>
        private void SetCompanyLabels()
        {
            var gPM = GlobalPM.Instance;
            var cl = gPM.CompanyLabel;
            if (cl == null || cl.IsNullEntity) return;
            if (!string.IsNullOrWhiteSpace(cl.Description1Label))
            {
                fieldProductDescription.Caption = cl.Description1Label;
            }
            if (!string.IsNullOrWhiteSpace(cl.Description2Label))
            {
                fieldProductDescription2.Caption = cl.Description2Label;
            }
            if (!string.IsNullOrWhiteSpace(cl.Description3Label))
            {
                fieldProductDescription3.Caption = cl.Description3Label;
            }
            if (!string.IsNullOrWhiteSpace(cl.Description4Label))
            {
                fieldProductDescription4.Caption = cl.Description4Label;
            }
            if (!string.IsNullOrWhiteSpace(cl.UDF1Label))
            {
                fieldUDF1.Caption = cl.UDF1Label;
            }
            if (!string.IsNullOrWhiteSpace(cl.UDF2Label))
            {
                fieldUDF2.Caption = cl.UDF2Label;
            }
            if (!string.IsNullOrWhiteSpace(cl.UDF3Label))
            {
                fieldUDF3.Caption = cl.UDF3Label;
            }
            if (!string.IsNullOrWhiteSpace(cl.UDF4Label))
            {
                fieldUDF4.Caption = cl.UDF4Label;
            }
            if (!string.IsNullOrWhiteSpace(cl.UDF5Label))
            {
                fieldUDF5.Caption = cl.UDF5Label;
            }
            if (!string.IsNullOrWhiteSpace(cl.UDF6Label))
            {
                fieldUDF6.Caption = cl.UDF6Label;
            }
        }

        /// <summary>
        /// Writes the text with StreamWriter's default UTF-8 encoding and rewinds to position 0 so
        /// the caller reads from the start. Disposing the writer would also close the stream, so it
        /// is left open and the caller owns the stream. Returns null if writing fails.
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
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                return null;
            }
        }

        public void SaveLayout(PivotGridControl pivot, LayoutViewModel layoutVm)
        {
            try
            {
                // Assigned before the DEFAULT check, so even a refused save changes the current
                // layout.
                _currentLayout = layoutVm;

                // Exact, case-sensitive match. A null LayoutName throws here, and the catch below
                // logs it and shows the message.
                if (_currentLayout.LayoutName.Equals("DEFAULT"))
                {
                    XtraMessageBox.Show("Cannot save over Default, Please click 'New Layout', enter a new name then save");
                    return;
                }
                var gPM = GlobalPM.Instance;

                LayoutsManager.SaveLayout_Json(gPM.PersistenceManager,
                    pivot,
                    layoutVm,
                    gPM.CompanyCode,
                    gPM.Employee.EmployeeId,
                    _reportName,
                    gPM.GetQueryStrategy(),
                    LoggingService.Instance,
                    GlobalPM.Instance.ExCoreInfo);

            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(e.Message);
            }
        }

        #endregion Layout

        #region Print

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
                        // Example: the header's first line is _defaultHeader and the second is the
                        // start date, " to ", then the end date. GetEndDate's last millisecond
                        // still falls on the end day, so the chosen end day is what prints.
                        var header = _defaultHeader + Environment.NewLine + GetStartDate().ToShortDateString() + " to " + GetEndDate().ToShortDateString();
                        var pfh = PrintingUtility.BuildPivotHeaderFooter((PageHeaderFooter)printableComponentLink1.PageHeaderFooter, header, 14);

                        LayoutsManager.PrintGrid(pivotReportInventory, pfh, printableComponentLink1, LookAndFeel, frm.PrintGridOptions, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                    }
                }
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(e.Message);
            }
        }


        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            try
            {
                // PrintGrid already catches its own exceptions; this catch covers anything thrown
                // outside it.
                PrintGrid();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion Print

        #region ShowFieldList

        private void btnShowFieldList_Click(object sender, EventArgs e)
        {
            // The toggle is decided by whether the customization form currently exists. The button
            // text is updated by the show and hide handlers.
            if (pivotReportInventory.CustomizationForm != null)
            {
                pivotReportInventory.HideCustomization();
            }
            else
            {
                pivotReportInventory.FieldsCustomization();
            }
        }

        #endregion ShowFieldList

        #region RefreshData

        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            // Clicks while a fetch is running are ignored, and the button stays disabled until
            // RunWorkerCompleted.
            if (!bgwFetchData.IsBusy)
            {
                // Clearing empties the grid at once while the progress panel shows.
                _dataList.Clear();
                progressPanel1.Show();
                btnRefreshData.Enabled = false;
                bgwFetchData.RunWorkerAsync();
            }
        }

        private void bgwFetchData_DoWork(object sender, DoWorkEventArgs e)
        {
            // The new rows are built in a separate list and only swapped in when the work completes.
            try
            {
                List<viewPurchaseOrderFullDetailViewModel> dataList = new List<viewPurchaseOrderFullDetailViewModel>();

                using (var tempService = new viewPurchaseOrderFullDetailService())
                {
                    var search = new viewPurchaseOrderFullDetailSearchDTO(0)
                    {
                        CompanyCode = GlobalPM.Instance.CompanyCode,
                        StartDate = GetStartDate(),
                        EndDate = GetEndDate()
                    };
                    var tempData = tempService.SearchBy(GlobalPM.Instance.PersistenceManager,
                        search,
                        LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);

                    foreach (var row in tempData)
                    {
                        // Each row is wrapped with the company's cost format string.
                        dataList.Add(new viewPurchaseOrderFullDetailViewModel(row, GlobalPM.Instance.CostFormatString));
                    }
                }

                _tempData = new ObservableCollection<viewPurchaseOrderFullDetailViewModel>(dataList);
            }
            catch (Exception ex)
            {
                // Failures are only logged. RunWorkerCompleted still runs and binds whatever
                // _tempData holds.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void bgwFetchData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Runs on the UI thread. The new collection is bound, the grid is refreshed, and
                // only then is the saved collapsed state reapplied to the groups built from the
                // new rows.
                _dataList = _tempData;
                bsDataList.DataSource = _dataList;
                progressPanel1.Hide();
                pivotReportInventory.RefreshData();
                // The button is re-enabled before RestoreCollapsedState, so a failure there still
                // leaves refresh available.
                btnRefreshData.Enabled = true;
                LayoutsManager.RestoreCollapsedState(pivotReportInventory, _currentLayout, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        #endregion RefreshData

        #region PivotGrid Events

        private void pivotReportInventory_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {
            // Any change to field placement, order, visibility or width marks the layout as
            // changed by enabling the save button.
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

        private void pivotReportInventory_CustomSummary(object sender, DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventArgs e)
        {
            try
            {
                var fieldName = e.DataField.FieldName;
                if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
                {
                }
            }
            catch (Exception exc)
            {
                LoggingService.Instance.LogException(exc, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Limits one field at a time. The selected field gets the spin count and the show-others
        /// flag, and every other field is reset to 0, which lets the grid show all values. Example:
        /// selecting a field with a count of 10 and the box checked shows its top 10 plus an Others
        /// group and clears any earlier limited field. A null selection matches no field, so all
        /// limits are cleared.
        /// </summary>
        private void SetShowTopX()
        {
            if (_isUpdatingLayout) return;

            try
            {
                string sel = lookupTopFieldName.EditValue?.ToString();
                foreach (PivotGridField f in pivotReportInventory.Fields)
                {
                    if (f.Name == sel)
                    {
                        // Convert.ToInt32 rounds a fractional decimal to the nearest even integer.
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
            catch (Exception exc)
            {
                LoggingService.Instance.LogException(exc, GlobalPM.Instance.ExCoreInfo, false);
            }

            // Runs even after a logged exception, so the save button is enabled either way.
            layoutWidget1.SetSaveButtonEnabledState(true);
        }

        private void lookupTopFieldName_EditValueChanged(object sender, EventArgs e)
        {
            // All three top-X editors route to SetShowTopX, which rereads all three values each
            // time.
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

        #endregion PivotGrid Events

        #region Others

        private void PurchaseReportsForms_Load(object sender, EventArgs e)
        {
            // Subscribed before SetProps, so messages the widget sends once it has its properties
            // reach LayoutWidget1_SendLayout.
            layoutWidget1.SendLayout += new LayoutWidgetMessagePumpEvent(LayoutWidget1_SendLayout);

            //try to see if we have a previously save layout for this report.
            var previousSaveLayoutId = LastLayoutUtility.LoadLastLayoutId(_reportName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

            layoutWidget1.SetProps(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams(), _reportName);
        }


        private void btnExportToFile_Click(object sender, EventArgs e)
        {
            try
            {
                // The export name falls back from the report display name, to the layout name, to
                // the default header, which is used too while no layout has been restored, set or saved.
                var exportName = string.IsNullOrWhiteSpace(_currentLayout?.ReportDisplayName) ? string.IsNullOrWhiteSpace(_currentLayout?.LayoutName) ? _defaultHeader : _currentLayout.LayoutName : _currentLayout.ReportDisplayName;
                using (ExportGridToFileForm frm = new ExportGridToFileForm(exportName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo))
                {
                    frm.LoadPivotGrid(pivotReportInventory);
                    // The export dialog shows this form's icon as its logo.
                    frm.SetLogo(IconOptions.Icon);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        #endregion Others

        #region Dates

        private void SetGroupHeader(string header)
        {
            groupDateRange.Text = header;
        }

        private DateTime GetStartDate()
        {
            // Returned as the editor holds it, time included; the constructor sets it to midnight
            // seven days back.
            return dateStart.DateTime;
        }

        /// <summary>
        /// Returns the last millisecond of the chosen end day, or of today when the editor is
        /// empty. Example: a chosen end day becomes the next midnight minus one millisecond, which
        /// is 23:59:59.999 on that day, so rows from the whole day fall inside the range.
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
        /// Values are assigned as given, and GetEndDate later drops the end value's time part.
        /// </summary>
        public void SetDates(DateTime startDate, DateTime endDate)
        {
            dateStart.DateTime = startDate;
            dateEnd.DateTime = endDate;
        }

        #endregion Dates

        #region Sorting

        private void pivotReportInventory_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            // Applies to any field whose FieldName starts with "Sku", and it fires only for fields
            // whose SortMode is Custom, which RestoreLayout sets from the natural-sort flags. Null
            // values are passed to NatCompare as null strings.
            if (e.Field?.FieldName?.StartsWith("Sku") != true) return;
            e.Result = NaturalSort.NatCompare(e.Value1?.ToString(), e.Value2?.ToString());
            // Handled makes the grid use Result instead of its own comparison.
            e.Handled = true;
        }

        #endregion

        private void pivotReportInventory_ActiveFilterCriteriaChanged(object sender, EventArgs e)
        {
            // Filter changes also enable saving the layout.
            layoutWidget1.SetSaveButtonEnabledState(true);
        }
    }
}
