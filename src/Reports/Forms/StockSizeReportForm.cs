/*
 * Loads stock-by-size data for a date range on a background worker, groups it per inventory group
 * and Sku, and shows it in a grid whose rows expand to per-size cards. Load Data copies the dates
 * into fields, clears the lists and starts the worker. The worker queries the service and fills
 * _tempData. The completion handler then copies that list into _groupData, binds it and rebuilds
 * the filter panel. Print takes the grid's visible data rows in their current order and previews
 * them in a report. _tempData is written by the worker, so the clearing in the click handler must
 * happen before the worker starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraReports.UI;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Reports;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Util;

namespace HeadOffice2_5.Reports.Forms
{
    public partial class StockSizeReportForm : XtraForm
    {
        /// <summary>
        /// Flat rows returned by the last fetch; the worker replaces this list on every run.
        /// </summary>
        private List<procStockSizeDataViewModel> _reportData;
        /// <summary>
        /// The list bound to bsGroupData, one entry per Sku within an inventory group; btnPrintGrid
        /// indexes into it with GetDataSourceRowIndex, so it must match what the grid is showing.
        /// </summary>
        private List<procStockSizeDataGroupViewModel> _groupData;
        /// <summary>
        /// Filled on the worker thread; its entries reach the grid only through the copy made in
        /// RunWorkerCompleted.
        /// </summary>
        private List<procStockSizeDataGroupViewModel> _tempData;
        /// <summary>
        /// The date range is copied from the editors on the UI thread so the worker never has to
        /// read controls.
        /// </summary>
        private DateTime _startDate;
        private DateTime _endDate;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();

        public StockSizeReportForm()
        {
            InitializeComponent();
            _reportData = new List<procStockSizeDataViewModel>();
            _groupData = new List<procStockSizeDataGroupViewModel>();
            _tempData = new List<procStockSizeDataGroupViewModel>();

            // Replaces the "Date Range" caption that the designer gives the date group box.
            SetGroupHeader("End Date");
            // The default range runs from seven days before today through today; GetEndDate later
            // stretches the end to the last millisecond of that day.
            SetDates(DateTime.Today.AddDays(-7), DateTime.Today);
            WindowState = FormWindowState.Maximized;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.Cancel;
        }

        private void cvGroupItems_CustomDrawCardFieldCaption(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }

        private void cvGroupItems_CustomDrawCardFieldValue(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }

        private void cvGroupItems_ShownEditor(object sender, EventArgs e)
        {

        }

        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            try
            {
                // RowCount also counts group rows, because gridView1 groups by one column, the
                // store name.
                var rowCount = gridView1.RowCount;
                var reportData = new List<procStockSizeDataGroupViewModel>();

                for (var i = 0; i < rowCount; i++)
                {
                    var rowHandle = gridView1.GetVisibleRowHandle(i);
                    
                    // Group rows have negative handles, so only data rows pass this check, and
                    // they are taken in the grid's current sort, grouping and filter order.
                    if (rowHandle > -1)
                    {
                        // Maps the view row back to its position in _groupData, the list bound to
                        // the grid.
                        var gridDataItem = _groupData[gridView1.GetDataSourceRowIndex(rowHandle)];

                        if (gridDataItem != null)
                        {
                            reportData.Add(gridDataItem);
                        }
                    }
                }

                // The report is disposed once its preview dialog closes.
                using (var rpt = new StockSizeDataReport())
                {
                    rpt.DataSource = reportData;
                    rpt.ShowPreviewDialog();
                }


            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void LoadFilterFields()
        {
            try
            {
                // The handler is attached only for this RetrieveFields call, so each generated
                // accordion element takes its visibility and Tag from the matching grid column.
                this.filteringUIContext1.FieldRetrieved += FilteringUIContext1_FieldRetrieved;
                this.filteringUIContext1.RetrieveFields();

                // Sorts the elements by the Tag copied from their column, treating a missing Tag
                // as an empty string so those elements come first. If RetrieveFields produced no
                // root element, Elements[0] throws and the exception is logged.
                var allElements = accordionControl1.Elements[0].Elements.OrderBy(el => el.Tag?.ToString() ?? string.Empty).ToArray();
                this.accordionControl1.BeginUpdate();
                accordionControl1.Elements[0].Elements.Clear();
                accordionControl1.Elements[0].Elements.AddRange(allElements);
                this.accordionControl1.EndUpdate();

                // Detached so that later field retrievals keep the control's default elements.
                this.filteringUIContext1.FieldRetrieved -= FilteringUIContext1_FieldRetrieved;

                accordionControl1.ExpandAll();

                this.filteringUIContext1.ResetBindings();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void ResetFilterFields()
        {
            try
            {
                this.filteringUIContext1.FieldRetrieved += FilteringUIContext1_FieldRetrieved;
                this.filteringUIContext1.RetrieveFields();

                var allElements = accordionControl1.Elements[0].Elements.OrderBy(el => el.Tag.ToString()).ToArray();
                this.accordionControl1.BeginUpdate();
                accordionControl1.Elements[0].Elements.Clear();
                accordionControl1.Elements[0].Elements.AddRange(allElements);
                this.accordionControl1.EndUpdate();

                this.filteringUIContext1.FieldRetrieved -= FilteringUIContext1_FieldRetrieved;

                accordionControl1.ExpandAll();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void FilteringUIContext1_FieldRetrieved(object sender, DevExpress.Utils.Filtering.FilteringUIFieldRetrievedEventArgs e)
        {
            try
            {
                // If the item is not an accordion element, item is null and the assignment below
                // throws; the exception is caught and logged.
                var item = e.Item as DevExpress.XtraBars.Navigation.AccordionControlElement;
                var propertyName = e.PropertyName;

                foreach (GridColumn col in this.gridView1.Columns)
                {
                    // Only the first column whose Name equals the property name is used; when no
                    // column matches, the element stays as it was generated.
                    if (col.Name.Equals(propertyName))
                    {
                        // An element is shown only for a visible column whose Tag is not "-1";
                        // each designer column here has Tag "1" or no Tag at all.
                        if (col.Visible == true && Equals(col.Tag, "-1") == false)
                        {
                            item.Visible = true;
                        }
                        else
                        {
                            item.Visible = false;
                        }
                        // The copied Tag is the sort key LoadFilterFields uses to order the
                        // elements.
                        item.Tag = col.Tag;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void FilteringUIContext1_FieldRetrieving(object sender, DevExpress.Utils.Filtering.FilteringUIFieldRetrievingEventArgs e)
        {
            try
            {
                var propertyName = e.PropertyName;

                foreach (BandedGridColumn col in this.gridView1.Columns)
                {
                    if (col.Name.Equals(propertyName) && col.Visible == false)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void bgwFetchData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so it works only with the date fields and the lists and
            // never touches controls.
            var s = "StockSize Test:";
            var dt_now = DateTime.Now;


            using (var service = new procStockSizeDataService())
            {
                // Only the date range changes between runs; both id strings are always sent empty.
                var search = new procStockSizeDataSearchDTO
                {
                    DateStart = _startDate,
                    DateEnd = _endDate,
                    InvGroupIdString = string.Empty,
                    VendorIdString = string.Empty
                };
                
                var reportData = service.SearchBySql(GlobalPM.Instance.PersistenceManager, search,
                    LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
             
                _reportData = reportData;
            }

            // Inactive rows are dropped before grouping. Rows are grouped by InvGroupId and then
            // by Sku, so a Sku that appears under two groups produces two entries.
            var itemGroup = _reportData.Where(w => !w.Inactive).GroupBy(g => g.InvGroupId);

            foreach (var group in itemGroup)
            {
                var skuGroup = group.ToList().GroupBy(g => g.Sku);

                foreach (var sku in skuGroup)
                {
                    // The first row of the Sku supplies the header fields of the group entry.
                    var reportItem = sku.FirstOrDefault();

                    var gridData = sku.ToList();

                    // Each Sku's list starts with an extra row built from the first item and the
                    // caption strings, followed by all of its rows; a Sku with three size rows
                    // therefore gives a list of four.
                    var bandData = new List<procStockSizeDataViewModel> { new procStockSizeDataViewModel(reportItem, "Size", "Qty Sold", "Order Qty", "Stock", "Needed") };
                    bandData.AddRange(gridData);

                    _tempData.Add(new procStockSizeDataGroupViewModel(reportItem, bandData));
                }
            }

            // The trace records the row count and the time taken since the start of this method.
            s += $"{Environment.NewLine}Pull Data Record Count: {_reportData.Count}";
            s += $"{Environment.NewLine}Pull Data Total Milliseconds: {DateTime.Now.Subtract(dt_now).TotalMilliseconds}";
            LoggingService.Instance.LogTrace(s, GlobalPM.Instance.LoggingLevel);
        }

        private void bgwFetchData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // An exception thrown in DoWork arrives here. The grid keeps the list emptied by
                // the click handler, and the user sees an error message.
                if (e.Error != null)
                {
                    progressPanel1.Hide();
                    LoggingService.Instance.LogException(e.Error, GlobalPM.Instance.ExCoreInfo);
                    XtraMessageBox.Show("The data could not be loaded.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // _groupData is set to a copy of _tempData, so the worker never fills the bound
                // list. The Clear calls in btnLoadData_Click empty both lists before the next fetch starts.
                _groupData = new List<procStockSizeDataGroupViewModel>(_tempData);

                // Rebinding to the new list makes the grid show the fresh rows.
                bsGroupData.DataSource = _groupData;

                // A new printable link wrapping the grid control is built after every load.
                printableComponentLink1 = PrinterTools.BuildDefaultPrintableComponentLink(printingSystem1);
                printableComponentLink1.Component = gcGroupData;

                progressPanel1.Hide();

                gridView1.RefreshData();
                gridView1.BestFitColumns();

                // The filter panel is rebuilt only after binding, so RetrieveFields sees the
                // columns and data from this load.
                this.Invoke((MethodInvoker)(() =>
                {
                    LoadFilterFields();
                }));
                
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            try
            {
                // A click while a fetch is still running is ignored.
                if (!bgwFetchData.IsBusy)
                {
                    progressPanel1.Show();
                    // The dates are read here on the UI thread, before the worker starts.
                    _startDate = GetStartDate();
                    _endDate = GetEndDate();
                    // Clearing _groupData and resetting the binding empties the grid during the
                    // fetch; clearing _tempData stops the previous run's entries from being copied
                    // a second time.
                    _groupData.Clear();
                    bsGroupData.ResetBindings(false);
                    _tempData.Clear();
                    bgwFetchData.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void SetGroupHeader(string header)
        {
            groupDateRange.Text = header;
        }

        private DateTime GetStartDate()
        {
            return dateStart.DateTime;
        }

        private DateTime GetEndDate()
        {
            // Returns the last millisecond of the end day. An end value of day D at 14:00 becomes
            // D at 23:59:59.999, and an empty editor gives the end of today.
            return (dateEnd.EditValue == null) ? DateTime.Today.AddDays(1).AddMilliseconds(-1) : dateEnd.DateTime.Date.AddDays(1).AddMilliseconds(-1);
        }

        public void SetDates(DateTime startDate, DateTime endDate)
        {
            // Only sets the editors; data is fetched on the next Load Data click.
            dateStart.DateTime = startDate;
            dateEnd.DateTime = endDate;
        }

        private void ExpandAllMasterRows(AdvBandedGridView gridView1)
        {
            var dt_now = DateTime.Now;

            gridView1.BeginUpdate();
            try
            {
                for (var i = 0; i < gridView1.DataRowCount; i++)
                {
                    gridView1.SetMasterRowExpanded(i, true);
                }
            }
            finally
            {
                gridView1.EndUpdate();
            }

            LoggingService.Instance.LogTrace($"ExpandAllMasterRows Total Milliseconds: {DateTime.Now.Subtract(dt_now).TotalMilliseconds}", GlobalPM.Instance.LoggingLevel);
        }

        private void gridView1_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            // Matches both the Sku and SkuExtended columns; every other column keeps the default
            // sort because Handled stays false.
            if (e.Column?.FieldName?.StartsWith("Sku") == true)
            {
                // Use natural sorting for the Sku columns
                e.Result = NaturalSort.NatCompare(e.Value1?.ToString(), e.Value2?.ToString());
                e.Handled = true;
            }
        }
    }
}
