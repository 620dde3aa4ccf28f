using System.Linq;
using EntityServices.Models;
using EntityServices.Services;
using HeadOffice2_5.UserControls.Products;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class ProductsTests
    {
        readonly TestDatabase _db;

        public ProductsTests(TestDatabase db) { _db = db; }

        // The product list as the products screen fills it: the company's products from the
        // catalogue, by extended SKU, each with its catalogue price and brand name.
        [Fact]
        public void ProductListShowsTheCompanysProductsFromTheCatalogue()
        {
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (731, 'Prod Co');" +
                        "INSERT INTO \"Brand\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (7311, 731, 'Acme');" +
                        "INSERT INTO \"Product\" (\"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Price\", \"BrandId\", \"Inactive\") VALUES " +
                        "(731, 'TEE', 'TEE-S', 'Tee small', 12.50, 7311, false), (731, 'CAP', 'CAP-1', 'Cap', 8, null, false), (732, 'OTHER', 'OTHER-1', 'Not ours', 1, null, false);");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 731);

            using (var list = new ProductPagedListUC(g.PersistenceManager, QueryStrategy.DataSourceOnly, LoggingService.Instance, g.ExCoreInfo, null, false, true))
            {
                list.SetAndApplyFilters(new ProductsFilterProperties());
                var rows = list.GetVisibleVms();
                Assert.Equal(new[] { "CAP-1", "TEE-S" }, rows.Select(r => r.SkuExtended));
                Assert.Equal(12.50m, rows[1].CatalogPrice);
                Assert.Equal("Acme", rows[1].Brand);
            }
        }
    }
}
