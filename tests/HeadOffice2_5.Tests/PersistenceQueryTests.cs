/*
 * Checks query-backed screens, view models and services against the shared database. Each test
 * seeds rows under its own company code, sets up the GlobalPM singleton through Behind, invokes
 * the code under test, often private handlers or background-work methods through Field and Call,
 * and asserts on what it produced. Some tests run a worker's DoWork method directly on the test
 * thread; others show the form and pump messages while its worker runs. Rows of other companies,
 * other stores or excluded states sit beside the wanted rows, so that each filter is actually
 * exercised.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class PersistenceQueryTests
    {
        readonly TestDatabase _db;

        public PersistenceQueryTests(TestDatabase db) { _db = db; }

        // GlobalPM behind the licence check, as the start-up code and LoadingScreen leave it.
        static GlobalPM Behind(TestDatabase db, long code)
        {
            // Company, settings, store and workstation all use the code as their key. Unlike the
            // helper in the import tests, no employee is created or logged in.
            db.Execute($"INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({code}, 'Persist Co');" +
                       $"INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES ({code});" +
                       $"INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES ({code}, {code}, 'Main');" +
                       $"INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES ({code}, {code}, {code}, 'BACK');");
            var g = GlobalPM.Instance;
            // A new PersistenceManager and DataSourceOnly reads keep entities cached for another
            // test's company out of GlobalPM.
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == code);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == code);
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == code);
            return g;
        }

        /// <summary>
        /// Both helpers look up private instance members of the runtime type, so a name that does
        /// not exist ends in a NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        /// <summary>
        /// args is passed exactly as given, so a handler taking (sender, e) must be given both
        /// values, even when both are null.
        /// </summary>
        static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        // A filter on a column that the type lacks is named, not dropped; a list filter is on its own column.
        [Fact]
        public void SearchByFiltersOnEachCriterionAndNamesAMissingColumn()
        {
            var g = Behind(_db, 18101);
            // Two transactions in company 18101 with different statuses and one Complete
            // transaction in 18102, so only the company and status filters together leave T-1.
            _db.Execute("INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"TransactionNumber\", \"TransactionStatus\") VALUES " +
                        "(18111, 18101, 'T-1', 'Complete'), (18112, 18101, 'T-2', 'Held'), (18113, 18102, 'T-3', 'Complete');");
            using (var service = new TransactionService())
            {
                // The filter is an anonymous object read by property name: CompanyCode, given as a
                // long, must be equal, and TransactionStatusList lists the TransactionStatus
                // values allowed.
                var found = service.SearchBy(g.PersistenceManager, new { CompanyCode = 18101L, TransactionStatusList = new List<string> { "Complete" } },
                    LoggingService.Instance, QueryStrategy.DataSourceOnly, g.LoggingLevel);
                Assert.Equal(new[] { "T-1" }, found.Select(t => t.TransactionNumber));

                // ShoeSize matches no Transaction column, so the call throws an ArgumentException
                // with this exact message instead of ignoring the property.
                var ex = Assert.Throws<ArgumentException>(() => service.SearchBy(g.PersistenceManager, new { CompanyCode = 18101L, ShoeSize = 9 },
                    LoggingService.Instance, QueryStrategy.DataSourceOnly, g.LoggingLevel));
                Assert.Equal("Transaction has no column ShoeSize to filter on", ex.Message);
            }
        }

        // The Work Order report's status filter matches the statuses it shows (OPEN, COMPLETE, VOIDED).
        [Fact]
        public void WorkOrderReportFiltersOnStatus()
        {
            Behind(_db, 18201);
            // now is taken once and used both for the seeded StartDate and for the range, so the
            // rows fall between a day before and a day after.
            var now = DateTime.Now;
            // The Held order is expected to show as OPEN and the Complete one to drop out under
            // the OPEN filter, leaving WO-1 with its line's quantity 2 and price 20.
            _db.Execute("INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"TransactionNumber\", \"TransactionStatus\", \"IsVoided\", \"StartDate\", \"InvGroupId\") VALUES " +
                        $"(18211, 18201, 'WO-1', 'Held', false, '{now:yyyy-MM-dd}', 18201), (18212, 18201, 'WO-2', 'Complete', false, '{now:yyyy-MM-dd}', 18201);" +
                        "INSERT INTO \"WorkOrder\" (\"Id\", \"TransactionId\") VALUES (18221, 18211), (18222, 18212);" +
                        "INSERT INTO \"TransactionDetail\" (\"Id\", \"TransactionId\", \"Quantity\", \"TotalLineItemPrice\") VALUES (18231, 18211, 2, 20), (18232, 18212, 5, 50);");
            using (var report = new WorkOrders.WorkOrderReport())
            {
                // The report's private filter state is set directly: status OPEN, and a range from
                // one day before now to one day after.
                Field<List<string>>(report, "_filterStatuses").AddRange(new[] { "OPEN" });
                typeof(WorkOrders.WorkOrderReport).GetField("_startDate", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(report, now.AddDays(-1));
                typeof(WorkOrders.WorkOrderReport).GetField("_endDate", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(report, now.AddDays(1));
                // The load runs synchronously on the test thread with a null sender and null args,
                // and its rows are then read from _workOrders.
                Call(report, "bgwLoadData_DoWork", null, null);
                var row = Assert.Single(Field<ObservableCollection<FlattenedWorkOrderViewModel>>(report, "_workOrders"));
                Assert.Equal(("WO-1", "OPEN", "Main", 2, 20m), (row.WorkOrderNum, row.WorkOrderStatus, row.StoreName, row.Quantity, row.TotalLineItemPrice));
            }
        }

        // While a refresh is loading (its query held up here by a lock), the grid still reads
        // the rows it shows; when the load ends, it shows the open work order's line.
        [Fact]
        public void WorkOrderReportGridKeepsItsRowsWhileARefreshLoads()
        {
            Behind(_db, 9547);
            // StartDate is five days ago at 10:00, and this test relies on the report's default
            // range, which it does not set, to include that day.
            _db.Execute("INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"TransactionNumber\", \"TransactionStatus\", \"IsVoided\", \"StartDate\", \"InvGroupId\") VALUES " +
                        "(954701, 9547, 'WO-9547', 'Held', false, current_date - 5 + time '10:00', 9547);" +
                        "INSERT INTO \"WorkOrder\" (\"Id\", \"TransactionId\") VALUES (954701, 954701);" +
                        "INSERT INTO \"TransactionDetail\" (\"Id\", \"TransactionId\", \"Quantity\", \"TotalLineItemPrice\") VALUES (954701, 954701, 3, 30);");
            using (var report = new WorkOrders.WorkOrderReport())
            {
                report.Show();
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(report, "gvHO_WorkOrderReport");
                (string, int, decimal)[] Shown() => Enumerable.Range(0, view.RowCount).Where(r => (string)view.GetRowCellValue(r, "WorkOrderNum") == "WO-9547")
                    .Select(r => ((string)view.GetRowCellValue(r, "WorkOrderNum"), (int)view.GetRowCellValue(r, "Quantity"), (decimal)view.GetRowCellValue(r, "TotalLineItemPrice"))).ToArray();
                // Clicks refresh and runs whileLoading while the load is in progress. It then
                // pumps messages for up to about 6 seconds (300 × 20 ms) until bgwLoadData is
                // idle, plus one more pass so the grid update from the completion handler is
                // applied.
                void Refresh(Action whileLoading)
                {
                    Field<DevExpress.XtraEditors.SimpleButton>(report, "btnRefreshData").PerformClick();
                    whileLoading();
                    for (var i = 0; i < 300 && Field<System.ComponentModel.BackgroundWorker>(report, "bgwLoadData").IsBusy; i++) { System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    System.Windows.Forms.Application.DoEvents();
                }
                Refresh(() => { });
                Assert.Equal(new[] { ("WO-9547", 3, 30m) }, Shown());
                // A second connection takes an ACCESS EXCLUSIVE lock on WorkOrder inside an open
                // transaction, so the report's query on that table blocks until the rollback
                // releases it.
                using (var c = new Npgsql.NpgsqlConnection(_db.ConnectionString))
                {
                    c.Open();
                    var hold = c.BeginTransaction();
                    new Npgsql.NpgsqlCommand("LOCK TABLE \"WorkOrder\" IN ACCESS EXCLUSIVE MODE", c, hold).ExecuteNonQuery();
                    // While the query is blocked, the test waits 500 ms, pumps messages and checks
                    // that the grid still shows the earlier row, then rolls back to release the
                    // lock and let the load finish.
                    Refresh(() =>
                    {
                        System.Threading.Thread.Sleep(500);
                        System.Windows.Forms.Application.DoEvents();
                        Assert.Equal(new[] { ("WO-9547", 3, 30m) }, Shown());
                        hold.Rollback();
                    });
                }
                // Once the load has ended, the grid shows that row exactly once, not twice.
                Assert.Equal(new[] { ("WO-9547", 3, 30m) }, Shown());
            }
        }

        // Refresh on the report's default range, which ends today, with every status ticked, shows
        // a work order completed today.
        [Fact]
        public void WorkOrderReportRangeRunsThroughItsEndDate()
        {
            Behind(_db, 9548);
            // StartDate is the current time cut to the minute, later than today's midnight, so the
            // row is found only if the range's end covers all of today.
            _db.Execute("INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"TransactionNumber\", \"TransactionStatus\", \"IsVoided\", \"StartDate\", \"InvGroupId\") VALUES " +
                        "(954801, 9548, 'WO-9548', 'Complete', false, date_trunc('minute', now()), 9548);" +
                        "INSERT INTO \"WorkOrder\" (\"Id\", \"TransactionId\") VALUES (954801, 954801);" +
                        "INSERT INTO \"TransactionDetail\" (\"Id\", \"TransactionId\", \"Quantity\", \"TotalLineItemPrice\") VALUES (954801, 954801, 1, 12);");
            using (var report = new WorkOrders.WorkOrderReport())
            {
                report.Show();
                // Select All ticks every status, so Complete orders are included, and the refresh
                // then loads using the default range.
                Field<DevExpress.XtraEditors.SimpleButton>(report, "btnSelectAll").PerformClick();
                Field<DevExpress.XtraEditors.SimpleButton>(report, "btnRefreshData").PerformClick();
                for (var i = 0; i < 300 && Field<System.ComponentModel.BackgroundWorker>(report, "bgwLoadData").IsBusy; i++) { System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                System.Windows.Forms.Application.DoEvents();
                // With a predicate, Single requires exactly one loaded row to be WO-9548; other
                // loaded rows do not matter.
                var row = Assert.Single(Field<ObservableCollection<FlattenedWorkOrderViewModel>>(report, "_workOrders"), r => r.WorkOrderNum == "WO-9548");
                Assert.Equal((1, 12m), (row.Quantity, row.TotalLineItemPrice));
            }
        }

        // A row with no column of its own set (a serviced item) is saved with the table's defaults and gets its id.
        [Fact]
        public void RowWithNoColumnSetIsSaved()
        {
            // No Behind call is made here: the save uses only a PersistenceManager, with no
            // company set up.
            var pm = new PersistenceManager(true, string.Empty);
            var item = pm.CreateEntity<ServicedItem>();
            // The entity is created, added and saved with no column set. item.Id is read after
            // SaveChanges, and by then it must hold the generated key, a value above zero.
            pm.AddEntity(item);
            pm.SaveChanges();
            Assert.True(item.Id > 0);
            // A new PersistenceManager reads from the data source, so the row is confirmed in the
            // database under that id.
            Assert.Single(new PersistenceManager(true, string.Empty).GetEntities<ServicedItem>(QueryStrategy.DataSourceOnly), s => s.Id == item.Id);
        }

        // Printer Layouts: a new row left unnamed is dropped from the screen's list, and the named one is saved.
        [Fact]
        public void PrinterLayoutsSaveDropsTheUnnamedNewRow()
        {
            Behind(_db, 18401);
            using (var screen = new Technician.PrinterLayoutsManage())
            {
                // Two new rows are added, and only the second (Last) gets a name, so the first
                // stays unnamed.
                Call(screen, "btnAddItem_Click", null, EventArgs.Empty);
                Call(screen, "btnAddItem_Click", null, EventArgs.Empty);
                Field<List<PrinterLayoutViewModel>>(screen, "_printerLayouts").Last().Name = "Shelf 18401";
                Call(screen, "btnSaveChanges_Click", null, EventArgs.Empty);
                // A successful save sets the dialog result to OK, and the screen's entityList then
                // holds only the named layout.
                Assert.Equal(System.Windows.Forms.DialogResult.OK, screen.DialogResult);
                Assert.Equal(new[] { "Shelf 18401" }, Field<EntityList<PrinterLayout>>(screen, "entityList").Select(l => l.Name));
            }
            // The read is not filtered by company, so this passes only while no other
            // PrinterLayout rows exist in the database.
            var names = new PersistenceManager(true, string.Empty).GetEntities<PrinterLayout>(QueryStrategy.DataSourceOnly).Select(l => l.Name).ToList();
            Assert.Equal(new[] { "Shelf 18401" }, names);
        }

        // In-transit quantities show each store's product with its inbound and outbound quantities.
        [Fact]
        public void InTransitQuantitiesShowTheProductAndStore()
        {
            Behind(_db, 18501);
            // One product with a quantity row in store 18501, which Behind named Main, showing 3
            // inbound and 1 outbound.
            _db.Execute("INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Color\") VALUES (18511, 18501, 'TR-18511', 'TR-18511-R', 'Scarf', 'Red');" +
                        "INSERT INTO \"InvStoreQty\" (\"Id\", \"ProductId\", \"InvGroupId\", \"InboundTransitQty\", \"OutboundTransitQty\") VALUES (18521, 18511, 18501, 3, 1);");
            var vm = new ViewModels.ViewInTransitQuantitiesViewModel(LoggingService.Instance, "TRACE");
            // The quantities are fetched directly, and the Sku predicate picks out this test's row
            // from any others returned.
            vm.FetchInTransitQuantities();
            var row = Assert.Single(vm.InTransitQuantities, r => r.Sku == "TR-18511");
            Assert.Equal(("Main", "TR-18511-R", "Scarf", "Red", 3m, 1m), (row.StoreName, row.SkuExtended, row.Description, row.Color, row.InboundTransitQty, row.OutboundTransitQty));
            // The quantity row is deleted afterwards, so later in-transit reads no longer see it.
            _db.Execute("DELETE FROM \"InvStoreQty\" WHERE \"Id\" = 18521;");
        }

        // The serial count lists the store's serial numbers that are neither sold, defective nor lost.
        [Fact]
        public void SerialCountListsTheStoresSerialsInStock()
        {
            Behind(_db, 18601);
            // Five serials: A-1 in stock, A-2 sold on a completed transaction, A-3 in store 18602,
            // A-4 recorded as defective, and A-5 flagged lost, so only A-1 should be listed.
            _db.Execute("INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\") VALUES (18611, 18601, 'SN-18611', 'SN-18611-X', 'Phone');" +
                        "INSERT INTO \"SerialNumber\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"ProductId\", \"SerialNumber\", \"IsLostItem\") VALUES " +
                        "(18621, 18601, 18601, 18611, 'A-1', false), (18622, 18601, 18601, 18611, 'A-2', false), (18623, 18601, 18602, 18611, 'A-3', false), " +
                        "(18624, 18601, 18601, 18611, 'A-4', false), (18625, 18601, 18601, 18611, 'A-5', true);" +
                        "INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"TransactionStatus\") VALUES (18631, 18601, 'Complete');" +
                        "INSERT INTO \"TransactionDetail\" (\"Id\", \"TransactionId\", \"ProductId\", \"Quantity\", \"SerialNumberId\") VALUES (18632, 18631, 18611, 1, 18622);" +
                        "INSERT INTO \"DefectiveItem\" (\"Id\", \"ProductId\", \"SerialNumberId\") VALUES (18633, 18611, 18624);");
            // The form is never shown; _systemSNs is read right after it is constructed.
            using (var form = new SerialNumbers.SerialNumberQtyAdjustForm(18601))
            {
                var row = Assert.Single(Field<List<SerialNumberQtyAdjustViewModel>>(form, "_systemSNs"));
                // SerialNumberCompare holds the lower-cased serial, "a-1" for "A-1".
                Assert.Equal(("A-1", "a-1", 18611L, "SN-18611", "SN-18611-X", "Phone"), (row.SerialNumber, row.SerialNumberCompare, row.ProductId, row.Sku, row.SkuExtended, row.Description));
            }
        }

        // The unit product of a case is chosen among the products other than itself and other cases.
        [Fact]
        public void CaseUnitChoiceLeavesOutItselfAndCases()
        {
            Behind(_db, 18701);
            // 18711 is the product the choice is made for, 18712 is flagged IsCaseProduct and
            // 18713 is a plain product, so only 18713 may be offered.
            _db.Execute("INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"SkuExtended\", \"Description\", \"IsCaseProduct\", \"Price\") VALUES " +
                        "(18711, 18701, 'CU-18711', 'Case of 6', false, 30), (18712, 18701, 'CU-18712', 'Other case', true, 20), (18713, 18701, 'CU-18713', 'Single', false, 5);");
            using (var form = new ProductCreation.SelectCaseUnitProductForm(18711))
            {
                // DoWork runs synchronously with a new DoWorkEventArgs, and the list it builds
                // comes back in e.Result.
                var e = new System.ComponentModel.DoWorkEventArgs(null);
                Call(form, "bgwProductList_DoWork", null, e);
                // The CU- prefix keeps other tests' products out; CatalogPrice is expected to be
                // the seeded Price of 5.
                var row = Assert.Single(((List<ProductBaseViewModel>)e.Result).Where(p => p.SkuExtended.StartsWith("CU-")));
                Assert.Equal(("CU-18713", "Single", 5m), (row.SkuExtended, row.Description, row.CatalogPrice));
            }
        }

        // The dashboard's store sales: today's completed sales of each store of the company.
        [Fact]
        public void DashboardStoreSalesSumTodaysSalesByStore()
        {
            Behind(_db, 18801);
            _db.Execute("INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"TransactionStatus\", \"EndDate\") VALUES " +
                        $"(18811, 18801, 18801, 'Complete', '{DateTime.Today.AddHours(10):yyyy-MM-dd HH:mm}'), (18812, 18801, 18801, 'Complete', '{DateTime.Today.AddDays(-1):yyyy-MM-dd}');" +
                        "INSERT INTO \"TransactionDetail\" (\"Id\", \"TransactionId\", \"TotalLineItemPrice\", \"Tax\") VALUES (18821, 18811, 40, 2), (18822, 18811, 10, 1), (18823, 18812, 99, 9);");
            // The private loader is called directly on a new view model, and the row's StoreCode
            // is expected to be the store's display name, Main.
            var vm = new ViewModels.DashboardViewModel();
            Call(vm, "LoadStoreSalesPassThru");
            var row = Assert.Single(vm.StoreSales);
            Assert.Equal(("Main", 50m, 3m, 53m, 1), (row.StoreCode, row.SalesBeforeTax, row.Tax, row.Total, row.Transactions));
        }

        // A store's tax widget finds the rate of its state and postal code.
        [Fact]
        public void StoreTaxWidgetFindsTheRateOfItsStateAndZip()
        {
            Behind(_db, 18901);
            // The two NY rates differ only in ZipCode, so zip 18902 must pick row 18912 at 6 and
            // not the first row.
            _db.Execute("INSERT INTO \"TaxRate\" (\"Id\", \"CompanyCode\", \"State\", \"ZipCode\", \"StateRate\") VALUES (18911, 18901, 'NY', '18901', 4), (18912, 18901, 'NY', '18902', 6);");
            using (var widget = new UserControls.Widgets.InvGroupTaxRateWidget())
            {
                // The widget is given the state, the zip and a store name, and the rate it chose
                // is read back from its private _taxRate field.
                widget.LoadTaxes("NY", "18902", "North");
                var rate = Field<TaxRate>(widget, "_taxRate");
                Assert.Equal((18912L, 6m), (rate.Id, rate.StateRate));
            }
        }
    }
}
