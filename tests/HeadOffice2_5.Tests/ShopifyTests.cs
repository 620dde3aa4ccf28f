/*
 * Checks that Map Selected on the Shopify screen creates the company's web items in the shop as
 * one product. A local Shopify GraphQL server runs on a free loopback port and is given a location
 * before the form opens. The test selects both item rows, calls the private Map Selected handler
 * and pumps messages until the button is enabled again. Finally it reads the active products back
 * over GraphQL and compares them with the ShopifyProduct row saved in the database.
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
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (7301, 'Web Co');" +
                        "INSERT INTO \"WebStoreProvider\" (\"CompanyCode\", \"Name\") VALUES (7301, 'Shopify');" +
                        "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Size1\", \"PrimaryVendor\", \"IsWebItem\", \"IsTaxable\") VALUES " +
                        "(7301, 7301, 'TRAIL', '7301009', 'Trail Shoe', '9', 'ACME', true, true), (7302, 7301, 'TRAIL', '7301010', 'Trail Shoe', '10', 'ACME', true, true);");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 7301);

            // Binding to port 0 lets the operating system pick a free port; the listener is
            // stopped straight away so the server can bind the same port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var url = $"http://127.0.0.1:{((IPEndPoint)l.LocalEndpoint).Port}";
            l.Stop();
            // The port is taken from the text after the URL's last colon.
            var server = new ShopifyServer.Server(int.Parse(url.Split(':').Last()));
            server.Start();
            try
            {
                var client = new ShopifyClient(url, "shpat_test");
                DataService.RunGQLMutationAsync(new GraphQLRequest { Query = "mutation locationAdd($input: LocationAddInput!) { locationAdd(input: $input) { location { id } } }", Variables = new { input = new { name = "Main" } } }, client).Wait();

                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                // This form is given the company code, URL and token directly, without the admin
                // account picker.
                using (var form = new ShopifyGraphQL(7301, url, "shpat_test"))
                {
                    T Field<T>(string name) => (T)typeof(ShopifyGraphQL).GetField(name, flags).GetValue(form);
                    form.Show();
                    Field<XtraTabControl>("tabControl").SelectedTabPage = Field<XtraTabPage>("tabPageRTWebItems");
                    var grid = Field<GridView>("gvRTShopifyItems");
                    // Both rows are selected so Map Selected pushes both sizes.
                    grid.SelectRow(0);
                    grid.SelectRow(1);
                    var button = Field<SimpleButton>("btnMapSelected");
                    typeof(ShopifyGraphQL).GetMethod("btnMapSelected_Click", flags).Invoke(form, new object[] { null, System.EventArgs.Empty });
                    // At most 500 rounds of 20 ms, about 10 seconds, pumping messages until the
                    // push re-enables the button.
                    for (var i = 0; i < 500 && !button.Enabled; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    Assert.True(button.Enabled);
                }

                var listed = JsonConvert.DeserializeObject<ShopifyApiResponse>(DataService.RunGQLQueryAsync(
                    "{ products(first: 250, query: \"status:active\") { nodes { id title variants(first: 100) { nodes { id barcode } } } } }", client, null, null).Result);
                // Assert.Single fails unless the two items of one style became exactly one
                // product.
                var product = Assert.Single(listed.Data.Products.Nodes);
                Assert.Equal("Trail Shoe", product.Title);
                // The variant barcodes are the items' extended SKUs, sorted before comparing.
                Assert.Equal(new[] { "7301009", "7301010" }, product.Variants.Nodes.Select(v => v.Barcode).OrderBy(b => b));
                var saved = new PersistenceManager(true, string.Empty).GetEntities<ShopifyProduct>(QueryStrategy.DataSourceOnly).Single(p => p.Title == "Trail Shoe");
                // The Shopify id is a gid ending in the numeric product id that the database row
                // stores.
                Assert.Equal(product.Id, $"gid://shopify/Product/{saved.ShopifyProductId}");
            }
            finally { server.Stop(); }
        }
    }
}
