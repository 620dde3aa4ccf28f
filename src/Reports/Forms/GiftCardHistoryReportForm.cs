/*
 * Loads gift card history rows for a chosen date range into a pivot grid, lets the user reshape
 * the grid through saved layouts and a top-X filter, and prints it. The constructor binds empty
 * collections, builds the field lookup and sets default dates, and the Load handler wires the
 * layout widget. The refresh button starts a background worker that clears the bound list, queries
 * the service into _tempData, and hands the rows to the grid on completion. Layout widget actions
 * restore or save the grid layout, while _isUpdatingLayout keeps a restore from being undone by
 * the top-X editor events it triggers.
 */
using EntityServices.Services;
using EntityServices.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using Color = System.Drawing.Color;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.Data.PivotGrid;
using EntityServices.ViewModels;
using RT_CoreUi.RT_CoreEvents;
using RT2_5.Models.Interfaces;
using RT2_5.Models;

namespace HeadOffice2_5.Reports.Forms
{
    public partial class GiftCardHistoryReportForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key under which layouts, the last-used layout id and the layout widget's settings are
        /// stored for this report.
        /// </summary>
        string _reportName;
        /// <summary>
        /// Collection the grid shows through bsDataList; each completed fetch replaces it with a
        /// new collection rather than refilling it.
        /// </summary>
        ObservableCollection<procGiftCardHistoryViewModel> _dataList;
        /// <summary>
        /// Filled on the worker thread and passed to the grid only in RunWorkerCompleted.
        /// </summary>
        ObservableCollection<procGiftCardHistoryViewModel> _tempData;
        /// <summary>
        /// Lookup source for the top-X field picker; the picker's value is matched against
        /// PivotGridField.Name in SetShowTopX.
        /// </summary>
        ObservableCollection<FieldNamesViewModel> _fieldNames;

        /// <summary>
        /// Layout last restored or saved; used to skip re-restoring a layout already selected and
        /// to reapply collapsed state after a fetch.
        /// </summary>
        LayoutViewModel _currentLayout;

        //Flag to prevent simultaneous updates from different controls
        bool _isUpdatingLayout;

        /// <summary>
        /// Back color of the active skin's grid group row, read once in the constructor.
        /// </summary>
        private Color _headerColor;

        /// <summary>
        /// Number of column-area fields, counted after each layout restore.
        /// </summary>
        private int _activeColumnCount;
        /// <summary>
        /// Created on first print and kept, so the options prompt reopens with the previous
        /// choices.
        /// </summary>
        private EntityServices.Models.PrintGridOptions _printGridOptions;

        /// <summary>
        /// Window title and first line of the print header; replaced by the text LoadLayout
        /// returns.
        /// </summary>
        private string _defaultHeader = "Gift Card History Report";

        private DevExpress.XtraPrinting.PrintingSystem printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();

        public GiftCardHistoryReportForm(string reportName)
        {
            // Must run first: the grid, editors and binding sources used below are created here.
            InitializeComponent();
            _reportName = reportName;
            _dataList = new ObservableCollection<procGiftCardHistoryViewModel>();
            // Gives the grid an empty source before any fetch.
            bsDataList.DataSource = _dataList;
            _tempData = new ObservableCollection<procGiftCardHistoryViewModel>();

            // Replaces the link from the field initializer with one built on printingSystem1, then
            // points it at the pivot grid.
            printableComponentLink1 = PrinterTools.BuildDefaultPrintableComponentLink(printingSystem1);
            printableComponentLink1.Component = pivotReportInventory;

            _fieldNames = new ObservableCollection<FieldNamesViewModel>();
            // One lookup entry per grid field in designer order; a field without a caption shows
            // its data field name, so fieldAmount shows "Amount" while fieldTenderTimeStamp shows
            // "Gift Card Date".
            foreach (PivotGridField f in pivotReportInventory.Fields)
            {
                var caption = String.IsNullOrWhiteSpace(f.Caption) ? f.FieldName : f.Caption;
                _fieldNames.Add(new FieldNamesViewModel(f.Name, caption, f.FieldName));
            }
            bsFieldNames.DataSource = _fieldNames;
            SetGroupHeader("End Date");
            // Default range is seven days back through today; GetEndDate later stretches the end
            // to the last millisecond of today.
            this.SetDates(DateTime.Today.AddDays(-7), DateTime.Today);

            var skin = DevExpress.Skins.GridSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
            var elementName = DevExpress.Skins.GridSkins.SkinGridGroupRow;
            var skinElm = skin[elementName];
            _headerColor = skinElm.Color.BackColor;
        }

        /// <summary>
        /// Routes layout widget actions to restore, save or just record the layout.
        /// </summary>
        private void LayoutWidget1_SendLayout(EntityServices.Enums.LayoutWidgetActionEnum action, LayoutViewModel layout)
        {
            switch (action)
            {
            case EntityServices.Enums.LayoutWidgetActionEnum.Delete:
                RestoreLayout(layout);
                break;
            case EntityServices.Enums.LayoutWidgetActionEnum.Saved:
                _currentLayout = layout;
                break;
            case EntityServices.Enums.LayoutWidgetActionEnum.Selected:
                // Compares names, so reselecting the current layout does not reload it or reset
                // the top-X editors; with no current layout any selection restores.
                if (layout.LayoutName != _currentLayout?.LayoutName)
                {
                    RestoreLayout(layout);
                }
                break;
            case EntityServices.Enums.LayoutWidgetActionEnum.Save:
                SaveLayout(pivotReportInventory, layout);
                break;
            case EntityServices.Enums.LayoutWidgetActionEnum.Clear:
                break;
            }
        }

        /// <summary>
        /// Applies a saved layout to the grid and syncs the title, top-X editors and date grouping
        /// to it.
        /// </summary>
        public void RestoreLayout(LayoutViewModel vm)
        {
            LayoutMappingUtil layoutMappingUtil = new LayoutMappingUtil(pivotReportInventory, false);

            if (vm == null) return;

            _currentLayout = vm;
            // Without this flag, setting the three top-X editors fires SetShowTopX; for example
            // setting the spin while the lookup is still null would zero TopValueCount on every
            // field, including the one just loaded.
            _isUpdatingLayout = true;
            lookupTopFieldName.EditValue = null;
            spinTopCount.Value = 0;
            // Applies the stored layout to the grid and returns the header text used as title and
            // print header.
            _defaultHeader = LayoutsManager.LoadLayout(pivotReportInventory, vm.LayoutEntity, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            layoutMappingUtil.SetAllPivotGridFields(pivotReportInventory, true, false, false);
            this.Text = _defaultHeader;
            _activeColumnCount = pivotReportInventory.GetFieldsByArea(PivotArea.ColumnArea).Count();
            
            // If several fields carry a top value count, the editors end up showing the last one
            // in field order.
            foreach(PivotGridField f in pivotReportInventory.Fields)
            {
                if(f.TopValueCount > 0)
                {
                    spinTopCount.Value = f.TopValueCount;
                    chkTopShowOthers.Checked = f.TopValueShowOthers;
                    lookupTopFieldName.EditValue = f.Name;
                }

                // Custom sort mode routes comparisons to pivotReportInventory_CustomFieldSort for
                // natural ordering; Default leaves ordinary sorting.
                if (f.FieldName.Equals("Sku"))
                {
                    f.SortMode = GlobalPM.Instance.UseNaturalSortForSku ? PivotSortMode.Custom : PivotSortMode.Default;
                }
                if (f.FieldName.Equals("SkuExtended"))
                {
                    f.SortMode = GlobalPM.Instance.UseNaturalSortForSkuExt ? PivotSortMode.Custom : PivotSortMode.Default;
                }
            }

            
            // Set after LoadLayout so timestamps always group by day, whatever interval the layout
            // stored.
            fieldTenderTimeStamp.GroupInterval = PivotGroupInterval.Date;
            // Stores this layout's id under the report name for LoadLastLayoutId to read back.
            HeadOffice2_5.Utilities.LastLayoutUtility.SaveLayoutId(_reportName, vm.Id, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

            _isUpdatingLayout = false;
        }

        /// <summary>
        /// Writes the string into a memory stream with StreamWriter's default UTF-8 encoding and
        /// rewinds to position 0 so a reader starts at the first byte; returns null after logging
        /// if anything throws.
        /// </summary>
        public static Stream GenerateStreamFromString(string s)
        {
            try
            {
                MemoryStream stream = new MemoryStream();
                StreamWriter streamWriter = new StreamWriter(stream);
                streamWriter.Write(s);
                streamWriter.Flush();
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
        /// Saves the grid layout as JSON keyed by company code, employee id and report name.
        /// </summary>
        public void SaveLayout(PivotGridControl pivot, LayoutViewModel layoutVm)
        {
            try
            {
                _currentLayout = layoutVm;
                // Exact, case-sensitive match; _currentLayout is already set to the refused layout
                // when this returns.
                if (_currentLayout.LayoutName.Equals("DEFAULT"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Cannot save over Default, Please click 'New Layout', enter a new name then save");
                    return;
                }

                var q = GlobalPM.Instance;
                LayoutsManager.SaveLayout_Json(q.PersistenceManager, pivot, layoutVm, q.CompanyCode, q.Employee.EmployeeId, _reportName, q.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Asks for print options and, on OK, prints the grid with a header built from the title
        /// and date range.
        /// </summary>
        private void PrintGrid()
        {
            try
            {
                if (_printGridOptions == null)
                {
                    _printGridOptions = new EntityServices.Models.PrintGridOptions();
                }

                using (var ppGridOptions = new HeadOffice2_5.Prompts.PrintGridOptionsPrompt(_printGridOptions))
                {
                    if (ppGridOptions.ShowDialog() == DialogResult.OK)
                    {
                        _printGridOptions = ppGridOptions.PrintGridOptions;
                        // Gives "Gift Card History Report", a line break, then e.g. the start and
                        // end short dates joined by " to "; the end still prints its own date
                        // because GetEndDate only moves to that day's last millisecond.
                        var headerLabel = _defaultHeader + Environment.NewLine + GetStartDate().ToShortDateString() + " to " + GetEndDate().ToShortDateString();
                        PageHeaderFooter p = Utilities.PrintingUtility.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter as PageHeaderFooter, headerLabel, 14);
                        LayoutsManager.PrintGrid(pivotReportInventory, p, printableComponentLink1, this.LookAndFeel, ppGridOptions.PrintGridOptions, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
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
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnShowFieldList_Click(object sender, EventArgs e)
        {
            pivotReportInventory.FieldsCustomization();
        }

        #region DO_WORK
        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            // A click while a fetch runs is ignored; RunWorkerAsync would throw if called on a
            // busy worker.
            if (!bgwFetchData.IsBusy)
            {
                progressPanel1.Show();
                bgwFetchData.RunWorkerAsync();
            }
        }

        private void bgwFetchData_DoWork(object sender, DoWorkEventArgs e)
        {
            // This clears the collection the grid is bound to, on the UI thread.
            this.Invoke((Action)(() => _dataList.Clear()));
            // Invoke blocks until the clear runs on the UI thread, so the grid stops showing old
            // rows before the query starts.
            try
            {
                List<procGiftCardHistoryViewModel> tempList = new List<procGiftCardHistoryViewModel>();
                using (var svc = new EntityServices.Services.procGiftCardHistoryService())
                {
                    // Searches by company code and the editors' range, with the end inclusive to
                    // the end of its day.
                    var so = new EntityServices.DTO.procGiftCardHistorySearchDTO(GlobalPM.Instance.CompanyCode, this.GetStartDate(), this.GetEndDate());

                    var results = svc.SearchBy(GlobalPM.Instance.PersistenceManager, so, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach (procGiftCardHistory p in results)
                    {
                        tempList.Add(new procGiftCardHistoryViewModel(p));
                    }

                }
                // Assigned only after every row converts; on failure _tempData keeps the previous
                // result.
                _tempData = new ObservableCollection<procGiftCardHistoryViewModel>(tempList);

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // Rethrown so the worker reports it through e.Error in RunWorkerCompleted.
                throw;
            }
        }

        private void bgwFetchData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // On error the grid stays bound to the list cleared in DoWork, so it shows no
                // rows.
                if (e.Error != null)
                {
                    progressPanel1.Hide();
                    XtraMessageBox.Show(e.Error.Message);
                    return;
                }
                // Rebinding is needed because the grid source is swapped for a new collection
                // reference.
                _dataList = _tempData;
                bsDataList.DataSource = _dataList;
                progressPanel1.Hide();
                pivotReportInventory.RefreshData();
                // Reapplies the current layout's expanded and collapsed groups to the freshly
                // loaded rows.
                LayoutsManager.RestoreCollapsedState(pivotReportInventory, _currentLayout, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);

            }
        }
        #endregion DO_WORK

        #region LAYOUT_EVENTS
        /// <summary>
        /// Any change to field area, order, visibility, width or filter enables the layout widget's
        /// save button.
        /// </summary>
        private void pivotReportInventory_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {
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
                var fldArgsItemName = e.DataField.FieldName;
                if (e.DataField.SummaryType == PivotSummaryType.Custom)
                {

                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);

            }
        }
        #endregion LAYOUT_EVENTS

        #region TOP_X
        /// <summary>
        /// Applies the top-X editors to the grid: the picked field gets the count and show-others
        /// flag, every other field is reset to 0 and false. For example picking StoreName with 5
        /// and Show Others checked leaves the top five stores plus an Others row; a null pick
        /// clears every field.
        /// </summary>
        private void SetShowTopX()
        {
            // Editor changes made during RestoreLayout are ignored here.
            if (_isUpdatingLayout) return;
            try
            {
                var fieldName = lookupTopFieldName.EditValue?.ToString();
                foreach (PivotGridField f in pivotReportInventory.Fields)
                {
                    if (f.Name == fieldName)
                    {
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
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            // Runs even after a logged exception, so the save button is enabled either way.
            layoutWidget1.SetSaveButtonEnabledState(true);
        }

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
        #endregion TOP_X

        private void CreateExtAverageCostField()
        {
        }

        private void pivotReportInventory_CustomAppearance(object sender, PivotCustomAppearanceEventArgs e)
        {
        }

        /// <summary>
        /// Subscribes before SetProps, so any action the widget sends from then on reaches
        /// LayoutWidget1_SendLayout.
        /// </summary>
        private void ZalvatiaReportsForm_Load(object sender, EventArgs e)
        {
            layoutWidget1.SendLayout += LayoutWidget1_SendLayout;
            var lastLayoutId = Utilities.LastLayoutUtility.LoadLastLayoutId(_reportName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            layoutWidget1.SetProps(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams(), _reportName);
        }


        private void SetGroupHeader(string header)
        {
            this.groupDateRange.Text = header;
        }

        /// <summary>
        /// Returns the editor value as-is, time part included; no start-of-day adjustment is made.
        /// </summary>
        private DateTime GetStartDate()
        {
            return dateStart.DateTime;
        }

        /// <summary>
        /// Returns the last millisecond of the chosen end day: an end of 14:30 becomes that day's
        /// midnight, plus one day, minus 1 ms, which is 23:59:59.999 the same day; with no end
        /// value, today is used.
        /// </summary>
        private DateTime GetEndDate()
        {
            if (dateEnd.EditValue == null)
            {
                var d = DateTime.Today;
                d = d.AddDays(1);
                return d.AddMilliseconds(-1);
            }
            else
            {
                var d = dateEnd.DateTime;
                d = d.Date;
                d = d.AddDays(1);
                return d.AddMilliseconds(-1);
            }
        }

        public void SetDates(DateTime startDate, DateTime endDate)
        {
            dateStart.DateTime = startDate;
            dateEnd.DateTime = endDate;
        }

        /// <summary>
        /// Natural ordering for any field whose data name starts with "Sku", so "A2" sorts before
        /// "A10"; reached only for fields in Custom sort mode, and null values are passed on as
        /// null strings.
        /// </summary>
        private void pivotReportInventory_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            if (e.Field?.FieldName?.StartsWith("Sku") == true)
            {
                e.Result = NaturalSort.NatCompare(e.Value1?.ToString(), e.Value2?.ToString());
                e.Handled = true;
            }
        }

        private void pivotReportInventory_ActiveFilterCriteriaChanged(object sender, EventArgs e)
        {
            layoutWidget1.SetSaveButtonEnabledState(true);
        }
    }
}
