/*
 * Lists receiving documents in a master-detail grid, filtered by date range, inventory groups and
 * reversed status, and lets the user print the checked documents or open one in a details dialog.
 * Apply Filters copies the filter values into fields, locks navigation and starts a background
 * worker. The worker queries the detail view and builds one view model per receiving into a
 * separate list. On completion, the UI thread swaps that list into the bound collection and
 * unlocks navigation. Printing and the details dialog both work from that bound collection.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using HeadOffice2_5.Configuration;
using HeadOffice2_5.PurchaseOrderForms;
using HeadOffice2_5.Properties;
using HeadOffice2_5.Utilities;
using HeadOffice2_5.ViewModels;
using RT_CoreUi.ReportPrintouts;
using DevExpress.XtraReports.UI;
using EntityServices;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.UserControls
{
    public partial class ViewReceiving : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Starts with an empty handler, so raising the event never needs a subscriber.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = (a,b) => { };

        /// <summary>
        /// The collection bound to the grid; it is replaced, not edited, after each fetch, and
        /// print and view details read from it.
        /// </summary>
        private ObservableCollection<ReceivingViewModel> _receivingDocs;
        private LayoutViewModel _currentLayout;
        /// <summary>
        /// Filter values copied on the UI thread before the worker starts, so the worker reads
        /// these fields rather than the widgets.
        /// </summary>
        private DateTime _startDate;
        private DateTime _endDate;
        private List<InvGroupViewModel> _invGroups;

        /// <summary>
        /// Filled by the worker thread and read only in RunWorkerCompleted, once the fetch has
        /// finished.
        /// </summary>
        private List<ReceivingViewModel> _tempData;

        public ViewReceiving()
        {
            InitializeComponent();
            _receivingDocs = new ObservableCollection<ReceivingViewModel>();
            // Lock navigation until the first fetch completes; RunWorkerCompleted unlocks it.
            LockUI();

            // Applies the saved grid layout, passing whether the employee may see product cost.
            LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager, gvReceiving, GlobalPM.Instance.EmployeeHasPermission("CAN_SEE_PRODUCT_COST"), GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            // Starts the first fetch with the default filter values.
            btnApplyFilters?.PerformClick();
        }

        public void SaveEmployeeLayout()
        {
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvReceiving, gvReceiving.Name, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }

        public void RestoreLayout(LayoutViewModel vm)
        {
            // A null layout is ignored and leaves the current layout in place.
            if (vm == null) return;
            _currentLayout = vm;
            // Only layouts with a positive Id are applied to the grid. Only user layouts are also
            // saved as the last loaded id, so they can be restored on the next load.
            if (vm.Id > 0)
            {
                LayoutsManager.LoadLayout(gvReceiving, vm.LayoutEntity, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                if (vm.IsUserLayout == true)
                {
                    LastLoadedLayout.Default.gvReceiving = vm.Id;
                    LastLoadedLayout.Default.Save();
                }
            }
        }

        public static System.IO.Stream GenerateStreamFromString(string s)
        {
            try
            {
                // The caller owns the returned stream. The writer is not disposed, because
                // disposing it would also close the stream.
                var stream = new System.IO.MemoryStream();
                var writer = new System.IO.StreamWriter(stream);
                writer.Write(s);
                writer.Flush();
                // Rewind so a reader starts at the first written byte rather than at the end.
                stream.Position = 0;

                return stream;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // On failure, the error is logged and null is returned, so callers must check for
                // null.
                return null;
            }
        }

        private void LockUI()
        {
            SendMessage?.Invoke(ScreenChangeEnum.LockNavigation, null);
        }
        private void UnLockUI()
        {
            SendMessage?.Invoke(ScreenChangeEnum.UnLockNavigation, null);
        }

        /// <summary>
        /// Runs on the worker thread. Exceptions are logged here, so RunWorkerCompleted always runs
        /// without an error result. _tempData keeps whatever was built before the failure, which
        /// may be an empty list.
        /// </summary>
        private void bgwFetchReceiving_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                GetReceivingByFilters(_startDate, _endDate, _invGroups);
                
            }
            catch(Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void bgwFetchReceiving_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread once the worker has finished, so reading _tempData here is
            // ordered after all writes to it.
            progressPanel1.Hide();
            gcReviewReceiving.BeginUpdate();
            // _tempData is null only if no fetch has reached its assignment; in that case the
            // previous collection stays bound.
            if (_tempData != null)
            {
                _receivingDocs = new ObservableCollection<ReceivingViewModel>(_tempData);
            }
            bsReceivng.DataSource = _receivingDocs;
            gvReceiving.RefreshData();
            // Pairs with the LockUI in btnApplyFilters_Click or the constructor, and runs whether
            // or not the fetch succeeded.
            UnLockUI();
            gcReviewReceiving.EndUpdate();
        }

        private void ViewReceiving_Load(object sender, EventArgs e)
        {
        }

        private void btnForceRefresh_Click(object sender, EventArgs e)
        {
            btnApplyFilters?.PerformClick();
        }

        private void btnPrintSelected_Click(object sender, EventArgs e)
        {
            try
            {
                // Selected comes from the check column, which is the only editable column in the
                // main view.
                List<ReceivingViewModel> selectedItems = _receivingDocs?.Where(i => i.Selected)?.ToList();
                if (selectedItems?.Any() == true)
                {
                    // Serial numbers are loaded only for the checked documents, just before the
                    // report is bound to them.
                    SerialNumberUtility.LoadIntoReceivingViewModels(selectedItems);
                    ReceivingPrintout report = new ReceivingPrintout(GlobalPM.Instance.CostFormatString);
                    report.DataSource = selectedItems;
                    PrinterTools.ShowPreviewDialog(report, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                }
                else
                {
                    XtraMessageBox.Show("No items selected!");
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnApplyFilters_Click(object sender, EventArgs e)
        {
            try
            {
                // A click while a fetch is running does nothing, so two workers never write
                // _tempData at once.
                if (bgwFetchReceiving.IsBusy == false)
                {
                    _startDate = dateRangeWidget1.GetStartDate();
                    _endDate = dateRangeWidget1.GetEndDate();
                    // This gives null if the widget has no groups and an empty list if none are
                    // checked. Both cases add no group clause, so all groups are returned.
                    _invGroups = multiSelectInvGroups1.InvGroups?.Where(i => i.Selected)?.ToList();
                    progressPanel1.Show();
                    LockUI();
                    bgwFetchReceiving.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
            finally { 
                // Runs even when a fetch is already in progress or starting it threw.
                gvReceiving.RefreshData(); 
            }
        }

        private void GetReceivingByFilters(DateTime startDate, DateTime endDate, List<InvGroupViewModel> invGroups)
        {
            Stopwatch fullProcessSW = Stopwatch.StartNew(); Stopwatch sw = Stopwatch.StartNew(); string logLine = "Data Load Timing:";
            var vReceivingFullDetails = new EntityList<viewReceivingFullDetail>();
            // _tempData is reset before querying. If the query throws, it stays an empty list, and
            // the grid is emptied when the worker completes.
            _tempData = new List<ReceivingViewModel>();
            using (viewReceivingFullDetailService service = new viewReceivingFullDetailService())
            {
                RdbQuery query = new RdbQuery(typeof(viewReceivingFullDetail));
                query.AddClause(viewReceivingFullDetailDataRow.ReceiveDateTimeEntityColumn, EntityQueryOp.Between, startDate, endDate);
                // Reversed receivings are excluded unless Show Reversed is checked.
                if(!chkShowReversed.Checked)
                {
                    query.AddClause(viewReceivingFullDetailDataRow.IsReversedEntityColumn, EntityQueryOp.EQ, false);
                }
                if (invGroups?.Any() == true)
                {
                    // Several groups use an In clause over their ids, and exactly one uses EQ.
                    if(invGroups.Count() > 1)
                    {
                        query.AddClause(viewReceivingFullDetailDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, invGroups.Select(i => i.InvGroupId)?.ToList());
                    }
                    else
                    {
                        query.AddClause(viewReceivingFullDetailDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroups?.FirstOrDefault()?.InvGroupId);
                    }
                }
                // Returns one row per detail line, with the header fields repeated on each row.
                vReceivingFullDetails.AddRange(service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel));
            }


            logLine += LogLineUtil.Timing(Environment.NewLine + "Retrieve Records", ref sw, true);

            try
            {
                bool isVisible = GlobalPM.Instance.EmployeeHasPermission("CAN_SEE_PRODUCT_COST");
                // Rows are grouped by ReceivingId. For example, rows with ids 10, 10, 11, 11 and
                // 11 give two documents: 10 with two details and 11 with three.
                var items = vReceivingFullDetails.GroupBy(x => x.ReceivingId).ToList();
                var ids = items.Select(s => s.Key).ToList();
                WorkstationPrinterLayout workstationPrinterLayoutRef = EntityTools.GetMyWorkstationPrinterLayout(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.Workstation, HeadOfficeLayoutTypeEnum.Receiving, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                PrinterLayout printerLayoutRef = null;
                using (var printerLayoutService = new PrinterLayoutService())
                {
                    var results = printerLayoutService.GetByPrinterTypeName(
                        GlobalPM.Instance.PersistenceManager, "Receiving Document Printer",
                        LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    // Uses the first layout for the receiving document printer type, or null if
                    // there is none.
                    printerLayoutRef = results.FirstOrDefault();
                }

                // The documents are built into a separate list on the worker thread; the bound
                // collection is replaced on the UI thread in RunWorkerCompleted, inside
                // BeginUpdate and EndUpdate.
                _tempData.Clear();

                foreach (var item in items)
                {
                    // The first row of the group supplies the header fields, and every row of the
                    // group becomes a detail line.
                    var r = item.First();
                    var details = item.ToList();
                    var vm = new ViewModels.ReceivingViewModel(r, details, isVisible, GlobalPM.Instance.CostFormatString, printerLayoutRef);
                    if (vm != null)
                    {
                        _tempData.Add(vm);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            logLine += LogLineUtil.Timing(Environment.NewLine + "Build View Models", ref sw, false);
            logLine += LogLineUtil.Timing(Environment.NewLine + "Full Process", ref fullProcessSW, false);

            // This trace is skipped when the query itself throws, because that exception leaves
            // the method before this point.
            LoggingService.Instance.LogTrace("Review Receiving", logLine, DebugSettings.Default.LoggingLevel);
        }

        private void btnViewDetails_Click(object sender, EventArgs e)
        {
            try
            {
                int selectedRowHandle = gvReceiving.FocusedRowHandle;
                // Negative handles mean no row is focused, or the focus is on a group row or the
                // auto-filter row.
                if (selectedRowHandle > -1)
                {
                    // Converts the visible row, after sorting and filtering, into an index in
                    // _receivingDocs, which the grid is bound to.
                    int dataRow = gvReceiving.GetDataSourceRowIndex(selectedRowHandle);
                    if (dataRow > -1 && dataRow < _receivingDocs.Count)
                    {
                        var m = _receivingDocs[dataRow];
                        using (var form = new ReceivingViewDetails(m))
                        {
                            // Only an OK result reloads the list, so that changes made in the
                            // dialog appear in the grid.
                            if (form.ShowDialog() == DialogResult.OK)
                            {
                                btnApplyFilters.PerformClick();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void chkShowReversed_CheckedChanged(object sender, EventArgs e)
        {
            btnApplyFilters.PerformClick();
        }
    }
}
