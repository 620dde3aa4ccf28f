/*
 * Checks single behaviours of the web products form, the Retail Orbit snapshot and the Shopify
 * order view. It reuses WebAndToolkitTests' port, sign-in, pump and field helpers against the same
 * shared database. Each test seeds its own company from 9330 upward, opens the form or module
 * directly rather than through the main view, and reads the result back from the form's private
 * fields, the local server or a new PersistenceManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class WebProductsSnapshotAndOrderTests
    {
        readonly TestDatabase _db;

        public WebProductsSnapshotAndOrderTests(TestDatabase db) { _db = db; }

        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Delegates to the shared reflective reader, so the lookup flags and failure cases are the
        /// same.
        /// </summary>
        static T Field<T>(object o, string name) => WebAndToolkitTests.Field<T>(o, name);

        // Add Web Products: a selected new product with no primary vendor is pushed to the store.
        [Fact]
        public void AddWebProductsPushesANewProductWithoutPrimaryVendor()
        {
            var port = WebAndToolkitTests.FreePort();
            var server = new TwentyFourSevenServer.Server(port);
            server.Start();
            TwentyFourSevenApiUtility.BaseUrl = $"http://127.0.0.1:{port}";
            try
            {
                // SignIn is an instance method that seeds through _db, so a helper instance is
                // built on this fixture.
                new WebAndToolkitTests(_db).SignIn(9330);
                // The product has no ProductVendor row, so it has no primary vendor when it is
                // pushed.
                _db.Execute("INSERT INTO \"WebStoreProvider\" (\"CompanyCode\", \"Name\", \"Selected\", \"MerchantId\", \"AccessId\") VALUES (9330, '24SevenCommerce', true, 93, 30);" +
                            "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Size1\", \"IsWebItem\") VALUES (93301, 9330, 'HAT', '9330001', 'Hat', 'L', false);");
                using (var add = new Web.Octopus_Forms.AddWebProducts())
                {
                    var button = Field<SimpleButton>(add, "btnMarkAsWebItems");
                    // The form loads its product list asynchronously; the button turns enabled
                    // once the list is ready.
                    WebAndToolkitTests.Pump(() => button.Enabled);
                    Field<ViewModels.AddWebProductsViewModel>(add, "_vm").Products.Single(p => p.SkuExtended == "9330001").Selected = true;
                    // Message boxes raised during the push are closed rather than answered, so the
                    // click does not stay blocked.
                    var timer = new Timer { Interval = 50 };
                    timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(f => f.Close());
                    timer.Start();
                    typeof(Web.Octopus_Forms.AddWebProducts).GetMethod("btnMarkAsWebItems_Click", Flags).Invoke(add, new object[] { null, EventArgs.Empty });
                    // The button is waited on again because the click runs asynchronously and
                    // turns it back on when done.
                    WebAndToolkitTests.Pump(() => button.Enabled);
                    timer.Dispose();
                    Assert.Equal(DialogResult.OK, add.DialogResult);
                }
                // Merchant 93 and access 30 match the seeded provider, so the single product read
                // back is the one just pushed.
                Assert.Equal("Hat", Assert.Single(TwentyFourSevenApiUtility.GetAllProducts(93, 30).Result).Title);
            }
            finally { server.Stop(); }
        }

        // Add Web Products lists the company's products while the cache holds another company's newer catalogue rows.
        [Fact]
        public void AddWebProductsListsTheCompanysProductsBesideAnotherCompanysNewerRows()
        {
            var g = new WebAndToolkitTests(_db).SignIn(9331);
            _db.Execute("INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"IsWebItem\", \"ModifyDate\") VALUES " +
                        "(93311, 9331, 'CAP', '9331001', 'Cap', false, now() - interval '1 day'), (93321, 9332, 'MUG', '9332001', 'Mug', false, now());");
            // Loads company 9332's catalogue rows into the signed-in PersistenceManager's cache
            // first. Its Mug row has a newer ModifyDate than this company's Cap.
            var other = new RdbQuery(typeof(viewProductCatalog));
            other.AddClause(viewProductCatalog.CompanyCodeEntityColumn, EntityQueryOp.EQ, 9332L);
            g.PersistenceManager.GetEntities<viewProductCatalog>(other, QueryStrategy.DataSourceOnly);
            using (var add = new Web.Octopus_Forms.AddWebProducts())
            {
                WebAndToolkitTests.Pump(() => Field<SimpleButton>(add, "btnMarkAsWebItems").Enabled);
                // Only company 9331's product may be listed, despite the other company's newer
                // rows in the cache.
                Assert.Equal(new[] { "9331001" }, Field<ViewModels.AddWebProductsViewModel>(add, "_vm").Products.Select(p => p.SkuExtended));
            }
        }

        // Retail Orbit: a snapshot built for last month is stored under last month.
        [Fact]
        public void RetailOrbitSnapshotOfLastMonthIsStoredUnderLastMonth()
        {
            var g = new WebAndToolkitTests(_db).SignIn(9333);
            _db.Execute("INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (7, 9333, 'East');" +
                        "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Price\") VALUES (93331, 9333, 'RO', '9333001', 10);" +
                        "INSERT INTO \"PurchaseOrder\" (\"Id\", \"CompanyCode\", \"DestinationInvGroupId\") VALUES (93331, 9333, 7);" +
                        "INSERT INTO \"PurchaseOrderDetail\" (\"PurchaseOrderId\", \"ProductId\", \"OrderQuantity\", \"UnitCost\") VALUES (93331, 93331, 5, 4);");
            // Last month, the month the snapshot fields are set to below.
            var month = DateTime.Today.AddMonths(-1);
            var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ro9333.txt");
            using (var module = new UserControls.RetailOrbitModule())
            {
                // The settings entity is created in the signed-in cache and handed to the module,
                // which takes its client code from it.
                var settings = g.PersistenceManager.CreateEntity<RetailOrbitSetting>();
                settings.ClientCode = "RO93";
                typeof(UserControls.RetailOrbitModule).GetField("_settings", Flags).SetValue(module, settings);
                typeof(UserControls.RetailOrbitModule).GetField("_snapshotMonth", Flags).SetValue(module, month.Month);
                typeof(UserControls.RetailOrbitModule).GetField("_snapshotYear", Flags).SetValue(module, month.Year);
                typeof(UserControls.RetailOrbitModule).GetField("_fileName", Flags).SetValue(module, file);
                var worker = Field<System.ComponentModel.BackgroundWorker>(module, "bgwCreateSnapshot");
                worker.RunWorkerAsync();
                // Waits for the background build to finish while it stores its rows.
                WebAndToolkitTests.Pump(() => !worker.IsBusy);
            }
            // Only the stored rows are checked here, so the written file is removed at once.
            System.IO.File.Delete(file);
            var rows = new PersistenceManager(true, string.Empty).GetEntities<RetailOrbitData>(QueryStrategy.DataSourceOnly).Where(r => r.CompanyCode == 9333);
            // YearMonth is the two-digit year followed by the two-digit month of last month. A
            // single value means every row went under that month.
            Assert.Equal(new[] { month.ToString("yyMM") }, rows.Select(r => r.YearMonth));
        }

        // Shopify web order: tax charged on top of the item prices shows as the tax collected.
        [Fact]
        public void ShopifyWebOrderShowsTaxChargedOnTopOfPrices()
        {
            var g = new WebAndToolkitTests(_db).SignIn(9334);
            // The order is built in memory: taxes not included and one tax amount of 3.25. No
            // server is needed.
            var order = new ViewModels.ShopifyOrderViewModel { Name = "#9334", TaxesIncluded = false, TotalTaxSet = new List<ViewModels.ShopifyMoney> { new ViewModels.ShopifyMoney { Amount = 3.25m } } };
            using (var form = new Web.Shopify_Forms.ViewWebOrder(order, g.PersistenceManager.CreateEntity<Transaction>()))
                Assert.Equal("3.25", Field<LabelControl>(form, "lblTaxCollected").Text);
        }
    }
}
