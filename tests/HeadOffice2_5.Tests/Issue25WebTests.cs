using System;
using System.Collections.Generic;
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
using RT2_5.Models;
using RT_CoreUi.Forms;
using RT_Shopify_Integration.GraphQL;
using RT_Shopify_Integration.GraphQL.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class Issue25WebTests
    {
        readonly TestDatabase _db;

        public Issue25WebTests(TestDatabase db) { _db = db; }

        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        // Behind the licence check, as the start-up code and the login leave GlobalPM.
        GlobalPM SignIn(long code)
        {
            _db.Execute($"INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({code}, 'Web Co');" +
                        $"INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES ({code});" +
                        $"INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES ({code}, {code}, 'Main');" +
                        $"INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES ({code}, {code}, {code}, 'BACK');" +
                        $"INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\", \"Password\", \"FirstName\") VALUES ({code}, 'boss{code}', 'pw', 'Bo');");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == code);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == code);
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == code);
            using (var login = new UserControls.LoginControl(code.ToString()))
                Assert.True(login.Login("boss" + code, "pw"));
            return g;
        }

        static void Pump(Func<bool> done)
        {
            for (var i = 0; i < 500 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        // Sends the screen message as a tile does, and hands each dialog it opens to handle.
        static void OpenFromMainView(ScreenChangeEnum screen, Func<Form, bool> handle)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().ToList()) if (handle(f)) timer.Stop(); };
            timer.Start();
            using (var main = new MainView())
                typeof(MainView).GetMethod("MainMessagePump", Flags).Invoke(main, new object[] { screen, null });
            timer.Stop();
        }

        // Web Orders, Shopify GraphQL tile: the form reaches the shop at its setting's address; Map
        // Selected creates the style with a variant per item, linked locally by barcode; Search and
        // Search Variants list what the shop holds.
        [Fact]
        public void ShopifyTileMapsWebItemsAndSearchesTheShop()
        {
            var port = FreePort();
            var server = new ShopifyServer.Server(port);
            server.Start();
            var url = $"http://127.0.0.1:{port}";
            ShopifyClient.BaseUrl = url;
            try
            {
                SignIn(2501);
                _db.Execute("INSERT INTO \"WebStoreProvider\" (\"CompanyCode\", \"Name\") VALUES (2501, 'Shopify');" +
                            "INSERT INTO \"ShopifyAdminAccount\" (\"Id\", \"AdminApiAccessToken\") VALUES (2501, 'shpat_test');" +
                            $"INSERT INTO \"ShopifyStore\" (\"Id\", \"ShopifyAdminAccount\", \"StoreName\", \"StoreURL\") VALUES (2501, 2501, 'Shop', '127.0.0.1:{port}');" +
                            "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Size1\", \"PrimaryVendor\", \"IsWebItem\", \"IsTaxable\") VALUES " +
                            "(2501, 2501, 'TEE', '7501001', 'Tee', 'S', 'ACME', true, true), (2502, 2501, 'TEE', '7501002', 'Tee', 'M', 'ACME', true, true);");
                DataService.RunGQLMutationAsync(new GraphQLRequest { Query = "mutation locationAdd($input: LocationAddInput!) { locationAdd(input: $input) { location { id } } }", Variables = new { input = new { name = "Main" } } }, new ShopifyClient(url, "shpat_test")).Wait();

                List<ProductNode> products = null;
                List<ProductVariant> variants = null;
                OpenFromMainView(ScreenChangeEnum.ShopifyGraphQL, f =>
                {
                    if (f is SelectShopifyAdminAccount) f.DialogResult = DialogResult.OK;
                    if (!(f is ShopifyGraphQL form)) return false;
                    T Field<T>(string name) => (T)typeof(ShopifyGraphQL).GetField(name, Flags).GetValue(form);
                    Field<XtraTabControl>("tabControl").SelectedTabPage = Field<XtraTabPage>("tabPageRTWebItems");
                    Field<GridView>("gvRTShopifyItems").SelectRow(0);
                    Field<GridView>("gvRTShopifyItems").SelectRow(1);
                    Field<SimpleButton>("btnMapSelected").PerformClick();
                    Pump(() => Field<SimpleButton>("btnMapSelected").Enabled);
                    Field<TextEdit>("txtSearchTitle").Text = "Te";
                    Field<SimpleButton>("btnSearch").PerformClick();
                    Pump(() => Field<List<ProductNode>>("_productData").Count > 0);
                    Field<TextEdit>("txtSearchSku").Text = "TEE";
                    Field<SimpleButton>("btnSearchVariants").PerformClick();
                    Pump(() => Field<List<ProductVariant>>("_variantData").Count > 0);
                    products = Field<List<ProductNode>>("_productData").ToList();
                    variants = Field<List<ProductVariant>>("_variantData").ToList();
                    form.Close();
                    return true;
                });

                Assert.Equal("Tee", Assert.Single(products).Title);
                Assert.Equal(new[] { "7501001", "7501002" }, variants.Select(v => v.Barcode).OrderBy(b => b));
                Assert.All(variants, v => Assert.Equal("TEE", v.Sku));
                var links = new PersistenceManager(true, string.Empty).GetEntities<ShopifyVariant>(QueryStrategy.DataSourceOnly).OrderBy(v => v.RTProductFKId).ToList();
                Assert.Equal(new long?[] { 2501, 2502 }, links.Select(v => v.RTProductFKId));
                Assert.Equal(new[] { "7501001", "7501002" }, links.Select(v => v.Barcode));
                Assert.Equal(variants.OrderBy(v => v.Barcode).Select(v => v.Id), links.Select(v => $"gid://shopify/ProductVariant/{v.ShopifyVariantId}"));
            }
            finally { server.Stop(); ShopifyClient.BaseUrl = null; }
        }
    }
}
