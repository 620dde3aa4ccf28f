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
    public class Issue18PersistTests
    {
        readonly TestDatabase _db;

        public Issue18PersistTests(TestDatabase db) { _db = db; }

        // GlobalPM behind the licence check, as the start-up code and LoadingScreen leave it.
        static GlobalPM Behind(TestDatabase db, long code)
        {
            db.Execute($"INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({code}, 'Persist Co');" +
                       $"INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES ({code});" +
                       $"INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES ({code}, {code}, 'Main');" +
                       $"INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES ({code}, {code}, {code}, 'BACK');");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == code);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == code);
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == code);
            return g;
        }

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        // A filter on a column that the type lacks is named, not dropped; a list filter is on its own column.
        [Fact]
        public void SearchByFiltersOnEachCriterionAndNamesAMissingColumn()
        {
            var g = Behind(_db, 18101);
            _db.Execute("INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"TransactionNumber\", \"TransactionStatus\") VALUES " +
                        "(18111, 18101, 'T-1', 'Complete'), (18112, 18101, 'T-2', 'Held'), (18113, 18102, 'T-3', 'Complete');");
            using (var service = new TransactionService())
            {
                var found = service.SearchBy(g.PersistenceManager, new { CompanyCode = 18101L, TransactionStatusList = new List<string> { "Complete" } },
                    LoggingService.Instance, QueryStrategy.DataSourceOnly, g.LoggingLevel);
                Assert.Equal(new[] { "T-1" }, found.Select(t => t.TransactionNumber));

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
            var now = DateTime.Now;
            _db.Execute("INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"TransactionStatus\", \"IsVoided\", \"StartDate\") VALUES " +
                        $"(18211, 18201, 'Held', false, '{now:yyyy-MM-dd}'), (18212, 18201, 'Complete', false, '{now:yyyy-MM-dd}');" +
                        "INSERT INTO \"WorkOrder\" (\"Id\", \"TransactionId\") VALUES (18221, 18211), (18222, 18212);" +
                        "INSERT INTO \"TransactionDetail\" (\"Id\", \"TransactionId\", \"Quantity\", \"TotalLineItemPrice\") VALUES (18231, 18211, 2, 20), (18232, 18212, 5, 50);");
            using (var report = new WorkOrders.WorkOrderReport())
            {
                Field<List<string>>(report, "_filterStatuses").AddRange(new[] { "OPEN" });
                typeof(WorkOrders.WorkOrderReport).GetField("_startDate", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(report, now.AddDays(-1));
                typeof(WorkOrders.WorkOrderReport).GetField("_endDate", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(report, now.AddDays(1));
                Call(report, "bgwLoadData_DoWork", null, null);
                var row = Assert.Single(Field<ObservableCollection<FlattenedWorkOrderViewModel>>(report, "_workOrders"));
                Assert.Equal((2, 20m), (row.Quantity, row.TotalLineItemPrice));
            }
        }

        // A new e-mail configuration, with no column of its own set, is saved with the table's defaults.
        [Fact]
        public void EmailConfigWithNoColumnSetIsSaved()
        {
            var g = Behind(_db, 18301);
            var before = new PersistenceManager(true, string.Empty).GetEntities<EmailConfig>(QueryStrategy.DataSourceOnly).Count;
            using (var screen = new Setup.EmailConfigList())
            {
                Call(screen, "EmailConfigList_Load", null, EventArgs.Empty);
                Call(screen, "btnAdd_Click", null, EventArgs.Empty);
                Call(screen, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal(System.Windows.Forms.DialogResult.OK, screen.DialogResult);
                Assert.True(Field<EntityList<EmailConfig>>(screen, "_configs").Single().Id > 0);
            }
            Assert.Equal(before + 1, new PersistenceManager(true, string.Empty).GetEntities<EmailConfig>(QueryStrategy.DataSourceOnly).Count);
        }

        // Printer Layouts: a new row left unnamed is dropped from the screen's list, and the named one is saved.
        [Fact]
        public void PrinterLayoutsSaveDropsTheUnnamedNewRow()
        {
            Behind(_db, 18401);
            using (var screen = new Technician.PrinterLayoutsManage())
            {
                Call(screen, "btnAddItem_Click", null, EventArgs.Empty);
                Call(screen, "btnAddItem_Click", null, EventArgs.Empty);
                Field<List<PrinterLayoutViewModel>>(screen, "_printerLayouts").Last().Name = "Shelf 18401";
                Call(screen, "btnSaveChanges_Click", null, EventArgs.Empty);
                Assert.Equal(System.Windows.Forms.DialogResult.OK, screen.DialogResult);
                Assert.Equal(new[] { "Shelf 18401" }, Field<EntityList<PrinterLayout>>(screen, "entityList").Select(l => l.Name));
            }
            var names = new PersistenceManager(true, string.Empty).GetEntities<PrinterLayout>(QueryStrategy.DataSourceOnly).Select(l => l.Name).ToList();
            Assert.Equal(new[] { "Shelf 18401" }, names);
        }
    }
}
