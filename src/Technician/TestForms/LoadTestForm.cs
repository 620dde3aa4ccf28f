/*
 * Runs repeated, timed database queries against the current company's data and shows each cycle's
 * elapsed time and error message, plus the average, minimum and maximum. The constructor loads
 * pools of employee ids, workstations and distinct inventory group ids, and the tests pick random
 * inputs from these pools. The Run Tests button starts one of six background workers, chosen by
 * the selected test's display text. Each worker fills the shared _tempResults list on a worker
 * thread, one row per cycle, while posting progress text to the shared ProgressChanged handler.
 * The shared RunWorkerCompleted handler then calls ProcessResults on the UI thread to copy,
 * summarize and bind the rows.
 */
using DevExpress.XtraEditors;
using EntityServices.DTO;
using EntityServices.Enums;
using EntityServices.Interfaces;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT_CoreUi.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace HeadOffice2_5.Technician.TestForms
{
    public partial class LoadTestForm : XtraForm
    {
        /// <summary>
        /// Lookup items for the test picker; their display strings must match the strings
        /// btnRunTests_Click compares against, or no worker starts.
        /// </summary>
        private List<GeneralLookupViewModel> _testRuns;
        /// <summary>
        /// Static, so the dynamic result type is created once and then reused by every run and
        /// every instance of this form.
        /// </summary>
        private static Type _getNotificationDynamicType;
        private static Type _getInvStoreQtyProducts;
        /// <summary>
        /// Employee ids for the company, filled in the constructor; the notifications test picks
        /// from them at random.
        /// </summary>
        private List<long> _employeeIds = new List<long>();
        private List<ViewWorkstationNameViewModel> _workstationIds = new List<ViewWorkstationNameViewModel>();
        /// <summary>
        /// Distinct InvGroupId values taken from the workstation list; three of the tests draw from
        /// this pool.
        /// </summary>
        private List<long> _invGroupIds = new List<long>();

        /// <summary>
        /// Number of cycles for the current run, read from the spin editor before a worker starts
        /// and then read by DoWork on the worker thread.
        /// </summary>
        private int _testCyclesMax = 0;
        private List<TestTimeViewModel> _testResults = new List<TestTimeViewModel>();
        /// <summary>
        /// Written by whichever DoWork is running; each run replaces it with a new list before
        /// adding rows.
        /// </summary>
        private List<TestTimeViewModel> _tempResults = new List<TestTimeViewModel>();

        /// <summary>
        /// The constructor queries the data source twice, so opening the form waits for both
        /// searches to finish.
        /// </summary>
        public LoadTestForm()
        {
            InitializeComponent();

            _testRuns = new List<GeneralLookupViewModel>
            {
                new GeneralLookupViewModel(0, "Get All Notifications", false),
                new GeneralLookupViewModel(1, "Get Work Orders", false),
                new GeneralLookupViewModel(2, "Get Customer Totals Sales", false),
                new GeneralLookupViewModel(3, "Dashboard Get Sales Comp Data", false),
                new GeneralLookupViewModel(4, "Dashboard Get Sales Comp Alt", false),
                new GeneralLookupViewModel(5, "Get InvStoreQty", false)
            };

            // Binding the list supplies the lookup's Id and Display columns.
            bsTestRuns.DataSource = _testRuns;

            //get employee info for notifications
            using (viewEmployeeUsernameService service = new viewEmployeeUsernameService())
            {
                var searchDTO = new viewEmployeeUsernameSearchDTO();
                // Restricting the search to the current company code keeps the tests on that
                // company's rows.
                searchDTO.CompanyCode = GlobalPM.Instance.CompanyCode;
                var results = service.SearchBy(GlobalPM.Instance.PersistenceManager, searchDTO, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                // Only the ids are kept; the notifications test pairs each one with a random
                // workstation.
                _employeeIds = results.Select(s => s.EmployeeId).ToList();
            }

            using (viewWorkstationNameService nameService = new viewWorkstationNameService())
            {
                var searchDTO = new viewWorkstationNameSearchDTO();
                searchDTO.CompanyCode = GlobalPM.Instance.CompanyCode;
                var results = nameService.SearchBy(GlobalPM.Instance.PersistenceManager, searchDTO, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                foreach (var item in results)
                {
                    // Each search row is wrapped in a view model with an empty second argument;
                    // the view model exposes InvGroupId and WorkstationId.
                    _workstationIds.Add(new ViewWorkstationNameViewModel(item, string.Empty));
                }
                //grab the InvGroupIds for the dashboard tests
                _invGroupIds = _workstationIds.GroupBy(g => g.InvGroupId).Select(s => s.Key).ToList();
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // When the form is shown with ShowDialog, setting DialogResult closes it.
            DialogResult = DialogResult.Cancel;
        }

        private void btnRunTests_Click(object sender, EventArgs e)
        {
            // Every worker writes the same _tempResults and reads the same _testCyclesMax, so a
            // new run is ignored while any worker is busy.
            if (bgwNotifications.IsBusy || bgwGetWorkOrders.IsBusy || bgwGetCustomerSalesTotals.IsBusy
                || bgwDashboardGetSalesCompData.IsBusy || bgwDashboardSales2.IsBusy || bgwGetInvStoreQty.IsBusy)
                return;

            // The decimal spin value is truncated to a whole cycle count; for example, 3.9 becomes
            // 3. The designer limits the value to the range 1 to 10000.
            _testCyclesMax = (int)Math.Truncate(spinTotalRunCount.Value);

            string testName = lookupTestRun.Text;

            // When no test is selected, the progress panel stays hidden, and no branch below
            // matches.
            if (!String.IsNullOrWhiteSpace(testName))
            {
                progressPanel1.Description = $"Starting {testName} Test";
                progressPanel1.Show();
            }

            // The test is chosen by exact, case-sensitive display text, not by the lookup's Id
            // value.
            if (testName.Equals("Get All Notifications"))
                bgwNotifications.RunWorkerAsync();
            else if (testName.Equals("Get Work Orders"))
                bgwGetWorkOrders.RunWorkerAsync();
            else if (testName.Equals("Get Customer Totals Sales"))
                bgwGetCustomerSalesTotals.RunWorkerAsync();
            else if (testName.Equals("Dashboard Get Sales Comp Data"))
                bgwDashboardGetSalesCompData.RunWorkerAsync();
            else if (testName.Equals("Dashboard Get Sales Comp Alt"))
                bgwDashboardSales2.RunWorkerAsync();
            else if (testName.Equals("Get InvStoreQty"))
                bgwGetInvStoreQty.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the UI thread after a worker completes, so the labels and the binding source can
        /// be updated directly.
        /// </summary>
        private void ProcessResults()
        {
            try
            {
                // The grid binds to a copy of the rows rather than to the list the workers write
                // into.
                _testResults = _tempResults.ToList();

                // Despite its name, totalSec holds a sum of milliseconds. For example, rows of
                // 120, 80 and 100 ms sum to 300; the average is 100, the minimum 80 and the
                // maximum 120.
                double totalSec = _testResults.Sum(s => s.TotalMilliseconds);
                int itemCount = _testResults.Count();

                // The count check avoids dividing by zero when a run produced no rows.
                double average = itemCount > 0 ? (totalSec / itemCount) : 0.00;

                lblAverage.Text = string.Format("Average: {0}", average);
                lblMin.Text = string.Format("Minimum: {0}", _testResults?.Select(s => s.TotalMilliseconds)?.Min());
                lblMaximum.Text = string.Format("Maximum: {0}", _testResults?.Select(s => s.TotalMilliseconds)?.Max());

                bsTestResults.DataSource = _testResults;

                // The panel is hidden only if every step above succeeds; any exception goes to the
                // catch, which only logs it.
                progressPanel1.Hide();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        #region	Background Workers

        private void bgwBase_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Workers always report 0 percent; only the UserState text is shown, for example
            // "Running Test 3 of 10".
            progressPanel1.Description = string.Format("{0}", e.UserState);
        }

        private void bgwBase_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // All six workers share this handler, so every test ends with the same summary step.
            ProcessResults();
        }

        #endregion

        /// <summary>
        /// Each cycle sends the procCheckNewNotifications stored procedure as pass-through SQL,
        /// with a random employee and a random workstation.
        /// </summary>
        private void bgwNotifications_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Reset inside the try, so an exception outside the per-cycle try is only logged
                // and adds no row.
                _tempResults = new List<TestTimeViewModel>();
                BackgroundWorker worker = sender as BackgroundWorker;
                Random random = new Random();

                // Loop indexes run from 0; rows and progress text use i + 1, so cycle numbers
                // start at 1.
                for (int i = 0; i < _testCyclesMax; i++)
                {
                    worker.ReportProgress(0, $"Running Test {i + 1} of {_testCyclesMax}");

                    // The timing covers building the query and running it, not only the database
                    // round trip.
                    Stopwatch stopWatch = Stopwatch.StartNew();
                    string exMessage = string.Empty;

                    try
                    {
                        // Random.Next excludes the upper bound, so the index always falls inside
                        // the list. With an empty list, Next returns 0, the index throws, and the
                        // cycle records that exception's message.
                        int empIdx = random.Next(0, _employeeIds.Count());
                        int wsIdx = random.Next(0, _workstationIds.Count());

                        // The workstation id and its InvGroupId come from the same list entry, so
                        // each call uses a matching pair.
                        var searchDTO = new procCheckNewNotificationsSearchDTO()
                        {
                            UserId = _employeeIds[empIdx],
                            InvGroupId = _workstationIds[wsIdx].InvGroupId,
                            WorkstationId = _workstationIds[wsIdx].WorkstationId
                        };

                        string passThruSql;
                        // The SQL text is built by concatenating the three numeric ids into an
                        // EXEC of the procedure.
                        passThruSql = "DECLARE	@return_value int "
                           + "EXEC	@return_value = [dbo].[procCheckNewNotifications] "
                           + @"@userId = " + $"{searchDTO.UserId}" + ", "
                           + @"@invGroupId = " + $"{searchDTO.InvGroupId}" + ", "
                           + @"@wkstId = " + $"{searchDTO.WorkstationId}";

                        // The first run creates the type, and later runs reuse the static field.
                        if (_getNotificationDynamicType == null)
                        {
                            _getNotificationDynamicType = EntityTools.CreateType(typeof(int), "procCheckNewNotificationsPassThru", EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        }

                        IEntityQuery query = new PassthruRdbQuery(_getNotificationDynamicType, passThruSql);
                        // The result is discarded; only the elapsed time and any exception matter.
                        var notifications = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(query);
                    }
                    catch (Exception exc)
                    {
                        // A failed cycle is still timed and added as a row, with the exception
                        // message beside it.
                        exMessage = exc.Message;
                    }

                    stopWatch.Stop();
                    _tempResults.Add(new TestTimeViewModel(i + 1, stopWatch.Elapsed) { ExMessage = exMessage });
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Loads every distinct work order transaction id for the company, then times loading one
        /// random work order with its related rows on each cycle.
        /// </summary>
        private void bgwGetWorkOrders_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Reset inside the try, so an exception in the id query is only logged and leaves
                // no rows.
                _tempResults = new List<TestTimeViewModel>();
                BackgroundWorker worker = sender as BackgroundWorker;
                List<long> lookupIds = new List<long>();
                Random random = new Random();

                using (viewWorkOrderLiteService service = new viewWorkOrderLiteService())
                {
                    RdbQuery q = new RdbQuery(typeof(viewWorkOrderLite));
                    q.AddClause(viewWorkOrderLiteDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                    var results = service.ToEntityList(GlobalPM.Instance.PersistenceManager, EntityServices.Services.LoggingService.Instance, q, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    // GetValueOrDefault maps a null TransactionId to 0, so 0 can appear once in
                    // the pool of ids.
                    lookupIds = results.GroupBy(g => g.TransactionId.GetValueOrDefault()).Select(s => s.Key).ToList();
                }

                for (int i = 0; i < _testCyclesMax; i++)
                {
                    worker.ReportProgress(0, $"Running Test {i + 1} of {_testCyclesMax}");

                    Stopwatch stopWatch = Stopwatch.StartNew();
                    string exMessage = string.Empty;

                    try
                    {
                        int idx = random.Next(0, lookupIds.Count);
                        var testId = lookupIds[idx];

                        using (WorkOrderService service = new WorkOrderService())
                        {
                            RdbQuery q = new RdbQuery(typeof(WorkOrder));
                            q.AddClause(WorkOrderDataRow.TransactionIdEntityColumn, EntityQueryOp.EQ, testId);
                            // The spans also load the WorkOrderDetail and ServicedItem relations,
                            // so each timed cycle includes those related rows.
                            q.AddSpan(EntityRelations.WorkOrder_WorkOrderDetail);
                            q.AddSpan(EntityRelations.ServicedItem_WorkOrder);

                            // DataSourceThenCache is used here instead of the global query
                            // strategy, so each cycle queries the data source first.
                            var tryItem = service.ToEntityList(GlobalPM.Instance.PersistenceManager, EntityServices.Services.LoggingService.Instance, q, QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel);
                        }
                    }
                    catch (Exception exc)
                    {
                        exMessage = exc.Message;
                    }

                    stopWatch.Stop();
                    _tempResults.Add(new TestTimeViewModel(i + 1, stopWatch.Elapsed) { ExMessage = exMessage });
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Picks a random customer code on each cycle and times a single GetById on the customer
        /// sales history totals view.
        /// </summary>
        private void bgwGetCustomerSalesTotals_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                _tempResults = new List<TestTimeViewModel>();
                BackgroundWorker worker = sender as BackgroundWorker;
                List<long> custIds = new List<long>();
                Random random = new Random();

                using (viewCustomerLiteService service = new viewCustomerLiteService())
                {
                    CustomerSearchDTO searchDTO = new CustomerSearchDTO();
                    searchDTO.CompanyCode = GlobalPM.Instance.CompanyCode;
                    EntityList<viewCustomerLite> items = service.SearchBy(GlobalPM.Instance.PersistenceManager, searchDTO, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    // CustomerCode serves as the key passed to GetById below.
                    custIds = items.Select(s => s.CustomerCode).ToList();
                }

                for (int i = 0; i < _testCyclesMax; i++)
                {
                    // Report progress to 'UI' thread
                    worker.ReportProgress(0, $"Running Test {i + 1} of {_testCyclesMax}");

                    Stopwatch stopWatch = Stopwatch.StartNew();
                    string exMessage = string.Empty;

                    try
                    {
                        int idx = random.Next(0, custIds.Count);
                        var testId = custIds[idx];

                        using (viewCustomerSalesHistoryTotalService service = new viewCustomerSalesHistoryTotalService())
                        {
                            // The service is created and disposed inside the timed block, so its
                            // setup cost is part of each measurement.
                            var tryItem = service.GetById(GlobalPM.Instance.PersistenceManager, testId, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                        }

                    }
                    catch (Exception exc)
                    {
                        exMessage = exc.Message;
                    }

                    stopWatch.Stop();
                    _tempResults.Add(new TestTimeViewModel(i + 1, stopWatch.Elapsed) { ExMessage = exMessage });
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Times the sales comparison procedure for a random inventory group on each cycle.
        /// </summary>
        private void bgwDashboardGetSalesCompData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reset before the try, so the outer catch can append to this run's list rather than
            // to an earlier one.
            _tempResults = new List<TestTimeViewModel>();

            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                Random random = new Random();

                for (int i = 0; i < _testCyclesMax; i++)
                {
                    worker.ReportProgress(0, $"Running Test {i + 1} of {_testCyclesMax}");

                    Stopwatch stopWatch = Stopwatch.StartNew();
                    string exMessage = string.Empty;

                    try
                    {
                        // Drawing with replacement means the same group can be timed several
                        // times, and with a single group every cycle uses it.
                        int randomVal = random.Next(0, _invGroupIds.Count());
                        long testVal = _invGroupIds[randomVal];

                        using (procDashboardSalesCompService service = new procDashboardSalesCompService())
                        {
                            procDashboardSalesCompSearchDTO dto = new procDashboardSalesCompSearchDTO(testVal);

                            var testTime = service.SearchBy(GlobalPM.Instance.PersistenceManager, dto, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                        }
                    }
                    catch (Exception exc)
                    {
                        exMessage = exc.Message;
                    }

                    stopWatch.Stop();
                    _tempResults.Add(new TestTimeViewModel(i + 1, stopWatch.Elapsed) { ExMessage = exMessage });
                }
            }
            catch (Exception ex)
            {
                // An unexpected failure adds a marker row with zero time, numbered after the
                // existing rows. For example, after 2 rows it becomes row 3. This zero also counts
                // toward the average and the minimum.
                _tempResults.Add(new TestTimeViewModel(_tempResults.Count + 1, TimeSpan.Zero) { ExMessage = ex.Message });
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Loads the company's product ids with pass-through SQL once, then times an inventory
        /// store quantity lookup for a random product and inventory group on each cycle.
        /// </summary>
        private void bgwGetInvStoreQty_DoWork(object sender, DoWorkEventArgs e)
        {
            _tempResults = new List<TestTimeViewModel>();

            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                Random random = new Random();

                //get all the product Ids
                List<long> prodIds = new List<long>();
                // The company code is placed directly into the SQL text.
                string passThruSQL = $"SELECT p.Id FROM Products AS p WHERE p.CompanyCode = {GlobalPM.Instance.CompanyCode}";

                // The first run creates the type, and later runs reuse the static field.
                if (_getInvStoreQtyProducts == null)
                {
                    _getInvStoreQtyProducts = EntityTools.CreateType(typeof(int), "getInvStoreQtyProducts", EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                }

                IEntityQuery query = new PassthruRdbQuery(_getInvStoreQtyProducts, passThruSQL);
                var dynamicModels = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(query);

                // A null or empty result leaves prodIds empty, so each cycle's index throws and
                // records that message.
                if (dynamicModels != null)
                {
                    if (dynamicModels.Count > 0)
                    {
                        //collect the product ids
                        foreach (var row in dynamicModels)
                        {
                            // Column 0 of each row is p.Id, the only selected column.
                            var newRow = new ItemArrayUtilities(row.ItemArray);
                            var pId = newRow.GetLong(0);

                            prodIds.Add(pId);
                        }
                    }
                }

                for (int i = 0; i < _testCyclesMax; i++)
                {
                    //Report progress to 'UI' thread
                    worker.ReportProgress(0, $"Running Test {i + 1} of {_testCyclesMax}");

                    Stopwatch stopWatch = Stopwatch.StartNew();
                    string exMessage = string.Empty;

                    try
                    {
                        int invIdx = random.Next(0, _invGroupIds.Count());
                        int prodIdx = random.Next(0, prodIds.Count());

                        long invGroupVal = _invGroupIds[invIdx];
                        long prodVal = prodIds[prodIdx];

                        // Only the elapsed time is kept; the lookup's result is not used.
                        var testTime = EntityTools.GetViewInvStoreQty(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), prodVal, invGroupVal);
                    }
                    catch (Exception exc)
                    {
                        exMessage = exc.Message;
                    }

                    stopWatch.Stop();
                    _tempResults.Add(new TestTimeViewModel(i + 1, stopWatch.Elapsed) { ExMessage = exMessage });
                }
            }
            catch (Exception ex)
            {
                // Also reached when the product query fails before any cycle runs, which gives a
                // single zero-time row numbered 1.
                _tempResults.Add(new TestTimeViewModel(_tempResults.Count + 1, TimeSpan.Zero) { ExMessage = ex.Message });
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Each cycle makes seven dashboard procedure calls for one random inventory group and
        /// times them together as one row.
        /// </summary>
        private void bgwDashboardSales2_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reset before the try, so the outer catch can append to this run's list rather than
            // to an earlier one.
            _tempResults = new List<TestTimeViewModel>();

            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                Random random = new Random();

                for (int i = 0; i < _testCyclesMax; i++)
                {
                    // Report progress to 'UI' thread
                    worker.ReportProgress(0, $"Running Test {i + 1} of {_testCyclesMax}");
                    // One stopwatch spans all seven calls, so TotalMilliseconds is their combined
                    // time.
                    Stopwatch stopWatch = Stopwatch.StartNew();
                    string exMessage = string.Empty;

                    try
                    {
                        int randomVal = random.Next(0, _invGroupIds.Count());
                        long testVal = _invGroupIds[randomVal];

                        using (procDashboardSalesCompService service = new procDashboardSalesCompService())
                        {
                            // Get Sales Today and Yesterday
                            procDashboardSalesCompSearchDTO dto = new procDashboardSalesCompSearchDTO(testVal);
                            // The seven calls run in sequence with the same DTO; if one throws,
                            // the rest are skipped and the cycle records that message.
                            EntityList<procDashboardSalesTodayYest> results_pDSTY = service.SearchBy_Today(
                                GlobalPM.Instance.PersistenceManager,
                                dto,
                                EntityServices.Services.LoggingService.Instance,
                                GlobalPM.Instance.GetQueryStrategy(),
                                GlobalPM.Instance.LoggingLevel);

                            // Get this Month-to-Date Sales
                            EntityList<procDashboardSalesMtd> results_pDSM = service.SearchBy_Mtd(
                                GlobalPM.Instance.PersistenceManager,
                                dto,
                                EntityServices.Services.LoggingService.Instance,
                                GlobalPM.Instance.GetQueryStrategy(),
                                GlobalPM.Instance.LoggingLevel);

                            // Get last Year Month-to-Date Sales
                            EntityList<procDashboardSalesMtdLY> results_pDSMLY = service.SearchBy_MtdLY(
                                GlobalPM.Instance.PersistenceManager,
                                dto,
                                EntityServices.Services.LoggingService.Instance,
                                GlobalPM.Instance.GetQueryStrategy(),
                                GlobalPM.Instance.LoggingLevel);

                            // Get Qtd This Year N Last Year
                            EntityList<procDashboardSalesQtd> results_pDSQ = service.SearchBy_Qtd(
                                GlobalPM.Instance.PersistenceManager,
                                dto,
                                EntityServices.Services.LoggingService.Instance,
                                GlobalPM.Instance.GetQueryStrategy(),
                                GlobalPM.Instance.LoggingLevel);

                            // Last year's quarter-to-date, the counterpart of the Qtd call above.
                            EntityList<procDashboardSalesQtdLY> results_pDSQLY = service.SearchBy_QtdLY(
                                GlobalPM.Instance.PersistenceManager,
                                dto,
                                EntityServices.Services.LoggingService.Instance,
                                GlobalPM.Instance.GetQueryStrategy(),
                                GlobalPM.Instance.LoggingLevel);

                            // Get Ytd This Year N Last Year
                            EntityList<procDashboardSalesYtd> results_pDSYtd = service.SearchBy_Ytd(
                                GlobalPM.Instance.PersistenceManager,
                                dto,
                                EntityServices.Services.LoggingService.Instance,
                                GlobalPM.Instance.GetQueryStrategy(),
                                GlobalPM.Instance.LoggingLevel);

                            // Last year's year-to-date, the counterpart of the Ytd call above.
                            EntityList<procDashboardSalesYtdLY> results_pDSYtdly = service.SearchBy_YtdLY(
                                GlobalPM.Instance.PersistenceManager,
                                dto,
                                EntityServices.Services.LoggingService.Instance,
                                GlobalPM.Instance.GetQueryStrategy(),
                                GlobalPM.Instance.LoggingLevel);
                        }
                    }
                    catch (Exception exc)
                    {
                        exMessage = exc.Message;
                    }

                    stopWatch.Stop();
                    _tempResults.Add(new TestTimeViewModel(i + 1, stopWatch.Elapsed) { ExMessage = exMessage });
                }
            }
            catch (Exception ex)
            {
                // As in the other dashboard test, an outer failure adds a zero-time marker row
                // numbered after the existing rows.
                _tempResults.Add(new TestTimeViewModel(_tempResults.Count + 1, TimeSpan.Zero) { ExMessage = ex.Message });
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
