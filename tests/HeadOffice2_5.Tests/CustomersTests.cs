/*
 * Two database-backed checks of head-office screens. Each seeds rows through the shared test
 * database, points the global persistence singleton at a fresh persistence manager and the seeded
 * company, then builds the screen and reads back what it loaded. Rows in other companies, or
 * marked inactive, are seeded alongside so the assertions show they are filtered out. Both tests
 * set the same global state, so they run in the shared "db" collection rather than in parallel.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.CustomerForms;
using HeadOffice2_5.SpeedMenu;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class CustomersTests
    {
        readonly TestDatabase _db;

        public CustomersTests(TestDatabase db) { _db = db; }

        // The customer list, filtered as the customers screen first opens it: the company's active
        // customers by last name, each with its customer code and the number shown.
        [Fact]
        public void CustomerListShowsTheCompanysActiveCustomers()
        {
            // Zoe Young and Al Baker are the expected rows. Old Gone is inactive and Other Firm
            // belongs to company 92, so each must be left out by a different filter.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (91, 'Cust Co');" +
                        "INSERT INTO \"Customer\" (\"CustomerCode\", \"CompanyCode\", \"FirstName\", \"LastName\", \"CustomerId\", \"Inactive\") VALUES " +
                        "(9101, 91, 'Zoe', 'Young', 'C-1', false), (9102, 91, 'Al', 'Baker', 'C-2', false), (9103, 91, 'Old', 'Gone', 'C-3', true), (9104, 92, 'Other', 'Firm', 'C-4', false);");
            var g = GlobalPM.Instance;
            // A new manager per test keeps entities cached by an earlier test out of the results.
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 91);

            using (var list = new CustomerPagedListUC(g.PersistenceManager, QueryStrategy.DataSourceOnly, LoggingService.Instance, g.ExCoreInfo))
            {
                // A page size of 100 keeps both matching customers on one page.
                list.SetAndApplyFilters(new CustomerFilterProperties { PageSize = 100, Inactive = false });
                var rows = list.GetVisibleCustomers_VMs();
                // Baker comes first though it was inserted second, so this checks the ordering by
                // last name.
                Assert.Equal(new[] { "Baker", "Young" }, rows.Select(r => r.LastName));
                Assert.Equal(9102L, rows[0].CustomerCode);
                Assert.Equal("C-2", rows[0].CustomerId);
            }
        }

        // The speed menus screen: the company's menus, each with its pages and their tiles, the
        // tile's product and colours read back from the database.
        [Fact]
        public void ManageSpeedMenuListsTheCompanysMenusWithPagesAndTiles()
        {
            // Menu 9302 belongs to company 194 and must not appear; only the Drinks page gets a
            // tile.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (193, 'Menu Co');" +
                        "INSERT INTO \"Product\" (\"Id\", \"Description\") VALUES (9301, 'Coffee');" +
                        "INSERT INTO \"SpeedMenu\" (\"Id\", \"CompanyCode\", \"DisplayName\", \"Inactive\") VALUES (9301, 193, 'Cafe', false), (9302, 194, 'Elsewhere', false);" +
                        "INSERT INTO \"SpeedMenuPage\" (\"Id\", \"SpeedMenuId\", \"CompanyCode\", \"PageName\") VALUES (9301, 9301, 193, 'Drinks'), (9302, 9301, 193, 'Food');" +
                        "INSERT INTO \"SpeedMenuPageItem\" (\"Id\", \"SpeedMenuPageId\", \"CompanyCode\", \"ProductId\", \"ItemIndex\", \"ColorARGB\", \"Visible\") VALUES (9301, 9301, 193, 9301, 1, '255,1,2,3', true);");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 193);

            using (var screen = new ManageSpeedMenu())
            {
                // The loaded menus are held only in a private field, read here by reflection.
                // Renaming the field makes GetField return null and the test fail.
                var menus = (ObservableCollection<SpeedMenuViewModel>)typeof(ManageSpeedMenu).GetField("_speedMenus", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
                var menu = Assert.Single(menus);
                Assert.Equal("Cafe", menu.DisplayName);
                Assert.Equal(new[] { "Drinks", "Food" }, menu.Pages.Select(p => p.PageName).OrderBy(n => n));
                var tile = Assert.Single(menu.Pages.Single(p => p.PageName == "Drinks").PageItems);
                Assert.Equal(9301L, tile.ProductId);
                // The description comes from the Product row that the tile's ProductId points at,
                // not from the tile row.
                Assert.Equal("Coffee", tile.Description);
                Assert.Equal("255,1,2,3", tile.ColorARGB);
                Assert.False(tile.IsNew);
            }
        }
    }
}
