/*
 * Checks that the dashboard view model's store-sales and top-seller loads count only the current
 * company's completed transactions. The test seeds two stores, two products and three transactions
 * dated now, invokes the private load methods by reflection and reads the results from the public
 * collections.
 */
using System.Linq;
using System.Reflection;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class DashboardSalesTests
    {
        readonly TestDatabase _db;

        public DashboardSalesTests(TestDatabase db) { _db = db; }

        // The dashboard's store and top-seller lists come from today's completed sales: a store with only a
        // suspended sale is left out, a store's total counts its tax and receipts, and the top count limits the products.
        [Fact]
        public void DashboardListsTodaysCompletedSalesByStoreAndProduct()
        {
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (7700, 'Sales Co');" +
                        "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (7701, 7700, 'Main'), (7702, 7700, 'North');" +
                        "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\") VALUES (7711, 7700, 'S1'), (7712, 7700, 'S2');" +
                        "INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"EndDate\", \"TransactionStatus\") VALUES " +
                        "(7721, 7700, 7701, now(), 'Complete'), (7722, 7700, 7702, now(), 'Suspended'), (7723, 7700, 7701, now(), 'Complete');" +
                        "INSERT INTO \"TransactionDetail\" (\"Id\", \"TransactionId\", \"ProductId\", \"Quantity\", \"TotalLineItemPrice\", \"Tax\") VALUES " +
                        "(7731, 7721, 7711, 1, 10, 1), (7732, 7721, 7712, 2, 30, 2), (7733, 7722, 7711, 1, 10, 1), (7734, 7723, 7711, 1, 5, 0);");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 7700);

            // TopSellers is set before the loads run, so with two products sold only one should be
            // listed.
            var dashboard = new DashboardViewModel { TopSellers = 1 };
            // The load methods are private and parameterless; renaming one makes GetMethod return
            // null.
            void Load(string name) => typeof(DashboardViewModel).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dashboard, null);
            Load("LoadStoreSales");
            Load("LoadTopSellersDollars");
            var store = Assert.Single(dashboard.StoreSales);
            Assert.Equal(("Main", 48m, 2), (store.StoreCode, store.Total, store.Transactions));
            Assert.Single(dashboard.TopProductSales);
        }
    }
}
