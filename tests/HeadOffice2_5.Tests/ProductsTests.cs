/*
 * Drives three product screens against rows seeded straight into the test database. Each test
 * inserts its data with SQL, points the shared GlobalPM singleton at a new PersistenceManager,
 * runs the screen, and then reads the result from the screen or from a fresh manager. Company,
 * product and audit ids differ per test, and queries filter on them. GlobalPM is set in place and
 * never reset, so every test sets the members its screen reads before it creates the screen.
 */
using System.Linq;
using EntityServices.Models;
using EntityServices.Services;
using HeadOffice2_5.InvStoreQuantityForms;
using HeadOffice2_5.UserControls.Products;
using IdeaBlade.Persistence;
using RT2_5.Models;
using System.Windows.Forms;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class ProductsTests
    {
        /// <summary>
        /// Database fixture shared by the db collection; Execute runs each test's seeding SQL.
        /// </summary>
        readonly TestDatabase _db;

        public ProductsTests(TestDatabase db) { _db = db; }

        // The product search of the store-quantity screen, written as a SQL Server stored-procedure call: it finds
        // the products whose description holds the text, with the columns the screen reads by position.
        [Fact]
        public void StoreQuantityScreenSearchFindsProductsByDescription()
        {
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (733, 'Search Co');" +
                        "INSERT INTO \"Product\" (\"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Price\", \"Color\") VALUES " +
                        "(733, 'ZB', 'ZB-9', 'Zebrawood bowl', 24.00, 'Brown'), (733, 'PL', 'PL-1', 'Plate', 5, null);");
            // GlobalPM is one shared instance, so this test's manager and company replace whatever
            // an earlier test left there.
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            // DataSourceOnly reads the seeded row from the database rather than from cached
            // entities; Single fails the test if code 733 is missing or duplicated.
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 733);

            using (var form = new StoreQuantityAdjustment())
            {
                // The lower-case text matches 'Zebrawood bowl' but not 'Plate', so exactly one row
                // is expected; Assert.Single fails on zero or several rows and returns the one
                // found.
                var found = Assert.Single(form.GetDataViaPassthrough("zebrawood", 0));
                Assert.Equal("ZB-9", found.SkuExtended);
                Assert.Equal("Brown", found.Color);
                Assert.Equal(24m, found.Price);
            }
        }

        // The product list as the products screen fills it: the company's products from the
        // catalogue, by extended SKU, each with its catalogue price and brand name.
        [Fact]
        public void ProductListShowsTheCompanysProductsFromTheCatalogue()
        {
            // Company 732's product is seeded next to company 731's two products, so the list has
            // to leave out a product from another company.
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
                // CAP-1 sorts before TEE-S, so the list is in extended-SKU order and leaves out
                // OTHER-1; rows[1] is therefore TEE-S.
                Assert.Equal(new[] { "CAP-1", "TEE-S" }, rows.Select(r => r.SkuExtended));
                // TEE-S has price 12.50 and BrandId 7311, which resolves to the brand's
                // DisplayName Acme.
                Assert.Equal(12.50m, rows[1].CatalogPrice);
                Assert.Equal("Acme", rows[1].Brand);
            }
        }

        // Validating a store quantity's audits: each audit restarts from the one before it, and
        // Save writes the corrected audits and the last result as the store's quantity.
        [Fact]
        public void ValidatingAuditsRechainsThemAndSetsTheStoreQuantity()
        {
            // The stored chain is broken on purpose: the second audit starts at 40 although the
            // first ended at 15, and the third starts at 2 although the second ended at 37.
            _db.Execute("INSERT INTO \"InvStoreQty\" (\"Id\", \"ProductId\", \"InvGroupId\", \"StoreQuantity\") VALUES (7321, 7322, 7323, 99);" +
                        "INSERT INTO \"InvStoreQtyAudit\" (\"Id\", \"InvStoreQtyId\", \"CreateDate\", \"InitialQty\", \"QuantityChanged\", \"Increment\", \"ResultingQty\") VALUES " +
                        "(7331, 7321, '2026-01-01', 10, 5, true, 15), (7332, 7321, '2026-01-02', 40, 3, false, 37), (7333, 7321, '2026-01-03', 2, 1, true, 3);");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            // Only the three audits of store quantity 7321 are wrapped in the EntityList handed to
            // the form.
            var audits = new EntityList<InvStoreQtyAudit>(g.PersistenceManager.GetEntities<InvStoreQtyAudit>(QueryStrategy.DataSourceOnly).Where(a => a.InvStoreQtyId == 7321));
            // The view entity is created in memory, not loaded; only its Id is set, matching the
            // seeded InvStoreQty row.
            var storeQty = g.PersistenceManager.CreateEntity<viewInvStoreQty>();
            storeQty.Id = 7321;

            using (var form = new ValidateInvStoreQtyForm(storeQty, audits))
            {
                // The form is shown so its controls exist in a live window before Save is clicked;
                // Controls.Find with true also searches nested child controls.
                form.Show();
                ((Button)form.Controls.Find("btnSave", true)[0]).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            // A new manager reads the saved values from the database instead of the first
            // manager's cache.
            var saved = new PersistenceManager(true, string.Empty);
            // Rechained: the first audit keeps 10 + 5 = 15, the second starts from 15 and takes 3
            // to give 12, and the third starts from 12 and adds 1 to give 13.
            Assert.Equal(new[] { 15, 12, 13 }, saved.GetEntities<InvStoreQtyAudit>(QueryStrategy.DataSourceOnly).Where(a => a.InvStoreQtyId == 7321).OrderBy(a => a.Id).Select(a => a.ResultingQty));
            // The last result, 13, replaces the seeded store quantity 99.
            Assert.Equal(13, saved.GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Single(q => q.Id == 7321).StoreQuantity);
        }
    }
}
