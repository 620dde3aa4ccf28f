/*
 * Runs the customer and store min/max importers on CSV files written to temp paths, then checks
 * the rows saved. SetUpCompany gives GlobalPM a fresh PersistenceManager and the company's
 * CompanyInfo, and nobody logs in before the importers run.
 */
using System.IO;
using System.Linq;
using HeadOffice2_5.Imports;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class ToolkitTests
    {
        readonly TestDatabase _db;

        public ToolkitTests(TestDatabase db) { _db = db; }

        static void SetUpCompany(long companyCode)
        {
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == companyCode);
        }

        // The customer import: a row whose CustomerId the company has updates that customer, a new
        // one is added; another company's customer of the same id is left alone.
        [Fact]
        public void CustomerImporterUpdatesAndAddsTheCompanysCustomers()
        {
            // Both customers carry CustomerId K71-1, one in company 7101 and one in 7102, so the
            // import has to match on the company as well as the id.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (7101, 'Import Co');" +
                        "INSERT INTO \"Customer\" (\"Id\", \"CompanyCode\", \"FirstName\", \"LastName\", \"CustomerId\", \"StoreCredit\") VALUES " +
                        "(7101, 7101, 'Ann', 'Lee', 'K71-1', 0), (7102, 7102, 'Ann', 'Other', 'K71-1', 0);");
            SetUpCompany(7101);
            // GetTempFileName creates an empty file, which WriteAllLines then overwrites with a
            // header row and two data rows.
            var path = Path.GetTempFileName();
            File.WriteAllLines(path, new[] { "CustomerId,FirstName,LastName,Phone,StoreCredit", "K71-1,Ann,Lee,555-0101,12.50", "K71-2,Bob,Ray,555-0102,0" });

            // The expected count of 2 is one per data row: one update and one addition.
            using (var form = new CustomerImporter())
                Assert.Equal(2, form.ImportFile(path));

            var saved = new PersistenceManager(true, string.Empty).GetEntities<Customer>(QueryStrategy.DataSourceOnly)
                .Where(c => c.CompanyCode == 7101 || c.CompanyCode == 7102).OrderBy(c => c.CompanyCode).ThenBy(c => c.CustomerId).ToList();
            // Sorted by company and then CustomerId: company 7101's two rows come first, then
            // 7102's untouched one.
            Assert.Equal(new[] { "K71-1", "K71-2", "K71-1" }, saved.Select(c => c.CustomerId));
            // The kept Id 7101 shows that K71-1 was updated in place, taking the file's credit of
            // 12.50 and its phone.
            Assert.Equal(7101L, saved[0].Id);
            Assert.Equal(12.50m, saved[0].StoreCredit);
            Assert.Equal("555-0101", saved[0].Phone);
            Assert.Equal("Bob Ray", saved[1].FullName);
            Assert.Equal(0m, saved[2].StoreCredit);
        }

        // The store min/max import sets the minimum and maximum of the chosen store only, making
        // its quantity row where the product has none there.
        [Fact]
        public void StoreMinMaxImporterSetsTheStoresMinAndMax()
        {
            // Product 7101 has rows at stores 71 and 72, both with min 1 and max 2. Product 7102
            // has no row at all.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (7103, 'MinMax Co');" +
                        "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\") VALUES (7101, 7103, 'M71', 'M71-A'), (7102, 7103, 'M71', 'M71-B');" +
                        "INSERT INTO \"InvStoreQty\" (\"Id\", \"ProductId\", \"InvGroupId\", \"CompanyCode\", \"Min\", \"Max\") VALUES (7101, 7101, 71, 7103, 1, 2), (7102, 7101, 72, 7103, 1, 2);");
            SetUpCompany(7103);
            var path = Path.GetTempFileName();
            File.WriteAllLines(path, new[] { "SkuExtended,Min,Max", "M71-A,3,9", "M71-B,4,8" });

            using (var form = new StoreMinMaxImporter(71))
                Assert.Equal(2, form.ImportFile(path));

            var rows = new PersistenceManager(true, string.Empty).GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly)
                .Where(q => q.CompanyCode == 7103).OrderBy(q => q.ProductId).ThenBy(q => q.InvGroupId).Select(q => $"{q.ProductId}@{q.InvGroupId}:{q.Min:0}-{q.Max:0}");
            // Store 71 gets 3-9 for product 7101 and a new row with 4-8 for 7102, while store 72's
            // row stays at 1-2. The ':0' format prints Min and Max without decimals.
            Assert.Equal(new[] { "7101@71:3-9", "7101@72:1-2", "7102@71:4-8" }, rows);
        }
    }
}
