/*
 * Lists Zout records in a grid and prints them, either one record at a time as a report or the
 * whole grid. LoadData first builds lookups of inventory groups, workstation names and employee
 * usernames for the company. It then queries Zouts filtered by the selected inventory groups and
 * the date range, and wraps each one in a ZoutViewModel stored in the shared _zouts list that
 * bsZout binds to. The constructor loads synchronously. Refresh reloads on bgwLoadData with the
 * buttons disabled and rebinds when the worker completes. The grid layout is restored at
 * construction and saved on closing.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using RT2_5.Models;
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using EntityServices.DTO;
using EntityServices.Services;
using System.Linq;
using EntityServices.Reports;
using EntityServices.ViewModels;
using EntityServices.Utilities;

namespace HeadOffice2_5.ZoutForms
{
    public partial class ZoutList : DevExpress.XtraEditors.XtraForm
    {
        public ZoutList()
        {
            // Must run first, because LoadData reads multiSelectInvGroups1 and dateRangeWidget1,
            // which are created here.
            InitializeComponent();
            
            LoadData();
            // If LoadData failed before reaching the assignment of _zouts, the field is still null
            // here and the grid binds to null.
            bsZout.DataSource = _zouts;
            
            // Connects the grid to the printing system so PrintGrid can render it; both links must
            // be set before the Print Grid button is used.
            printableComponentLink1.PrintingSystem = printingSystem1;
            printableComponentLink1.Component = gcZout;

            // Restores the user's saved column layout for gvZout; ZoutList_FormClosing saves it
            // again.
            LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager, gvZout, false,
                GlobalPM.Instance.GetQueryStrategy(),
                LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }

        private void LoadData()
        {
            try
            {
                // Kept as a list rather than a dictionary; each Zout searches it linearly below.
                List<viewInvGroupDetailsViewModel> viewInvGroupDetailsViewModels = new List<viewInvGroupDetailsViewModel>();
                using (var invGroupServ = new viewInvGroupDetailsService())
                {
                    var invGroups = invGroupServ.GetByCompanyCode(GlobalPM.Instance.PersistenceManager, 
                        GlobalPM.Instance.CompanyCode, LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    foreach (var invGroup in invGroups)
                    {
                        viewInvGroupDetailsViewModels.Add(new viewInvGroupDetailsViewModel(invGroup));
                    }
                }
                
                Dictionary<long, string> workstationDictionary = new Dictionary<long, string>();
                using (var servWS = new viewWorkstationNameService())
                {
                    viewWorkstationNameSearchDTO crit = new viewWorkstationNameSearchDTO
                        { CompanyCode = GlobalPM.Instance.CompanyCode};
                    var workstations = servWS.SearchBy(GlobalPM.Instance.PersistenceManager,
                        crit, LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    // ToDictionary throws on a duplicate WorkstationId. The exception skips to the
                    // catch before _zouts is replaced, so the previous list stays bound.
                    workstationDictionary = workstations.ToDictionary(
                        x => x.WorkstationId, 
                        y => y.WorkstationName
                    );
                }
                
                Dictionary<long, string> employeesDictionary = new Dictionary<long, string>();
                using (var viewEmpUsernameServ = new viewEmployeeUsernameService())
                {
                    viewEmployeeUsernameSearchDTO crit = new viewEmployeeUsernameSearchDTO
                        {CompanyCode = GlobalPM.Instance.CompanyCode};
                    var employees = viewEmpUsernameServ.SearchBy(GlobalPM.Instance.PersistenceManager,
                        crit, LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    // Same duplicate-key rule as the workstation lookup, keyed by EmployeeId.
                    employeesDictionary = employees.ToDictionary(
                        x => x.EmployeeId, 
                        y => y.UserName
                    );
                }

                // The previous list is replaced only at this point. A failure inside the Zout
                // query below leaves _zouts empty or partially filled.
                _zouts = new List<ZoutViewModel>();
                
                using (var servZout = new ZoutService())
                {
                    ZoutSearchDTO critZout = new ZoutSearchDTO
                    {
                        CompanyCode = GlobalPM.Instance.CompanyCode,
                        InvGroupIds = this.multiSelectInvGroups1.InvGroups?.Where(x=>x.Selected).
                            Select(i=> i.InvGroupId).ToList(),
                        StartDate = dateRangeWidget1.GetStartDate(),
                        EndDate = dateRangeWidget1.GetEndDate()
                    };
                    var zouts = servZout.SearchBy(
                        GlobalPM.Instance.PersistenceManager,
                        critZout, LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    foreach (var zout in zouts)
                    {
                        // Null when the Zout's InvGroupId is not among the company's groups; the
                        // null is passed on to ZoutViewModel.
                        var invGroup = viewInvGroupDetailsViewModels.FirstOrDefault(x => x.InvGroupId == zout.InvGroupId);
                        // An unknown workstation id gives an empty name rather than throwing.
                        var _workstationName = workstationDictionary.ContainsKey(zout.WorkstationId) ? 
                            workstationDictionary[zout.WorkstationId] : "";
                        // An unknown employee id leaves _employeeUsername null, so the Cashier
                        // column shows blank.
                        employeesDictionary.TryGetValue(zout.EmployeeId, out var _employeeUsername);

                        _zouts.Add(
                            new ZoutViewModel(zout, GlobalPM.Instance.CompanyInfo.CompanyName, invGroup, _workstationName)
                            {
                                UseCashAdvantage = GlobalPM.Instance.CompanyInfo.CashAdvantageEnabled,
                                EmployeeUsername = _employeeUsername
                            }
                        );
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so callers, including the background
                // worker, never see them.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnPrintZout_Click(object sender, EventArgs e)
        {
            try
            {
                var selectedRowHandle = gvZout.FocusedRowHandle;
                // A negative handle means no data row is focused, and nothing is printed.
                if (selectedRowHandle > -1)
                {
                    // Converts the view's row handle to an index in the bound list, so sorting or
                    // filtering in the grid still maps to the right _zouts entry.
                    var lineIndex = gvZout.GetDataSourceRowIndex(selectedRowHandle);
                    if (lineIndex > -1 && lineIndex < _zouts.Count)
                    {
                        var focusedZout = _zouts[lineIndex];
                        
                        using (var servTran = new viewTransactionFullDetailService())
                        {
                            // Selects completed transactions from the same workstation between the
                            // Zout's start and end times.
                            viewTransactionFullDetailSearchDTO crit = new viewTransactionFullDetailSearchDTO(
                                GlobalPM.Instance.CompanyCode)
                            {
                                FilterDate_start = focusedZout.StartTime,
                                FilterDate_end = focusedZout.EndTime,
                                WorkstationId = focusedZout.WorkstationId,
                                TransactionStatuses = new List<string>()
                                {
                                    "Complete"
                                }
                            };
                            var tranFulls = servTran.SearchBy(
                                GlobalPM.Instance.PersistenceManager,
                                crit, LoggingService.Instance,
                                GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                            
                            // Each DepartmentSalesViewModel totals one department's transactions.
                            var departmentGroups = tranFulls.GroupBy(g => g.Department);
                            
                            var departmentSales = new List<DepartmentSalesViewModel>();
                            foreach (var departmentGroup in departmentGroups)
                            {
                                var dpt = new DepartmentSalesViewModel(departmentGroup);
                                departmentSales.Add(dpt);
                            }

                            // Written onto the view model held in _zouts, so the sales are
                            // recomputed and overwritten on every print of that row.
                            focusedZout.DepartmentSales =
                                departmentSales.OrderByDescending(o => o.ExtPrice).ToList();

                            // Buckets transactions by the hour, 0 to 23, of their EndDate; for
                            // example, 14:05 and 14:50 both fall in hour 14.
                            var hourlyGroups = tranFulls.GroupBy(g => g.EndDate.Value.Hour);

                            var hourlySales = new List<HourlySalesViewModel>();
                            foreach (var hourlyGroup in hourlyGroups)
                            {
                                var hs = new HourlySalesViewModel(hourlyGroup);
                                hourlySales.Add(hs);
                            }

                            focusedZout.HourlySales = hourlySales.OrderBy(o => o.Hour).ToList();
                        }
                        
                        ZoutPrintout report = new ZoutPrintout();
                        // The report is bound to a one-item list holding only the focused Zout.
                        report.DataSource = new List<ZoutViewModel> {focusedZout};
                        
                        PrinterTools.ShowPreviewDialog(report, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Disabling the buttons stops a second RunWorkerAsync while the worker is busy, which
        /// BackgroundWorker rejects with an exception. It also stops printing while _zouts is being
        /// replaced.
        /// </summary>
        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            btnClose.Enabled = false;
            btnPrintZout.Enabled = false;
            btnRefreshData.Enabled = false;
            btnPrintGrid.Enabled = false;

            progressPanel1.Show();
            bgwLoadData.RunWorkerAsync();
        }

        private void bgwLoadData_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // LoadData catches its own exceptions, so this catch only sees failures that
                // escape it.
                LoadData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Runs after DoWork finishes, including when LoadData failed, so the buttons are always
        /// re-enabled.
        /// </summary>
        private void bgwLoadData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reassigns the data source because LoadData replaced _zouts with a new list object.
            bsZout.DataSource = _zouts;
            gvZout.RefreshData();

            progressPanel1.Hide();
            btnClose.Enabled = true;
            btnPrintZout.Enabled = true;
            btnRefreshData.Enabled = true;
            btnPrintGrid.Enabled = true;
        }

        /// <summary>
        /// Prints the grid as it currently appears, in landscape and scaled to one page wide, with
        /// a header built by PrintingUtility.
        /// </summary>
        private void PrintGrid()
        {
            try
            {
                printableComponentLink1.Landscape = true;
                printableComponentLink1.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                printableComponentLink1.PageHeaderFooter = HeadOffice2_5.Utilities.PrintingUtility.
                    BuildPivotHeaderFooter((PageHeaderFooter)printableComponentLink1.PageHeaderFooter, 
                        "Inventory Reporting", 14);
                // The document must be created after the page settings are applied, or the preview
                // will not reflect them.
                printableComponentLink1.CreateDocument();
                printableComponentLink1.ShowRibbonPreviewDialog(base.LookAndFeel);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                // Shows the error to the user after logging it.
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            try
            {
                // PrintGrid already handles its own exceptions, so this catch only guards the call
                // itself.
                PrintGrid();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void ZoutList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the layout under the view's Name, gvZout, for LoadCustomLayout to restore next
            // time.
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvZout, gvZout.Name,
                GlobalPM.Instance.GetQueryStrategy(),
                LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }
    }
}
