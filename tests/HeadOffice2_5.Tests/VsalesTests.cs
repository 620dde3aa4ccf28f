using System.Linq;
using System.Reflection;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class VsalesTests
    {
        readonly TestDatabase _db;

        public VsalesTests(TestDatabase db) { _db = db; }

        // The dashboard's store and top-seller lists come from today's completed sales: a store with only a
        // suspended sale is left out, and the top count limits the products.
        [Fact]
        public void DashboardListsTodaysCompletedSalesByStoreAndProduct()
        {
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (7700, 'Sales Co');" +
                        "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (7701, 7700, 'Main'), (7702, 7700, 'North');" +
                        "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\") VALUES (7711, 7700, 'S1'), (7712, 7700, 'S2');" +
                        "INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"EndDate\", \"TransactionStatus\") VALUES " +
                        "(7721, 7700, 7701, now(), 'Complete'), (7722, 7700, 7702, now(), 'Suspended');" +
                        "INSERT INTO \"TransactionDetail\" (\"Id\", \"TransactionId\", \"ProductId\", \"Quantity\", \"TotalLineItemPrice\") VALUES " +
                        "(7731, 7721, 7711, 1, 10), (7732, 7721, 7712, 2, 30), (7733, 7722, 7711, 1, 10);");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 7700);

            var dashboard = new DashboardViewModel { TopSellers = 1 };
            void Load(string name) => typeof(DashboardViewModel).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dashboard, null);
            Load("LoadStoreSales");
            Load("LoadTopSellersDollars");
            Assert.Single(dashboard.StoreSales);
            Assert.Single(dashboard.TopProductSales);
        }
    }
}
