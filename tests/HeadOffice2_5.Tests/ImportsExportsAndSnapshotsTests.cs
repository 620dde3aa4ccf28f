/*
 * Runs import, export and snapshot screens end to end against the shared database. Behind seeds a
 * company with its settings, store, workstation and an employee under one code and logs that
 * employee in. Run answers the modal dialogs a screen opens, Until pumps the message loop while
 * background work finishes, and each test then reads back the saved rows or the written file.
 * Private controls, workers and handlers are reached by reflection through Field and Click. Each
 * test keys its rows to its own company code, so its rows can be found with Single.
 */
using System;
using System.Collections.Generic;
using System.IO;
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
using RT_Shopify_Integration.GraphQL;
using RT_Shopify_Integration.GraphQL.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    /// <summary>
    /// In the "db" collection, so these tests are not run in parallel with the other database test
    /// classes.
    /// </summary>
    [Collection("db")]
    public class ImportsExportsAndSnapshotsTests
    {
        readonly TestDatabase _db;

        public ImportsExportsAndSnapshotsTests(TestDatabase db) { _db = db; }

        /// <summary>
        /// Matches private instance members only, so Field and Click cannot find a public field
        /// with these flags.
        /// </summary>
        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

        // Behind the licence check: the company, its store, workstation and a logged-in employee, as the start-up code leaves GlobalPM.
        GlobalPM Behind(long code, string sql)
        {
            // Every key is the code itself: company, store id and workstation id all use it, and
            // the employee's user name is e + code with password pw, which the login below uses.
            // The extra sql is appended so the test's own rows go in after these.
            _db.Execute($"INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({code}, 'Co {code}');" +
                        $"INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES ({code});" +
                        $"INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES ({code}, {code}, 'Store {code}');" +
                        $"INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES ({code}, {code}, {code}, 'BACK');" +
                        $"INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\", \"Password\", \"FirstName\") VALUES ({code}, 'e{code}', 'pw', 'Eve');" + sql);
            var g = GlobalPM.Instance;
            // A new PersistenceManager and fresh lookups replace whatever an earlier test left on
            // the GlobalPM singleton.
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == code);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == code);
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == code);
            // Asserting the login result stops the test here if the login fails, instead of
            // letting the failure show up later inside a screen.
            using (var login = new UserControls.LoginControl(code.ToString()))
                Assert.True(login.Login($"e{code}", "pw"));
            return g;
        }

        /// <summary>
        /// Reads a field of the object's runtime type. A name that does not exist makes GetField
        /// return null, so a renamed field surfaces here as a NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Flags).GetValue(o);

        /// <summary>
        /// Depth-first walk over every descendant control, each one before its children; the root
        /// control itself is not included.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        static void Until(Func<bool> done)
        {
            // Polls for up to 20 seconds, pumping Windows messages between checks so that handlers
            // queued to the UI thread can run. The final assert checks done once more, so a
            // timeout fails the test.
            for (var end = DateTime.Now.AddSeconds(20); !done() && DateTime.Now < end;) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.True(done());
        }

        // Runs act (which opens a modal form), handing each modal dialog it opens, once, to answer; a file dialog is given
        // the path, a message box is closed.
        static void Run(Action act, string path, Action<Form> answer)
        {
            // Holds each form already handled, so a dialog is answered once although the timer
            // ticks every 50 ms while it stays open.
            var seen = new HashSet<Form>();
            // Every timer created is kept here so it can be disposed after act returns.
            var timers = new List<Timer>();
            // Starts a timer that waits for the next new modal form. When the timer finds one, it
            // stops and calls Watch again before answering, so a dialog opened from inside the
            // answer, such as a file dialog opened by a click, is caught by the new timer.
            void Watch()
            {
                var timer = new Timer { Interval = 50 };
                timers.Add(timer);
                timer.Tick += (s, e) =>
                {
                    // The last open form that is modal and visible is treated as the top dialog.
                    // These Windows Forms timers tick on the UI thread inside the modal loop of
                    // ShowDialog, so they fire while act is blocked.
                    var f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible);
                    if (f == null || !seen.Add(f)) return;
                    timer.Stop();
                    Watch();
                    // A form with a "File name:" label is treated as a file dialog. The combo box
                    // closest to that label vertically gets the path, and then the dialog's one
                    // Open or Save button is clicked.
                    var label = All(f).OfType<Label>().FirstOrDefault(l => l.Text == "File name:");
                    if (label != null)
                    {
                        All(f).OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - label.Top)).First().Text = path;
                        All(f).OfType<Button>().Single(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                    }
                    else if (f.GetType().Name == "MessageBoxForm") f.Close();
                    else answer(f);
                };
                timer.Start();
            }
            Watch();
            // act blocks in ShowDialog until the screen closes while the timers answer its
            // dialogs, and the timers are disposed only after it returns.
            act();
            timers.ForEach(t => t.Dispose());
        }

        /// <summary>
        /// Invokes the control's protected OnClick directly, so its Click handlers fire whether or
        /// not the button could be selected, which PerformClick would require.
        /// </summary>
        static void Click(Form f, string button) =>
            typeof(Control).GetMethod("OnClick", Flags).Invoke(Field<Control>(f, button), new object[] { EventArgs.Empty });

        // Imports → Receipts 1.3: the receipt is saved "Complete", and of a line of 3 with 1 returned only one unit is
        // flagged returned.
        [Fact]
        public void Receipt13ImportSavesCompleteReceiptsFlaggingOnlyReturnedUnits()
        {
            // Seeds the sale type named Sale8501 and the product with Sku 1001 that the CSV refers
            // to by name and sku. Behind has already named the store 'Store 8501', which matches
            // the StoreName column.
            Behind(8501, "INSERT INTO \"TransactionType\" (\"Id\", \"Display\", \"CompanyCode\") VALUES (8501, 'Sale8501', 8501);" +
                         "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Price\") VALUES (85011, 8501, '1001', '1001', 'Mug', 54);");
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            // A header row and one receipt line: 3 mugs at 54 with 1 returned, so the total is 3 ×
            // 54 − 54 = 108. CustomerId is given as the text NULL.
            File.WriteAllText(path, "ReceiptNum,TransactionType,TransactionStatus,StoreName,CustomerId,CashierUserName,StartDate,EndDate,SubTotal,Tax,Total,Sku,SkuExtended,ProductDescription,DetailOrigPrice,DetailPrice,DetailQuantity,DetailReturnQty,TenderType,TenderTotal\n" +
                                    "OLD-500,Sale8501,Complete,Store 8501,NULL,e8501,2026-01-02 10:00,2026-01-02 10:05,108,0,108,1001,1001,Mug,54,54,3,1,CASH,108\n");
            Form importer = null;
            // The first modal form Run sees is the importer itself, since it is neither a file
            // dialog nor a message box, so the answer callback drives it. The using disposes the
            // importer once ShowDialog returns.
            Run(() => { using (importer = new Imports.ReceiptImporter1_3()) importer.ShowDialog(); }, path, f =>
            {
                var worker = Field<System.ComponentModel.BackgroundWorker>(f, "bgwImport");
                // Browse opens a file dialog that Run fills with the CSV path, and the header text
                // box filling up shows that the file was read.
                Click(f, "btnBrowse");
                Until(() => Field<TextEdit>(f, "txtHeader").Text.Length > 0);
                // Saving runs on bgwImport, and the form is closed only after that worker is idle,
                // so the rows are written before it closes.
                Click(f, "btnSave");
                Until(() => !worker.IsBusy);
                f.Close();
            });

            var pm = new PersistenceManager(true, string.Empty);
            // Single also requires that the import created exactly one transaction for this
            // company.
            var receipt = pm.GetEntities<Transaction>(QueryStrategy.DataSourceOnly).Single(t => t.CompanyCode == 8501);
            Assert.Equal(("OLD-500", "Complete"), (receipt.TransactionNumber, receipt.TransactionStatus));
            var lines = pm.GetEntities<TransactionDetail>(QueryStrategy.DataSourceOnly).Where(d => d.TransactionId == receipt.Id).OrderBy(d => d.Id);
            // Ordered by Id, the three saved lines are compared in save order, and only the first
            // is flagged returned.
            Assert.Equal(new[] { true, false, false }, lines.Select(d => d.IsReturned));
        }

        // Products → Product Exporter: the department, category and subcategory are those the product's codes name in its company.
        [Fact]
        public void ProductExporterWritesTheDepartmentCategoryAndSubCategoryOfTheCodes()
        {
            // Department 10 also exists in company 8503 under the name Other, so writing Apparel
            // requires the lookup to match the company as well as the code.
            Behind(8502, "INSERT INTO \"Department\" (\"CompanyCode\", \"DepartmentCode\", \"Description\") VALUES (8503, 10, 'Other'), (8502, 10, 'Apparel');" +
                         "INSERT INTO \"Category\" (\"CompanyCode\", \"CategoryCode\", \"DepartmentCode\", \"Description\") VALUES (8502, 100, 10, 'Shirts');" +
                         "INSERT INTO \"SubCategory\" (\"Id\", \"CompanyCode\", \"CategoryCode\", \"Description\") VALUES (85021, 8502, 100, 'Tees');" +
                         "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Inactive\", \"DepartmentCode\", \"CategoryCode\", \"SubCategoryCode\") VALUES (85021, 8502, 'MUG', 'MUG-1', 'Mug', false, 10, 100, 85021);");
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            // ProductOptions is built with null and never shown. The tile handler is invoked
            // directly and opens the exporter as a modal form, which Run answers.
            var options = new UserControls.ProductOptions(null);
            Run(() => typeof(UserControls.ProductOptions).GetMethod("tileProductExport_ItemClick", Flags).Invoke(options, new object[] { null, null }), path, f =>
            {
                // Export opens a save dialog that Run fills with path, so the file is written
                // where the test reads it.
                Click(f, "btnExport");
                f.Close();
            });

            // Lines are split on commas with no handling of quotes, so the checked values must
            // contain no commas. Columns are found by their header name, so their order does not
            // matter.
            var rows = File.ReadAllLines(path).Select(l => l.Split(',')).ToList();
            string Column(string name) => rows[1][Array.IndexOf(rows[0], name)];
            Assert.Equal(("MUG-1", "Apparel", "Shirts", "Tees"), (Column("SkuExtended"), Column("Department"), Column("Category"), Column("SubCategory")));
        }

        // Web Orders → Shopify → Map Selected: the variants pushed are saved keyed to their saved Shopify product.
        [Fact]
        public void ShopifyPushKeysTheVariantsToTheirSavedProduct()
        {
            // Binding to port 0 lets the operating system pick a free port, and the listener is
            // released so the local ShopifyServer can bind it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            var server = new ShopifyServer.Server(port);
            server.Start();
            var url = $"http://127.0.0.1:{port}";
            // The server is stopped in finally, so a failed assert does not leave it running.
            try
            {
                // Two variants of TEE (sizes S and M) and one MUG, all marked as web items; the
                // WebStoreProvider row names the provider for company 8503.
                Behind(8503, "INSERT INTO \"WebStoreProvider\" (\"CompanyCode\", \"Name\") VALUES (8503, 'Shopify');" +
                             "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Size1\", \"PrimaryVendor\", \"IsWebItem\", \"IsTaxable\") VALUES " +
                             "(85031, 8503, 'TEE', 'TEE-S-RED', 'Red Tee', 'S', 'ACME', true, true), (85032, 8503, 'TEE', 'TEE-M-RED', 'Red Tee', 'M', 'ACME', true, true), (85033, 8503, 'MUG', 'MUG-1', 'Blue Mug', '', 'ACME', true, true);");
                // A location named Main is created on the local server before the form opens; Wait
                // blocks until the mutation has completed.
                DataService.RunGQLMutationAsync(new GraphQLRequest { Query = "mutation locationAdd($input: LocationAddInput!) { locationAdd(input: $input) { location { id } } }", Variables = new { input = new { name = "Main" } } }, new ShopifyClient(url, "shpat_test")).Wait();
                using (var form = new ShopifyGraphQL(8503, url, "shpat_test"))
                {
                    form.Show();
                    // The tabPageRTWebItems page is selected first, and selecting grid rows 0 to 2
                    // then selects all three seeded products.
                    Field<XtraTabControl>(form, "tabControl").SelectedTabPage = Field<XtraTabPage>(form, "tabPageRTWebItems");
                    var grid = Field<GridView>(form, "gvRTShopifyItems");
                    for (var i = 0; i < 3; i++) grid.SelectRow(i);
                    // The click handler starts the push, and btnMapSelected becoming enabled again
                    // is taken as the sign that the push has finished.
                    typeof(ShopifyGraphQL).GetMethod("btnMapSelected_Click", Flags).Invoke(form, new object[] { null, EventArgs.Empty });
                    Until(() => Field<SimpleButton>(form, "btnMapSelected").Enabled);
                }

                var pm = new PersistenceManager(true, string.Empty);
                // Products are keyed by RTPKId, so each variant's RTShopifyProductFKId leads to
                // the title of the product it was saved under. Ordered by RTProductFKId, the
                // variants follow product ids 85031, 85032 and 85033.
                var products = pm.GetEntities<ShopifyProduct>(QueryStrategy.DataSourceOnly).Where(p => p.RTShopifyStoreFKId == 8503).ToDictionary(p => p.RTPKId, p => p.Title);
                var variants = pm.GetEntities<ShopifyVariant>(QueryStrategy.DataSourceOnly).Where(v => v.RTShopifyStoreFKId == 8503).OrderBy(v => v.RTProductFKId).ToList();
                Assert.Equal(new[] { "Red Tee", "Red Tee", "Blue Mug" }, variants.Select(v => products[v.RTShopifyProductFKId.Value]));
            }
            finally { server.Stop(); }
        }

        // Retail Orbit (nothing in the program opens its screen): the snapshot's row carries the store, the month, the
        // markdowns, the adjustment and the on-order retail of the month's data.
        [Fact]
        public void RetailOrbitSnapshotRowCarriesStoreMonthAndRetail()
        {
            // Store 15 is named Downtown. The month's data is a purchase order for 5 units at cost
            // 4 of a product priced 10, a sale line with a discount of 3, and an audit row moving
            // the quantity from 1 to 3 at cost 4. The expected values match 3 for the discount, (3
            // − 1) × 4 = 8, (3 − 1) × 10 = 20 and 5 × 10 = 50.
            var g = Behind(8504, "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (15, 8504, 'Downtown');" +
                                 "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Price\") VALUES (85041, 8504, 'RO', '8504001', 10);" +
                                 "INSERT INTO \"PurchaseOrder\" (\"Id\", \"CompanyCode\", \"DestinationInvGroupId\") VALUES (85041, 8504, 15);" +
                                 "INSERT INTO \"PurchaseOrderDetail\" (\"PurchaseOrderId\", \"ProductId\", \"OrderQuantity\", \"UnitCost\") VALUES (85041, 85041, 5, 4);" +
                                 "INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"EndDate\", \"TransactionStatus\") VALUES (85041, 8504, 15, now(), 'Complete');" +
                                 "INSERT INTO \"TransactionDetail\" (\"TransactionId\", \"ProductId\", \"DiscountAmount\") VALUES (85041, 85041, 3);" +
                                 "INSERT INTO \"InvStoreQtyAudit\" (\"CompanyCode\", \"InvGroupId\", \"ProductId\", \"CreateDate\", \"InitialQty\", \"ResultingQty\", \"AverageCost\") VALUES (8504, 15, 85041, now(), 1, 3, 4);");
            // The file name is fixed per company code, so a rerun overwrites the same file; it is
            // deleted after it is read.
            var file = Path.Combine(Path.GetTempPath(), "ro8504.txt");
            using (var module = new UserControls.RetailOrbitModule())
            {
                // The state a screen would hold is set by reflection: settings carrying the
                // ClientCode that appears in the row, the snapshot month and year, and the output
                // file.
                var settings = g.PersistenceManager.CreateEntity<RetailOrbitSetting>();
                settings.ClientCode = "RO85";
                typeof(UserControls.RetailOrbitModule).GetField("_settings", Flags).SetValue(module, settings);
                typeof(UserControls.RetailOrbitModule).GetField("_snapshotMonth", Flags).SetValue(module, DateTime.Today.Month);
                typeof(UserControls.RetailOrbitModule).GetField("_snapshotYear", Flags).SetValue(module, DateTime.Today.Year);
                typeof(UserControls.RetailOrbitModule).GetField("_fileName", Flags).SetValue(module, file);
                var worker = Field<System.ComponentModel.BackgroundWorker>(module, "bgwCreateSnapshot");
                // The worker is started and polled with Until, so its work and its completion
                // handler finish before the module is disposed.
                worker.RunWorkerAsync();
                Until(() => !worker.IsBusy);
            }

            var row = Assert.Single(File.ReadAllLines(file)).Split('|');
            File.Delete(file);
            // Only the first ten fields are compared, and yyMM is today's two-digit year followed
            // by the two-digit month.
            Assert.Equal(new[] { "2", "RO85", "Downtown", "", DateTime.Today.ToString("yyMM"), "0", "8.0000", "3.0000", "20.0000", "50.0000" }, row.Take(10));
        }

        // Retail Orbit: a snapshot's file holds that snapshot's rows only, not the rows loaded on the screen before it.
        [Fact]
        public void RetailOrbitSnapshotFileLeavesOutTheLoadedRows()
        {
            // An audit row in this company's store, for the load worker to read onto the screen.
            Behind(7305, "INSERT INTO \"InvStoreQtyAudit\" (\"CompanyCode\", \"InvGroupId\", \"CreateDate\", \"InitialQty\", \"ResultingQty\", \"AverageCost\") VALUES (7305, 7305, now(), 1, 3, 4);");
            var file = Path.Combine(Path.GetTempPath(), "ro7305.txt");
            using (var module = new UserControls.RetailOrbitModule())
            {
                typeof(UserControls.RetailOrbitModule).GetField("_snapshotMonth", Flags).SetValue(module, DateTime.Today.Month);
                typeof(UserControls.RetailOrbitModule).GetField("_snapshotYear", Flags).SetValue(module, DateTime.Today.Year);
                typeof(UserControls.RetailOrbitModule).GetField("_fileName", Flags).SetValue(module, file);
                // The load worker runs first and finishes before the snapshot worker starts, so
                // the snapshot runs with loaded rows already on the module; an empty file shows
                // that none of them were written.
                foreach (var name in new[] { "bgwLoadData", "bgwCreateSnapshot" })
                {
                    var worker = Field<System.ComponentModel.BackgroundWorker>(module, name);
                    worker.RunWorkerAsync();
                    Until(() => !worker.IsBusy);
                }
            }

            var lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.Empty(lines);
        }
    }
}
