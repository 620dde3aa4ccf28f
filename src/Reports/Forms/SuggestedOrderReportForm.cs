/*
 * Shows suggested-order rows in a pivot grid and lets the user print, export or turn them into a
 * stock-count checklist. Refresh runs a background worker that searches the selected store groups,
 * keeps only rows with a positive fill-to-min or fill-to-max quantity, and fills a fresh list,
 * which the completion handler swaps in as the bound list. Layouts come from the layout widget,
 * whose events are wired in Load and routed to RestoreLayout or SaveLayout. _currentLayout and
 * _defaultHeader, set by those calls, then drive the window title, print header, export file name
 * and collapsed-state restore.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using EntityServices.DTO;
using EntityServices.Enums;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.Utilities;
using IdeaBlade.Persistence;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;

namespace HeadOffice2_5.Reports.Forms
{
    public partial class SuggestedOrderReportForm : XtraForm
    {
        /// <summary>
        /// Key under which the last used layout id is saved; it is also handed to the layout widget
        /// and to the layout save.
        /// </summary>
        private string _reportName;
        /// <summary>
        /// Window title, print header and last-resort export prefix; RestoreLayout replaces it with
        /// the title returned by LoadLayout.
        /// </summary>
        private string _defaultHeader = "Suggested Order Report";

        /// <summary>
        /// The list the pivot is bound to through bsDataList; the checklist indexes into it by the
        /// grid's list source row index, so both must refer to the same list.
        /// </summary>
        private ObservableCollection<viewSuggestedOrderViewModel> _dataList;
        /// <summary>
        /// Filled by the background fetch; each DoWork replaces it, so the list swapped in on
        /// completion holds only that fetch's rows.
        /// </summary>
        private ObservableCollection<viewSuggestedOrderViewModel> _tempData;
        /// <summary>
        /// Null until a layout is restored, selected or saved; read by the combo-change check, the
        /// collapsed-state restore and the export name.
        /// </summary>
        private LayoutViewModel _currentLayout = null;
        readonly DevExpress.XtraPrinting.PrintingSystem printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
        readonly DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();

        Color _headerColor;
        /// <summary>
        /// Number of fields in the pivot's column area, taken after each layout restore.
        /// </summary>
        int _activeColumnCount;
        /// <summary>
        /// Created on first print and kept, so the options prompt reopens with the previous
        /// choices.
        /// </summary>
        private PrintGridOptions _printGridOptions = null;
        /// <summary>
        /// Binds the grid to an empty list straight away, so the pivot has a data source before the
        /// first refresh.
        /// </summary>
        public SuggestedOrderReportForm(string reportName)
        {
            InitializeComponent();
            _reportName = reportName;
            _dataList = new ObservableCollection<viewSuggestedOrderViewModel>();
            bsDataList.DataSource = _dataList;
            _tempData = new ObservableCollection<viewSuggestedOrderViewModel>();

            // Replaces the link from the field initializer with one built on printingSystem1, so
            // the pivot is attached as its Component only after the replacement.
            printableComponentLink1 = PrinterTools.BuildDefaultPrintableComponentLink(this.printingSystem1);
            this.printableComponentLink1.Component = this.pivotReportInventory;
            var skin = GridSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
            // The grid skin's group-row back colour, taken from the active look and feel.
            _headerColor = skin[GridSkins.SkinGridGroupRow].Color.BackColor;

        }
        public void SetPrintChecklistVisible(bool status)
        {
            btnPrintChecklist.Visible = status;
        }
        /// <summary>
        /// With a null _currentLayout the ?. yields null, so any named layout chosen in the combo
        /// is restored; choosing the current layout again does nothing. New needs no work here.
        /// </summary>
        private void LayoutWidget1_SendLayout(EntityServices.Enums.LayoutWidgetActionEnum action, LayoutViewModel layout)
        {
            switch (action)
            {
                case LayoutWidgetActionEnum.Restore:
                    RestoreLayout(layout);
                    break;

                case LayoutWidgetActionEnum.Selected:
                    _currentLayout = layout;
                    break;

                case LayoutWidgetActionEnum.ComboChanged:
                    if (layout.LayoutName != _currentLayout?.LayoutName)
                    {
                        RestoreLayout(layout);
                    }
                    break;

                case LayoutWidgetActionEnum.Save:
                    SaveLayout(this.pivotReportInventory, layout);
                    break;

                case LayoutWidgetActionEnum.New:
                    break;
            }
        }
        /// <summary>
        /// A null layout returns before anything changes. Otherwise the layout is loaded, its title
        /// becomes the header, field options are reapplied, and its id is stored under _reportName.
        /// </summary>
        public void RestoreLayout(EntityServices.ViewModels.LayoutViewModel vm)
        {
            // let the util set the min/max etc for us.
            LayoutMappingUtil layoutMappingUtil = new LayoutMappingUtil(pivotReportInventory, false);

            if (vm == null) return;

            _currentLayout = vm;
            _defaultHeader = LayoutsManager.LoadLayout(this.pivotReportInventory, vm.LayoutEntity, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            // Runs after LoadLayout so it acts on the fields as the layout left them.
            layoutMappingUtil.SetAllPivotGridFields(pivotReportInventory, true, false, false);

            foreach (PivotGridField field in pivotReportInventory.Fields)
            {
                if (field.FieldName.Equals("LastCost") || field.FieldName.Equals("LastRcvd"))
                {
                    field.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.Date;
                }

                // sets the sorting of the sku and skuExtended fields if the global pm preferences are set
                if (field.FieldName.Equals("Sku"))
                    field.SortMode = GlobalPM.Instance.UseNaturalSortForSku ? PivotSortMode.Custom : PivotSortMode.Default;
                if (field.FieldName.Equals("SkuExtended"))
                    field.SortMode = GlobalPM.Instance.UseNaturalSortForSkuExt ? PivotSortMode.Custom : PivotSortMode.Default;
            }
            this.Text = _defaultHeader;

            _activeColumnCount = this.pivotReportInventory.GetFieldsByArea(PivotArea.ColumnArea).Count;
            LastLayoutUtility.SaveLayoutId(_reportName, vm.Id, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
           
        }
     

        /// <summary>
        /// Rewinds to position 0 so a reader starts at the first character. The writer is not
        /// disposed because disposing a StreamWriter also closes its stream. On any exception it
        /// logs and returns null.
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
                LoggingService.Instance.LogException( ex, GlobalPM.Instance.ExCoreInfo);
                return null;
            }
        }
        /// <summary>
        /// _currentLayout is set before the DEFAULT check, so even a refused save changes the
        /// current layout. The name test is exact and case-sensitive.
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

                var globalPm = GlobalPM.Instance;
                LayoutsManager.SaveLayout_Json(globalPm.PersistenceManager, pivot,
                    layoutVm, globalPm.CompanyCode, globalPm.Employee.EmployeeId,
                    _reportName, globalPm.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException( ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Prints only when the prompt returns OK; the chosen options replace the stored ones
        /// first. The header uses _defaultHeader at size 14.
        /// </summary>
        private void PrintGrid()
        {

            try
            {
                if (_printGridOptions == null)
                {
                    _printGridOptions = new PrintGridOptions();
                }

                using (PrintGridOptionsPrompt promptFrm = new PrintGridOptionsPrompt(_printGridOptions))
                {
                    if (promptFrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        _printGridOptions = promptFrm.PrintGridOptions;

                        var header = HeadOffice2_5.Utilities.PrintingUtility.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter, _defaultHeader, 14);

                        LayoutsManager.PrintGrid(pivotReportInventory, header, printableComponentLink1, this.LookAndFeel, _printGridOptions, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);


                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException( ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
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
                LoggingService.Instance.LogException( ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void btnShowFieldList_Click(object sender, EventArgs e)
        {
            this.pivotReportInventory.FieldsCustomization();
        }

        /// <summary>
        /// The IsBusy check makes clicks during a fetch do nothing; the progress panel shown here
        /// is hidden in RunWorkerCompleted.
        /// </summary>
        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            if (!bgwFetchData.IsBusy)
            {
                progressPanel1.Show();
                bgwFetchData.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Elapsed time from searchDate is logged as a trace in milliseconds.
        /// </summary>
        private void bgwFetchData_DoWork(object sender, DoWorkEventArgs e)
        {
            var searchDate = DateTime.Now;
            _tempData = new ObservableCollection<viewSuggestedOrderViewModel>();
            LoadData();
            LoggingService.Instance.LogTrace($"InventoryReportsForm FetchData Total Milliseconds: {DateTime.Now.Subtract(searchDate).TotalMilliseconds}", GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// A record is kept when either fill quantity is above zero: FillToMinQty 0 with
        /// FillToMaxQty 3 stays, while 0 and 0 is dropped. Inactive items are excluded in the
        /// search itself. Exceptions are only logged, so _tempData may end partial or empty and is
        /// still bound on completion.
        /// </summary>
        private void LoadData()
        {
            try
            {
                var selectedGroups = multiSelectInvGroups1.InvGroups.Where(x => x.Selected).ToList();
                using (viewSuggestedOrderService _iService = new viewSuggestedOrderService())
                {
                    viewSuggestedOrderSearchDTO dto = new viewSuggestedOrderSearchDTO();
                    dto.CompanyCode = GlobalPM.Instance.CompanyCode;
                    dto.StoreNames = selectedGroups.Select(x => x.Name).ToList();
                    dto.ExcludeInactive = true;

                    var recs = _iService.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel).Where(w => w.FillToMinQty > 0 || w.FillToMaxQty > 0);
                    // ToList runs the query once before the view models are built.
                    foreach (var rec in recs.ToList())
                    {
                        _tempData.Add(new viewSuggestedOrderViewModel(rec)); // get them to list
                    }

                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException( ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        /// <summary>
        /// Returns early if the form was closed while the fetch ran. Collapsed groups are restored
        /// after RefreshData, so they apply to the newly built rows.
        /// </summary>
        private void bgwFetchData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (this.IsDisposed) return;


                // From here on _dataList and _tempData are the same collection until the next
                // refresh gives the worker a fresh list to fill.
                _dataList = _tempData;
                bsDataList.DataSource = _dataList;
                progressPanel1.Hide();
                this.pivotReportInventory.RefreshData();
                LayoutsManager.RestoreCollapsedState(pivotReportInventory, _currentLayout, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException( ex, GlobalPM.Instance.ExCoreInfo);
            }
        }


        private void pivotReportInventory_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {

        }

        /// <summary>
        /// Walks every pivot cell, totals included, and drills down to its source rows. Each
        /// ListSourceRowIndex is taken once, in first-seen order, and mapped to _dataList, which is
        /// valid because bsDataList's source is _dataList. A row in both a detail and a grand-total
        /// cell is added once. With no cells or no rows, no report is shown.
        /// </summary>
        private void btnPrintChecklist_Click(object sender, EventArgs e)
        {
            try
            {
                PivotGridCells cells = this.pivotReportInventory.Cells;
                int rows = cells.RowCount;
                int columns = cells.ColumnCount;

                var foundIds = new List<int>();
                List<viewSuggestedOrderViewModel> data = new List<viewSuggestedOrderViewModel>();

                for (int row = 0; row < rows; row++)
                {
                    for (int column = 0; column < columns; column++)
                    {
                        PivotDrillDownDataSource dds = this.pivotReportInventory.CreateDrillDownDataSource(column, row);
                        if (dds != null)
                        {
                            for (int i = 0; i < dds.RowCount; i++)
                            {
                                var rowIndex = dds[i].ListSourceRowIndex;
                                if (!foundIds.Contains(rowIndex))
                                {
                                    foundIds.Add(rowIndex);
                                    data.Add(_dataList[rowIndex]);
                                }
                            }
                        }
                    }
                }
                if (data.Count > 0)
                {
                    using (StockCountChecklistReport rpt = new StockCountChecklistReport())
                    {
                        rpt.DataSource = data;
                        PrinterTools.ShowPreviewDialog(rpt, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);


                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException( ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void pivotReportInventory_CustomAppearance(object sender, PivotCustomAppearanceEventArgs e)
        {

        }

        /// <summary>
        /// The handler is attached before SetProps, so any layout action the widget sends while
        /// setting up already reaches LayoutWidget1_SendLayout.
        /// </summary>
        private void InventoryReportsForm_Load(object sender, EventArgs e)
        {
            layoutWidget1.SendLayout += LayoutWidget1_SendLayout;
            long lastId = LastLayoutUtility.LoadLastLayoutId(_reportName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

            // now load it
            layoutWidget1.SetProps(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams(), _reportName);
        }

        /// <summary>
        /// The prefix is the layout's ReportDisplayName if not blank, else its LayoutName if not
        /// blank, else _defaultHeader; with no current layout both ?. tests give null, so
        /// _defaultHeader is used. The dialog result changes nothing here.
        /// </summary>
        private void btnExportToFile_Click(object sender, EventArgs e)
        {
            try
            {
                string toFilePrefix = string.IsNullOrWhiteSpace(_currentLayout?.ReportDisplayName) ?
               string.IsNullOrWhiteSpace(_currentLayout?.LayoutName) ? _defaultHeader : _currentLayout.LayoutName
               : _currentLayout.ReportDisplayName;

                using (RT_CoreUi.Forms.ExportGridToFileForm frm = new RT_CoreUi.Forms.ExportGridToFileForm(toFilePrefix,LoggingService.Instance,GlobalPM.Instance.ExCoreInfo))
                {


                    frm.LoadPivotGrid(this.pivotReportInventory);
                    frm.SetLogo(this.IconOptions.Icon);
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException( ex, GlobalPM.Instance.ExCoreInfo);
            }

        }

        /// <summary>
        /// Handles only fields whose name starts with "Sku", and is reached only when RestoreLayout
        /// set Custom sort mode. Natural compare puts "A2" before "A10". Other fields leave Handled
        /// false and keep the default order.
        /// </summary>
        private void pivotReportInventory_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            if (e.Field?.FieldName?.StartsWith("Sku") == true)
            {
                e.Result = NaturalSort.NatCompare(e.Value1?.ToString(), e.Value2?.ToString());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Any filter change enables the widget's save button so the edited layout can be saved.
        /// </summary>
        private void pivotReportInventory_ActiveFilterCriteriaChanged(object sender, EventArgs e)
        {
             this.layoutWidget1.SetSaveButtonEnabledState(true);
        }
    }
}
