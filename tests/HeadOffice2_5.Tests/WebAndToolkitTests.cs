/*
 * Runs the web-store screens, the Retail Orbit module and the technician's toolkit against the
 * shared test database, with SignIn seeding a company and logging its employee in so GlobalPM
 * stands as after start-up and login. The service tests start a server on a FreePort port and
 * point the matching utility's static BaseUrl at it, then reach the screens through MainView's
 * message pump or build them directly. Private controls, fields and handlers are reached by
 * reflection under Flags, and Pump turns the message loop until a condition holds. Dialogs opened
 * modally are caught by HandleDialogs' timer, which answers message boxes and hands every other
 * form once to the test's callback; results are checked against the server and a fresh
 * PersistenceManager.
 */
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
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT_CoreUi.Forms;
using RT_Shopify_Integration.GraphQL;
using RT_Shopify_Integration.GraphQL.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    /// <summary>
    /// Shares the "db" collection's TestDatabase and runs its tests one at a time with those
    /// classes.
    /// </summary>
    [Collection("db")]
    public class WebAndToolkitTests
    {
        readonly TestDatabase _db;

        public WebAndToolkitTests(TestDatabase db) { _db = db; }

        /// <summary>
        /// Private instance members, used by Field, Send and the reflected handler calls below.
        /// </summary>
        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Port 0 lets the operating system pick a free loopback port; stopping the listener frees
        /// it for the server the caller starts.
        /// </summary>
        internal static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        // Behind the licence check, as the start-up code and the login leave GlobalPM.
        internal GlobalPM SignIn(long code)
        {
            // Every seeded row is keyed by the code: the inventory group and workstation take it
            // as their Id and the employee's user name is "boss" followed by it, e.g. boss92501
            // for 92501, so each test needs a code no other test uses.
            _db.Execute($"INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({code}, 'Web Co');" +
                        $"INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES ({code});" +
                        $"INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES ({code}, {code}, 'Main');" +
                        $"INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES ({code}, {code}, {code}, 'BACK');" +
                        $"INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\", \"Password\", \"FirstName\") VALUES ({code}, 'boss{code}', 'pw', 'Bo');");
            var g = GlobalPM.Instance;
            // DataSourceOnly makes these queries read the rows just inserted straight from the
            // database.
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == code);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == code);
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == code);
            // The login must succeed here, so a later failure is not down to a missing sign-in.
            using (var login = new UserControls.LoginControl(code.ToString()))
                Assert.True(login.Login("boss" + code, "pw"));
            return g;
        }

        internal static void Pump(Func<bool> done)
        {
            // Up to 500 rounds of 20 ms, about 10 seconds; DoEvents lets worker completions and
            // BeginInvoke calls run on this thread. Pump returns quietly on timeout, leaving any
            // failure to the caller's later checks.
            for (var i = 0; i < 500 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        // Hands each dialog that opens, once, to handle; message boxes are answered Yes (or OK).
        static Timer HandleDialogs(Action<Form> handle)
        {
            // Remembers each form already handled, since the timer sees the same open forms on
            // every tick.
            var handled = new HashSet<Form>();
            // A Windows Forms timer ticks through the message loop, including the modal loop of
            // ShowDialog, so it reaches dialogs opened while a reflected handler call is still
            // blocked.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList copies OpenForms because handling a form can close it and change the
                // collection; hidden forms are skipped until they become visible.
                foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Visible && handled.Add(f)) { if (f.GetType().Name == "MessageBoxForm") (f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes" || b.Text == "OK") ?? f.Controls.OfType<Button>().First()).PerformClick(); else f.BeginInvoke(new Action(() => handle(f))); }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Calls MainView's private MainMessagePump with a screen and a null payload, the same pair
        /// LoginControl's SendMessage carries.
        /// </summary>
        static void Send(MainView main, ScreenChangeEnum screen) => typeof(MainView).GetMethod("MainMessagePump", Flags).Invoke(main, new object[] { screen, null });

        /// <summary>
        /// Looks the field up on the object's runtime type; a private field declared on a base
        /// class is not found there and the call throws.
        /// </summary>
        internal static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Flags).GetValue(o);

        // Web Orders, Shopify GraphQL tile: the form reaches the shop at its setting's address; Map
        // Selected creates the style with a variant per item, linked locally by barcode; Search,
        // Search Variants and Fetch Orders list what the shop holds, Search RT the style's items.
        [Fact]
        public void ShopifyTileMapsWebItemsAndSearchesTheShop()
        {
            var port = FreePort();
            var server = new ShopifyServer.Server(port);
            server.Start();
            var url = $"http://127.0.0.1:{port}";
            // BaseUrl is static, so it is set for the whole test and cleared in finally so later
            // tests do not inherit it.
            ShopifyClient.BaseUrl = url;
            try
            {
                SignIn(92501);
                // The store points at the local server's host and port, without a scheme, and
                // belongs to admin account 92501.
                _db.Execute("INSERT INTO \"WebStoreProvider\" (\"CompanyCode\", \"Name\") VALUES (92501, 'Shopify');" +
                            "INSERT INTO \"ShopifyAdminAccount\" (\"Id\", \"AdminApiAccessToken\") VALUES (92501, 'shpat_test');" +
                            $"INSERT INTO \"ShopifyStore\" (\"Id\", \"ShopifyAdminAccount\", \"StoreName\", \"StoreURL\") VALUES (92501, 92501, 'Shop', '127.0.0.1:{port}');" +
                            "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Size1\", \"PrimaryVendor\", \"IsWebItem\", \"IsTaxable\") VALUES " +
                            "(92501, 92501, 'TEE', '7501001', 'Tee', 'S', 'ACME', true, true), (92502, 92501, 'TEE', '7501002', 'Tee', 'M', 'ACME', true, true);");
                // Before the form opens, the shop gets one location and one order whose email the
                // Fetch Orders check expects.
                DataService.RunGQLMutationAsync(new GraphQLRequest { Query = "mutation locationAdd($input: LocationAddInput!) { locationAdd(input: $input) { location { id } } }", Variables = new { input = new { name = "Main" } } }, new ShopifyClient(url, "shpat_test")).Wait();

                DataService.RunGQLMutationAsync(new GraphQLRequest { Query = "mutation orderCreate($order: OrderCreateOrderInput!) { orderCreate(order: $order) { order { id } } }", Variables = new { order = new { email = "ann@example.com", taxesIncluded = false } } }, new ShopifyClient(url, "shpat_test")).Wait();
                // Filled inside the dialog callback; each stays null if the Shopify form never
                // opens, and the assertions then fail.
                List<ProductNode> products = null;
                List<HeadOffice2_5.ViewModels.ShopifyOrderViewModel> orders = null;
                List<string> rtSkus = null;
                List<ProductVariant> variants = null;
                using (var timer = HandleDialogs(f =>
                {
                    // Setting DialogResult closes the modal account picker, accepting its current
                    // choice.
                    if (f is SelectShopifyAdminAccount) f.DialogResult = DialogResult.OK;
                    if (!(f is ShopifyGraphQL form)) return;
                    Field<XtraTabControl>(form, "tabControl").SelectedTabPage = Field<XtraTabPage>(form, "tabPageRTWebItems");
                    Field<GridView>(form, "gvRTShopifyItems").SelectRow(0);
                    Field<GridView>(form, "gvRTShopifyItems").SelectRow(1);
                    // Each step waits for its own sign: Map Selected until its button is enabled
                    // again, Search and Search Variants until their lists hold rows.
                    Field<SimpleButton>(form, "btnMapSelected").PerformClick();
                    Pump(() => Field<SimpleButton>(form, "btnMapSelected").Enabled);
                    // "Te" is the start of the title "Tee".
                    Field<TextEdit>(form, "txtSearchTitle").Text = "Te";
                    Field<SimpleButton>(form, "btnSearch").PerformClick();
                    Pump(() => Field<List<ProductNode>>(form, "_productData").Count > 0);
                    Field<TextEdit>(form, "txtSearchSku").Text = "TEE";
                    Field<SimpleButton>(form, "btnSearchVariants").PerformClick();
                    Pump(() => Field<List<ProductVariant>>(form, "_variantData").Count > 0);
                    Field<SimpleButton>(form, "btnSearchRT").PerformClick();
                    // Search RT's result is read without pumping.
                    rtSkus = Field<List<EntityServices.ViewModels.ProductBaseViewModel>>(form, "_rt_products").Select(p => p.SkuExtended).ToList();
                    Field<SimpleButton>(form, "btnFetchOrders").PerformClick();
                    Pump(() => Field<List<HeadOffice2_5.ViewModels.ShopifyOrderViewModel>>(form, "_orders").Count > 0);
                    orders = Field<List<HeadOffice2_5.ViewModels.ShopifyOrderViewModel>>(form, "_orders");
                    products = Field<List<ProductNode>>(form, "_productData").ToList();
                    variants = Field<List<ProductVariant>>(form, "_variantData").ToList();
                    form.Close();
                }))
                using (var main = new MainView())
                {
                    // MainView is switched to the web order options screen before that screen's
                    // private tile handler is called with null arguments.
                    Send(main, ScreenChangeEnum.WebOrderOptions);
                    typeof(UserControls.WebOrderOptions).GetMethod("tileItemGraphQLShopify_ItemClick", Flags).Invoke(Field<UserControls.WebOrderOptions>(main, "_ucWebOrderOptions"), new object[] { null, null });
                }

                Assert.Equal("Tee", Assert.Single(products).Title);
                Assert.Equal(new[] { "7501001", "7501002" }, rtSkus.OrderBy(x => x));
                Assert.Equal("ann@example.com", Assert.Single(orders).Email);
                Assert.Equal(new[] { "7501001", "7501002" }, variants.Select(v => v.Barcode).OrderBy(b => b));
                Assert.All(variants, v => Assert.Equal("TEE", v.Sku));
                // The links of this company's two items: the table holds the items other tests mapped as well.
                var links = new PersistenceManager(true, string.Empty).GetEntities<ShopifyVariant>(QueryStrategy.DataSourceOnly).Where(v => v.RTProductFKId == 92501 || v.RTProductFKId == 92502).OrderBy(v => v.RTProductFKId).ToList();
                // The local links must be the two items in Id order with their barcodes, and each
                // numeric ShopifyVariantId must form the shop's gid of the variant with the same
                // barcode.
                Assert.Equal(new long?[] { 92501, 92502 }, links.Select(v => v.RTProductFKId));
                Assert.Equal(new[] { "7501001", "7501002" }, links.Select(v => v.Barcode));
                Assert.Equal(variants.OrderBy(v => v.Barcode).Select(v => v.Id), links.Select(v => $"gid://shopify/ProductVariant/{v.ShopifyVariantId}"));
            }
            finally { server.Stop(); ShopifyClient.BaseUrl = null; }
        }
    
        // 24SevenCommerce, Web Orders tile: the orders on record are listed; from there Web Products,
        // Add Web Products pushes the item picked, and Re-Sync Quantities its web store's quantity.
        [Fact]
        public void TwentyFourSevenWebOrdersListsOrdersAndPushesProductsAndQuantities()
        {
            var port = FreePort();
            var server = new TwentyFourSevenServer.Server(port);
            server.Start();
            TwentyFourSevenApiUtility.BaseUrl = $"http://127.0.0.1:{port}";
            try
            {
                SignIn(92502);
                // The web inventory group holds 6 of CAP, which is not yet a web item; the
                // provider's MerchantId 75 and AccessId 9 are the pair GetAllProducts is asked for
                // at the end.
                _db.Execute("UPDATE \"InvGroup\" SET \"IsWebInventory\" = true WHERE \"Id\" = 92502;" +
                            "INSERT INTO \"WebStoreProvider\" (\"CompanyCode\", \"Name\", \"Selected\", \"MerchantId\", \"AccessId\") VALUES (92502, '24SevenCommerce', true, 75, 9);" +
                            "INSERT INTO \"OctopusOrder\" (\"CompanyCode\", \"OrderNumber\") VALUES (92502, 1001), (92502, 1002);" +
                            "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Size1\", \"IsWebItem\") VALUES (92511, 92502, 'CAP', '7502001', 'Cap', 'L', false);" +
                            "INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\") VALUES (92502, 92502, 'ACME');" +
                            "INSERT INTO \"ProductVendor\" (\"CompanyCode\", \"VendorId\", \"ProductId\", \"IsPrimaryVendor\") VALUES (92502, 92502, 92511, true);" +
                            "INSERT INTO \"InvStoreQty\" (\"ProductId\", \"InvGroupId\", \"StoreQuantity\") VALUES (92511, 92502, 6);" +
                            "INSERT INTO \"OctopusInvGroupToLocationMap\" (\"InvGroupId\", \"OctopusLocationId\") VALUES (92502, 31);");
                List<long> orders;
                using (var timer = HandleDialogs(f =>
                {
                    // Both dialogs are handled in one callback: Add Web Products opens while this
                    // Web Products branch is still pumping, and the timer hands it over as a
                    // separate message.
                    if (f is Web.Octopus_Forms.OctopusProducts products)
                    {
                        Field<SimpleButton>(products, "btnAddWebProducts").PerformClick();
                        // bsWebProducts gaining rows is taken as the sign that the added item is
                        // listed.
                        Pump(() => Field<BindingSource>(products, "bsWebProducts").Count > 0);
                        Field<SimpleButton>(products, "btnReSyncWebQuantities").PerformClick();
                        // The re-sync button turning enabled again marks the quantity push as
                        // finished.
                        Pump(() => Field<SimpleButton>(products, "btnReSyncWebQuantities").Enabled);
                        products.Close();
                    }
                    if (f is Web.Octopus_Forms.AddWebProducts add)
                    {
                        Pump(() => Field<SimpleButton>(add, "btnMarkAsWebItems").Enabled);
                        // Only CAP, by its extended SKU, is marked selected in the view model;
                        // Single fails if the dialog lists it more or less than once.
                        Field<HeadOffice2_5.ViewModels.AddWebProductsViewModel>(add, "_vm").Products.Single(p => p.SkuExtended == "7502001").Selected = true;
                        typeof(Web.Octopus_Forms.AddWebProducts).GetMethod("btnMarkAsWebItems_Click", Flags).Invoke(add, new object[] { null, EventArgs.Empty });
                        // An OK DialogResult marks the dialog's work as done.
                        Pump(() => add.DialogResult == DialogResult.OK);
                        add.Close();
                    }
                }))
                using (var main = new MainView())
                {
                    Send(main, ScreenChangeEnum.WebOrderOptions);
                    typeof(UserControls.WebOrderOptions).GetMethod("tileViewWebOrders_ItemClick", Flags).Invoke(Field<UserControls.WebOrderOptions>(main, "_ucWebOrderOptions"), new object[] { null, null });
                    // MainView holds the orders screen as a Control; the cast to OctopusOrders
                    // reaches its grid.
                    var screen = (Web.Octopus_Forms.OctopusOrders)Field<Control>(main, "_ucOctopusOrders");
                    var grid = Field<GridView>(screen, "gvOctopusOrders");
                    Pump(() => grid.RowCount == 2);
                    // Row order is read as displayed; the assertion expects 1002 before 1001, the
                    // reverse of insertion.
                    orders = Enumerable.Range(0, grid.RowCount).Select(i => ((RT_CoreUi.ViewModels.OctopusOrderViewModel)grid.GetRow(i)).OrderNumber).ToList();
                    typeof(Web.Octopus_Forms.OctopusOrders).GetMethod("btnViewWebProducts_Click", Flags).Invoke(screen, new object[] { null, EventArgs.Empty });
                }

                Assert.Equal(new long[] { 1002, 1001 }, orders);
                var product = Assert.Single(TwentyFourSevenApiUtility.GetAllProducts(75, 9).Result);
                Assert.Equal("Cap", product.Title);
                var variant = Assert.Single(product.Variants);
                Assert.Equal("7502001", variant.Sku);
                // Option1 carries the product's Size1 "L", and InventoryQuantity the 6 seeded in
                // group 92502.
                Assert.Equal("L", variant.Option1);
                Assert.Equal(6, variant.InventoryQuantity);
            }
            finally { server.Stop(); }
        }
    
        // 24SevenCommerce Web Products → Map All Web Items twice, with BEANIE001 not yet on the store: the product is created
        // there once, with one variant, and the local product and variant rows carry its id.
        [Fact]
        public void MappingAnItemNotOnTheStoreTwiceLinksItToTheOneCreatedProduct()
        {
            var port = FreePort();
            var server = new TwentyFourSevenServer.Server(port);
            server.Start();
            TwentyFourSevenApiUtility.BaseUrl = $"http://127.0.0.1:{port}";
            try
            {
                SignIn(9552);
                // MerchantId reuses the company code 9552, the value GetAllProducts is asked for
                // below; BEANIE is already a web item.
                _db.Execute("INSERT INTO \"WebStoreProvider\" (\"CompanyCode\", \"Name\", \"Selected\", \"MerchantId\", \"AccessId\") VALUES (9552, '24SevenCommerce', true, 9552, 9);" +
                            "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Size1\", \"IsWebItem\") VALUES (95521, 9552, 'BEANIE', 'BEANIE001', 'Beanie', 'S', true);");
                // The form is built but never shown; its handlers are invoked directly.
                using (var form = new Web.Octopus_Forms.OctopusProducts())
                {
                    // Waits until bgwGetProducts is idle, which holds at once if construction did
                    // not start it.
                    Pump(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwGetProducts").IsBusy);
                    // The second run meets BEANIE001 already on the store and must not create it
                    // again.
                    for (var run = 0; run < 2; run++)
                    {
                        typeof(Web.Octopus_Forms.OctopusProducts).GetMethod("btnMapAllWebItems_Click", Flags).Invoke(form, new object[] { null, EventArgs.Empty });
                        Pump(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwMapWebItems").IsBusy);
                    }
                }
                var product = Assert.Single(TwentyFourSevenApiUtility.GetAllProducts(9552, 9).Result);
                Assert.Equal("BEANIE001", Assert.Single(product.Variants).Sku);
                var id = product.Id;
                var pm = new PersistenceManager(true, string.Empty);
                // Single by company code also fails if either run saved a second local row; both
                // rows must hold the store's product id, and the variant row must point at the
                // product row's Id.
                Assert.Equal(id, pm.GetEntities<OctopusProduct>(QueryStrategy.DataSourceOnly).Single(o => o.CompanyCode == 9552).WebProductId);
                Assert.Equal(id, pm.GetEntities<OctopusVariant>(QueryStrategy.DataSourceOnly).Single(o => o.CompanyCode == 9552).WebProductId);
                Assert.Equal(pm.GetEntities<OctopusProduct>(QueryStrategy.DataSourceOnly).Single(o => o.CompanyCode == 9552).Id, pm.GetEntities<OctopusVariant>(QueryStrategy.DataSourceOnly).Single(o => o.CompanyCode == 9552).OctopusProductId);
            }
            finally { server.Stop(); }
        }

        // Retail Orbit (nothing in the program opens its screen): the month's snapshot of store 14,
        // written to its file and uploaded under the client's code, arrives at the stand-in row by row.
        [Fact]
        public void RetailOrbitSnapshotFileReachesTheUploadService()
        {
            var port = FreePort();
            var server = new RetailOrbitServer.Server(port);
            server.Start();
            RetailOrbitUtility.BaseUrl = $"http://127.0.0.1:{port}";
            // The snapshot file goes to the temp folder and is deleted in finally.
            var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ro7503.txt");
            try
            {
                SignIn(92503);
                // Store 14 receives a purchase order line of 5 at unit cost 4 for a product priced
                // 10.
                _db.Execute("INSERT INTO \"RetailOrbitSetting\" (\"ClientCode\", \"ClientGuid\") VALUES ('RO75', '0b1c2d3e-0000-4000-8000-000000007503');" +
                            "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (14, 92503, 'North');" +
                            "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Price\") VALUES (92531, 92503, 'RO', '7503001', 10);" +
                            "INSERT INTO \"PurchaseOrder\" (\"Id\", \"CompanyCode\", \"DestinationInvGroupId\") VALUES (92531, 92503, 14);" +
                            "INSERT INTO \"PurchaseOrderDetail\" (\"PurchaseOrderId\", \"ProductId\", \"OrderQuantity\", \"UnitCost\") VALUES (92531, 92531, 5, 4);");
                using (var module = new UserControls.RetailOrbitModule())
                {
                    // Month, year and file name go straight into the module's private fields, so
                    // no picker is involved; the snapshot covers the current month.
                    typeof(UserControls.RetailOrbitModule).GetField("_snapshotMonth", Flags).SetValue(module, DateTime.Today.Month);
                    typeof(UserControls.RetailOrbitModule).GetField("_snapshotYear", Flags).SetValue(module, DateTime.Today.Year);
                    typeof(UserControls.RetailOrbitModule).GetField("_fileName", Flags).SetValue(module, file);
                    // The snapshot worker is started directly, and Pump waits until it is no
                    // longer busy before the push.
                    var worker = Field<System.ComponentModel.BackgroundWorker>(module, "bgwCreateSnapshot");
                    worker.RunWorkerAsync();
                    Pump(() => !worker.IsBusy);
                    typeof(UserControls.RetailOrbitModule).GetMethod("btnPushSnapshot_Click", Flags).Invoke(module, new object[] { null, EventArgs.Empty });
                }

                // The server is asked for the file it received under the client code; empty lines
                // are dropped, exactly one line must remain, and its fields are split on '|'.
                var row = Assert.Single(new WebClient().DownloadString($"http://127.0.0.1:{port}/upload/RO75/ro7503.txt").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)).Split('|');
                Assert.Equal(new[] { "2", "RO75" }, row.Take(2));
                // Index 8 is compared as text, so the four decimal places are part of the expected
                // value.
                Assert.Equal("20.0000", row[8]);
            }
            finally { server.Stop(); System.IO.File.Delete(file); }
        }
    
        // The technician's toolkit runs the program's own SQL Server SQL on PostgreSQL: Duplicate
        // Product Fix gives the newer of two products sharing a SKU a new one, Handle Duplicate Qty
        // Records moves the audits of the newer quantity row to the older and deletes it, Default UOM
        // Base Qty Multiplier sets the zero multipliers to 1; Load Test Form opens its form; Verify On
        // Order Qty sets the quantity row's on-order quantity from the open "Ordered" purchase order.
        [Fact]
        public void ToolkitToolsRunTheirSqlOnTheDatabase()
        {
            SignIn(92601);
            // Products 92611 and 92612 share DUP1, 92612 with multiplier 0; ONE has two quantity
            // rows in one group, 92621 with 4 and 92622 with 1, its audit on 92622, and an open
            // Ordered purchase order of 5 with 1 received.
            _db.Execute("INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"IsArPayment\", \"IsLabor\", \"Inactive\", \"UomBaseQtyMultiplier\") VALUES " +
                        "(92611, 92601, 'DUP1', 'DUP1', false, false, false, 1), (92612, 92601, 'DUP1', 'DUP1', false, false, false, 0), (92613, 92601, 'ONE', 'ONE', false, false, false, 2);" +
                        "INSERT INTO \"InvStoreQty\" (\"Id\", \"ProductId\", \"InvGroupId\", \"CompanyCode\", \"StoreQuantity\") VALUES (92621, 92613, 92601, 92601, 4), (92622, 92613, 92601, 92601, 1);" +
                        "INSERT INTO \"InvStoreQtyAudit\" (\"Id\", \"InvStoreQtyId\", \"ProductId\", \"InvGroupId\") VALUES (92631, 92622, 92613, 92601);" +
                        "INSERT INTO \"OrderStatus\" (\"Id\", \"StatusName\") VALUES (92641, 'Ordered');" +
                        "INSERT INTO \"PurchaseOrder\" (\"Id\", \"CompanyCode\", \"OrderStatusId\", \"DestinationInvGroupId\") VALUES (92641, 92601, 92641, 92601);" +
                        "INSERT INTO \"PurchaseOrderDetail\" (\"PurchaseOrderId\", \"ProductId\", \"OrderQuantity\", \"QuantityReceived\") VALUES (92641, 92613, 5, 1);");
            var opened = new List<string>();
            // Every form other than a message box is named in opened and closed at once.
            using (var timer = HandleDialogs(f => { opened.Add(f.GetType().Name); f.Close(); }))
            using (var toolkit = new Technician.TechniciansToolkit())
                foreach (var tile in new[] { "tileDuplicateProductFix", "tileHandleDuplicateQtyRecords", "tileDefaultUomBaseQtyMultiplier", "tileLoadTestForm", "tileVerifyOnOrderQty" })
                {
                    // Each tile's private ItemClick handler is called in the listed order with
                    // null arguments.
                    typeof(Technician.TechniciansToolkit).GetMethod(tile + "_ItemClick", Flags).Invoke(toolkit, new object[] { null, null });
                    // After every tile, tileVerifyOnOrderQty turning enabled is the sign pumped
                    // for, up to about 10 seconds.
                    Pump(() => Field<DevExpress.XtraEditors.TileItem>(toolkit, "tileVerifyOnOrderQty").Enabled);
                }

            var pm = new PersistenceManager(true, string.Empty);
            // Ordered by Id, the older 92611 keeps DUP1 and the newer 92612 does not; 92612's zero
            // multiplier becomes 1 while 92613's 2 stays.
            var products = pm.GetEntities<Product>(QueryStrategy.DataSourceOnly).Where(p => p.CompanyCode == 92601).OrderBy(p => p.Id).ToList();
            Assert.Equal("DUP1", products[0].SkuExtended);
            Assert.NotEqual("DUP1", products[1].SkuExtended);
            Assert.Equal(new[] { 1m, 1m, 2m }, products.Select(p => p.UomBaseQtyMultiplier));
            // Only the older row 92621 survives; its on-order quantity 4 is the 5 ordered less the
            // 1 received.
            var quantity = Assert.Single(pm.GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Where(q => q.ProductId == 92613));
            Assert.Equal(92621L, quantity.Id);
            Assert.Equal(4, quantity.OnOrderQty);
            // The audit that was on 92622 now points at 92621.
            Assert.Equal(92621L, pm.GetEntities<InvStoreQtyAudit>(QueryStrategy.DataSourceOnly).Single(a => a.Id == 92631).InvStoreQtyId);
            Assert.Contains("LoadTestForm", opened);
        }
    }
}
