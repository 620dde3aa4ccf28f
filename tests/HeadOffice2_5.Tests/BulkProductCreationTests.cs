/*
 * Seeds company 7501 with three departments: an active one, an inactive one, and one that belongs
 * to company 7502. It also seeds an active and an inactive vendor. The shared GlobalPM is pointed
 * at that company, and the bulk product view model's private LoadCoreDataObjects is called by
 * reflection. Only department 31 and vendor Acme may come back, which checks both the company
 * filter and the inactive filter.
 */
using System.Linq;
using System.Reflection;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    /// <summary>
    /// The "db" collection gives the class the shared TestDatabase fixture and keeps it from
    /// running in parallel with the other tests that set GlobalPM.Instance.
    /// </summary>
    [Collection("db")]
    public class BulkProductCreationTests
    {
        readonly TestDatabase _db;

        public BulkProductCreationTests(TestDatabase db) { _db = db; }

        // The bulk product screen's lookup lists come from procGetGeneralLookup over the company's
        // departments and vendors, the inactive ones left out.
        [Fact]
        public void BulkProductCreationListsTheActiveDepartmentsAndVendors()
        {
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (7501, 'Lookup Co');" +
                        "INSERT INTO \"Department\" (\"CompanyCode\", \"DepartmentCode\", \"Description\", \"Inactive\") VALUES (7501, 31, 'Tools', false), (7501, 32, 'Old', true), (7502, 33, 'Other', false);" +
                        "INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\", \"Inactive\") VALUES (7551, 7501, 'Acme', false), (7552, 7501, 'Gone', true);");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 7501);

            var vm = new BulkProductCreationViewModel();
            // The loader is private, so it is invoked directly and no form is shown.
            typeof(BulkProductCreationViewModel).GetMethod("LoadCoreDataObjects", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vm, null);

            var dept = Assert.Single(vm.Departments);
            Assert.Equal(31L, dept.DepartmentCode);
            Assert.Equal("Tools", dept.Description);
            Assert.Equal(new[] { "Acme" }, vm.Vendors.Select(v => v.Display));
        }
    }
}
