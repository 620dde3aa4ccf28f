/*
 * Drives the Shopify GraphQL form's Map Selected against a ShopifyServer.Server started on a free
 * loopback port, then checks what the shop lists through DataService and what the database saved.
 * Each test seeds a company, a Shopify provider and web-item products with SQL, points GlobalPM at
 * a new PersistenceManager and that company, and gives the shop one location before the form
 * opens. The form's private tab control, grid and click handler are reached by reflection, and the
 * test pumps messages until Map Selected's button is enabled again. Map repeats selection and
 * mapping on one form, so later runs meet products that earlier runs created.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using HeadOffice2_5.Web.Shopify_Forms;
using IdeaBlade.Persistence;
using Newtonsoft.Json;
using RT2_5.Models;
using RT_Shopify_Integration.GraphQL;
using RT_Shopify_Integration.GraphQL.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    /// <summary>
    /// Runs one test at a time with the other classes of the "db" collection, whose TestDatabase
    /// fixture the constructor receives.
    /// </summary>
    [Collection("db")]
    public class ShopifyTests
    {
        readonly TestDatabase _db;

        public ShopifyTests(TestDatabase db) { _db = db; }

        // The Shopify screen's RTWeb Items tab lists the company's web items; Map Selected creates
        // their style as one product with a variant per barcode, and the shop lists it on the next read.
        [Fact]
        public void MapSelectedPushesTheWebItemsThatTheShopThenLists()
        {
            // Both products share the style TRAIL with sizes 9 and 10 and distinct extended SKUs,
            // which become the two variants' barcodes.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (7301, 'Web Co');" +
                        "INSERT INTO \"WebStoreProvider\" (\"CompanyCode\", \"Name\") VALUES (7301, 'Shopify');" +
                        "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Size1\", \"PrimaryVendor\", \"IsWebItem\", \"IsTaxable\") VALUES " +
                        "(7301, 7301, 'TRAIL', '7301009', 'Trail Shoe', '9', 'ACME', true, true), (7302, 7301, 'TRAIL', '7301010', 'Trail Shoe', '10', 'ACME', true, true);");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 7301);

            // Listening on port 0 lets the operating system pick a free loopback port; the
            // listener is stopped at once so the server can bind that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var url = $"http://127.0.0.1:{((IPEndPoint)l.LocalEndpoint).Port}";
            l.Stop();
            var server = new ShopifyServer.Server(int.Parse(url.Split(':').Last()));
            server.Start();
            try
            {
                var client = new ShopifyClient(url, "shpat_test");
                // The shop gets one location, Main, and Wait blocks until that mutation has
                // completed, all before the form is opened.
                DataService.RunGQLMutationAsync(new GraphQLRequest { Query = "mutation locationAdd($input: LocationAddInput!) { locationAdd(input: $input) { location { id } } }", Variables = new { input = new { name = "Main" } } }, client).Wait();

                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                using (var form = new ShopifyGraphQL(7301, url, "shpat_test"))
                {
                    // GetField returns null for a name the form lacks, so a renamed control fails
                    // here with a NullReferenceException.
                    T Field<T>(string name) => (T)typeof(ShopifyGraphQL).GetField(name, flags).GetValue(form);
                    form.Show();
                    Field<XtraTabControl>("tabControl").SelectedTabPage = Field<XtraTabPage>("tabPageRTWebItems");
                    var grid = Field<GridView>("gvRTShopifyItems");
                    grid.SelectRow(0);
                    grid.SelectRow(1);
                    var button = Field<SimpleButton>("btnMapSelected");
                    typeof(ShopifyGraphQL).GetMethod("btnMapSelected_Click", flags).Invoke(form, new object[] { null, System.EventArgs.Empty });
                    // Pumps messages for up to 500 rounds of 20 ms, about 10 seconds, taking the
                    // button's return to enabled as the end of the mapping; the assertion after it
                    // fails on a timeout.
                    for (var i = 0; i < 500 && !button.Enabled; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    Assert.True(button.Enabled);
                }

                // The status:active search lists only active products, so a product created in
                // another status would leave the list empty.
                var listed = JsonConvert.DeserializeObject<ShopifyApiResponse>(DataService.RunGQLQueryAsync(
                    "{ products(first: 250, query: \"status:active\") { nodes { id title variants(first: 100) { nodes { id barcode } } } } }", client, null, null).Result);
                var product = Assert.Single(listed.Data.Products.Nodes);
                Assert.Equal("Trail Shoe", product.Title);
                Assert.Equal(new[] { "7301009", "7301010" }, product.Variants.Nodes.Select(v => v.Barcode).OrderBy(b => b));
                var saved = new PersistenceManager(true, string.Empty).GetEntities<ShopifyProduct>(QueryStrategy.DataSourceOnly).Single(p => p.Title == "Trail Shoe");
                Assert.Equal(product.Id, $"gid://shopify/Product/{saved.ShopifyProductId}");
            }
            finally { server.Stop(); }
        }

        // A style with a mapped size gets its new sizes on the mapped product, not a second product: a new
        // size selected alone, and one selected first with the mapped size.
        [Fact]
        public void MapSelectedAddsNewSizesToTheProductOfTheMappedSize()
        {
            // Three runs on one form: row 2 alone, then row 0 alone, then rows 1 and 2 together
            // with row 2 already mapped; Assert.Single requires all three barcodes to end up on
            // one product.
            var product = Assert.Single(Map(7303, "(730301, 7303, 'HIKE', '7303009', '9'), (730302, 7303, 'HIKE', '7303010', '10'), (730303, 7303, 'HIKE', '7303011', '11')", new[] { 2 }, new[] { 0 }, new[] { 1, 2 }));
            Assert.Equal(new[] { "7303009", "7303010", "7303011" }, product.Variants.Nodes.Select(v => v.Barcode).OrderBy(b => b));
        }

        // A new style's row with no extended SKU builds no variant; its other rows are still pushed.
        [Fact]
        public void MapSelectedPushesANewStyleLeavingOutARowWithNoExtendedSku()
        {
            // Row 0 has a NULL extended SKU; both rows go in one run and only 7304002 becomes a
            // variant.
            var product = Assert.Single(Map(7304, "(730401, 7304, 'CAMP', NULL, 'S'), (730402, 7304, 'CAMP', '7304002', 'M')", new[] { 0, 1 }));
            Assert.Equal("7304002", Assert.Single(product.Variants.Nodes).Barcode);
        }

        // Map Selected on the RTWeb Items tab, once for each set of grid rows, against a shop of its own; what the shop then lists.
        System.Collections.Generic.List<ProductNode> Map(long code, string products, params int[][] runs)
        {
            // The caller's tuples give only Id, CompanyCode, Sku, SkuExtended and Size1; the
            // UPDATE then sets one description and the web-item flag on every product of the
            // company.
            _db.Execute($"INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({code}, 'Web Co');" +
                        $"INSERT INTO \"WebStoreProvider\" (\"CompanyCode\", \"Name\") VALUES ({code}, 'Shopify');" +
                        $"INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Size1\") VALUES {products};" +
                        $"UPDATE \"Product\" SET \"Description\" = 'Boot', \"IsWebItem\" = true WHERE \"CompanyCode\" = {code};");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == code);
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var url = $"http://127.0.0.1:{((IPEndPoint)l.LocalEndpoint).Port}";
            l.Stop();
            var server = new ShopifyServer.Server(int.Parse(url.Split(':').Last()));
            server.Start();
            try
            {
                var client = new ShopifyClient(url, "shpat_test");
                DataService.RunGQLMutationAsync(new GraphQLRequest { Query = "mutation locationAdd($input: LocationAddInput!) { locationAdd(input: $input) { location { id } } }", Variables = new { input = new { name = "Main" } } }, client).Wait();
                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                using (var form = new ShopifyGraphQL(code, url, "shpat_test"))
                {
                    T Field<T>(string name) => (T)typeof(ShopifyGraphQL).GetField(name, flags).GetValue(form);
                    form.Show();
                    Field<XtraTabControl>("tabControl").SelectedTabPage = Field<XtraTabPage>("tabPageRTWebItems");
                    foreach (var rows in runs)
                    {
                        var grid = Field<GridView>("gvRTShopifyItems");
                        // Grid selection carries over between runs, so every row is set
                        // explicitly: listed rows selected, all others unselected; an index past
                        // RowCount is ignored.
                        for (var row = 0; row < grid.RowCount; row++) if (rows.Contains(row)) grid.SelectRow(row); else grid.UnselectRow(row);
                        var button = Field<SimpleButton>("btnMapSelected");
                        typeof(ShopifyGraphQL).GetMethod("btnMapSelected_Click", flags).Invoke(form, new object[] { null, System.EventArgs.Empty });
                        // No assertion per run: a run that times out shows only in the listing the
                        // caller checks.
                        for (var i = 0; i < 500 && !button.Enabled; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    }
                }
                // Unlike the first test there is no status filter, so every product the shop holds
                // is returned.
                return JsonConvert.DeserializeObject<ShopifyApiResponse>(DataService.RunGQLQueryAsync(
                    "{ products(first: 250) { nodes { id title variants(first: 100) { nodes { id barcode } } } } }", client, null, null).Result).Data.Products.Nodes;
            }
            finally { server.Stop(); }
        }
    }
}
