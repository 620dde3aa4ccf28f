/*
 * Drives the HeadOffice QuickBooks screens end to end through reflection. Each test seeds a
 * company with SQL, points the process-wide GlobalPM.Instance at it, opens a screen by type name
 * and calls its non-public click handlers. It then checks what reached a local QuickBooks server
 * or the database. WithServer starts a QuickBooks Online server on a free port, and Company writes
 * that port's URL into the company's credential; DesktopForm does the same for the Desktop server
 * through the static QBDCls.QBDConnection.Url. Dialogs that handlers raise are answered by Answer,
 * which runs from a timer in Click or from the polling loop in Run, and Run also waits for
 * background work to end. GlobalPM.Instance, _folder and the QBDCls statics are shared state, so
 * each test sets them before opening its screen; classes in the same xUnit collection, "db" here,
 * never run in parallel with one another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Newtonsoft.Json.Linq;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    // QuickBooks jobs from their screens to the QuickBooks Online stand-in (or the database).
    [Collection("db")]
    public class QuickBooksJobsTests
    {
        /// <summary>
        /// Non-public instance members; every handler and control field the tests reach is found
        /// with these flags.
        /// </summary>
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        readonly TestDatabase _db;

        /// <summary>
        /// xUnit supplies the shared TestDatabase of the "db" collection, which these tests use
        /// only to run seed SQL.
        /// </summary>
        public QuickBooksJobsTests(TestDatabase db) { _db = db; }

        static int FreePort()
        {
            // Binding to port 0 lets the operating system pick an unused loopback port; the
            // listener is stopped at once so that a server can then bind the same number.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Invokes a non-public instance method of the object's runtime type. Handlers are passed a
        /// null sender and the given event args, and an exception inside the handler reaches the
        /// test wrapped in a TargetInvocationException.
        /// </summary>
        static object Call(object target, string method, params object[] args) => target.GetType().GetMethod(method, Private).Invoke(target, args);

        static object Field(object target, string name)
        {
            // Walks up the base-type chain because GetField with NonPublic does not return private
            // fields declared on a base class. It returns null when no type declares the name, so
            // callers that pattern-match get a failed match rather than an exception.
            for (var t = target.GetType(); t != null; t = t.BaseType)
                if (t.GetField(name, Private) is FieldInfo f) return f.GetValue(target);
            return null;
        }

        // A company behind the licence check with its QuickBooks Online credential at the stand-in.
        GlobalPM Company(long code, int port, string extraSql = "")
        {
            // Seeds the company and its single credential in one batch. ApiUrl points at the local
            // server's port, the item and account ids are the values later checked in journals,
            // bills and invoices, and both last-sync times are three days back. extraSql runs
            // after these inserts, so it can update the credential row just made.
            _db.Execute($"INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({code}, 'QB {code}');" +
                        $"INSERT INTO \"QBCredential\" (\"CompanyCode\", \"RealmId\", \"AccessToken\", \"ApiUrl\", \"ItemId\", \"ReceivingItemId\", \"CogsAccountId\", \"InventoryAssetAccountId\", \"SubTotalAccountId\", \"TaxCollectedAccountId\", \"MerchandiseSalesAccountId\", \"TendersAccountId\", \"TenderCounterAccountId\", \"LastSyncArTime\", \"LastSyncBillTime\") " +
                        $"VALUES ({code}, 'R{code}', 't', 'http://127.0.0.1:{port}/', '7', '8', '51', '12', '40', '22', '41', '10', '11', now() - interval '3 days', now() - interval '3 days');" + extraSql);
            // Every screen here is created without arguments after this runs, so the company and
            // persistence manager they work on come from this singleton.
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            // Single throws unless exactly one row has the code, so each test must use a company
            // code that no other test inserts.
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == code);
            return g;
        }

        // What the stand-in keeps of one kind for the realm.
        static List<JObject> Sent(int port, long code, string kind)
        {
            using (var web = new WebClient())
            {
                // Reads back what the server holds through its query endpoint, for example select
                // * from Invoice for realm R2404. The realm is "R" plus the company code, the same
                // RealmId that Company stores.
                var json = JObject.Parse(web.DownloadString($"http://127.0.0.1:{port}/v3/company/R{code}/query?query=" + Uri.EscapeDataString("select * from " + kind)));
                // A response with no array under QueryResponse.<kind> yields an empty list, so
                // Assert.Single fails on a count rather than on a null reference.
                return (json.SelectToken("QueryResponse." + kind) as JArray)?.OfType<JObject>().ToList() ?? new List<JObject>();
            }
        }

        static void Post(int port, long code, string kind, JObject body)
        {
            using (var web = new WebClient())
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                // Creates an entity directly at the server under the lower-cased kind, such as
                // /item or /vendor, so QuickBooks already holds records before the screen runs.
                web.UploadString($"http://127.0.0.1:{port}/v3/company/R{code}/{kind.ToLowerInvariant()}", body.ToString());
            }
        }

        // Answers each dialog a job raises, on whichever thread shows it: a date prompt and a
        // message box with OK, a folder browser with the test's folder.
        static string _folder;

        static void Answer()
        {
            // The visible forms are copied with ToList because answering one can close it, which
            // would change OpenForms during the enumeration.
            foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
            {
                Action a = null;
                // Forms are recognised only by the simple name of their runtime type. A folder
                // dialog is found through its owner field: its FolderBrowserDialog gets _folder
                // written into the private selectedPath field before the form is closed with OK,
                // so the job receives that folder as the choice.
                if (f.GetType().Name == "MessageBoxForm") a = () => f.DialogResult = DialogResult.OK;
                else if (f.GetType().Name == "QbExportThroughDatePrompt") a = () => Call(f, "btnOk_Click", null, EventArgs.Empty);
                else if (f.GetType().Name == "DialogForm" && Field(f, "owner") is FolderBrowserDialog browser)
                    a = () => { typeof(FolderBrowserDialog).GetField("selectedPath", Private).SetValue(browser, _folder); f.DialogResult = DialogResult.OK; };
                if (a == null) continue;
                // A form created on another thread is answered through BeginInvoke, which queues
                // the action until that thread pumps messages, so its answer may land one round
                // later; a form on this thread is answered at once.
                if (f.InvokeRequired) f.BeginInvoke(a); else a();
            }
        }

        static void Run(Func<bool> done)
        {
            // Polls at most 1000 rounds with a 20 ms sleep, roughly 20 seconds plus the time of
            // the work. Each round answers dialogs and pumps this thread's messages, so callbacks
            // posted here, such as a background worker's completion, can run.
            for (var i = 0; i < 1000 && !done(); i++)
            {
                Answer();
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // done is checked once more so that running out of rounds fails the test instead of
            // ending quietly.
            Assert.True(done());
        }

        // Runs a click handler whose dialogs show on this thread: a timer answers them.
        static void Click(object form, string handler, object args)
        {
            // A Windows Forms timer ticks through this thread's message loop. A modal dialog keeps
            // that loop pumping while the handler is blocked in it, so Answer still runs and
            // closes the dialog.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) => Answer();
            timer.Start();
            // The timer is stopped and disposed even when the handler throws, so it cannot go on
            // answering dialogs raised by a later test.
            try { Call(form, handler, null, args); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// Passing true makes GetType throw when the type name is missing, so a renamed screen
        /// fails here rather than as a null cast.
        /// </summary>
        static Form SyncForm() => (Form)Activator.CreateInstance(typeof(GlobalPM).Assembly.GetType("HeadOffice2_5.QB_ApiClasses.QB_ApiSyncForm", true));

        static void WithServer(Action<int> test)
        {
            var port = FreePort();
            var server = new QuickBooksServer.Server(port);
            // Each test gets its own server on a fresh port, and Stop runs even when the test
            // fails.
            server.Start();
            try { test(port); }
            finally { server.Stop(); }
        }

        // Get Items with two items in QuickBooks saves both, each with its QuickBooks id and name.
        [Fact]
        public void GetItemsSavesEachQuickBooksItem()
        {
            WithServer(port =>
            {
                Company(2401, port);
                Post(port, 2401, "Item", new JObject { ["Name"] = "Sales", ["Type"] = "Service", ["Active"] = true });
                Post(port, 2401, "Item", new JObject { ["Name"] = "Receiving", ["Type"] = "NonInventory", ["Active"] = true });
                // Maps each item name to the id the server assigned, so the assertion does not
                // depend on how the server numbers items.
                var ids = Sent(port, 2401, "Item").ToDictionary(i => (string)i["Name"], i => int.Parse((string)i["Id"]));
                using (var form = SyncForm())
                {
                    form.Show();
                    Click(form, "tileGetItems_ItemClick", null);
                }
                var items = new PersistenceManager(true, string.Empty).GetEntities<QB_ItemMaster>(QueryStrategy.DataSourceOnly).Where(i => i.CompanyCode == 2401).ToList();
                // Both sides are ordered by QuickBooks id, so each saved row must carry the id and
                // name of the same QuickBooks item, with no extra rows for this company.
                Assert.Equal(ids.OrderBy(i => i.Value).Select(i => (i.Value, i.Key)), items.OrderBy(i => i.QuickBookId).Select(i => (i.QuickBookId, i.Name)));
            });
        }

        // The form opens on the saved credential: its realm is shown, and Save changes that row.
        [Fact]
        public void SyncFormLoadsTheSavedCredentialWhenItOpens()
        {
            WithServer(port =>
            {
                Company(2402, port);
                using (var form = SyncForm())
                {
                    form.Show();
                    // The realm already shows R2402 right after Show, before any click, so the
                    // credential must be loaded while the form opens.
                    Assert.Equal("R2402", ((Control)Field(form, "txtRealmId")).Text);
                    ((Control)Field(form, "txtClientId")).Text = "client-9";
                    Click(form, "btnSaveCredentials_Click", EventArgs.Empty);
                }
                // Single also shows that Save changed the row Company inserted instead of adding a
                // second credential for the company.
                var saved = Assert.Single(new PersistenceManager(true, string.Empty).GetEntities<QBCredential>(QueryStrategy.DataSourceOnly).Where(c => c.CompanyCode == 2402));
                Assert.Equal("client-9", saved.ClientId);
                Assert.Equal("R2402", saved.RealmId);
            });
        }

        // The form opens on the saved store credit debit account, and Save keeps the one the
        // user picks, apart from the credit account.
        [Fact]
        public void SyncFormSavesTheStoreCreditDebitAccountPicked()
        {
            WithServer(port =>
            {
                // Seeds different credit and debit ids, 31 and 32, so the final check can tell
                // that Save wrote the picked 33 to the debit column only.
                Company(9540, port, "UPDATE \"QBCredential\" SET \"StoreCreditCreditAccountId\" = '31', \"StoreCreditDebitAccountId\" = '32' WHERE \"CompanyCode\" = 9540;");
                using (var form = SyncForm())
                {
                    form.Show();
                    var debit = (DevExpress.XtraEditors.LookUpEdit)Field(form, "lookupStoreCreditDebitAccount");
                    Assert.Equal("32", debit.EditValue);
                    debit.EditValue = "33";
                    Click(form, "btnSaveCredentials_Click", EventArgs.Empty);
                }
                var saved = new PersistenceManager(true, string.Empty).GetEntities<QBCredential>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 9540);
                Assert.Equal(("31", "33"), (saved.StoreCreditCreditAccountId, saved.StoreCreditDebitAccountId));
            });
        }

        // Sync Invoices for yesterday sends the store's day as one journal entry: cost of goods,
        // subtotal, tax, sales and tenders of its two sales, each on its account.
        [Fact]
        public void SyncInvoicesSendsYesterdaysStoreJournal()
        {
            WithServer(port =>
            {
                Company(2403, port,
                    "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (2403, 2403, 'Main');" +
                    "INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES (2403, 2403, 2403, 'FRONT');" +
                    "INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"WorkstationId\", \"TransactionStatus\", \"EndDate\", \"Subtotal\", \"Taxes\", \"Total\", \"TotalDiscounts\") VALUES " +
                    "(24031, 2403, 2403, 2403, 'Complete', current_date - 1 + time '10:00', 100, 8, 108, 0), (24032, 2403, 2403, 2403, 'Complete', current_date - 1 + time '15:00', 50, 4, 54, 0);" +
                    "INSERT INTO \"TransactionDetail\" (\"TransactionId\", \"Quantity\", \"Cost\", \"TotalLineItemPrice\") VALUES (24031, 2, 20, 100), (24032, 1, 20, 50);" +
                    "INSERT INTO \"ReceiptTender\" (\"TransactionId\", \"CompanyCode\", \"TenderType\", \"Amount\", \"TenderTimeStamp\") VALUES " +
                    "(24031, 2403, 'CASH', 108, current_date - 1 + time '10:00'), (24032, 2403, 'VISA', 54, current_date - 1 + time '15:00');");
                using (var form = SyncForm())
                {
                    form.Show();
                    // Called without Click because the sync runs in the background; Run's polling
                    // answers its dialogs and waits for it to finish.
                    Call(form, "tileSyncInvoices_ItemClick", null, null);
                    // The test treats the form's _bgSyncInvoice field reading null as the end of
                    // the background sync.
                    Run(() => Field(form, "_bgSyncInvoice") == null);
                }
                var journal = Assert.Single(Sent(port, 2403, "JournalEntry"));
                Assert.Equal(DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), (string)journal["TxnDate"]);
                // The journal is dated yesterday in yyyy-MM-dd form and notes the workstation
                // name.
                Assert.Equal("FRONT", (string)journal["PrivateNote"]);
                // Worked numbers: cost is quantity times cost, 2×20 + 1×20 = 60, debited to COGS
                // 51 and credited to inventory asset 12. Subtotals 100+50 = 150 are credited to 40
                // and taxes 8+4 = 12 to 22. Totals 108+54 = 162 are debited to sales 41, and
                // tenders 108+54 = 162 are debited to 10 and credited to 11. Debits of 384 equal
                // credits of 384.
                Assert.Equal(new[] { "Debit 51 60", "Credit 12 60", "Credit 40 150", "Credit 22 12", "Debit 41 162", "Debit 10 162", "Credit 11 162" },
                    journal["Line"].Select(l => $"{l.SelectToken("JournalEntryLineDetail.PostingType")} {l.SelectToken("JournalEntryLineDetail.AccountRef.value")} {(decimal)l["Amount"]:0.##}"));
                var history = new PersistenceManager(true, string.Empty).GetEntities<QB_SyncHistory>(QueryStrategy.DataSourceOnly).Single(h => h.CompanyCode == 2403);
                // The company's history row stores the id the server gave the journal entry,
                // linking the local record to the posted one.
                Assert.Equal((string)journal["Id"], history.TxnID);
            });
        }

        // On a machine whose culture writes a decimal comma, Sync Invoices still sends each
        // journal amount at its value.
        [Fact]
        public void SyncInvoicesSendsTheJournalAmountsUnderADecimalCommaCulture()
        {
            // Saved so that the finally block can give this thread its culture back for the tests
            // that follow.
            var culture = Thread.CurrentThread.CurrentCulture;
            var german = new System.Globalization.CultureInfo("de-DE");
            WithServer(port =>
            {
                Company(9903, port,
                    "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (9903, 9903, 'Main');" +
                    "INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES (9903, 9903, 9903, 'FRONT');" +
                    "INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"WorkstationId\", \"TransactionStatus\", \"EndDate\", \"Subtotal\", \"Taxes\", \"Total\", \"TotalDiscounts\") VALUES " +
                    "(9903, 9903, 9903, 9903, 'Complete', current_date - 1 + time '10:00', 100.50, 8, 108.50, 0);" +
                    "INSERT INTO \"TransactionDetail\" (\"TransactionId\", \"Quantity\", \"Cost\", \"TotalLineItemPrice\") VALUES (9903, 2, 20, 100.50);" +
                    "INSERT INTO \"ReceiptTender\" (\"TransactionId\", \"CompanyCode\", \"TenderType\", \"Amount\", \"TenderTimeStamp\") VALUES (9903, 9903, 'CASH', 108.50, current_date - 1 + time '10:00');");
                try
                {
                    // Sets both this thread's culture and the default for new threads, so a
                    // background sync thread also starts under de-DE, where 100.5 would be written
                    // as 100,5. The finally block resets the default to null.
                    System.Globalization.CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = german;
                    using (var form = SyncForm())
                    {
                        form.Show();
                        Call(form, "tileSyncInvoices_ItemClick", null, null);
                        Run(() => Field(form, "_bgSyncInvoice") == null);
                    }
                }
                finally { System.Globalization.CultureInfo.DefaultThreadCurrentCulture = null; Thread.CurrentThread.CurrentCulture = culture; }
                var journal = Assert.Single(Sent(port, 9903, "JournalEntry"));
                // The expected strings use the invariant culture, so they compare values rather
                // than formatting. Cost is 2×20 = 40, the subtotal 100.50 shows as 100.5 under
                // 0.##, tax is 8 and the total is 108.50.
                Assert.Equal(new[] { "Debit 51 40", "Credit 12 40", "Credit 40 100.5", "Credit 22 8", "Debit 41 108.5", "Debit 10 108.5", "Credit 11 108.5" },
                    journal["Line"].Select(l => $"{l.SelectToken("JournalEntryLineDetail.PostingType")} {l.SelectToken("JournalEntryLineDetail.AccountRef.value")} {((decimal)l["Amount"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)}"));
            });
        }

        // Sync AR sends Ann's charge as an invoice and Bob's payment as a payment, each to the
        // QuickBooks customer the sync creates for them.
        [Fact]
        public void SyncArSendsTheChargeAsAnInvoiceAndThePaymentAsAPayment()
        {
            WithServer(port =>
            {
                Company(2404, port,
                    "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (2404, 2404, 'Main');" +
                    "INSERT INTO \"Customer\" (\"CompanyCode\", \"CustomerCode\", \"FirstName\", \"LastName\", \"CustomerId\") VALUES (2404, 24041, 'Ann', 'Lee', 'A1'), (2404, 24042, 'Bob', 'Ray', 'B1');" +
                    "INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"TransactionNumber\", \"TransactionStatus\", \"EndDate\", \"CustomerCode\", \"Total\") VALUES " +
                    "(24041, 2404, 2404, 'S-1', 'Complete', now() - interval '1 hour', 24041, 40), (24042, 2404, 2404, 'S-2', 'Complete', now() - interval '1 hour', 24042, 25);" +
                    "INSERT INTO \"ArAudit\" (\"TransactionId\", \"CustomerCode\", \"ChargeAmount\", \"PaymentAmount\") VALUES (24041, 24041, 40, 0), (24042, 24042, 0, 25);");
                using (var form = SyncForm())
                {
                    form.Show();
                    Call(form, "tileSyncAr_ItemClick", null, null);
                    Run(() => Field(form, "_bgSyncAr") == null);
                }
                var customers = Sent(port, 2404, "Customer").ToDictionary(c => (string)c["DisplayName"], c => (string)c["Id"]);
                // Display names join the first and last name, then " - " and the customer id; the
                // keys are sorted because the server's order is not fixed.
                Assert.Equal(new[] { "Ann Lee - A1", "Bob Ray - B1" }, customers.Keys.OrderBy(k => k));
                var invoice = Assert.Single(Sent(port, 2404, "Invoice"));
                // The charge of 40 becomes an invoice numbered with the sale's transaction number,
                // for the customer created for it, with its line on item 7, the credential's
                // ItemId.
                Assert.Equal(("S-1", customers["Ann Lee - A1"], 40m, "7"), ((string)invoice["DocNumber"], (string)invoice["CustomerRef"]["value"], (decimal)invoice["Line"][0]["Amount"], (string)invoice["Line"][0]["SalesItemLineDetail"]["ItemRef"]["value"]));
                var payment = Assert.Single(Sent(port, 2404, "Payment"));
                // The payment of 25 is sent with the sale's number as its reference and with its
                // own customer's QuickBooks id.
                Assert.Equal(("S-2", customers["Bob Ray - B1"], 25m), ((string)payment["PaymentRefNum"], (string)payment["CustomerRef"]["value"], (decimal)payment["TotalAmt"]));
            });
        }

        // Sync Bills for yesterday sends the receiving of 250 as a bill and the one of -30 as a
        // vendor credit of 30, both to the vendor the sync creates, on the receiving item.
        [Fact]
        public void SyncBillsSendsABillAndAVendorCredit()
        {
            WithServer(port =>
            {
                Company(2405, port,
                    "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (2405, 2405, 'Main');" +
                    "INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\") VALUES (2405, 2405, 'Bolt Traders');" +
                    "INSERT INTO \"Receiving\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"VendorId\", \"ReceivingNum\", \"TotalCost\", \"ReceiveDateTime\") VALUES " +
                    "(24051, 2405, 2405, 2405, 'R-1', 250, current_date - 1 + time '10:00'), (24052, 2405, 2405, 2405, 'R-2', -30, current_date - 1 + time '11:00');" +
                    "INSERT INTO \"ReceivingDetail\" (\"ReceivingId\", \"Quantity\") VALUES (24051, 5), (24052, -1);");
                using (var form = SyncForm())
                {
                    form.Show();
                    Call(form, "tileSyncBills_ItemClick", null, null);
                    Run(() => Field(form, "_bgSyncBill") == null);
                }
                // Single shows that the sync created one vendor and used it for both receivings.
                var vendor = (string)Assert.Single(Sent(port, 2405, "Vendor"))["Id"];
                var bill = Assert.Single(Sent(port, 2405, "Bill"));
                // The bill line carries the 250 total, the detail quantity 5 and item 8, the
                // credential's ReceivingItemId.
                Assert.Equal(("R-1", vendor, 250m, 5m, "8"), ((string)bill["DocNumber"], (string)bill["VendorRef"]["value"], (decimal)bill["Line"][0]["Amount"],
                    (decimal)bill["Line"][0]["ItemBasedExpenseLineDetail"]["Qty"], (string)bill["Line"][0]["ItemBasedExpenseLineDetail"]["ItemRef"]["value"]));
                var credit = Assert.Single(Sent(port, 2405, "VendorCredit"));
                // The -30 receiving goes out as a vendor credit of 30, with the sign dropped,
                // rather than as a bill.
                Assert.Equal(("R-2", vendor, 30m), ((string)credit["DocNumber"], (string)credit["VendorRef"]["value"], (decimal)credit["Line"][0]["Amount"]));
            });
        }

        // Sync Bills sends the receiving of a vendor that QuickBooks has but the local list
        // lacks to that QuickBooks vendor, and the local list keeps its id.
        [Fact]
        public void SyncBillsSendsTheBillToTheVendorFoundInQuickBooks()
        {
            WithServer(port =>
            {
                Company(9541, port,
                    "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (9541, 9541, 'Main');" +
                    "INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\") VALUES (9541, 9541, 'Rivet Works');" +
                    "INSERT INTO \"Receiving\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"VendorId\", \"ReceivingNum\", \"TotalCost\", \"ReceiveDateTime\") VALUES " +
                    "(954101, 9541, 9541, 9541, 'R-1', 120, current_date - 1 + time '10:00');" +
                    "INSERT INTO \"ReceivingDetail\" (\"ReceivingId\", \"Quantity\") VALUES (954101, 3);");
                // QuickBooks gets the vendor before the sync, while the local vendor master has no
                // row for it.
                Post(port, 9541, "Vendor", new JObject { ["DisplayName"] = "Rivet Works" });
                var vendor = (string)Assert.Single(Sent(port, 9541, "Vendor"))["Id"];
                using (var form = SyncForm())
                {
                    form.Show();
                    Call(form, "tileSyncBills_ItemClick", null, null);
                    Run(() => Field(form, "_bgSyncBill") == null);
                }
                // Still one vendor: the sync matched the existing one by name instead of creating
                // another.
                Assert.Single(Sent(port, 9541, "Vendor"));
                var bill = Assert.Single(Sent(port, 9541, "Bill"));
                Assert.Equal(("R-1", vendor), ((string)bill["DocNumber"], (string)bill["VendorRef"]["value"]));
                var local = new PersistenceManager(true, string.Empty).GetEntities<QB_VendorMaster>(QueryStrategy.DataSourceOnly).Single(v => v.CompanyCode == 9541);
                // The local vendor master row keeps the name upper-cased, together with the
                // QuickBooks id found by the sync.
                Assert.Equal(("RIVET WORKS", vendor), (local.DisplayName, local.QuickBookId.ToString()));
            });
        }

        // Auto Match All pairs each QuickBooks customer (neither with a phone) with the local
        // customer of the same e-mail, and Save keeps each pair on its own row.
        [Fact]
        public void CustomerMappingSavesEachAutoMatchOnItsOwnRow()
        {
            // No server is started; the QuickBooks customers come from QB_CustomerMaster rows. The
            // local customers have phones and the QuickBooks rows do not, so only the e-mail
            // addresses can pair them.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (2406, 'Map Co');" +
                        "INSERT INTO \"Customer\" (\"CompanyCode\", \"CustomerCode\", \"FirstName\", \"LastName\", \"CustomerId\", \"Email\", \"Phone\") VALUES " +
                        "(2406, 24061, 'Ann', 'Lee', 'A6', 'ann@map.example', '555-0101'), (2406, 24062, 'Bob', 'Ray', 'B6', 'bob@map.example', '555-0102');" +
                        "INSERT INTO \"QB_CustomerMaster\" (\"CompanyCode\", \"QuickBookId\", \"DisplayName\", \"PrimaryEmailAddr\") VALUES (2406, 61, 'Ann L', 'ann@map.example'), (2406, 62, 'Bob R', 'bob@map.example');");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 2406);
            using (var form = (Form)Activator.CreateInstance(typeof(GlobalPM).Assembly.GetType("HeadOffice2_5.QBDesktopClasses.QBCustomerMappingForm", true)))
            {
                form.Show();
                // Both conditions must hold, so a loader that has not started yet, and so is not
                // busy, does not count as finished.
                Run(() => !((System.ComponentModel.BackgroundWorker)Field(form, "bgwLoadData")).IsBusy && ((System.Collections.IList)Field(form, "_qbCustomers")).Count > 0);
                // Auto match is called without the dialog timer, while Save goes through Click,
                // whose timer answers any message box it shows.
                Call(form, "btnAutoMatchAll_Click", null, EventArgs.Empty);
                Click(form, "btnSaveChanges_Click", EventArgs.Empty);
            }
            var rows = new PersistenceManager(true, string.Empty).GetEntities<QB_CustomerMaster>(QueryStrategy.DataSourceOnly).Where(c => c.CompanyCode == 2406);
            // QuickBooks ids 61 and 62 must carry local codes 24061 and 24062, the customers with
            // the same e-mail addresses.
            Assert.Equal(new long?[] { 24061, 24062 }, rows.OrderBy(r => r.QuickBookId).Select(r => r.RtCustomerCode));
        }

        // Run Export on a CSV set of the store and an IIF set of both stores writes each set's store-sales and
        // payables files from yesterday's sale and receiving, each store's day its own IIF transaction, and a
        // history row that View History lists.
        [Fact]
        public void RunExportWritesTheFilesAndAHistoryThatViewHistoryShows()
        {
            // Two stores: Main has a sale of 100 plus 8 tax, with a line of 2 at cost 20, and a
            // 250 receiving; Annex has only a 70 sale.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (2407, 'Export Co');" +
                        "INSERT INTO \"Employee\" (\"Id\", \"CompanyCode\", \"UserName\") VALUES (2407, 2407, 'clerk7');" +
                        "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (2407, 2407, 'Main'), (24072, 2407, 'Annex');" +
                        "INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\") VALUES (2407, 2407, 'Acme');" +
                        "INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"TransactionStatus\", \"EndDate\", \"Subtotal\", \"Taxes\", \"Total\", \"TotalDiscounts\") VALUES " +
                        "(2407, 2407, 2407, 'Complete', current_date - 1 + time '10:00', 100, 8, 108, 0), (24072, 2407, 24072, 'Complete', current_date - 1 + time '10:00', 70, 0, 70, 0);" +
                        "INSERT INTO \"TransactionDetail\" (\"TransactionId\", \"Quantity\", \"Cost\") VALUES (2407, 2, 20);" +
                        "INSERT INTO \"Receiving\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"VendorId\", \"ReceivingNum\", \"TotalCost\", \"ReceiveDateTime\") VALUES (2407, 2407, 2407, 2407, 'R-7', 250, current_date - 1 + time '11:00');");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 2407);
            // The signed-in employee is set here; the export history later shows clerk7 as the
            // batch's user.
            g.Employee = g.PersistenceManager.GetEntities<Employee>(QueryStrategy.DataSourceOnly).Single(e => e.UserName == "clerk7");
            // A new folder per run, which Answer hands to the folder browser so that the export
            // files are written there.
            _folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "qbexport" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(_folder);
            var screens = typeof(GlobalPM).Assembly;
            foreach (var (name, type, bothStores) in new[] { ("Daily CSV", ".csv File", false), ("Daily IIF", ".iif File", true) })
                using (var edit = (Form)Activator.CreateInstance(screens.GetType("HeadOffice2_5.QBExportClasses.QbExportSetEdit", true), new object[] { null }))
                {
                    edit.Show();
                    ((Control)Field(edit, "txtDisplayName")).Text = name;
                    ((DevExpress.XtraEditors.BaseEdit)Field(edit, "cboExportType")).EditValue = type;
                    var stores = (CheckedListBox)Field(edit, "lstStores");
                    // The CSV set checks only the store listed as Main, and the IIF set checks
                    // every store.
                    for (var i = 0; i < stores.Items.Count; i++) stores.SetItemChecked(i, bothStores || stores.Items[i].ToString() == "Main");
                    Call(edit, "btnOk_Click", null, EventArgs.Empty);
                }
            using (var list = (Form)Activator.CreateInstance(screens.GetType("HeadOffice2_5.QBExportClasses.QbExportSetList", true)))
            {
                list.Show();
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)Field(list, "gvExportSets");
                // Runs the export for grid rows 0 and 1, which the test expects to be the two sets
                // just saved. Click answers the date prompt, the folder browser and the message
                // boxes.
                for (var row = 0; row < 2; row++)
                {
                    view.FocusedRowHandle = row;
                    Click(list, "btnRunExport_Click", EventArgs.Empty);
                }
            }
            // Carriage returns are removed so that the IIF text can be split on line feeds alone.
            string File(string name) => System.IO.File.ReadAllText(System.IO.Path.Combine(_folder, name)).Replace("\r", "");
            var csv = File("Daily CSV_POS_0.csv");
            // The CSV set covers Main only: the subtotal of 100.00 and the cost of 2×20 = 40.00
            // appear, while Annex's 70.00 sale does not.
            Assert.Contains("SubTotal,100.00", csv);
            Assert.Contains("Cost Of Goods Sold,40.00", csv);
            Assert.DoesNotContain("70.00", csv);
            // The payables file lists the 250 receiving as -250.0000 under Accounts Payable,
            // followed by the vendor's name.
            Assert.Contains("Accounts Payable,-250.0000,Acme", File("Daily CSV_AP_0.csv"));
            Assert.Contains("Merchandise Sales", File("Daily IIF_POS_0.iif"));
            // Two TRNS/ENDTRNS pairs, one for each store's day, because the IIF set includes both
            // stores.
            Assert.Equal(new[] { "TRNS", "ENDTRNS", "TRNS", "ENDTRNS" }, File("Daily IIF_POS_0.iif").Split('\n').Select(l => l.Split('\t')[0]).Where(k => k == "TRNS" || k == "ENDTRNS"));

            // The history screen is built from the CSV set's view row, wrapped in its view model.
            var exportSet = new EntityServices.ViewModels.QBExportSetViewModel(new PersistenceManager(true, string.Empty).GetEntities<viewQbExportSet>(QueryStrategy.DataSourceOnly).Single(s => s.DisplayName == "Daily CSV" && s.CompanyCode == 2407));
            using (var history = (Form)Activator.CreateInstance(screens.GetType("HeadOffice2_5.QBExportClasses.QbExportHistoryList", true), exportSet))
            {
                history.Show();
                var batch = Assert.Single((List<EntityServices.ViewModels.QbExportHistoryViewModel>)Field(history, "_exportHistoryList"));
                // The single batch has id 0, starts yesterday and carries the user set on
                // GlobalPM.
                Assert.Equal((0, DateTime.Today.AddDays(-1), "clerk7"), (batch.BatchId, batch.StartDate, batch.Username));
            }
        }

        // QuickBooks Desktop stand-in with a company file open, on a free port, and the config form of a company.
        Form DesktopForm(long code, string path, out QuickBooksDesktopServer.Server server, out string companyFile)
        {
            var port = FreePort();
            companyFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"Stores{code}.qbw");
            server = new QuickBooksDesktopServer.Server(port, companyFile);
            server.Start();
            // The URL is static, so every later Desktop call in the process goes to this server
            // until another test sets it again.
            QBDCls.QBDConnection.Url = $"http://127.0.0.1:{port}/qbxml";
            // The saved config's Path is path, or the server's company file when path is null; an
            // empty string saves an empty path.
            _db.Execute($"INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({code}, 'Desk Co');" +
                        $"INSERT INTO \"QBD_Config\" (\"CompanyCode\", \"Year\", \"Version\", \"Path\") VALUES ({code}, '2022', '15', '{path ?? companyFile}');");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == code);
            // The form is shown before it is returned; the caller disposes it and stops the
            // server.
            var form = (Form)Activator.CreateInstance(typeof(GlobalPM).Assembly.GetType("HeadOffice2_5.QBDesktopClasses.QBD_ConfigForm", true));
            form.Show();
            return form;
        }

        // Get Access opens a session on the company file QuickBooks has open and shows its path and version.
        [Fact]
        public void DesktopGetAccessShowsTheOpenCompanyFile()
        {
            // The saved path is empty, yet the test expects the open file's path and version, so
            // Get Access must take them from the open session.
            using (var form = DesktopForm(2408, "", out var server, out var companyFile))
                try
                {
                    Call(form, "btnGetAccess_Click", null, EventArgs.Empty);
                    Assert.Equal("QuickBookDetails Save Successfully", ((Control)Field(form, "lblMessage")).Text);
                    Assert.Equal((companyFile, "15"), (((Control)Field(form, "txtQBPath")).Text, ((Control)Field(form, "txtVersion")).Text));
                }
                finally { server.Stop(); }
        }

        // Get Accounts lists the accounts that the company file in QuickBooks holds.
        [Fact]
        public void DesktopGetAccountsReadsTheCompanyFilesAccounts()
        {
            using (var form = DesktopForm(2409, null, out var server, out var companyFile))
                try
                {
                    // Adds two accounts straight through the connection before the form reads
                    // them. The connection opens on the company file, each qbXML AccountAdd
                    // request creates one account, and the connection is closed so that the button
                    // can open its own.
                    QBDCls.HelpClass.QBCompanyFile = companyFile;
                    QBDCls.QBDConnection.OpenConnection_anyMode("");
                    QBDCls.QBDConnection.Send("<AccountAddRq><AccountAdd><Name>Store Sales</Name><AccountType>Income</AccountType></AccountAdd></AccountAddRq>");
                    QBDCls.QBDConnection.Send("<AccountAddRq><AccountAdd><Name>Undeposited Funds</Name><AccountType>OtherCurrentAsset</AccountType></AccountAdd></AccountAddRq>");
                    QBDCls.QBDConnection.Close_QBConnection();

                    Call(form, "btnGetAccounts_Click", null, EventArgs.Empty);
                    Assert.Equal("2 Accounts Retrieved", ((Control)Field(form, "lblMessage")).Text);
                    // HelpClass.dtAccount is static and must list the accounts in the order they
                    // were added, each with its name and account type.
                    Assert.Equal(new[] { "Store Sales Income", "Undeposited Funds OtherCurrentAsset" },
                        QBDCls.HelpClass.dtAccount.Rows.Cast<System.Data.DataRow>().Select(r => r["Name"] + " " + r["AccountType"]));
                }
                finally { server.Stop(); }
        }
    }
}
