/*
 * Shows unpaid invoices in a pivot grid that the user can arrange, save as named layouts and
 * print. Refresh starts a background worker that searches the unpaid-invoice service, wraps each
 * result in a view model and stores the list in _tempData. The completion handler, on the UI
 * thread, swaps that list into _dataList, rebinds bsDataList, refreshes the pivot and reapplies
 * collapsed state from _currentLayout. The layout widget reports restore, new and save actions
 * through LayoutWidget1_SendLayout, and pivot field changes re-enable its save button. The widget
 * subscription is made in the Load handler, so layout actions only arrive after the form has
 * loaded.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraPivotGrid;
using DevExpress.Data.PivotGrid;
using EntityServices.Services;
using RT2_5.Models;
using EntityServices.Utilities;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using RT_CoreUi.Widgets;
using RT_CoreUi.RT_CoreEvents;
using RT_CoreUi.Controls;
using RT_CoreUi.Utilities;
using EntityServices.Enums;
using  RT2_5.Models.Extensions;
using System.Drawing;
using Color = System.Drawing.Color;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.Interfaces;
using EntityServices.DTO;
using EntityServices.ViewModels;
using DevExpress.XtraPivotGrid.Localization;
using HeadOffice2_5.Utilities;
using EntityServices.Models;
using RT2_5.Models.Interfaces;

namespace HeadOffice2_5.Reports.Forms
{
    public partial class CustomerOpenInvoiceReportForm : XtraForm
    {
        /// <summary>
        /// Key under which layouts and the last-used layout id are stored, supplied by the caller.
        /// </summary>
        private string _reportName;
        /// <summary>
        /// Window title and print header; replaced by the header that LoadLayout returns whenever a
        /// layout is restored.
        /// </summary>
        private string _defaultHeader = "EPS History Report";
        /// <summary>
        /// List bound to the pivot through bsDataList. After a fetch the reference is replaced, not
        /// refilled, so bsDataList must be rebound each time.
        /// </summary>
        private ObservableCollection<QB_UnPaidInvoiceViewModel> _dataList;
        /// <summary>
        /// Filled on the worker thread and handed to _dataList only in the completion handler, so
        /// the worker never writes to the bound list.
        /// </summary>
        private ObservableCollection<QB_UnPaidInvoiceViewModel> _tempData;
        /// <summary>
        /// One entry per designer pivot field, built once in the constructor and bound to
        /// bsFieldNames.
        /// </summary>
        private ObservableCollection<FieldNamesViewModel> _fieldNames;
        /// <summary>
        /// Layout last restored, created or saved. RestoreOnLayoutChange compares names against it,
        /// and the completion handler reapplies its collapsed state.
        /// </summary>
        private LayoutViewModel _currentLayout;
        /// <summary>
        /// Back color of the active skin's grid group row, read once in the constructor.
        /// </summary>
        private Color _headerColor;
        /// <summary>
        /// Count of column-area fields, taken after each layout restore.
        /// </summary>
        private int _activeColumnCount;
        /// <summary>
        /// Print settings kept between prints so the prompt reopens with the last choices; created
        /// on the first print.
        /// </summary>
        private PrintGridOptions _printGridOptions;

        private DevExpress.XtraPrinting.PrintingSystem printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();

        public CustomerOpenInvoiceReportForm(string reportName)
        {
            InitializeComponent();
            _reportName = reportName;
            _dataList = new ObservableCollection<QB_UnPaidInvoiceViewModel>();
            // Binds the empty list first so the pivot has a source before any fetch.
            bsDataList.DataSource = _dataList;
            _tempData = new ObservableCollection<QB_UnPaidInvoiceViewModel>();
            // Replaces the field-initialized link with one built on printingSystem1, then points
            // it at the pivot so printing renders the grid.
            printableComponentLink1 = PrinterTools.BuildDefaultPrintableComponentLink(printingSystem1);
            printableComponentLink1.Component = pivotReportInventory;

            _fieldNames = new ObservableCollection<FieldNamesViewModel>();
            foreach (PivotGridField field in pivotReportInventory.Fields)
            {
                // Uses the caption when it has text, else the data field name; fieldCustomer has
                // no caption, so its entry gets "Customer".
                var actualFieldName = string.IsNullOrWhiteSpace(field.Caption) ? field.FieldName : field.Caption;
                _fieldNames.Add(new FieldNamesViewModel(field.Name, actualFieldName, field.FieldName));
            }
            bsFieldNames.DataSource = _fieldNames;
 
            var skin = DevExpress.Skins.GridSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
            var elem = skin[DevExpress.Skins.GridSkins.SkinGridGroupRow];
            _headerColor = elem.Color.BackColor;
          
         
        }

        #region Private Methods

        private void LayoutWidget1_SendLayout(LayoutWidgetActionEnum action, LayoutViewModel layout)
        {
            switch (action)
            {
                case LayoutWidgetActionEnum.Restore:
                    RestoreLayout(layout);
                    break;
                case LayoutWidgetActionEnum.New:
                    _currentLayout = layout;
                    break;
                // With no current layout, _currentLayout?.LayoutName is null, so any layout with a
                // non-null name is restored.
                case LayoutWidgetActionEnum.RestoreOnLayoutChange:

                    if (layout.LayoutName != _currentLayout?.LayoutName)
                    {
                        RestoreLayout(layout);
                    }
                    break;
                case LayoutWidgetActionEnum.Save:
                    SaveLayout(pivotReportInventory, layout);
                    break;
                case LayoutWidgetActionEnum.CheckedChanged:
                    break;
                default:
                    break;
            }
        }
    
        /// <summary>
        /// Applies a saved layout to the pivot, updates the title and sort modes, and records the
        /// layout id as the last one used for this report. A null layout returns early, before
        /// _currentLayout is changed.
        /// </summary>
        public void RestoreLayout(LayoutViewModel vm)
        {
            var layoutManager = new LayoutMappingUtil(pivotReportInventory, false);
            if (vm == null)
                return;

            _currentLayout = vm;

            // LoadLayout applies the stored layout to the pivot and returns the header text, which
            // becomes both the window title and the print header.
            _defaultHeader = EntityServices.Utilities.LayoutsManager.LoadLayout(pivotReportInventory, vm.LayoutEntity, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            layoutManager.SetAllPivotGridFields(pivotReportInventory, true, false, false);
            Text = _defaultHeader;

            _activeColumnCount = pivotReportInventory.GetFieldsByArea(PivotArea.ColumnArea).Count;

            // Sets Custom sort mode on the Sku and SkuExtended fields only when the matching
            // global setting is on; pivotReportInventory_CustomFieldSort supplies their order.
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
            }

          

            // Stored under _reportName; the Load handler reads it back with LoadLastLayoutId.
            HeadOffice2_5.Utilities.LastLayoutUtility.SaveLayoutId(_reportName, vm.Id, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }

        /// <summary>
        /// Writes s with a StreamWriter (UTF-8 by default) and rewinds to position 0 so readers
        /// start at the beginning. The writer is not disposed, because disposing it would close the
        /// returned stream; the caller owns the stream. On failure the exception is logged and null
        /// is returned.
        /// </summary>
        public static Stream GenerateStreamFromString(string s)
        {
            try
            {
                var stream = new MemoryStream();
                var writer = new StreamWriter(stream);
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
                // Assigned before the DEFAULT check, so a refused save still makes this the
                // current layout.
                _currentLayout = layoutVm;
                // The comparison is case-sensitive, so only the exact name "DEFAULT" is blocked.
                if (_currentLayout.LayoutName.Equals("DEFAULT"))
                {
                    XtraMessageBox.Show("Cannot save over Default, Please click 'New Layout', enter a new name then save");
                    return;
                }

                var gs = GlobalPM.Instance;
                LayoutsManager.SaveLayout_Json(gs.PersistenceManager, pivot, layoutVm, gs.CompanyCode, gs.Employee.EmployeeId, _reportName,gs.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                  
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void PrintGrid()
        {
            try
            {
                if (_printGridOptions == null)
                {
                    _printGridOptions = new PrintGridOptions();
                }

                // The prompt edits a copy of the options; they are adopted only on OK, so Cancel
                // keeps the previous settings and prints nothing.
                using (var askPrint = new HeadOffice2_5.Prompts.PrintGridOptionsPrompt(_printGridOptions))
                {
                    if (askPrint.ShowDialog() == DialogResult.OK)
                    {
                        _printGridOptions = askPrint.PrintGridOptions;
                        var pf = printableComponentLink1.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;
                        // The page header is built from the current title, which the last restored
                        // layout sets.
                        var localPf =  PrintingUtility.BuildPivotHeaderFooter(pf, _defaultHeader, 14);
                    
                        LayoutsManager.PrintGrid(pivotReportInventory, localPf, printableComponentLink1, LookAndFeel, _printGridOptions, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Private events

        /// <summary>
        /// PrintGrid already catches its own errors; this handler also logs and shows anything that
        /// escapes it.
        /// </summary>
        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            try
            {
                this.PrintGrid();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnShowFieldList_Click(object sender, EventArgs e)
        {
            pivotReportInventory.FieldsCustomization();
        }

        /// <summary>
        /// A click during a running fetch is ignored, because RunWorkerAsync throws while the
        /// worker is busy. Otherwise the grid is emptied at once and the progress panel stays
        /// visible until completion.
        /// </summary>
        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            if (!bgwFetchData.IsBusy)
            {
                _dataList.Clear();
                progressPanel1.Show();
                bgwFetchData.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Runs on the worker thread. Exceptions are logged and rethrown so that they reach the
        /// completion handler as e.Error.
        /// </summary>
        private void bgwFetchData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var startTime = DateTime.Now;
     
            try
            {
                var inventories = new List<QB_UnPaidInvoiceViewModel>();
                  
                var gs = GlobalPM.Instance;
                using (var _viewQrdInvoiceService = new viewQuickBooksUnpaidInvoiceService())
                {
                    var search = new viewQuickBooksUnpaidInvoiceSearchDTO(gs.CompanyCode) { ExcludeFullyPaid = true };
                    var list = _viewQrdInvoiceService.SearchBy(gs.PersistenceManager, search, LoggingService.Instance, gs.GetQueryStrategy(), gs.LoggingLevel);

                    foreach (var item in list)
                    {
                        inventories.Add(new QB_UnPaidInvoiceViewModel(item));
                    }
                }

                // _tempData is replaced only when the whole fetch succeeds. If the search throws,
                // the previous _tempData stays in place, and the completion handler reports the
                // error without rebinding.
                _tempData = new ObservableCollection<QB_UnPaidInvoiceViewModel>(inventories);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                throw;
            }
            // Reached only after a successful fetch, since the catch rethrows; reports the elapsed
            // milliseconds and the row count.
            LoggingService.Instance.LogTrace($"BarcodesReportForm FetchData Total Milliseconds: {DateTime.Now.Subtract(startTime).TotalMilliseconds}, Data Count: {_tempData.Count}", GlobalPM.Instance.LoggingLevel);
        }
        /// <summary>
        /// Runs on the UI thread. On error the grid stays empty, because the click handler already
        /// cleared _dataList and no new list is bound.
        /// </summary>
        private void bgwFetchData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    progressPanel1.Hide();
                    XtraMessageBox.Show(e.Error.Message);
                    return;
                }
                // From here on, _dataList and _tempData refer to the same collection until the
                // next fetch replaces _tempData.
                _dataList = _tempData;

                bsDataList.DataSource = _dataList;
                progressPanel1.Hide();
                pivotReportInventory.RefreshData();
                // Runs after RefreshData so the reloaded rows exist before the layout's collapsed
                // groups are applied.
                LayoutsManager.RestoreCollapsedState(pivotReportInventory, _currentLayout, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Each field area, order, visibility or width change enables Save in the layout widget so
        /// the arrangement can be stored.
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
                var s = e.DataField.FieldName;


                if (e.DataField.SummaryType == PivotSummaryType.Custom) 
                {
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }




        private void lookupTopFieldName_EditValueChanged(object sender, EventArgs e)
        {

        }



        private void spinTopCount_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void chkTopShowOthers_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void CreateExtAverageCostField()
        {
        }
        private void pivotReportInventory_CustomAppearance(object sender, PivotCustomAppearanceEventArgs e)
        {
        }

        /// <summary>
        /// The widget is given the persistence manager, form parameters and report key after its
        /// SendLayout event is subscribed, so its layout actions reach LayoutWidget1_SendLayout.
        /// </summary>
        private void BarcodesReportsForm_Load(object sender, EventArgs e)
        {
            this.layoutWidget1.SendLayout += new LayoutWidgetMessagePumpEvent(LayoutWidget1_SendLayout);

            var defaultlayoutkey = LastLayoutUtility.LoadLastLayoutId(_reportName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            layoutWidget1.SetProps(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams(), _reportName);
        }

        /// <summary>
        /// The pivot raises this for fields in Custom sort mode. Any field whose name starts with
        /// "Sku" is compared by NaturalSort.NatCompare on the string forms of both values, and a
        /// null value is passed as a null string; other fields fall back to the default order.
        /// </summary>
        private void pivotReportInventory_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            if (e.Field?.FieldName?.StartsWith("Sku") ?? false)
            {
                e.Result = NaturalSort.NatCompare(e.Value1?.ToString(), e.Value2?.ToString());
                e.Handled = true;
            }
        }

        /// <summary>
        /// A filter change also counts as a layout change and enables Save.
        /// </summary>
        private void pivotReportInventory_ActiveFilterCriteriaChanged(object sender, EventArgs e)
        {
            layoutWidget1.SetSaveButtonEnabledState(true);
        }

        #endregion

    }
}
