using System.Linq;
using EntityServices.Models;
using EntityServices.Services;
using HeadOffice2_5.CustomerForms;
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
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (91, 'Cust Co');" +
                        "INSERT INTO \"Customer\" (\"CustomerCode\", \"CompanyCode\", \"FirstName\", \"LastName\", \"CustomerId\", \"Inactive\") VALUES " +
                        "(9101, 91, 'Zoe', 'Young', 'C-1', false), (9102, 91, 'Al', 'Baker', 'C-2', false), (9103, 91, 'Old', 'Gone', 'C-3', true), (9104, 92, 'Other', 'Firm', 'C-4', false);");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 91);

            using (var list = new CustomerPagedListUC(g.PersistenceManager, QueryStrategy.DataSourceOnly, LoggingService.Instance, g.ExCoreInfo))
            {
                list.SetAndApplyFilters(new CustomerFilterProperties { PageSize = 100, Inactive = false });
                var rows = list.GetVisibleCustomers_VMs();
                Assert.Equal(new[] { "Baker", "Young" }, rows.Select(r => r.LastName));
                Assert.Equal(9102L, rows[0].CustomerCode);
                Assert.Equal("C-2", rows[0].CustomerId);
            }
        }
    }
}
