/*
 * Shows inventory quantities and values as of the start of a chosen date in a pivot grid, fetched
 * on a background worker. The Refresh button starts bgwFetchData. DoWork fills _tempData from
 * procBeginQtyByDateService, with one query per selected inventory group or a single query for all
 * groups. RunWorkerCompleted then swaps that list into _dataList and the binding source, refreshes
 * the grid and reapplies collapsed state from _currentLayout. Layout widget actions go through
 * LayoutWidget1_SendLayout to RestoreLayout and SaveLayout, which share _currentLayout and
 * _defaultHeader; the header becomes the form title and the print header. Print Checklist gathers
 * the distinct source rows behind every pivot cell and previews them in a checklist report.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Color = System.Drawing.Color;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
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
using HeadOffice2_5.UserControls.Widgets;
using HeadOffice2_5.Utilities;
using IdeaBlade.Persistence;
using RT_CoreUi.Controls;
using RT_CoreUi.Widgets;
using RT2_5.Models;

namespace HeadOffice2_5.Reports.Forms
{
    public class PastInvValueReportForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key for this report's layouts, set once in the constructor; it is passed to layout
        /// saving, last-layout storage and the layout widget's SetProps.
        /// </summary>
        private string _reportName;
        /// <summary>
        /// Starts as the form's default title and is replaced by the title LoadLayout returns; it
        /// is used for the window text and the printed page header.
        /// </summary>
        private string _defaultHeader = "Past Inventory Valuation";

        /// <summary>
        /// The list the pivot grid shows through bsDataList. Each successful fetch replaces the
        /// whole instance. The checklist indexes it by ListSourceRowIndex, so it must stay the same
        /// object that bsDataList is bound to.
        /// </summary>
        private ObservableCollection<procBeginQtyByDateViewModel> _dataList;
        /// <summary>
        /// Filled on the worker thread. It reaches the grid only in RunWorkerCompleted after a
        /// fetch without error, so a failed fetch leaves the shown data as it was.
        /// </summary>
        private ObservableCollection<procBeginQtyByDateViewModel> _tempData;

        /// <summary>
        /// Last layout applied or saved. LoadLayout compares names against it to skip reapplying
        /// the same layout, and each fetch uses it to restore collapsed rows.
        /// </summary>
        private LayoutViewModel _currentLayout;
        private PivotGridField _fieldMarginPerc;
        private Color _headerColor;
        /// <summary>
        /// Number of column-area fields, counted right after a layout is loaded.
        /// </summary>
        private int _activeColumnCount;
        /// <summary>
        /// Kept between prints so the options prompt opens with the last choices; it is created on
        /// first use.
        /// </summary>
        private PrintGridOptions _printGridOptions;

        private DevExpress.XtraPrinting.PrintingSystem printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
        /// <summary>
        /// Both objects are replaced in the constructor by a link built on printingSystem1 and
        /// bound to the pivot grid.
        /// </summary>
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();

        public PastInvValueReportForm(string reportName)
        {
            // Must run first because it creates bsDataList, the pivot grid and the widgets used
            // below.
            InitializeComponent();
            _reportName = reportName;
            _dataList = new ObservableCollection<procBeginQtyByDateViewModel>();
            // Binds an empty list so the grid has a source of the right type before the first
            // fetch.
            bsDataList.DataSource = _dataList;
            _tempData = new ObservableCollection<procBeginQtyByDateViewModel>();

            printableComponentLink1 = PrinterTools.BuildDefaultPrintableComponentLink(printingSystem1);
            printableComponentLink1.Component = pivotReportInventory;

            singleDateSelectionWidget1.SetDate(DateTime.Today);

            Skin currentSkin = GridSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
            SkinElement element = currentSkin[GridSkins.SkinGridGroupRow];
            _headerColor = element.Color.BackColor;
        }

        /// <summary>
        /// Lets the caller show or hide the checklist button.
        /// </summary>
        public void SetPrintChecklistVisible(bool status)
        {
            btnPrintChecklist.Visible = status;
        }

        /// <summary>
        /// Routes layout widget actions. ClearLayout applies the given layout unconditionally.
        /// LoadDefaultLayout only records it without applying it. LoadLayout ignores null and any
        /// layout whose name matches the current one; for example, with "Store" current, loading
        /// "Store" again does nothing. NewLayout is ignored.
        /// </summary>
        private void LayoutWidget1_SendLayout(LayoutWidgetActionEnum action, LayoutViewModel layout)
        {
            switch (action)
            {
                case LayoutWidgetActionEnum.ClearLayout:
                    RestoreLayout(layout);
                    break;
                case LayoutWidgetActionEnum.LoadDefaultLayout:
                    _currentLayout = layout;
                    break;
                case LayoutWidgetActionEnum.LoadLayout:
                    if (layout != null && layout?.LayoutName != _currentLayout?.LayoutName)
                    {
                        RestoreLayout(layout);
                    }
                    break;
                case LayoutWidgetActionEnum.SaveLayout:
                    SaveLayout(pivotReportInventory, layout);
                    break;
                case LayoutWidgetActionEnum.NewLayout:
                    break;
            }
        }

        /// <summary>
        /// Applies a saved layout. It loads the grid state and title, remaps all fields, sets the
        /// window title, counts column fields, then applies default data settings. It switches Sku
        /// and SkuExtended to custom sorting when natural sort is enabled, and finally stores the
        /// layout id as the last one used for _reportName. A null layout changes nothing.
        /// </summary>
        public void RestoreLayout(LayoutViewModel vm)
        {
            LayoutMappingUtil mapper = new LayoutMappingUtil(pivotReportInventory, false);
            if (vm == null) return;
            _currentLayout = vm;
            _defaultHeader = LayoutsManager.LoadLayout(pivotReportInventory, vm.LayoutEntity, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            mapper.SetAllPivotGridFields(pivotReportInventory, true);
            this.Text = _defaultHeader;

            _activeColumnCount = pivotReportInventory.GetFieldsByArea(PivotArea.ColumnArea).Count;
            mapper.SetPivotGridToDefaultData(pivotReportInventory, GlobalPM.Instance.CompanyInfo.InvUseNaturalSort);

            // Custom sort mode sends comparisons for these fields to
            // pivotReportInventory_CustomFieldSort; Default leaves the grid's own ordering.
            foreach (PivotGridField f in pivotReportInventory.Fields)
            {
                if (f.FieldName.Equals("Sku"))
                {
                    f.SortMode =  GlobalPM.Instance.UseNaturalSortForSku
                        ? PivotSortMode.Custom
                        : PivotSortMode.Default;
                }
                if (f.FieldName.Equals("SkuExtended"))
                {
                    f.SortMode = GlobalPM.Instance.UseNaturalSortForSkuExt
                        ? PivotSortMode.Custom
                        : PivotSortMode.Default;
                }
            }
            LastLayoutUtility.SaveLayoutId(_reportName, vm.Id, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }

        /// <summary>
        /// Writes the string through a StreamWriter, which uses UTF-8 by default. Flush pushes the
        /// buffered text into the MemoryStream, and the position is reset to 0 so readers start at
        /// the beginning. The writer is not disposed, because disposing it would close the returned
        /// stream. On failure it logs and returns null.
        /// </summary>
        public static System.IO.Stream GenerateStreamFromString(string s)
        {
            try
            {
                var stream = new System.IO.MemoryStream();
                System.IO.StreamWriter writer = new System.IO.StreamWriter(stream);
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
        /// Stores the grid layout as JSON under the employee, company and report name.
        /// _currentLayout is updated before the name check, so a layout named exactly "DEFAULT"
        /// becomes current even though saving it is refused. Errors are logged and shown, not
        /// thrown.
        /// </summary>
        public void SaveLayout(PivotGridControl pivot, LayoutViewModel layoutVm)
        {
            try
            {
                _currentLayout = layoutVm;
                if (_currentLayout.LayoutName.Equals("DEFAULT"))
                {
                    XtraMessageBox.Show(
                        "Cannot save over Default, Please click 'New Layout', enter a new name then save");
                    return;
                }
                GlobalPM pm = GlobalPM.Instance;
                LayoutsManager.SaveLayout_Json(pm.PersistenceManager, pivot, layoutVm, pm.CompanyCode,
                    pm.Employee.EmployeeId, _reportName, pm.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(e.Message);
            }
        }
        private void PrintGrid()
        {
            try
            {
                // Created lazily and reused, so the prompt keeps earlier choices.
                if (_printGridOptions == null)
                {
                    _printGridOptions = new PrintGridOptions();
                }

                using (var promptDialog = new PrintGridOptionsPrompt(_printGridOptions))
                {
                    // Nothing is printed if the prompt is cancelled.
                    if (promptDialog.ShowDialog() == DialogResult.OK)
                    {
                        _printGridOptions =  promptDialog.PrintGridOptions;
                        var dateAndText = _defaultHeader + Environment.NewLine +
                                          (singleDateSelectionWidget1.GetSelectedDate() ?? DateTime.Today).ToShortDateString();
                        // The header text is _defaultHeader, the current layout's title, at size
                        // 14.
                        var headerFooter = PrintingUtility.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, _defaultHeader, 14);
                        LayoutsManager.PrintGrid(pivotReportInventory, headerFooter, printableComponentLink1, LookAndFeel, promptDialog.PrintGridOptions, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                    }
                }
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(e.Message);
            }
        }
        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            // Catches anything PrintGrid lets escape so a click never ends in an unhandled
            // exception.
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
            // Opens the grid's field list so the user can move fields between areas.
            pivotReportInventory.FieldsCustomization();
        }

        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException while the worker is busy, so
            // repeated clicks during a fetch are ignored.
            if (!bgwFetchData.IsBusy)
            {
                progressPanel1.Show();
                bgwFetchData.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the worker thread. Per-group queries are made only when some but not all groups
        /// are selected: for example, 3 of 10 selected gives 3 queries, while 0 or 10 selected
        /// gives one query with group id 0. The per-group path keeps only rows with QtyStart above
        /// 0; the all-groups path keeps every row. Exceptions are logged and rethrown so
        /// RunWorkerCompleted receives them in e.Error.
        /// </summary>
        private void bgwFetchData_DoWork(object sender, DoWorkEventArgs e)
        {
            // A new collection on each run keeps results from an earlier fetch from being added
            // to.
            _tempData = new ObservableCollection<procBeginQtyByDateViewModel>();
            DateTime st = DateTime.Now;
            try
            {
                List<InvGroupViewModel> selectedGroups = multiSelectInvGroups1.InvGroups.Where(x => x.Selected).ToList();
                var selectedDate = singleDateSelectionWidget1.GetSelectedDate() ?? DateTime.Today;
                using (var service = new procBeginQtyByDateService())
                {
                    if (selectedGroups?.Count > 0 && selectedGroups?.Count < multiSelectInvGroups1.InvGroups.Count())
                    {
                        foreach (var invGroup in selectedGroups)
                        {
                            procBeginQtyByDateSearchDTO dto = new procBeginQtyByDateSearchDTO(
                                GlobalPM.Instance.CompanyCode,
                                selectedDate,
                                invGroup.InvGroupId);
                            EntityList<procBeginQtyByDate> results = service.SearchBy(GlobalPM.Instance.PersistenceManager,
                                dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
                                GlobalPM.Instance.LoggingLevel);
                            LoggingService.Instance.LogTrace("Past Inv Value", $"Retrieved From Proc Count: {results.Count}, Total Qty: {results.Sum(s => s.QtyStart)}", GlobalPM.Instance.LoggingLevel);
                            foreach (var dr in results)
                            {
                                if (dr.QtyStart > 0)
                                {
                                    _tempData.Add(new procBeginQtyByDateViewModel(dr));
                                }
                            }
                        }
                    }
                    else
                    {
                        procBeginQtyByDateSearchDTO allDto = new procBeginQtyByDateSearchDTO(
                            GlobalPM.Instance.CompanyCode,
                            selectedDate,
                            0L);
                        EntityList<procBeginQtyByDate> results = service.SearchBy(GlobalPM.Instance.PersistenceManager,
                            allDto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
                            GlobalPM.Instance.LoggingLevel);
                        foreach (var dr in results)
                        {
                            _tempData.Add(new procBeginQtyByDateViewModel(dr));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                throw;
            }

            // Reached only when the fetch succeeds, since failures rethrow above.
            TimeSpan ts = DateTime.Now.Subtract(st);
            LoggingService.Instance.LogTrace(
                $"PastInvValueReportForm.FetchData Total Milliseconds: {ts.TotalMilliseconds}",
                GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Runs on the thread that started the worker, here the UI thread. On error it hides the
        /// progress panel, shows the message and leaves the previous data in place. Otherwise it
        /// publishes the new list, refreshes the grid and reapplies collapsed groups from the
        /// current layout.
        /// </summary>
        private void bgwFetchData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    progressPanel1.Hide();
                    XtraMessageBox.Show(e.Error.Message);
                    return;
                }
                _dataList = _tempData;
                // Reassigning DataSource is needed because _dataList now refers to a different
                // collection than the one bound before.
                bsDataList.DataSource = _dataList;
                LoggingService.Instance.LogTrace("Past Inv Value", $"Record Count: {_dataList.Count}, Total Qty: {_dataList.Sum(s => s.QtyStart)}", GlobalPM.Instance.LoggingLevel);
                progressPanel1.Hide();
                pivotReportInventory.RefreshData();

                LayoutsManager.RestoreCollapsedState(pivotReportInventory, _currentLayout, LoggingService.Instance,
                    GlobalPM.Instance.LoggingLevel);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void pivotReportInventory_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
        }

        /// <summary>
        /// Adds a hidden data field computed by expression: 0 when the summed store quantity is 0,
        /// otherwise the sum of AverageCost times StoreQuantity. For example, rows with cost 2 and
        /// quantity 3 and with cost 5 and quantity 1 give 6 + 5 = 11.
        /// </summary>
        private void CreateExtAverageCostField()
        {
            try
            {
                PivotGridField extAverageCostField = new PivotGridField
                {
                    Area = PivotArea.DataArea,
                    AreaIndex = 0,
                    Caption = "Ext Average Cost",
                    FieldName = "ExtAverageCost",
                    Name = "fieldExtAverageCost",
                };
                extAverageCostField.Options.ShowValues = false;
                pivotReportInventory.Fields.Add(extAverageCostField);
                extAverageCostField.Visible = false;
                ExpressionDataBinding extCostBinding =
                    new ExpressionDataBinding("Iif(SUM([StoreQuantity])= 0, 0, SUM([AverageCost] * [StoreQuantity]))");
                extAverageCostField.DataBinding = extCostBinding;
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void CreateAverageCostSummary()
        {
            try
            {
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Adds a hidden unbound decimal field that evaluates aggregates: summed margin divided by
        /// summed catalog price, or 0 when the price sum is 0. For example, margin 30 over price
        /// 120 gives 0.25.
        /// </summary>
        private void CreateMarginPercentageSummary()
        {
            try
            {
                _fieldMarginPerc = new PivotGridField();
                _fieldMarginPerc.Options.ShowValues = false;
                _fieldMarginPerc.Visible = false;
                _fieldMarginPerc.Caption = "Margin Percentage";
                _fieldMarginPerc.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                _fieldMarginPerc.UnboundExpressionMode = UnboundExpressionMode.UseAggregateFunctions;
                _fieldMarginPerc.UnboundExpression = "ToDecimal(iif(Sum([Catalog Price]) = 0, 0, Sum([Margin Amount]) / Sum([Catalog Price])))";
                pivotReportInventory.Fields.Add(_fieldMarginPerc);
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Visits every cell, rows times columns, and drills down to the records behind it. Totals
        /// cells repeat records already seen in detail cells, so records are deduplicated by their
        /// index in the bound list and kept in order of first appearance. ListSourceRowIndex points
        /// into _dataList, which is the list behind bsDataList. No report is shown when nothing was
        /// collected, and the report is disposed once the preview returns.
        /// </summary>
        private void btnPrintChecklist_Click(object sender, EventArgs e)
        {
            try
            {
                PivotGridCells cells = pivotReportInventory.Cells;
                int getRows = cells.RowCount;
                int getColumns = cells.ColumnCount;

                // Track unique source row indexes to get unique SKUs
                List<int> uniqueSourceIndexes = new List<int>();
                List<procBeginQtyByDateViewModel> itemsForChecklist = new List<procBeginQtyByDateViewModel>();

                for (int rowIndex = 0; rowIndex < getRows; rowIndex++)
                {
                    for (int columnIndex = 0; columnIndex < getColumns; columnIndex++)
                    {
                        PivotDrillDownDataSource drillDownDataSource = pivotReportInventory.CreateDrillDownDataSource(columnIndex, rowIndex);
                        
                        if (drillDownDataSource != null)
                        {
                            for (int i = 0; i < drillDownDataSource.RowCount; i++)
                            {
                                // Get the unique source row index for this row
                                int sourceRowIndex = drillDownDataSource[i].ListSourceRowIndex;

                                // If this source row hasn't been processed yet, add it
                                if (!uniqueSourceIndexes.Contains(sourceRowIndex))
                                {
                                    uniqueSourceIndexes.Add(sourceRowIndex);
                                    itemsForChecklist.Add(_dataList[sourceRowIndex]);
                                }
                            }
                        }
                    }
                }

                if (itemsForChecklist.Count > 0)
                {
                    using (StockCountChecklistReport report = new StockCountChecklistReport())
                    {
                        report.DataSource = itemsForChecklist;
                        PrinterTools.ShowPreviewDialog(report, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void pivotReportInventory_CustomAppearance(object sender, PivotCustomAppearanceEventArgs e)
        {
        }

        /// <summary>
        /// The layout handler is subscribed before SetProps, so any layout action the widget raises
        /// from that call reaches LayoutWidget1_SendLayout.
        /// </summary>
        private void InventoryReportsForm_Load(object sender, EventArgs e)
        {
            LayoutMappingUtil mapper = new LayoutMappingUtil(pivotReportInventory, false);
            layoutWidget1.SendLayout += LayoutWidget1_SendLayout;
            long lastLayout = LastLayoutUtility.LoadLastLayoutId(_reportName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

            layoutWidget1.SetProps(GlobalPM.Instance.PersistenceManager, 
                GlobalPM.Instance.GetRtCoreFormParams(), _reportName);
        }

        /// <summary>
        /// Handles every field whose name starts with "Sku", such as Sku and SkuExtended, when that
        /// field's sort mode is Custom. It compares the values' string forms with
        /// NaturalSort.NatCompare, passing null for null values. Setting Handled makes the grid use
        /// Result instead of its own comparison.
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
            // Any filter change counts as an unsaved layout change, so the save button is enabled.
            layoutWidget1.SetSaveButtonEnabledState(true);
        }

        /// <summary>
        /// The components container disposes everything registered with it, such as bsDataList and
        /// the buttons.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form: a table with the grid in a relative column and a 252-pixel side column
        /// of widgets, buttons, a note and a progress panel. It adds 19 pivot fields bound to view
        /// model columns. QtyStart, AverageCost (averaged), CatalogPrice, ExtAverageCost and
        /// ExtCatalogPrice sit in the data area in that order. StoreName, Department and
        /// SkuExtended are row fields, and the rest start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataSourceColumnBinding averageCostBinding = new DataSourceColumnBinding();
            DataSourceColumnBinding catalogPriceBinding = new DataSourceColumnBinding();
            DataSourceColumnBinding categoryBinding = new DataSourceColumnBinding();
            DataSourceColumnBinding colorBinding = new DataSourceColumnBinding();
            DataSourceColumnBinding dateStartBinding = new DataSourceColumnBinding();
            DataSourceColumnBinding departmentBinding = new DataSourceColumnBinding();
            DataSourceColumnBinding descriptionBinding = new DataSourceColumnBinding();
            DataSourceColumnBinding description2Binding = new DataSourceColumnBinding();
            DataSourceColumnBinding description3Binding = new DataSourceColumnBinding();
            DataSourceColumnBinding description4Binding = new DataSourceColumnBinding();
            DataSourceColumnBinding extAverageCostBinding = new DataSourceColumnBinding();
            DataSourceColumnBinding extCatalogPriceBinding = new DataSourceColumnBinding();
            DataSourceColumnBinding qtyStartBinding = new DataSourceColumnBinding();
            DataSourceColumnBinding size1Binding = new DataSourceColumnBinding();
            DataSourceColumnBinding size2Binding = new DataSourceColumnBinding();
            DataSourceColumnBinding skuBinding = new DataSourceColumnBinding();
            DataSourceColumnBinding skuExtendedBinding = new DataSourceColumnBinding();
            DataSourceColumnBinding storeNameBinding = new DataSourceColumnBinding();
            DataSourceColumnBinding subCategoryBinding = new DataSourceColumnBinding();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PastInvValueReportForm));
            tablePanel1 = new TablePanel();
            pivotReportInventory = new PivotGridControl();
            bsDataList = new BindingSource(components);
            pivotGridField1 = new PivotGridField();
            pivotGridField2 = new PivotGridField();
            pivotGridField3 = new PivotGridField();
            pivotGridField4 = new PivotGridField();
            pivotGridField5 = new PivotGridField();
            pivotGridField6 = new PivotGridField();
            pivotGridField7 = new PivotGridField();
            pivotGridField8 = new PivotGridField();
            pivotGridField9 = new PivotGridField();
            pivotGridField10 = new PivotGridField();
            pivotGridField11 = new PivotGridField();
            pivotGridField12 = new PivotGridField();
            pivotGridField13 = new PivotGridField();
            pivotGridField14 = new PivotGridField();
            pivotGridField15 = new PivotGridField();
            pivotGridField16 = new PivotGridField();
            pivotGridField17 = new PivotGridField();
            pivotGridField18 = new PivotGridField();
            pivotGridField19 = new PivotGridField();
            stackPanel1 = new StackPanel();
            layoutWidget1 = new LayoutWidget();
            singleDateSelectionWidget1 = new SingleDateSelectionWidget();
            multiSelectInvGroups1 = new MultiSelectInvGroups();
            panelControl1 = new PanelControl();
            btnRefreshData = new SimpleButton_Question(components);
            btnPrintChecklist = new SimpleButton_Question(components);
            btnShowFieldList = new SimpleButton_Question(components);
            btnPrintGrid = new SimpleButton_Question(components);
            labelControl1 = new LabelControl();
            progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            bgwFetchData = new BackgroundWorker();
            ((ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((ISupportInitialize)pivotReportInventory).BeginInit();
            ((ISupportInitialize)bsDataList).BeginInit();
            ((ISupportInitialize)stackPanel1).BeginInit();
            stackPanel1.SuspendLayout();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new TablePanelColumn[]
            {
                new TablePanelColumn(TablePanelEntityStyle.Relative, 75F),
                new TablePanelColumn(TablePanelEntityStyle.Absolute, 252F)
            });
            tablePanel1.Controls.Add(pivotReportInventory);
            tablePanel1.Controls.Add(stackPanel1);
            tablePanel1.Dock = DockStyle.Fill;
            tablePanel1.Location = new Point(0, 0);
            tablePanel1.Margin = new Padding(3, 2, 3, 2);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new TablePanelRow[]
            {
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F)
            });
            tablePanel1.Size = new Size(893, 437);
            tablePanel1.TabIndex = 1;
            // 
            // pivotReportInventory
            // 
            tablePanel1.SetColumn(pivotReportInventory, 0);
            pivotReportInventory.DataSource = bsDataList;
            pivotReportInventory.Dock = DockStyle.Fill;
            pivotReportInventory.Fields.AddRange(new PivotGridField[]
            {
                pivotGridField1, pivotGridField2, pivotGridField3, pivotGridField4, pivotGridField5,
                pivotGridField6, pivotGridField7, pivotGridField8, pivotGridField9, pivotGridField10,
                pivotGridField11, pivotGridField12, pivotGridField13, pivotGridField14, pivotGridField15,
                pivotGridField16, pivotGridField17, pivotGridField18, pivotGridField19
            });
            pivotReportInventory.Location = new Point(3, 2);
            pivotReportInventory.Margin = new Padding(3, 2, 3, 2);
            pivotReportInventory.Name = "pivotReportInventory";
            pivotReportInventory.OptionsData.DataProcessingEngine = PivotDataProcessingEngine.Optimized;
            pivotReportInventory.OptionsDataField.RowHeaderWidth = 86;
            pivotReportInventory.OptionsView.RowTreeOffset = 18;
            pivotReportInventory.OptionsView.RowTreeWidth = 86;
            tablePanel1.SetRow(pivotReportInventory, 0);
            pivotReportInventory.Size = new Size(671, 433);
            pivotReportInventory.TabIndex = 1;
            pivotReportInventory.CustomSummary += pivotReportInventory_CustomSummary;
            pivotReportInventory.CustomFieldSort += pivotReportInventory_CustomFieldSort;
            pivotReportInventory.CustomAppearance += pivotReportInventory_CustomAppearance;
            pivotReportInventory.ActiveFilterCriteriaChanged += pivotReportInventory_ActiveFilterCriteriaChanged;
            // 
            // bsDataList
            // 
            bsDataList.DataSource = typeof(procBeginQtyByDateViewModel);
            // 
            // pivotGridField1
            // 
            pivotGridField1.AllowedAreas = PivotGridAllowedAreas.DataArea;
            pivotGridField1.Area = PivotArea.DataArea;
            pivotGridField1.AreaIndex = 1;
            averageCostBinding.ColumnName = "AverageCost";
            pivotGridField1.DataBinding = averageCostBinding;
            pivotGridField1.Name = "pivotGridField1";
            pivotGridField1.Options.AllowEdit = false;
            pivotGridField1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            // 
            // pivotGridField2
            // 
            pivotGridField2.AllowedAreas = PivotGridAllowedAreas.DataArea;
            pivotGridField2.Area = PivotArea.DataArea;
            pivotGridField2.AreaIndex = 2;
            catalogPriceBinding.ColumnName = "CatalogPrice";
            pivotGridField2.DataBinding = catalogPriceBinding;
            pivotGridField2.Name = "pivotGridField2";
            pivotGridField2.Options.AllowEdit = false;
            // 
            // pivotGridField3
            // 
            pivotGridField3.AllowedAreas = PivotGridAllowedAreas.RowArea | PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.FilterArea;
            pivotGridField3.Area = PivotArea.ColumnArea;
            pivotGridField3.AreaIndex = 0;
            categoryBinding.ColumnName = "Category";
            pivotGridField3.DataBinding = categoryBinding;
            pivotGridField3.Name = "pivotGridField3";
            pivotGridField3.Options.AllowEdit = false;
            pivotGridField3.Visible = false;
            // 
            // pivotGridField4
            // 
            pivotGridField4.AllowedAreas = PivotGridAllowedAreas.RowArea | PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.FilterArea;
            pivotGridField4.Area = PivotArea.ColumnArea;
            pivotGridField4.AreaIndex = 0;
            colorBinding.ColumnName = "Color";
            pivotGridField4.DataBinding = colorBinding;
            pivotGridField4.Name = "pivotGridField4";
            pivotGridField4.Options.AllowEdit = false;
            pivotGridField4.Visible = false;
            // 
            // pivotGridField5
            // 
            pivotGridField5.AllowedAreas = PivotGridAllowedAreas.RowArea | PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.FilterArea;
            pivotGridField5.Area = PivotArea.ColumnArea;
            pivotGridField5.AreaIndex = 0;
            dateStartBinding.ColumnName = "DateStart";
            pivotGridField5.DataBinding = dateStartBinding;
            pivotGridField5.Name = "pivotGridField5";
            pivotGridField5.Options.AllowEdit = false;
            pivotGridField5.Visible = false;
            // 
            // pivotGridField6
            // 
            pivotGridField6.AllowedAreas = PivotGridAllowedAreas.RowArea | PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.FilterArea;
            pivotGridField6.Area = PivotArea.RowArea;
            pivotGridField6.AreaIndex = 1;
            departmentBinding.ColumnName = "Department";
            pivotGridField6.DataBinding = departmentBinding;
            pivotGridField6.Name = "pivotGridField6";
            pivotGridField6.Options.AllowEdit = false;
            // 
            // pivotGridField7
            // 
            pivotGridField7.AllowedAreas = PivotGridAllowedAreas.RowArea | PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.FilterArea;
            pivotGridField7.Area = PivotArea.ColumnArea;
            pivotGridField7.AreaIndex = 0;
            descriptionBinding.ColumnName = "Description";
            pivotGridField7.DataBinding = descriptionBinding;
            pivotGridField7.Name = "pivotGridField7";
            pivotGridField7.Options.AllowEdit = false;
            pivotGridField7.Visible = false;
            // 
            // pivotGridField8
            // 
            pivotGridField8.AllowedAreas = PivotGridAllowedAreas.RowArea | PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.FilterArea;
            pivotGridField8.Area = PivotArea.ColumnArea;
            pivotGridField8.AreaIndex = 0;
            description2Binding.ColumnName = "Description2";
            pivotGridField8.DataBinding = description2Binding;
            pivotGridField8.Name = "pivotGridField8";
            pivotGridField8.Options.AllowEdit = false;
            pivotGridField8.Visible = false;
            // 
            // pivotGridField9
            // 
            pivotGridField9.AllowedAreas = PivotGridAllowedAreas.RowArea | PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.FilterArea;
            pivotGridField9.Area = PivotArea.ColumnArea;
            pivotGridField9.AreaIndex = 0;
            description3Binding.ColumnName = "Description3";
            pivotGridField9.DataBinding = description3Binding;
            pivotGridField9.Name = "pivotGridField9";
            pivotGridField9.Options.AllowEdit = false;
            pivotGridField9.Visible = false;
            // 
            // pivotGridField10
            // 
            pivotGridField10.AllowedAreas = PivotGridAllowedAreas.RowArea | PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.FilterArea;
            pivotGridField10.Area = PivotArea.ColumnArea;
            pivotGridField10.AreaIndex = 0;
            description4Binding.ColumnName = "Description4";
            pivotGridField10.DataBinding = description4Binding;
            pivotGridField10.Name = "pivotGridField10";
            pivotGridField10.Options.AllowEdit = false;
            pivotGridField10.Visible = false;
            // 
            // pivotGridField11
            // 
            pivotGridField11.AllowedAreas = PivotGridAllowedAreas.DataArea;
            pivotGridField11.Area = PivotArea.DataArea;
            pivotGridField11.AreaIndex = 3;
            extAverageCostBinding.ColumnName = "ExtAverageCost";
            pivotGridField11.DataBinding = extAverageCostBinding;
            pivotGridField11.Name = "pivotGridField11";
            pivotGridField11.Options.AllowEdit = false;
            // 
            // pivotGridField12
            // 
            pivotGridField12.AllowedAreas = PivotGridAllowedAreas.DataArea;
            pivotGridField12.Area = PivotArea.DataArea;
            pivotGridField12.AreaIndex = 4;
            extCatalogPriceBinding.ColumnName = "ExtCatalogPrice";
            pivotGridField12.DataBinding = extCatalogPriceBinding;
            pivotGridField12.Name = "pivotGridField12";
            pivotGridField12.Options.AllowEdit = false;
            // 
            // pivotGridField13
            // 
            pivotGridField13.AllowedAreas = PivotGridAllowedAreas.DataArea;
            pivotGridField13.Area = PivotArea.DataArea;
            pivotGridField13.AreaIndex = 0;
            pivotGridField13.CellFormat.FormatString = "0.##";
            pivotGridField13.CellFormat.FormatType = FormatType.Numeric;
            qtyStartBinding.ColumnName = "QtyStart";
            pivotGridField13.DataBinding = qtyStartBinding;
            pivotGridField13.Name = "pivotGridField13";
            pivotGridField13.Options.AllowEdit = false;
            // 
            // pivotGridField14
            // 
            pivotGridField14.AllowedAreas = PivotGridAllowedAreas.RowArea | PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.FilterArea;
            pivotGridField14.Area = PivotArea.ColumnArea;
            pivotGridField14.AreaIndex = 0;
            size1Binding.ColumnName = "Size1";
            pivotGridField14.DataBinding = size1Binding;
            pivotGridField14.Name = "pivotGridField14";
            pivotGridField14.Options.AllowEdit = false;
            pivotGridField14.Visible = false;
            // 
            // pivotGridField15
            // 
            pivotGridField15.AllowedAreas = PivotGridAllowedAreas.RowArea | PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.FilterArea;
            pivotGridField15.Area = PivotArea.ColumnArea;
            pivotGridField15.AreaIndex = 0;
            size2Binding.ColumnName = "Size2";
            pivotGridField15.DataBinding = size2Binding;
            pivotGridField15.Name = "pivotGridField15";
            pivotGridField15.Options.AllowEdit = false;
            pivotGridField15.Visible = false;
            // 
            // pivotGridField16
            // 
            pivotGridField16.AllowedAreas = PivotGridAllowedAreas.RowArea | PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.FilterArea;
            pivotGridField16.Area = PivotArea.ColumnArea;
            pivotGridField16.AreaIndex = 0;
            skuBinding.ColumnName = "Sku";
            pivotGridField16.DataBinding = skuBinding;
            pivotGridField16.Name = "pivotGridField16";
            pivotGridField16.Options.AllowEdit = false;
            pivotGridField16.Visible = false;
            // 
            // pivotGridField17
            // 
            pivotGridField17.AllowedAreas = PivotGridAllowedAreas.RowArea | PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.FilterArea;
            pivotGridField17.Area = PivotArea.RowArea;
            pivotGridField17.AreaIndex = 2;
            skuExtendedBinding.ColumnName = "SkuExtended";
            pivotGridField17.DataBinding = skuExtendedBinding;
            pivotGridField17.Name = "pivotGridField17";
            pivotGridField17.Options.AllowEdit = false;
            // 
            // pivotGridField18
            // 
            pivotGridField18.AllowedAreas = PivotGridAllowedAreas.RowArea | PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.FilterArea;
            pivotGridField18.Area = PivotArea.RowArea;
            pivotGridField18.AreaIndex = 0;
            storeNameBinding.ColumnName = "StoreName";
            pivotGridField18.DataBinding = storeNameBinding;
            pivotGridField18.Name = "pivotGridField18";
            pivotGridField18.Options.AllowEdit = false;
            // 
            // pivotGridField19
            // 
            pivotGridField19.AllowedAreas = PivotGridAllowedAreas.RowArea | PivotGridAllowedAreas.ColumnArea | PivotGridAllowedAreas.FilterArea;
            pivotGridField19.Area = PivotArea.ColumnArea;
            pivotGridField19.AreaIndex = 0;
            subCategoryBinding.ColumnName = "SubCategory";
            pivotGridField19.DataBinding = subCategoryBinding;
            pivotGridField19.Name = "pivotGridField19";
            pivotGridField19.Options.AllowEdit = false;
            pivotGridField19.Visible = false;
            // 
            // stackPanel1
            // 
            tablePanel1.SetColumn(stackPanel1, 1);
            stackPanel1.Controls.Add(layoutWidget1);
            stackPanel1.Controls.Add(singleDateSelectionWidget1);
            stackPanel1.Controls.Add(multiSelectInvGroups1);
            stackPanel1.Controls.Add(panelControl1);
            stackPanel1.Controls.Add(labelControl1);
            stackPanel1.Controls.Add(progressPanel1);
            stackPanel1.Dock = DockStyle.Fill;
            stackPanel1.LayoutDirection = StackPanelLayoutDirection.TopDown;
            stackPanel1.Location = new Point(680, 2);
            stackPanel1.Margin = new Padding(3, 2, 3, 2);
            stackPanel1.Name = "stackPanel1";
            tablePanel1.SetRow(stackPanel1, 0);
            stackPanel1.Size = new Size(210, 433);
            stackPanel1.TabIndex = 0;
            // 
            // layoutWidget1
            // 
            layoutWidget1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            layoutWidget1.Location = new Point(2, 2);
            layoutWidget1.Margin = new Padding(3, 2, 3, 2);
            layoutWidget1.MinimumSize = new Size(120, 29);
            layoutWidget1.Name = "layoutWidget1";
            layoutWidget1.Size = new Size(206, 72);
            layoutWidget1.TabIndex = 10;
            // 
            // singleDateSelectionWidget1
            // 
            singleDateSelectionWidget1.Location = new Point(2, 78);
            singleDateSelectionWidget1.Margin = new Padding(3, 2, 3, 2);
            singleDateSelectionWidget1.MinimumSize = new Size(205, 45);
            singleDateSelectionWidget1.Name = "singleDateSelectionWidget1";
            singleDateSelectionWidget1.Size = new Size(205, 45);
            singleDateSelectionWidget1.TabIndex = 15;
            // 
            // multiSelectInvGroups1
            // 
            multiSelectInvGroups1.Location = new Point(2, 127);
            multiSelectInvGroups1.Margin = new Padding(3, 2, 3, 2);
            multiSelectInvGroups1.MinimumSize = new Size(147, 130);
            multiSelectInvGroups1.Name = "multiSelectInvGroups1";
            multiSelectInvGroups1.Size = new Size(205, 170);
            multiSelectInvGroups1.TabIndex = 0;
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(btnRefreshData);
            panelControl1.Controls.Add(btnPrintChecklist);
            panelControl1.Controls.Add(btnShowFieldList);
            panelControl1.Controls.Add(btnPrintGrid);
            panelControl1.Location = new Point(3, 301);
            panelControl1.Margin = new Padding(3, 2, 3, 2);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(204, 50);
            panelControl1.TabIndex = 14;
            // 
            // btnRefreshData
            // 
            btnRefreshData.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnRefreshData.Appearance.Options.UseBackColor = true;
            btnRefreshData.Location = new Point(5, 4);
            btnRefreshData.Margin = new Padding(3, 2, 3, 2);
            btnRefreshData.Name = "btnRefreshData";
            btnRefreshData.Size = new Size(91, 18);
            btnRefreshData.TabIndex = 1;
            btnRefreshData.Text = "Refresh Data";
            btnRefreshData.Click += btnRefreshData_Click;
            // 
            // btnPrintChecklist
            // 
            btnPrintChecklist.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnPrintChecklist.Appearance.Options.UseBackColor = true;
            btnPrintChecklist.Location = new Point(105, 26);
            btnPrintChecklist.Margin = new Padding(3, 2, 3, 2);
            btnPrintChecklist.Name = "btnPrintChecklist";
            btnPrintChecklist.Size = new Size(91, 18);
            btnPrintChecklist.TabIndex = 13;
            btnPrintChecklist.Text = "Print Checklist";
            btnPrintChecklist.Click += btnPrintChecklist_Click;
            // 
            // btnShowFieldList
            // 
            btnShowFieldList.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnShowFieldList.Appearance.Options.UseBackColor = true;
            btnShowFieldList.Location = new Point(4, 26);
            btnShowFieldList.Margin = new Padding(3, 2, 3, 2);
            btnShowFieldList.Name = "btnShowFieldList";
            btnShowFieldList.Size = new Size(91, 18);
            btnShowFieldList.TabIndex = 12;
            btnShowFieldList.Text = "Show Field List";
            btnShowFieldList.Click += btnShowFieldList_Click;
            // 
            // btnPrintGrid
            // 
            btnPrintGrid.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnPrintGrid.Appearance.Options.UseBackColor = true;
            btnPrintGrid.Location = new Point(105, 4);
            btnPrintGrid.Margin = new Padding(3, 2, 3, 2);
            btnPrintGrid.Name = "btnPrintGrid";
            btnPrintGrid.Size = new Size(91, 18);
            btnPrintGrid.TabIndex = 11;
            btnPrintGrid.Text = "Print Grid";
            btnPrintGrid.Click += btnPrintGrid_Click;
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(23, 356);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(163, 52);
            labelControl1.TabIndex = 16;
            labelControl1.Text = "NOTE: All values shown are \r\nfor the start of the selected date. \r\nThey will not include any sales or\r\nreceiving for that day.";
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            progressPanel1.Caption = "Please wait";
            progressPanel1.Description = "Fetching Report Data";
            progressPanel1.Location = new Point(19, 414);
            progressPanel1.Name = "progressPanel1";
            progressPanel1.Size = new Size(171, 46);
            progressPanel1.TabIndex = 6;
            progressPanel1.Text = "progressPanel1";
            progressPanel1.Visible = false;
            // 
            // bgwFetchData
            // 
            bgwFetchData.DoWork += bgwFetchData_DoWork;
            bgwFetchData.RunWorkerCompleted += bgwFetchData_RunWorkerCompleted;
            // 
            // PastInvValueReportForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(893, 437);
            Controls.Add(tablePanel1);
            IconOptions.Icon = (Icon)resources.GetObject("PastInvValueReportForm.IconOptions.Icon");
            Margin = new Padding(3, 2, 3, 2);
            Name = "PastInvValueReportForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Past Inventory Valuation";
            WindowState = FormWindowState.Maximized;
            Load += InventoryReportsForm_Load;
            ((ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            ((ISupportInitialize)pivotReportInventory).EndInit();
            ((ISupportInitialize)bsDataList).EndInit();
            ((ISupportInitialize)stackPanel1).EndInit();
            stackPanel1.ResumeLayout(false);
            stackPanel1.PerformLayout();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Container for designer components; it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TablePanel tablePanel1;
        private PivotGridControl pivotReportInventory;
        private StackPanel stackPanel1;
        private LayoutWidget layoutWidget1;
        private MultiSelectInvGroups multiSelectInvGroups1;
        private SimpleButton_Question btnRefreshData;
        private SimpleButton_Question btnPrintGrid;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private BindingSource bsDataList;
        private BackgroundWorker bgwFetchData;
        private SimpleButton_Question btnShowFieldList;
        private SimpleButton_Question btnPrintChecklist;
        private PanelControl panelControl1;
        private SingleDateSelectionWidget singleDateSelectionWidget1;
        private PivotGridField pivotGridField1;
        private PivotGridField pivotGridField2;
        private PivotGridField pivotGridField3;
        private PivotGridField pivotGridField4;
        private PivotGridField pivotGridField5;
        private PivotGridField pivotGridField6;
        private PivotGridField pivotGridField7;
        private PivotGridField pivotGridField8;
        private PivotGridField pivotGridField9;
        private PivotGridField pivotGridField10;
        private PivotGridField pivotGridField11;
        private PivotGridField pivotGridField12;
        private PivotGridField pivotGridField13;
        private PivotGridField pivotGridField14;
        private PivotGridField pivotGridField15;
        private PivotGridField pivotGridField16;
        private PivotGridField pivotGridField17;
        private PivotGridField pivotGridField18;
        private PivotGridField pivotGridField19;
        private LabelControl labelControl1;
    }
}
