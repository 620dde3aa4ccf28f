/*
 * Checks the Api2Cart side of the web menu and product push. It signs in by putting a new
 * PersistenceManager and the seeded company into the GlobalPM singleton, with no login. The push
 * test starts a local Api2Cart server on a free port and points the connector's static BaseUrl at
 * it. It pushes through the form's public method, lists the store's products through the same
 * interface, and compares the local link rows with the store's ids.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using DevExpress.XtraEditors;
using EntityServices.Api2Cart;
using EntityServices.ViewModels;
using HeadOffice2_5.UserControls;
using HeadOffice2_5.Web.Api2Cart_Forms;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class WebTests
    {
        readonly TestDatabase _db;

        public WebTests(TestDatabase db) { _db = db; }

        /// <summary>
        /// Sets only the PersistenceManager and the company, with no workstation, inventory group
        /// or employee. Single throws if the CompanyInfo row was not seeded first.
        /// </summary>
        static GlobalPM SignIn(long companyCode)
        {
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == companyCode);
            return g;
        }

        // With Api2Cart the company's selected provider, the web menu shows its order tiles and not the 24Seven one.
        [Fact]
        public void WebOrderOptionsShowsTheSelectedProvidersTiles()
        {
            // Api2Cart is the selected provider and 24SevenCommerce is present but not selected,
            // so the tiles have to follow the Selected flag.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (610, 'Web Co');" +
                        "INSERT INTO \"WebStoreProvider\" (\"CompanyCode\", \"Name\", \"Selected\") VALUES (610, 'Api2Cart', true), (610, '24SevenCommerce', false);");
            SignIn(610);
            using (var options = new WebOrderOptions())
            {
                // Reads a private tile field by name so its Visible flag can be checked without
                // showing the control.
                TileItem Tile(string name) => (TileItem)typeof(WebOrderOptions).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(options);
                Assert.True(Tile("tileWebOrders").Visible);
                Assert.True(Tile("tileWebOrderTransactions").Visible);
                // tileViewWebOrders is the 24SevenCommerce orders tile, hidden while Api2Cart is
                // selected.
                Assert.False(Tile("tileViewWebOrders").Visible);
            }
        }

        // Pushing a web item makes one store product per SKU with a variant per item; the store lists it
        // on the next read and the item is linked locally to the store's ids.
        [Fact]
        public void WebItemPushedToApi2CartIsListedByTheStore()
        {
            // Port 0 lets the OS choose a free port, which is released at once and then used for
            // the server.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            var server = new Api2CartServer.Server(port);
            server.Start();
            a2cSimpleConnector.BaseUrl = $"http://127.0.0.1:{port}";
            try
            {
                // No Id is given, so the database assigns the product's id. Sku TR1 is expected as
                // the store product's SKU and SkuExtended TR1-9 as its variant's.
                _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (611, 'Cart Co');" +
                            "INSERT INTO \"WebStoreProvider\" (\"CompanyCode\", \"Name\", \"Selected\", \"AccessId\", \"MerchantId\") VALUES (611, 'Api2Cart', true, 5, 9);" +
                            "INSERT INTO \"Product\" (\"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Size1\", \"IsWebItem\", \"Inactive\") VALUES (611, 'TR1', 'TR1-9', 'Trail Shoe', '9', true, false);");
                var g = SignIn(611);
                // The form starts with an empty list; PushProducts is called directly with the one
                // item.
                using (var form = new Api2Cart_AddWebProducts(new List<Api2Cart_ProductViewModel>()))
                {
                    var item = g.PersistenceManager.GetEntities<Product>(QueryStrategy.DataSourceOnly).Single(p => p.SkuExtended == "TR1-9");
                    Assert.True(form.PushProducts(new List<Product> { item }));
                }

                var provider = g.PersistenceManager.GetEntities<WebStoreProvider>(QueryStrategy.DataSourceOnly).Single(p => p.CompanyCode == 611);
                // A single product is expected; the two null arguments are passed as they are.
                var listed = Assert.Single(a2cInterface.getProductList(g.PersistenceManager, new WebStoreProviderViewModel(provider), null, null));
                Assert.Equal("TR1", listed.u_sku);
                Assert.Equal("Trail Shoe", listed.name);
                var variant = Assert.Single(listed.product_variants[0].product_variant);
                Assert.Equal("TR1-9", variant.u_sku);
                // A new PersistenceManager reads the link rows from the database, not from the
                // signed-in cache.
                var linked = new PersistenceManager(true, string.Empty).GetEntities<Api2Cart_Product>(QueryStrategy.DataSourceOnly).Single(p => p.CompanyCode == 611);
                Assert.Equal(listed.id, linked.WebProductId);
                // The one local variant link carries the store's variant id.
                Assert.Equal(variant.id, Assert.Single(linked.Api2Cart_Variants).WebVariantId);
            }
            finally { server.Stop(); }
        }
    }
}
