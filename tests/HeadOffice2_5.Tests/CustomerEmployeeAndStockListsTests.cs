/*
 * Opens the main window's customer and employee lists and two stock screens on seeded rows, and
 * checks the values their grids show. These tests set up GlobalPM by hand: a PersistenceManager
 * and the company, plus the workstation, store and a LoginControl sign-in for the main window.
 * Controls are found by walking the whole control tree with All. Loads run on background workers
 * are awaited by pumping Application.DoEvents until rows appear or a time limit passes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    /// <summary>
    /// The database comes from the "db" fixture and is shared, so each test seeds under company
    /// codes of its own: 6601, 6602, 7204, 6603 and 6604.
    /// </summary>
    [Collection("db")]
    public class CustomerEmployeeAndStockListsTests : System.IDisposable
    {
        readonly TestDatabase _db;

        public CustomerEmployeeAndStockListsTests(TestDatabase db) { _db = db; }

        public void Dispose() => GlobalPM.Instance.IsLoggedIn = false;

        /// <summary>
        /// Every descendant of c, depth first, each control before its children; c itself is not
        /// included. A Single over it searches the whole form, however deeply the control is
        /// nested.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        // From the main window: the Customers screen's Company column shows the customer's company, and the Employees tile's
        // list shows the employee's security group by name.
        [Fact]
        public void CustomerCompanyAndEmployeeSecurityGroupShowInTheirLists()
        {
            // Company 6601 with store Main, workstation BACK and employee u6601, whose
            // SecurityGroupName is Buyers, and customer 66011, whose CustomerCompany is Lee Farms.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (6601, 'Co'); INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES (6601);" +
                        "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (66011, 6601, 'Main');" +
                        "INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES (6601, 6601, 66011, 'BACK');" +
                        "INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\", \"Password\", \"FirstName\", \"SecurityGroupName\") VALUES (6601, 'u6601', 'pw', 'Bo', 'Buyers');" +
                        "INSERT INTO \"Customer\" (\"CompanyCode\", \"CustomerCode\", \"FirstName\", \"LastName\", \"CustomerCompany\") VALUES (6601, 66011, 'Ann', 'Lee', 'Lee Farms');");
            // Points GlobalPM at company 6601, its workstation and its store, read through a new
            // manager, before the login runs.
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(x => x.CompanyCode == 6601);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == 6601);
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == 66011);
            using (var login = new UserControls.LoginControl("6601"))
                Assert.True(login.Login("u6601", "pw"));
            g.EmployeePermissions.Add("CAN_ACCESS_HO_EMPLOYEE_LIST");
            using (var main = new MainView())
            {
                var buttons = All(main).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).ToList();
                // The toolbar buttons are gathered from every ToolStrip in the window and clicked
                // by Name.
                buttons.Single(b => b.Name == "btnCustomers").PerformClick();
                var customers = All(main).OfType<DevExpress.XtraGrid.GridControl>().Single(x => x.Name == "gridCustomers");
                Assert.Equal("Lee Farms", ((DevExpress.XtraGrid.Views.Grid.GridView)customers.MainView).GetRowCellValue(0, "CustomerCompany"));
                // Checks that the column captioned Company is bound to CustomerCompany, not only
                // that the value turns up in some column.
                Assert.Equal("CustomerCompany", ((DevExpress.XtraGrid.Views.Grid.GridView)customers.MainView).Columns.Single(c => c.Caption == "Company").FieldName);

                buttons.Single(b => b.Name == "btnEmployees").PerformClick();
                var options = All(main).OfType<UserControls.EmployeeOptions>().Single();
                ((DevExpress.XtraEditors.TileItem)typeof(UserControls.EmployeeOptions).GetField("tileEmployees", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(options)).PerformItemClick();
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)All(main).OfType<DevExpress.XtraGrid.GridControl>().Single(x => x.Name == "gridEmployees").MainView;
                // The Security Group column must show the name stored on the employee, Buyers.
                Assert.Equal("Buyers", view.GetRowCellValue(0, view.Columns.Single(c => c.Caption == "Security Group")));
            }
        }

        // Products > Store Inv Update: the loaded rows show their store's name, their maximum as well as their minimum, and whether the store price is used.
        [Fact]
        public void StoreInvUpdateRowsShowStoreNameMaxAndStorePrice()
        {
            // The expected string comes from StoreInvUpdate's seed: SKU W1, store North, Min 2,
            // Max 9, UseStorePrice true and StorePrice 7 formatted as 7.00.
            StoreInvUpdate(6602, (form, view) =>
                Assert.Equal("W1:North:2:9:True:7.00", $"{view.GetRowCellValue(0, "SkuExtended")}:{view.GetRowCellValue(0, "InvGroupName")}:{view.GetRowCellValue(0, "Min")}:{view.GetRowCellValue(0, "Max")}:{view.GetRowCellValue(0, "UseStorePrice")}:{view.GetRowCellValue(0, "StorePrice"):0.00}"));
        }

        // Products > Store Inv Update, Set Price > Add % to Cost, prompt cancelled: the loaded store price 7 stays, not the last cost 4.
        [Fact]
        public void StoreInvUpdateCancelledPercentKeepsTheStorePrice()
        {
            StoreInvUpdate(7204, (form, view) =>
            {
                // Invokes the Add % to Cost handler directly, and the prompt it opens is closed
                // without an answer.
                ScreenSavesTests.Answering(() => form.GetType().GetMethod("costPercentToolStripMenuItem_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, System.EventArgs.Empty }), prompt => prompt.Close());
                Assert.Equal("W1:7.00", $"{view.GetRowCellValue(0, "SkuExtended")}:{view.GetRowCellValue(0, "StorePrice"):0.00}");
            });
        }

        // Store Inv Update opened for the company's one store, North, holding W1 (last cost 4) at store price 7, min 2 and max 9, and its rows loaded.
        void StoreInvUpdate(long code, System.Action<Form, DevExpress.XtraGrid.Views.Grid.GridView> check)
        {
            // Ids are the company code with a 1 appended, so for code 6602 the store, product and
            // stock row all get 66021; W1 sells at 5 with a last cost of 4 and is stocked at North
            // at the store price 7.
            _db.Execute($"INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({code}, 'Co'); INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES ({code});" +
                        $"INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES ({code}1, {code}, 'North');" +
                        $"INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Price\", \"LastCost\") VALUES ({code}1, {code}, 'W1', 'W1', 5, 4);" +
                        $"INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"ProductId\", \"InvGroupId\", \"SkuExtended\", \"StoreQuantity\", \"Min\", \"Max\", \"UseStorePrice\", \"StorePrice\") VALUES ({code}1, {code}, {code}1, {code}1, 'W1', 4, 2, 9, true, 7);");
            var g = GlobalPM.Instance;
            // No login happens in this helper: GlobalPM is given only a manager and the company.
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(x => x.CompanyCode == code);
            using (var form = new InvStoreQuantityForms.BulkInvStoreQuantityModifications())
            {
                form.Show();
                var stores = All(form).OfType<UserControls.Widgets.MultiSelectInvGroups>().Single().InvGroups;
                // Pumps messages for up to 30 seconds until the store picker has loaded; on
                // timeout the loop just ends, the list stays empty and no store is selected.
                for (var until = System.DateTime.Now.AddSeconds(30); !stores.Any() && System.DateTime.Now < until;) Application.DoEvents();
                foreach (var store in stores) store.Selected = true;
                form.GetType().GetMethod("btnRefreshData_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, System.EventArgs.Empty });
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)All(form).OfType<DevExpress.XtraGrid.GridControl>().Single(x => x.Name == "gcInvStoreQuantityRecords").MainView;
                // Waits, again for at most 30 seconds, for the refreshed rows; check runs even if
                // none came, so its own assertions report the failure.
                for (var until = System.DateTime.Now.AddSeconds(30); view.RowCount == 0 && System.DateTime.Now < until;) Application.DoEvents();
                check(form, view);
            }
        }

        // Products > View Company Quantities: the quantities (and min/max) of the signed-in company's products only, by store.
        [Fact]
        public void ViewCompanyQuantitiesShowsTheCompanysStockOnly()
        {
            // Two companies, each with product W1 in one store; 6604's row holds 8 with min and
            // max 0 and must not appear while 6603 is the company.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (6603, 'Co'), (6604, 'Other');" +
                        "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (66031, 6603, 'North'), (66041, 6604, 'Elsewhere');" +
                        "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Price\") VALUES (66031, 6603, 'W1', 'W1-6603', 5), (66041, 6604, 'W1', 'W1-6604', 5);" +
                        "INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"ProductId\", \"InvGroupId\", \"SkuExtended\", \"StoreQuantity\", \"Min\", \"Max\") VALUES (66031, 6603, 66031, 66031, 'W1-6603', 4, 1, 6), (66041, 6604, 66041, 66041, 'W1-6604', 8, 0, 0);");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(x => x.CompanyCode == 6603);
            using (var form = new OnHandQuantitiesFilterable(0))
            {
                form.Show();
                var vm = (EntityServices.ViewModels.OnHandQuantitiesFilterableViewModel)typeof(OnHandQuantitiesFilterable).GetField("_vm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                // The worker sets the view model's list; the pivot is bound to it on this thread when the worker completes.
                var pivot = (DevExpress.XtraPivotGrid.PivotGridControl)typeof(OnHandQuantitiesFilterable).GetField("pivotQuantitiesOnHand", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                // Waits up to 90 seconds for the pivot's drill-down source to hold rows, the sign
                // that the list has been bound.
                for (var until = System.DateTime.Now.AddSeconds(90); pivot.CreateDrillDownDataSource().Count == 0 && System.DateTime.Now < until;) Application.DoEvents();
                // Exactly one row, company 6603's: W1-6603 at North, quantity 4 shown without
                // decimals, min 1 and max 6; 6604's stock is absent.
                Assert.Equal(new[] { "W1-6603@North:4:1-6" }, vm.Styles.Select(s => $"{s.SkuExtended}@{s.InvGroupName}:{s.StoreQuantity_Decimal:0}:{s.Min}-{s.Max}"));
            }
        }
    }
}
