/*
 * Drives the Shopify screen against a local Shopify GraphQL server and the QuickBooks sync form
 * against a local QuickBooks server, then reads back what their grids show. OnShopifyForm starts
 * the Shopify server, signs in and seeds the store, and adds a location and an order through
 * GraphQL. It then opens the screen through the main view. A timer meanwhile notes and closes
 * message boxes, accepts the admin account picker and hands the Shopify form to the test's
 * callback, closing it afterwards. The collected message box texts are returned so tests can
 * assert on them. The QuickBooks test instead starts its own server and opens the sync form by
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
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
    // The Shopify screen's log grids, web items' SKU and orders' menu; the QuickBooks
    // sync history's create date.
    [Collection("db")]
    public class ShopifyLogsAndSyncHistoryTests
    {
        readonly TestDatabase _db;

        public ShopifyLogsAndSyncHistoryTests(TestDatabase db) { _db = db; }

        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

        // The web tests' free port, fields and message pump.
        static int FreePort() => WebAndToolkitTests.FreePort();
        /// <summary>
        /// These helpers only forward to WebAndToolkitTests, so both classes find ports, read
        /// fields and pump messages the same way.
        /// </summary>
        static T Field<T>(object o, string name) => WebAndToolkitTests.Field<T>(o, name);
        static void Pump(Func<bool> done) => WebAndToolkitTests.Pump(done);

        // Behind the licence check, with the company's Shopify store at the stand-in: Web Orders,
        // Shopify tile, the admin account picked; drive works the form, and message boxes are
        // noted and closed.
        List<string> OnShopifyForm(long code, string products, Action<ShopifyGraphQL> drive)
        {
            var port = FreePort();
            // The server must be running before the GraphQL mutations below and before the form
            // reads from it; it is stopped in the finally even if driving the form throws.
            var server = new ShopifyServer.Server(port);
            server.Start();
            var url = $"http://127.0.0.1:{port}";
            // The static BaseUrl is reset to null in the finally so later tests don't keep calling
            // a stopped server.
            ShopifyClient.BaseUrl = url;
            var boxes = new List<string>();
            try
            {
                new WebAndToolkitTests(_db).SignIn(code);
                // The store URL names the same loopback port, so the screen connects to the local
                // server; products is extra SQL appended to the seed, and an empty string adds
                // nothing.
                _db.Execute($"INSERT INTO \"WebStoreProvider\" (\"CompanyCode\", \"Name\") VALUES ({code}, 'Shopify');" +
                            $"INSERT INTO \"ShopifyAdminAccount\" (\"Id\", \"AdminApiAccessToken\") VALUES ({code}, 'shpat_test');" +
                            $"INSERT INTO \"ShopifyStore\" (\"Id\", \"ShopifyAdminAccount\", \"StoreName\", \"StoreURL\") VALUES ({code}, {code}, 'Shop', '127.0.0.1:{port}');" + products);
                var client = new ShopifyClient(url, "shpat_test");
                // Wait blocks until the server has the location and the order, so the screen finds
                // both when it opens.
                DataService.RunGQLMutationAsync(new GraphQLRequest { Query = "mutation locationAdd($input: LocationAddInput!) { locationAdd(input: $input) { location { id } } }", Variables = new { input = new { name = "Main" } } }, client).Wait();
                DataService.RunGQLMutationAsync(new GraphQLRequest { Query = "mutation orderCreate($order: OrderCreateOrderInput!) { orderCreate(order: $order) { order { id } } }", Variables = new { order = new { email = "ann@example.com", taxesIncluded = false } } }, client).Wait();

                // Each open form is handled once only; without this set a box or picker still open
                // on the next tick would be handled again, and drive could run twice.
                var handled = new HashSet<Form>();
                using (var timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // OpenForms is copied to a list first because closing a form while
                        // enumerating the live collection would change it.
                        foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                            if (f.Visible && handled.Add(f))
                            {
                                // The message box's private text field is recorded before it is
                                // closed, so tests can check what was said.
                                if (f.GetType().Name == "MessageBoxForm") { boxes.Add((string)f.GetType().GetField("msgbox_text", Flags).GetValue(f)); f.Close(); }
                                else if (f is SelectShopifyAdminAccount) f.DialogResult = DialogResult.OK;
                                else if (f is ShopifyGraphQL form) form.BeginInvoke(new Action(() => { try { drive(form); } finally { form.Close(); } }));
                            }
                    };
                    timer.Start();
                    using (var main = new MainView())
                    {
                        // Switches the main view to the web order options screen through its
                        // private message pump.
                        typeof(MainView).GetMethod("MainMessagePump", Flags).Invoke(main, new object[] { ScreenChangeEnum.WebOrderOptions, null });
                        // Clicking the Shopify tile opens the admin account picker and then the
                        // Shopify form, both handled by the timer above; this call returns once
                        // they are done.
                        typeof(UserControls.WebOrderOptions).GetMethod("tileItemGraphQLShopify_ItemClick", Flags).Invoke(Field<UserControls.WebOrderOptions>(main, "_ucWebOrderOptions"), new object[] { null, null });
                    }
                }
            }
            finally { server.Stop(); ShopifyClient.BaseUrl = null; }
            return boxes;
        }

        // RTWeb Items, Map Selected on three web items: the tab's first column shows each item's
        // SKU, and the log grid under the items shows each entry of the push, numbered.
        [Fact]
        public void MapSelectedShowsTheSkuAndItsLogInTheGrids()
        {
            List<object> skus = null;
            List<(object, object)> shown = null;
            List<string> logged = null;
            // Three web products share the SKU POLO and differ in extended SKU and size, so they
            // form one SKU group.
            OnShopifyForm(6901, "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Size1\", \"PrimaryVendor\", \"IsWebItem\", \"IsTaxable\") VALUES " +
                                "(690101, 6901, 'POLO', '6901001', 'Polo', 'S', 'ACME', true, true), (690102, 6901, 'POLO', '6901002', 'Polo', 'M', 'ACME', true, true), (690103, 6901, 'POLO', '6901003', 'Polo', 'L', 'ACME', true, true);", form =>
            {
                Field<XtraTabControl>(form, "tabControl").SelectedTabPage = Field<XtraTabPage>(form, "tabPageRTWebItems");
                var items = Field<GridView>(form, "gvRTShopifyItems");
                skus = Enumerable.Range(0, items.RowCount).Select(i => items.GetRowCellValue(i, Field<GridColumn>(form, "colSku1"))).ToList();
                for (var i = 0; i < 3; i++) items.SelectRow(i);
                Field<SimpleButton>(form, "btnMapSelected").PerformClick();
                // Map Selected disables its button while pushing, so the pump waits for it to come
                // back on.
                Pump(() => Field<SimpleButton>(form, "btnMapSelected").Enabled);
                var log = Field<GridView>(form, "gvMapItemsLogging");
                // The log grid is refreshed first so it shows entries added to its list during the
                // push.
                log.RefreshData();
                shown = Enumerable.Range(0, log.RowCount).Select(i => (log.GetRowCellValue(i, Field<GridColumn>(form, "colIndex")), log.GetRowCellValue(i, Field<GridColumn>(form, "colMessage")))).ToList();
                logged = Field<List<EntityServices.ViewModels.ShopifyLoggingViewModel>>(form, "_mapItemLogs").Select(l => l.Message).ToList();
            });

            Assert.Equal(new object[] { "POLO", "POLO", "POLO" }, skus);
            Assert.True(logged.Count > 1);
            // With three products under one SKU, the first entry is numbered 0 and reports one SKU
            // group.
            Assert.Equal((0, "1 Total SKU Groups"), ((int)shown[0].Item1, (string)shown[0].Item2));
            // Each grid row must show the log list's entry at the same position, with that
            // position as its number.
            Assert.Equal(logged.Select((m, i) => ((object)i, (object)m)), shown);
        }

        // Orders, Fetch Orders lists order #1001; its context menu's item answers that the order
        // has no local transaction yet.
        [Fact]
        public void OrdersMenuAnswersForAnUnmappedOrder()
        {
            string name = null;
            var boxes = OnShopifyForm(6902, "", form =>
            {
                Field<SimpleButton>(form, "btnFetchOrders").PerformClick();
                // Fetching is waited on until the form's order list holds at least one order.
                Pump(() => Field<List<HeadOffice2_5.ViewModels.ShopifyOrderViewModel>>(form, "_orders").Count > 0);
                var orders = Field<GridView>(form, "gvOrders");
                orders.FocusedRowHandle = 0;
                name = (string)orders.GetRowCellValue(0, "Name");
                // The grid's context menu is shown at a point inside the grid so its first item
                // can be clicked as a user would.
                var menu = Field<GridControl>(form, "gcOrders").ContextMenuStrip;
                menu.Show(Field<GridControl>(form, "gcOrders"), new System.Drawing.Point(5, 5));
                menu.Items[0].PerformClick();
            });

            Assert.Equal("#1001", name);
            // The menu item's answer arrives as a message box, which the timer recorded before
            // closing it.
            Assert.Contains(boxes, b => b.EndsWith("has not yet been created!"));
        }

        // QuickBooks Online, Sync AR with two charges, then Sync History, Refresh Data: each
        // invoice's row shows the date its history row was made.
        [Fact]
        public void SyncHistoryShowsEachRowsCreateDate()
        {
            var port = FreePort();
            var server = new QuickBooksServer.Server(port);
            server.Start();
            try
            {
                // The last AR sync is three days ago and both completed sales end within it, with
                // AR charges of 40 and 25 for one customer, so both should be synced.
                _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (6903, 'QB 6903');" +
                            "INSERT INTO \"QBCredential\" (\"CompanyCode\", \"RealmId\", \"AccessToken\", \"ApiUrl\", \"ItemId\", \"LastSyncArTime\") " +
                            $"VALUES (6903, 'R6903', 't', 'http://127.0.0.1:{port}/', '7', now() - interval '3 days');" +
                            "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (6903, 6903, 'Main');" +
                            "INSERT INTO \"Customer\" (\"CompanyCode\", \"CustomerCode\", \"FirstName\", \"LastName\", \"CustomerId\") VALUES (6903, 690301, 'Ann', 'Lee', 'A1');" +
                            "INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"TransactionNumber\", \"TransactionStatus\", \"EndDate\", \"CustomerCode\", \"Total\") VALUES " +
                            "(690301, 6903, 6903, 'S-1', 'Complete', now() - interval '2 hours', 690301, 40), (690302, 6903, 6903, 'S-2', 'Complete', now() - interval '1 hour', 690301, 25);" +
                            "INSERT INTO \"ArAudit\" (\"TransactionId\", \"CustomerCode\", \"ChargeAmount\", \"PaymentAmount\") VALUES (690301, 690301, 40, 0), (690302, 690301, 25, 0);");
                var g = GlobalPM.Instance;
                g.PersistenceManager = new PersistenceManager(true, string.Empty);
                g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 6903);
                // One second is taken off the start so a create date stored with coarser precision
                // still falls in the range checked below.
                var before = DateTime.Now.AddSeconds(-1);
                List<(object, object)> rows;
                // The sync form is looked up by name in GlobalPM's assembly; passing true makes
                // GetType throw if the name is wrong.
                using (var form = (Form)Activator.CreateInstance(typeof(GlobalPM).Assembly.GetType("HeadOffice2_5.QB_ApiClasses.QB_ApiSyncForm", true)))
                {
                    form.Show();
                    form.GetType().GetMethod("tileSyncAr_ItemClick", Flags).Invoke(form, new object[] { null, null });
                    // The wait ends once the form has cleared its AR sync worker field.
                    Pump(() => Field<object>(form, "_bgSyncAr") == null);
                    form.GetType().GetMethod("btnRefreshSyncHistory_Click", Flags).Invoke(form, new object[] { null, EventArgs.Empty });
                    var grid = Field<GridView>(form, "gvSyncHistory");
                    rows = Enumerable.Range(0, grid.RowCount).Select(i => (grid.GetRowCellValue(i, Field<GridColumn>(form, "colDocNumber")), grid.GetRowCellValue(i, Field<GridColumn>(form, "colCreateDate")))).ToList();
                }
                // The rows are sorted before comparing, so their order in the grid doesn't matter.
                Assert.Equal(new object[] { "S-1", "S-2" }, rows.Select(r => r.Item1).OrderBy(d => d));
                // Every create date must fall between just before the sync and the moment of the
                // check.
                Assert.All(rows, r => Assert.InRange((DateTime)r.Item2, before, DateTime.Now));
            }
            finally { server.Stop(); }
        }
    }
}
