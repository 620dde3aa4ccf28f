/*
 * UI-level integration tests that drive WinForms screens against a shared database and then check
 * the rows those screens wrote. SetUp seeds one company, building every id by writing its code c
 * in front of a suffix, and points the GlobalPM singleton at that company. Answering runs a test
 * body while a UI-thread timer answers message boxes and passes every other modal dialog to a fill
 * callback. The Field, Click and Await helpers reach private fields, event handlers and background
 * workers through reflection. Each test gives its final asserts a new PersistenceManager and
 * DataSourceOnly queries, so they read what was saved rather than entities cached in the manager
 * the form used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    /// <summary>
    /// xUnit runs the classes of one collection one at a time and gives them the single
    /// TestDatabase fixture. This matters because every SetUp reassigns the process-wide
    /// GlobalPM.Instance.
    /// </summary>
    [Collection("db")]
    public class PoTests
    {
        /// <summary>
        /// The database is not emptied between tests, so rows from earlier tests stay. Each test
        /// therefore seeds under its own company code and filters its asserts by id, company or
        /// product.
        /// </summary>
        readonly TestDatabase _db;

        public PoTests(TestDatabase db) { _db = db; }

        /// <summary>
        /// Only non-public instance members are matched. A wrong or public member name makes
        /// GetField or GetMethod return null, and the call that follows throws a
        /// NullReferenceException.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;

        // Company c: stores c1 (Main Street) and c2 (Oak Avenue), vendors c1 and c2, products c01..c03 linked to vendor c1 (c03 also to c2),
        // 10 of each in store c1; PO-c (id c00) OPEN to c1 for 5 of c01 and 3 of c02 (on order in c1), PO-c-2 (id c01) from vendor c2 to c2 for 2 of c03.
        // GlobalPM set up behind the licence check, with a buyer whose group may modify locked orders.
        PurchaseOrder SetUp(int c, int status = 3)
        {
            // {0} is c and {1} is status, so for c = 2601 "{0}1" becomes 26011, "{0}00" 260100 and
            // "{0}01" 260101. The same number can appear in different tables, for example product,
            // detail, link and quantity row 260101. Only the first order takes {1}; the second is
            // always 3. The OrderStatus ids are fixed, and ON CONFLICT moves them to the newest
            // company instead of failing on a duplicate key. The first order's total of 24.5 is 5
            // × 2.5 + 3 × 4. The seeded on-order quantities match its lines.
            _db.Execute(string.Format(
                "INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({0}, 'Buy Co'); INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES ({0});" +
                "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\", \"StoreAbvName\") VALUES ({0}1, {0}, 'Main Street', 'MS'), ({0}2, {0}, 'Oak Avenue', 'OA');" +
                "INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES ({0}, {0}, {0}1, 'BACK');" +
                "INSERT INTO \"AppPermission\" (\"Id\", \"Display\") VALUES ({0}, 'MODIFY_LOCKED_PURCHASE_ORDER');" +
                "INSERT INTO \"SecurityGroup\" (\"Id\", \"CompanyCode\", \"GroupName\") VALUES ({0}, {0}, 'Buyers{0}');" +
                "INSERT INTO \"SecurityGroupPermission\" (\"CompanyCode\", \"SecurityGroupId\", \"AppPermissionId\") VALUES ({0}, {0}, {0});" +
                "INSERT INTO \"Employee\" (\"Id\", \"CompanyCode\", \"UserName\", \"FirstName\", \"SecurityGroupName\") VALUES ({0}, {0}, 'buyer{0}', 'Bo', 'Buyers{0}');" +
                "INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\") VALUES ({0}1, {0}, 'Acme'), ({0}2, {0}, 'Bolt');" +
                "INSERT INTO \"OrderStatus\" (\"Id\", \"CompanyCode\", \"StatusName\", \"Inactive\") VALUES (1, {0}, 'BUILDING', false), (2, {0}, 'PLANNED', false), (3, {0}, 'OPEN', false), (6, {0}, 'CANCELLED', false) ON CONFLICT (\"Id\") DO UPDATE SET \"CompanyCode\" = EXCLUDED.\"CompanyCode\";" +
                "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"AverageCost\", \"Price\", \"IsUOM\", \"Inactive\") VALUES ({0}01, {0}, 'W1', 'W1', 'Widget', 2.5, 5, false, false), ({0}02, {0}, 'G1', 'G1', 'Gadget', 4, 8, false, false), ({0}03, {0}, 'S1', 'S1', 'Sprocket', 1, 2, false, false);" +
                "INSERT INTO \"ProductVendor\" (\"Id\", \"CompanyCode\", \"VendorId\", \"ProductId\", \"Cost\", \"IsPrimaryVendor\") VALUES ({0}01, {0}, {0}1, {0}01, 2.5, true), ({0}02, {0}, {0}1, {0}02, 4, true), ({0}03, {0}, {0}1, {0}03, 1, true), ({0}04, {0}, {0}2, {0}03, 1.2, false);" +
                "INSERT INTO \"PurchaseOrder\" (\"Id\", \"CompanyCode\", \"VendorId\", \"DestinationInvGroupId\", \"BillToInvGroupId\", \"CreatingInvGroupId\", \"CreatingWorkstationId\", \"OrderStatusId\", \"PONumber\", \"OrderTotal\", \"CreateDate\", \"OrderDate\") " +
                "VALUES ({0}00, {0}, {0}1, {0}1, {0}1, {0}1, {0}, {1}, 'PO-{0}', 24.5, now(), now()), ({0}01, {0}, {0}2, {0}2, {0}2, {0}1, {0}, 3, 'PO-{0}-2', 2, now(), now());" +
                "INSERT INTO \"PurchaseOrderDetail\" (\"Id\", \"CompanyCode\", \"PurchaseOrderId\", \"ProductId\", \"ProductVendorId\", \"SkuExtended\", \"OrderQuantity\", \"UOMOrderQuantity\", \"UnitCost\", \"QuantityReceived\", \"UOMQtyReceived\") " +
                "VALUES ({0}01, {0}, {0}00, {0}01, {0}01, 'W1', 5, 0, 2.5, 0, 0), ({0}02, {0}, {0}00, {0}02, {0}02, 'G1', 3, 0, 4, 0, 0), ({0}03, {0}, {0}01, {0}03, {0}04, 'S1', 2, 0, 1.2, 0, 0);" +
                "INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"ProductId\", \"InvGroupId\", \"SkuExtended\", \"StoreQuantity\", \"OnOrderQty\", \"UOMStoreQty\", \"UOMOnOrderQty\") VALUES " +
                "({0}01, {0}, {0}01, {0}1, 'W1', 10, 5, 0, 0), ({0}02, {0}, {0}02, {0}1, 'G1', 10, 3, 0, 0), ({0}03, {0}, {0}03, {0}1, 'S1', 10, 0, 0, 0), ({0}04, {0}, {0}03, {0}2, 'S1', 0, 2, 0, 0);" +
                "INSERT INTO \"InvStoreQtyAudit\" (\"CompanyCode\", \"InvGroupId\", \"InvStoreQtyId\", \"ProductId\", \"ProductVendorId\", \"QtyTypeId\", \"QuantityChanged\", \"UOMQtyChanged\", \"POId\") VALUES " +
                "({0}, {0}1, {0}01, {0}01, {0}01, 3, 5, 0, {0}00), ({0}, {0}1, {0}02, {0}02, {0}02, 3, 3, 0, {0}00);", c, status));
            // The forms read the current company, workstation, employee and store from this
            // singleton, so it must be filled before any form is built.
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            // DataSourceOnly queries the database rather than the manager's cache. Single throws
            // if the seed inserted nothing or more than one match.
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(x => x.CompanyCode == c);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == c);
            g.Employee = g.PersistenceManager.GetEntities<Employee>(QueryStrategy.DataSourceOnly).Single(e => e.Id == c);
            // c * 10 + 1 is the id written as "{0}1", the first store: 26011 for c = 2601.
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == c * 10 + 1);
            // c * 100 is the id written as "{0}00": the first order, PO-c.
            return g.PersistenceManager.GetEntities<PurchaseOrder>(QueryStrategy.DataSourceOnly).Single(p => p.Id == c * 100);
        }

        // Answers every message box with the given answer while the action runs; any other dialog that opens is handed to fill once (posted, so the dialogs it opens are seen too).
        static void Answering(DialogResult answer, Action action, Action<Form> fill = null)
        {
            // Holds each non-message-box dialog already handed to fill. Without it, every 50 ms
            // tick would call fill again for as long as the dialog stayed open.
            var seen = new HashSet<Form>();
            // An exception thrown inside the posted fill surfaces in the message loop, not in the
            // test. The first one is kept here and rethrown once the action has finished.
            Exception failure = null;
            // The WinForms timer ticks on the UI thread from the message loop. It can only act
            // while the action pumps messages, for example inside ShowDialog or
            // Application.DoEvents.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot because setting DialogResult on a modal form closes it
                // and changes OpenForms. Message boxes are recognised by their runtime type name,
                // and setting DialogResult ends their modal loop with the given answer.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    if (box.GetType().Name == "MessageBoxForm") box.DialogResult = answer;
                    else if (seen.Add(box) && fill != null) box.BeginInvoke(new Action(() => { try { fill(box); } catch (Exception ex) { failure = failure ?? ex; box.Close(); } }));
            };
            timer.Start();
            // The timer is stopped even when the action throws, so it cannot tick into later
            // tests.
            try { action(); } finally { timer.Stop(); }
            if (failure != null) throw failure;
        }

        /// <summary>
        /// Flattens the control tree depth-first, putting each child before its own descendants.
        /// Tests use it to find editors and buttons by type or caption wherever they sit.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        /// <summary>
        /// The cast throws an InvalidCastException when the field holds a different type than T.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        /// <summary>
        /// Calls a private handler as if its control had raised it, with a null sender and
        /// EventArgs.Empty. Handlers that need other argument types, such as the close-up handlers,
        /// are invoked directly. Exceptions arrive wrapped in a TargetInvocationException.
        /// </summary>
        static void Click(object o, string handler) => o.GetType().GetMethod(handler, Any).Invoke(o, new object[] { null, EventArgs.Empty });

        // Waits for the form's worker to finish and its completion to run.
        static void Await(Control form, string worker, string loaded)
        {
            // Polls at most 500 times with 20 ms sleeps, about 10 seconds. It stops once the
            // worker is idle and the completion field is set, and DoEvents lets the worker's
            // completion handler run on this thread. If the field is already set before the work
            // starts, only IsBusy is waited on. A timeout does not fail the test here; the later
            // asserts show it.
            for (var i = 0; i < 500 && (Field<System.ComponentModel.BackgroundWorker>(form, worker).IsBusy || Field<object>(form, loaded) == null); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            // One more pump runs any messages that the completion handler posted.
            Application.DoEvents();
        }

        static EditPurchaseOrder Open(PurchaseOrder order)
        {
            var form = new EditPurchaseOrder(order);
            // Show, not ShowDialog, keeps control with the test while the form loads its lines in
            // the background.
            form.Show();
            Await(form, "bgwGetPODetails", "_startingCounts");
            return form;
        }

        // PO-c, still BUILDING with nothing on order, opened from the Purchase Orders screen: its lines show; 5 widgets become 8,
        // the status becomes OPEN, and Save writes the line and the status and puts 8 widgets and 3 gadgets on order at Main Street.
        [Fact]
        public void EditingAnOrderSavesTheQuantityStatusAndOnOrder()
        {
            // Status 1 is BUILDING in the seeded OrderStatus rows.
            var order = SetUp(2601, 1);
            // With on-order at zero, the expected 8 and 3 after Save equal the full line
            // quantities.
            _db.Execute("UPDATE \"InvStoreQty\" SET \"OnOrderQty\" = 0 WHERE \"CompanyCode\" = 2601");
            // Yes answers every confirmation the save raises.
            Answering(DialogResult.Yes, () =>
            {
                using (var form = Open(order))
                {
                    var vm = Field<EditPurchaseOrderViewModel>(form, "_vm");
                    // The expected array follows the view model's line order: the widget line
                    // first, then the gadget line.
                    Assert.Equal(new[] { ("W1", 5m), ("G1", 3m) }, vm.ProductsToOrder.Select(p => (p.SkuExtended, p.Quantity)).ToArray());
                    Assert.Equal(("Acme", "BUILDING"), (vm.VendorName, vm.OrderStatus.StatusName));
                    vm.ProductsToOrder[0].Quantity = 8;
                    // Imitates picking in the status lookup: the close-up handler gets the chosen
                    // id 3, OPEN, with the accept flag true.
                    form.GetType().GetMethod("lookupPOStatus_CloseUp", Any).Invoke(form, new object[] { null, new DevExpress.XtraEditors.Controls.CloseUpEventArgs(3L, true) });
                    Click(form, "btnSaveONly_Click");
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
            });
            // A new manager reads the database, so the asserts do not see entities that the form
            // edited in GlobalPM's cache.
            var pm = new PersistenceManager(true, string.Empty);
            Assert.Equal(3, pm.GetEntities<PurchaseOrder>(QueryStrategy.DataSourceOnly).Single(p => p.Id == 260100).OrderStatusId);
            Assert.Equal(8, pm.GetEntities<PurchaseOrderDetail>(QueryStrategy.DataSourceOnly).Single(d => d.Id == 260101).OrderQuantity);
            // Quantity rows 260101 and 260102 are the widget and gadget at the first store.
            Assert.Equal(new[] { 8, 3 }, pm.GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Where(q => q.Id == 260101 || q.Id == 260102).OrderBy(q => q.Id).Select(q => q.OnOrderQty).ToArray());
        }

        // Cancel PO on the open PO-c, answered Yes: the order is CANCELLED and its 5 widgets and 3 gadgets leave Main Street's on-order.
        [Fact]
        public void CancellingAnOrderTakesItsQuantitiesOffOrder()
        {
            // The default status 3 leaves PO-c OPEN with 5 and 3 on order.
            var order = SetUp(2602);
            Answering(DialogResult.Yes, () =>
            {
                using (var form = Open(order))
                {
                    Click(form, "btnCancelPO_Click");
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
            });
            var pm = new PersistenceManager(true, string.Empty);
            // Status 6 is CANCELLED in the seeded rows.
            Assert.Equal(6, pm.GetEntities<PurchaseOrder>(QueryStrategy.DataSourceOnly).Single(p => p.Id == 260200).OrderStatusId);
            Assert.Equal(new[] { 0, 0 }, pm.GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Where(q => q.Id == 260201 || q.Id == 260202).OrderBy(q => q.Id).Select(q => q.OnOrderQty).ToArray());
        }

        // CANCELLED picked on the open PO-c and the question answered No, then Save Only: the order stays OPEN, its 5 widgets and
        // 3 gadgets still on order at Main Street.
        [Fact]
        public void DecliningTheCancelKeepsTheOrderOpen()
        {
            var order = SetUp(9602);
            // No answers the confirmation that picking CANCELLED raises.
            Answering(DialogResult.No, () =>
            {
                using (var form = Open(order))
                {
                    // Id 6 is CANCELLED.
                    form.GetType().GetMethod("lookupPOStatus_CloseUp", Any).Invoke(form, new object[] { null, new DevExpress.XtraEditors.Controls.CloseUpEventArgs(6L, true) });
                    Click(form, "btnSaveONly_Click");
                }
            });
            var pm = new PersistenceManager(true, string.Empty);
            Assert.Equal(3, pm.GetEntities<PurchaseOrder>(QueryStrategy.DataSourceOnly).Single(p => p.Id == 960200).OrderStatusId);
            // These are the seeded values, unchanged.
            Assert.Equal(new[] { 5, 3 }, pm.GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Where(q => q.Id == 960201 || q.Id == 960202).OrderBy(q => q.Id).Select(q => q.OnOrderQty).ToArray());
        }

        // Invoices on PO-c: the stored INV-1 shows; Add saves INV-2 for the order, and Update renames INV-1 to INV-1A.
        [Fact]
        public void InvoicesAreAddedAndUpdatedOnTheOrder()
        {
            var order = SetUp(2603);
            // Invoice 260301 belongs to order 260300, PO-c of company 2603.
            _db.Execute("INSERT INTO \"POInvoice\" (\"Id\", \"PurchaseOrderId\", \"InvoiceNumber\", \"InvoiceReceivedOn\") VALUES (260301, 260300, 'INV-1', now())");
            Answering(DialogResult.OK, () =>
            {
                using (var form = Open(order))
                {
                    Assert.Equal("INV-1", Assert.Single(Field<EditPurchaseOrderViewModel>(form, "_vm").Invoices).InvoiceNumber);
                    // Both buttons open an invoice dialog, and the one fill callback handles both.
                    // The update dialog comes up showing INV-1, while the add dialog's number does
                    // not read INV-1, so each gets its own new number.
                    Click(form, "btnUpdateInvoice_Click");
                    Click(form, "btnAddInvoice_Click");
                }
            }, dialog =>
            {
                var number = Field<DevExpress.XtraEditors.TextEdit>(dialog, "txtInvoiceNumber");
                number.Text = number.Text == "INV-1" ? "INV-1A" : "INV-2";
                Click(dialog, "btnOk_Click");
            });
            var invoices = new PersistenceManager(true, string.Empty).GetEntities<POInvoice>(QueryStrategy.DataSourceOnly).Where(i => i.PurchaseOrderId == 260300);
            // The numbers are sorted before comparing, so the order in which the rows were saved
            // does not matter.
            Assert.Equal(new[] { "INV-1A", "INV-2" }, invoices.Select(i => i.InvoiceNumber).OrderBy(n => n).ToArray());
        }

        // Open Products on PO-c lists the vendor's products; 4 sprockets picked there and saved become a line of the order and go on order at Main Street.
        [Fact]
        public void ProductsPickedFromTheVendorListAreOrdered()
        {
            var order = SetUp(2604);
            Answering(DialogResult.OK, () =>
            {
                using (var form = Open(order))
                {
                    Click(form, "btnAddFromProductList_Click");
                    Click(form, "btnSaveONly_Click");
                }
            }, list =>
            {
                // The product list loads on its own worker. Fill runs on the UI thread inside the
                // list's modal loop, so it can wait there.
                Await(list, "bgwFetchData", "_viewProductVendorsResults");
                var products = Field<System.Collections.ObjectModel.ObservableCollection<VendorProductOrderViewModel>>(list, "_internalProductSelection");
                // All three seeded products are linked to the first vendor, so all three are
                // listed.
                Assert.Equal(new[] { "G1", "S1", "W1" }, products.Select(p => p.SkuExtended).OrderBy(x => x).ToArray());
                products.Single(p => p.SkuExtended == "S1").Quantity = 4;
                Click(list, "btnAddSelectedQuantities_Click");
            });
            var pm = new PersistenceManager(true, string.Empty);
            // Product 260403 is the sprocket. The line did not exist before, so Single shows that
            // exactly one was created.
            Assert.Equal(4, pm.GetEntities<PurchaseOrderDetail>(QueryStrategy.DataSourceOnly).Single(d => d.PurchaseOrderId == 260400 && d.ProductId == 260403).OrderQuantity);
            // The sprocket's first-store row was seeded with 0 on order, so 4 is the whole picked
            // quantity.
            Assert.Equal(4, pm.GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Single(q => q.Id == 260403).OnOrderQty);
        }

        // Search Full Catalog on PO-c-2 (vendor Bolt) for "1", picking the widget, which Bolt does not sell, and the sprocket, which it
        // sells at 1.20: Add Products to Vendor links the widget at 2.75, and Save orders 1 of each from Bolt, on order at Oak Avenue.
        [Fact]
        public void ACatalogProductIsAddedToTheVendorAndOrdered()
        {
            // The returned PO-c is not used. This test edits the second order, which comes from
            // the second vendor and goes to the second store.
            SetUp(2605);
            // The order is loaded through GlobalPM's manager, the same one the form uses.
            var order = GlobalPM.Instance.PersistenceManager.GetEntities<PurchaseOrder>(QueryStrategy.DataSourceOnly).Single(p => p.Id == 260501);
            Answering(DialogResult.OK, () =>
            {
                using (var form = Open(order))
                {
                    Click(form, "btnSearchFullCatalog_Click");
                    Click(form, "btnSaveONly_Click");
                }
            }, dialog =>
            {
                // Two dialogs arrive in turn: the catalog search, then the add-to-vendor dialog
                // for products the vendor does not carry.
                if (dialog is RT_CoreUi.Forms.SearchProductCatalogFlexible search)
                {
                    // The search text "1" matches W1, G1 and S1.
                    All(search).OfType<DevExpress.XtraEditors.TextEdit>().Single().Text = "1";
                    search.GetType().GetMethod("Find", Any).Invoke(search, null);
                    // Rows are filtered by company because the shared database holds other
                    // companies' products with the same SKUs. The G1 row is left out.
                    foreach (var item in All(search).OfType<ListView>().Single().Items.Cast<ListViewItem>().Where(i => ((viewProductCatalog)i.Tag).CompanyCode == 2605 && i.Text != "G1"))
                        item.Selected = true;
                    // Setting DialogResult closes the modal search with OK.
                    search.DialogResult = DialogResult.OK;
                    return;
                }
                // Of the two picks, only the widget has no link to the second vendor, so the list
                // holds exactly one entry.
                Field<List<ProductAddToVendorViewModel>>(dialog, "_productList").Single().Cost = 2.75m;
                Click(dialog, "btnAddToVendor_Click");
            });
            var pm = new PersistenceManager(true, string.Empty);
            // Vendor 26052 is the second vendor and product 260501 is the widget.
            var link = pm.GetEntities<ProductVendor>(QueryStrategy.DataSourceOnly).Single(v => v.VendorId == 26052 && v.ProductId == 260501);
            Assert.Equal(2.75m, link.Cost);
            Assert.Equal(1, pm.GetEntities<PurchaseOrderDetail>(QueryStrategy.DataSourceOnly).Single(d => d.PurchaseOrderId == 260501 && d.ProductVendorId == link.Id).OrderQuantity);
            // No widget row was seeded for store 26052, so the save must have created it.
            Assert.Equal(1, pm.GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Single(q => q.ProductId == 260501 && q.InvGroupId == 26052).OnOrderQty);
            var sprockets = pm.GetEntities<PurchaseOrderDetail>(QueryStrategy.DataSourceOnly).Where(d => d.PurchaseOrderId == 260501 && d.ProductId == 260503).OrderBy(d => d.OrderQuantity);
            // The seeded line of 2 and the new line of 1 stay as separate lines, both at the
            // second vendor's cost of 1.2.
            Assert.Equal(new[] { ("S1", 1, 1.2m), ("S1", 2, 1.2m) }, sprockets.Select(d => (d.SkuExtended, d.OrderQuantity, d.UnitCost)).ToArray());
        }

        // Import Quantities on PO-c reads a file of SKUs and quantities: its 6 sprockets become a line of the order, on order at Main Street at the vendor's cost.
        [Fact]
        public void ImportedQuantitiesAreOrdered()
        {
            var order = SetUp(2606);
            var file = System.IO.Path.GetTempFileName();
            // NOPE matches no product. Only the S1 line is expected on the order.
            System.IO.File.WriteAllText(file, "SkuExtended,Quantity\nS1,6\nNOPE,2\n");
            Answering(DialogResult.OK, () =>
            {
                using (var form = Open(order))
                {
                    // The button opens the file dialog, which fill answers, and starts the import
                    // worker. The next line waits for that worker and the imported items.
                    Click(form, "btnImportQuantities_Click");
                    Await(form, "bgwImportCounts", "_importItems");
                    Click(form, "btnSaveONly_Click");
                }
            }, dialog =>
            {
                // Takes the first control whose type is exactly ComboBox, excluding subclasses,
                // and whose text is empty. It types the file path there, then clicks the button
                // captioned Open.
                All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = file;
                All(dialog).OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            });
            var pm = new PersistenceManager(true, string.Empty);
            var line = pm.GetEntities<PurchaseOrderDetail>(QueryStrategy.DataSourceOnly).Single(d => d.PurchaseOrderId == 260600 && d.ProductId == 260603);
            // The unit cost of 1 is the first vendor's cost for S1, the vendor of PO-c.
            Assert.Equal((6, 1m), (line.OrderQuantity, line.UnitCost));
            Assert.Equal(6, pm.GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Single(q => q.Id == 260603).OnOrderQty);
        }

        // Manage Defective: the given RMA button opens its dialog, WID1's one defective unit at Main Street (of 2) is picked, and the
        // dialog's create button makes the document. Returns the RMA's item, after checking that it hangs on the saved RMA of that type.
        RMAItem ReturnOneDefective(int c, string button, string rmaType, Action<Form> pick)
        {
            // The seeded order is not used; only the company, stores and vendors are needed.
            SetUp(c);
            // WID1's stock row records 2 defective units, but only one DefectiveItem row exists
            // for it.
            _db.Execute(string.Format("INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"AverageCost\", \"Price\", \"IsUOM\", \"Inactive\") VALUES ({0}09, {0}, 'WID1', 'WID1', 'Broken widget', 3, 6, false, false);" +
                "INSERT INTO \"ProductVendor\" (\"CompanyCode\", \"VendorId\", \"ProductId\", \"Cost\") VALUES ({0}, {0}1, {0}09, 3.5);" +
                "INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"ProductId\", \"InvGroupId\", \"SkuExtended\", \"StoreQuantity\", \"DeffectiveQuantity\") VALUES ({0}09, {0}, {0}09, {0}1, 'WID1', 4, 2);" +
                "INSERT INTO \"DefectiveItem\" (\"Id\", \"ProductId\", \"InvGroupId\", \"Processed\", \"Comment\") VALUES ({0}09, {0}09, {0}1, false, 'cracked');", c));
            Answering(DialogResult.OK, () =>
            {
                using (var screen = new RTV.ManageDefectiveProducts())
                {
                    Await(screen, "bgwLoadData", "_vm");
                    // Each RMA button leads to a chain of dialogs. The picker of defective
                    // products is handled here, and every other dialog goes to pick.
                    Click(screen, button);
                }
            }, dialog =>
            {
                if (dialog is RTV.DefectiveProductDetails list)
                {
                    var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gvDefective");
                    // Selects the only row, WID1's one defective item.
                    grid.SelectRow(0);
                    Click(list, "btnOk_Click");
                }
                else pick(dialog);
            });
            var pm = new PersistenceManager(true, string.Empty);
            // c * 100 + 9 is WID1's id. Single shows that exactly one RMA item was written for it.
            var item = pm.GetEntities<RMAItem>(QueryStrategy.DataSourceOnly).Single(i => i.ProductId == c * 100 + 9);
            var rma = pm.GetEntities<RMA>(QueryStrategy.DataSourceOnly).Single(r => r.Id == item.RMAId);
            Assert.Equal((rmaType, 1m), (rma.RMAType, item.Quantity));
            // The defective count drops from the seeded 2 to 1.
            Assert.Equal(1, pm.GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Single(q => q.Id == c * 100 + 9).DeffectiveQuantity);
            Assert.True(pm.GetEntities<DefectiveItem>(QueryStrategy.DataSourceOnly).Single(d => d.Id == c * 100 + 9).Processed);
            return item;
        }

        // Charity RMA for WID1's one defective unit: the RMA item is saved under the RMA's real key.
        [Fact]
        public void CharityRmaSavesItsItemUnderTheRma()
        {
            // This test expects the charity RMA to be stored with type DESTROY too.
            ReturnOneDefective(2607, "btnBuildCharityRMA_Click", "DESTROY", dialog =>
            {
                // Any dialog other than the charity one is closed so it cannot block the chain.
                if (!(dialog is RTV.CreateCharityRMA)) { dialog.Close(); return; }
                Click(dialog, "btnSelectFromDefectiveList_Click");
                Click(dialog, "btnCreateCharityRMA_Click");
            });
        }

        // Destroy RMA for WID1's one defective unit: the RMA item is saved under the RMA's real key.
        [Fact]
        public void DestroyRmaSavesItsItemUnderTheRma()
        {
            ReturnOneDefective(2608, "btnDestroyDefective_Click", "DESTROY", dialog =>
            {
                if (!(dialog is RTV.CreateDestroyProductRMA)) { dialog.Close(); return; }
                Click(dialog, "btnSelectFromDefectiveList_Click");
                Click(dialog, "btnCreateDestroyRMA_Click");
            });
        }

        // Vendor RMA to Acme for WID1's one defective unit, reference VR-9: the RMA item is saved under the RMA's real key and the
        // defective unit points at the item.
        [Fact]
        public void VendorRmaSavesItsItemUnderTheRma()
        {
            var item = ReturnOneDefective(2609, "btnBuildVendorRMA_Click", "VENDOR", dialog =>
            {
                if (dialog is RTV.SelectVendorForRMA vendors)
                {
                    var list = Field<DevExpress.XtraEditors.ListBoxControl>(vendors, "listItems");
                    // Picks the first vendor listed.
                    list.SelectedIndex = 0;
                    Click(vendors, "btnOk_Click");
                }
                else if (dialog is RTV.CreateVendorRMADocument document)
                {
                    Click(document, "btnSelectFromDefectiveList_Click");
                    Click(document, "btnCreateDocument_Click");
                }
                else if (dialog is RTV.RMARefNumEntry entry)
                {
                    Field<DevExpress.XtraEditors.TextEdit>(entry, "txtRefNum").Text = "VR-9";
                    Click(entry, "btnOk_Click");
                }
                else dialog.Close();
            });
            var pm = new PersistenceManager(true, string.Empty);
            var rma = pm.GetEntities<RMA>(QueryStrategy.DataSourceOnly).Single(r => r.Id == item.RMAId);
            // 26091 is the first vendor of company 2609. The cast matches the nullable vendor key.
            Assert.Equal(("VR-9", (long?)26091), (rma.RMARefNum, rma.VendorId));
            // 260909 is the single seeded DefectiveItem, which should now point at the new RMA
            // item.
            Assert.Equal(item.Id, pm.GetEntities<DefectiveItem>(QueryStrategy.DataSourceOnly).Single(d => d.Id == 260909).RMAItemsId);
        }

        // Vendor RMA to Acme returning 1 of the 2 defective widgets picked: only one of them is marked processed and linked to the RMA item.
        [Fact]
        public void VendorRmaLinksOnlyTheDefectiveUnitsItReturns()
        {
            SetUp(9532);
            // The widget's stock now shows 2 defective units, with two unprocessed DefectiveItem
            // rows at the first store.
            _db.Execute("UPDATE \"InvStoreQty\" SET \"DeffectiveQuantity\" = 2 WHERE \"Id\" = 953201;" +
                "INSERT INTO \"DefectiveItem\" (\"Id\", \"ProductId\", \"InvGroupId\", \"Processed\") VALUES (953211, 953201, 95321, false), (953212, 953201, 95321, false);");
            Answering(DialogResult.OK, () =>
            {
                // The document dialog is built directly for the first vendor. Because it is shown
                // modally, it reaches fill itself.
                using (var document = new RTV.CreateVendorRMADocument(new VendorWithDefectiveViewModel { VendorId = 95321, VendorName = "Acme" }))
                    document.ShowDialog();
            }, dialog =>
            {
                if (dialog is RTV.CreateVendorRMADocument document)
                {
                    Click(document, "btnSelectFromDefectiveList_Click");
                    // Both selected units appear as one widget line, and its return quantity is
                    // cut to 1.
                    Field<ViewModels.CreateVendorRMADocumentViewModel>(document, "_vm").Defective.Single().ReturnQty = 1;
                    Click(document, "btnCreateDocument_Click");
                }
                else if (dialog is RTV.DefectiveProductDetails list)
                {
                    var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gvDefective");
                    grid.SelectRow(0);
                    // Both defective rows are selected, so the form must link only as many units
                    // as it returns.
                    grid.SelectRow(1);
                    Click(list, "btnOk_Click");
                }
                else if (dialog is RTV.RMARefNumEntry entry)
                {
                    Field<DevExpress.XtraEditors.TextEdit>(entry, "txtRefNum").Text = "VR-1";
                    Click(entry, "btnOk_Click");
                }
                else dialog.Close();
            });
            var pm = new PersistenceManager(true, string.Empty);
            var item = pm.GetEntities<RMAItem>(QueryStrategy.DataSourceOnly).Single(i => i.ProductId == 953201);
            // Exactly one of the two DefectiveItem rows is expected to be processed and linked.
            Assert.Equal((1m, 1), (item.Quantity, pm.GetEntities<DefectiveItem>(QueryStrategy.DataSourceOnly).Count(d => d.ProductId == 953201 && d.Processed && d.RMAItemsId == item.Id)));
        }

        // Products > RMA documents lists the company's two RMAs with their numbers, types, references and vendors.
        [Fact]
        public void RmaDocumentsListTheRmas()
        {
            SetUp(2610);
            _db.Execute("INSERT INTO \"RMA\" (\"CompanyCode\", \"InvGroupId\", \"VendorId\", \"RMAType\", \"RMASequenceNumber\", \"RMARefNum\") VALUES " +
                "(2610, 26101, 26101, 'VENDOR', 'RMA-BACK-1', 'VR-1'), (2610, 26101, NULL, 'DESTROY', 'RMA-BACK-2', '')");
            // The grid's DataSource is read right after construction, with no Show or worker wait,
            // so this screen fills it while being built.
            using (var screen = new RTV.ViewRMADocuments())
            {
                var docs = (IEnumerable<RMADocLiteViewModel>)Field<DevExpress.XtraGrid.GridControl>(screen, "gridRMADocs").DataSource;
                // The expected array holds only these two, so RMAs that other tests wrote to the
                // shared database must be left out. A missing vendor comes out as id 0 with a null
                // name.
                Assert.Equal(new[] { ("RMA-BACK-1", "VENDOR", "VR-1", 26101L, "Acme"), ("RMA-BACK-2", "DESTROY", "", 0L, null) },
                    docs.Select(d => (d.RMASequenceNumber, d.RMAType, d.RMARefNum, d.VendorId, d.VendorName)).OrderBy(d => d.RMASequenceNumber).ToArray());
            }
        }

        // Products > Defective Transfers at Main Street lists the transfer of 2 broken sprockets from Oak Avenue; Receive Defective
        // takes them into Main Street's defective stock and the transfer leaves the list.
        [Fact]
        public void ADefectiveTransferIsListedAndReceived()
        {
            SetUp(2611);
            // The transfer runs from the second store, 26112, to the first store, 26111, with 2
            // sprockets at a cost of 1.
            _db.Execute("INSERT INTO \"TransferDefective\" (\"Id\", \"DestinationInvGroup\", \"OriginatingInvGroup\") VALUES (261101, 26111, 26112);" +
                "INSERT INTO \"TransferDefectiveItem\" (\"CompanyCode\", \"TransferDefectiveId\", \"ProductId\", \"SkuExtended\", \"Quantity\", \"Cost\") VALUES (2611, 261101, 261103, 'S1', 2, 1)");
            Answering(DialogResult.OK, () =>
            {
                using (var screen = new RTV.ViewDefectiveTransfers())
                {
                    // The view model is taken before loading. The same object is checked after the
                    // refetch, so the fetch must refill it in place.
                    var vm = Field<HeadOffice2_5.ViewModels.ViewDefectiveTransfersViewModel>(screen, "_vm");
                    // _vm is already set, so this waits only for the worker to become idle.
                    Await(screen, "bgwFetchTransfers", "_vm");
                    var transfer = Assert.Single(vm.DefectiveTransfers);
                    Assert.Equal(("Oak Avenue", 2m), (transfer.OriginatingName, transfer.TotalQuantity));
                    // Receiving opens a dialog that fill accepts; the next wait covers the refetch
                    // that follows.
                    Click(screen, "btnReceiveTransfer_Click");
                    Await(screen, "bgwFetchTransfers", "_vm");
                    Assert.Empty(vm.DefectiveTransfers);
                }
            }, dialog => Click(dialog, "btnAccept_Click"));
            // The sprocket's first-store row was seeded with no defective quantity, so 2 is the
            // received amount.
            Assert.Equal(2, new PersistenceManager(true, string.Empty).GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Single(q => q.Id == 261103).DeffectiveQuantity);
        }

        // Products > Create Transfer, outbound from Main Street to Oak Avenue, 2 widgets scanned: the line is requested at the widget's
        // average cost of 2.50.
        [Fact]
        public void ANewTransferLineKeepsTheUnitCost()
        {
            SetUp(2612);
            Answering(DialogResult.OK, () =>
            {
                using (var options = new UserControls.ProductOptions(null))
                    options.GetType().GetMethod("tileCreateTransfer_ItemClick", Any).Invoke(options, new object[] { null, null });
            }, dialog =>
            {
                if (dialog is RT_CoreUi.Forms.TransferForms.AddNewTransfer transfer)
                {
                    var store = All(transfer).OfType<ComboBox>().Single();
                    // The single combo box chooses the destination store.
                    store.SelectedItem = store.Items.Cast<InvGroup>().Single(g => g.DisplayName == "Oak Avenue");
                    var add = transfer.GetType().GetMethod("AddItem", Any);
                    add.Invoke(transfer, new object[] { "W1" });
                    // Adding W1 twice is expected to give one line of quantity 2; the later Single
                    // checks for one line.
                    add.Invoke(transfer, new object[] { "W1" });
                }
                // OK is clicked on every dialog that reaches fill, including the transfer dialog
                // once it is filled.
                All(dialog).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "OK").PerformClick();
            });
            var pm = new PersistenceManager(true, string.Empty);
            // 26121 is the first store, the transfer's source.
            var moved = pm.GetEntities<Transfer>(QueryStrategy.DataSourceOnly).Single(t => t.SourceInvGroupId == 26121);
            Assert.Equal(26122, moved.DestinationInvGroupId);
            var line = pm.GetEntities<TransferDetail>(QueryStrategy.DataSourceOnly).Single(d => d.TransferId == moved.Id);
            Assert.Equal((261201L, 2, 2.5m), (line.ProductId, line.QtyRequested, line.UnitCost));
        }

        // Merge POs: PO-c and a second order from Acme to Main Street for 2 more widgets are merged into one new BUILDING order
        // MS-PO-1001 for 7 widgets and 3 gadgets at Acme's costs, and both are closed.
        [Fact]
        public void MergingTwoOrdersMakesOneOrderOfTheirLines()
        {
            SetUp(2613);
            // A third, BUILDING order goes from the first vendor to the first store for 2 widgets.
            // PO-c-2 goes to another store from another vendor, so the filters below leave it out.
            _db.Execute("INSERT INTO \"PurchaseOrder\" (\"Id\", \"CompanyCode\", \"VendorId\", \"DestinationInvGroupId\", \"OrderStatusId\", \"PONumber\") VALUES (261302, 2613, 26131, 26131, 1, 'PO-2613-3');" +
                "INSERT INTO \"PurchaseOrderDetail\" (\"Id\", \"CompanyCode\", \"PurchaseOrderId\", \"ProductId\", \"ProductVendorId\", \"SkuExtended\", \"OrderQuantity\", \"UOMOrderQuantity\") VALUES (261309, 2613, 261302, 261301, 261301, 'W1', 2, 0)");
            Answering(DialogResult.OK, () =>
            {
                using (var form = new PurchaseOrderForms.SelectAndMergePOs())
                {
                    form.Show();
                    Await(form, "bgwLoadData", "_dataList");
                    // 26131 is the first store here. The vendor lookup below passes 26131 as well,
                    // which is the first vendor's id.
                    form.GetType().GetMethod("lookupDestination_CloseUp", Any).Invoke(form, new object[] { null, new DevExpress.XtraEditors.Controls.CloseUpEventArgs(26131L, true) });
                    Await(form, "bgwPopulateVendors", "_vendors");
                    form.GetType().GetMethod("lookupVendor_CloseUp", Any).Invoke(form, new object[] { null, new DevExpress.XtraEditors.Controls.CloseUpEventArgs(26131L, true) });
                    Await(form, "bgwLoadPOData", "_purchaseOrders");
                    // Selects the orders that match the chosen store and vendor: PO-c and the
                    // third order.
                    Click(form, "btnSelectAllPOs_Click");
                    Click(form, "btnMergeSelected_Click");
                    // Waits for the merge save; its completion field is the list of selected
                    // orders.
                    Await(form, "bgwSaveMerges", "_selectedPOs");
                }
            }, dialog => dialog.DialogResult = DialogResult.OK);
            var pm = new PersistenceManager(true, string.Empty);
            var orders = pm.GetEntities<PurchaseOrder>(QueryStrategy.DataSourceOnly).Where(o => o.CompanyCode == 2613).ToList();
            // Both merged orders are expected to carry status id 5.
            Assert.Equal(new long?[] { 5, 5 }, orders.Where(o => o.Id == 261300 || o.Id == 261302).Select(o => (long?)o.OrderStatusId).ToArray());
            var merged = orders.Single(o => o.PONumber == "MS-PO-1001");
            // The widgets add up to 5 + 2 = 7, and the total is 7 × 2.5 + 3 × 4 = 29.5.
            Assert.Equal((1L, 26131L, 29.5m), (merged.OrderStatusId, merged.VendorId, merged.OrderTotal));
            Assert.Equal(new[] { (261301L, 7), (261302L, 3) }, pm.GetEntities<PurchaseOrderDetail>(QueryStrategy.DataSourceOnly)
                .Where(d => d.PurchaseOrderId == merged.Id).Select(d => (d.ProductId, d.OrderQuantity)).OrderBy(d => d.ProductId).ToArray());
        }

        // Primary-vendor fix-up: the widget names no primary vendor and the sprocket names Bolt, though Acme is the primary vendor of
        // both; Start writes Acme and its style group onto both products.
        [Fact]
        public void PrimaryVendorFixUpWritesThePrimaryVendorOnTheProducts()
        {
            SetUp(2614);
            // Each link's style group becomes "AC-" plus its id, so the first vendor's links give
            // AC-261401 and AC-261403. The second vendor's sprocket link gets AC-261404, which is
            // not expected to be used.
            _db.Execute("UPDATE \"Product\" SET \"PrimaryVendorId\" = 26142, \"PrimaryVendor\" = 'Bolt' WHERE \"Id\" = 261403; UPDATE \"ProductVendor\" SET \"VendorStyleGroup\" = 'AC-' || \"Id\" WHERE \"CompanyCode\" = 2614");
            using (var form = new Technician.ProductPrimaryVendorFixUp())
            {
                form.Show();
                Click(form, "btnStart_Click");
                // The wait comes after the click because Start launches the worker, which writes
                // _log.
                Await(form, "bgwGetProducts", "_log");
            }
            var products = new PersistenceManager(true, string.Empty).GetEntities<Product>(QueryStrategy.DataSourceOnly).Where(p => p.Id == 261401 || p.Id == 261403).OrderBy(p => p.Id);
            // ?? 0 turns a missing primary vendor id into 0 for the comparison.
            Assert.Equal(new[] { (26141L, "Acme", "AC-261401"), (26141L, "Acme", "AC-261403") }, products.Select(p => (p.PrimaryVendorId ?? 0, p.PrimaryVendor, p.PrimaryVendorItemNum)).ToArray());
        }

        // Vendor cost adjustment, entered by hand for Acme: the widget goes from 2.50 to 2.75 and the sprocket from 1 to 1.10; Finish
        // saves both vendor costs and, Acme being their primary vendor, the products' primary vendor costs.
        [Fact]
        public void VendorCostAdjustmentSavesTheNewCosts()
        {
            SetUp(2615);
            Answering(DialogResult.OK, () =>
            {
                using (var wizard = new Wizards.VendorCostAdjustmentWizard())
                {
                    wizard.Show();
                    Await(wizard, "bgwLoadData", "_vm");
                    var vm = Field<HeadOffice2_5.ViewModels.VendorCostAdjustmentWizardViewModel>(wizard, "_vm");
                    // Index 1 selects entering the costs by hand.
                    Field<DevExpress.XtraEditors.RadioGroup>(wizard, "radioGroup1").SelectedIndex = 1;
                    // The lookup's value is set directly. Its Leave handler is then called so the
                    // wizard reacts to the chosen vendor.
                    Field<DevExpress.XtraEditors.LookUpEdit>(wizard, "lookupVendors").EditValue = vm.Vendors.Single(v => v.Display == "Acme").Id;
                    Click(wizard, "lookupVendors_Leave");
                    Click(wizard, "btnNext_Click");
                    foreach (var (sku, cost) in new[] { ("W1", 2.75m), ("S1", 1.10m) })
                    {
                        var line = vm.ProductVendors.Single(p => p.SkuExtended == sku);
                        line.Cost = cost;
                        // Only selected lines are expected to be saved.
                        line.Selected = true;
                    }
                    Click(wizard, "btnNext_Click");
                    Click(wizard, "btnFinish_Click");
                    Assert.Equal(DialogResult.OK, wizard.DialogResult);
                }
            });
            var pm = new PersistenceManager(true, string.Empty);
            // The first vendor's links, ordered by id, are W1, G1 and S1. G1 keeps its seeded cost
            // of 4.
            Assert.Equal(new[] { 2.75m, 4m, 1.10m }, pm.GetEntities<ProductVendor>(QueryStrategy.DataSourceOnly).Where(v => v.VendorId == 26151).OrderBy(v => v.Id).Select(v => v.Cost).ToArray());
            // ?? 0 turns a missing primary vendor cost into 0 for the comparison.
            Assert.Equal(new[] { 2.75m, 1.10m }, pm.GetEntities<Product>(QueryStrategy.DataSourceOnly).Where(p => p.Id == 261501 || p.Id == 261503).OrderBy(p => p.Id).Select(p => p.PrimaryVendorCost ?? 0).ToArray());
        }

        // PO cover letters: of the two letters listed, the first is renamed and saved and the second deleted.
        [Fact]
        public void CoverLettersAreRenamedAndDeleted()
        {
            SetUp(2616);
            // These letters carry no company, so the asserts filter by id range in case other
            // report definitions exist.
            _db.Execute("INSERT INTO \"ReportDefinition\" (\"Id\", \"ReportName\", \"ReportLayout\") VALUES (261601, 'Letter A', '<a/>'), (261602, 'Letter B', '<b/>')");
            // Yes answers the delete confirmation.
            Answering(DialogResult.Yes, () =>
            {
                using (var form = new PurchaseOrderForms.PurchaseOrderCoverLetterList())
                {
                    form.Show();
                    var letters = Field<EntityList<ReportDefinition>>(form, "_coverLetters");
                    Assert.Equal(new[] { "Letter A", "Letter B" }, letters.Where(l => l.Id > 261600 && l.Id < 261603).Select(l => l.ReportName).ToArray());
                    letters.Single(l => l.Id == 261601).ReportName = "Spring letter";
                    Click(form, "btnSave_Click");
                    var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvCoverLetters");
                    // The list is read again after Save. The focused row is found by its index in
                    // the list, which assumes the grid shows the rows in list order.
                    grid.FocusedRowHandle = Field<EntityList<ReportDefinition>>(form, "_coverLetters").ToList().FindIndex(l => l.Id == 261602);
                    Click(form, "btnDelete_Click");
                }
            });
            var saved = new PersistenceManager(true, string.Empty).GetEntities<ReportDefinition>(QueryStrategy.DataSourceOnly).Where(l => l.Id > 261600 && l.Id < 261603);
            // Only the renamed letter is left in the id range.
            Assert.Equal(new[] { "Spring letter" }, saved.Select(l => l.ReportName).ToArray());
        }

        // View product vendors of the sprocket lists Acme at 1.00 and Bolt at 1.20; updating Bolt to 1.15 as primary vendor moves the
        // product's primary vendor to Bolt and takes it off Acme.
        [Fact]
        public void ProductVendorsAreListedAndThePrimaryOneUpdated()
        {
            SetUp(2617);
            // A SKU no other company uses, so the lookup by SKU finds only this company's
            // sprocket.
            _db.Execute("UPDATE \"Product\" SET \"SkuExtended\" = 'SPR-2617' WHERE \"Id\" = 261703");
            Answering(DialogResult.OK, () =>
            {
                using (var form = new ViewProductVendors("SPR-2617"))
                {
                    form.Show();
                    var vendors = Field<System.Collections.ObjectModel.ObservableCollection<ProductVendorViewModel>>(form, "_productVendors");
                    Assert.Equal(new[] { ("Acme", 1m), ("Bolt", 1.2m) }, vendors.Select(v => (v.Vendor, v.Cost)).OrderBy(v => v.Item1).ToArray());
                    // Sets the selection field directly instead of clicking a grid row.
                    form.GetType().GetField("_selectedProductVendor", Any).SetValue(form, vendors.Single(v => v.Vendor == "Bolt"));
                    Click(form, "btnUpdateProductVendor_Click");
                }
            }, dialog =>
            {
                // The dialog has one spin editor, the cost, and one check box captioned Primary
                // vendor.
                All(dialog).OfType<DevExpress.XtraEditors.SpinEdit>().Single().Value = 1.15m;
                All(dialog).OfType<DevExpress.XtraEditors.CheckEdit>().Single(c => c.Text == "Primary vendor").Checked = true;
                All(dialog).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "Save").PerformClick();
            });
            var pm = new PersistenceManager(true, string.Empty);
            // The first vendor's link keeps its cost of 1 but loses its primary flag.
            Assert.Equal(new[] { (26171L, 1m, false), (26172L, 1.15m, true) }, pm.GetEntities<ProductVendor>(QueryStrategy.DataSourceOnly).Where(v => v.ProductId == 261703)
                .OrderBy(v => v.VendorId).Select(v => (v.VendorId, v.Cost, v.IsPrimaryVendor)).ToArray());
            var product = pm.GetEntities<Product>(QueryStrategy.DataSourceOnly).Single(p => p.Id == 261703);
            Assert.Equal((26172L, "Bolt", 1.15m), (product.PrimaryVendorId ?? 0, product.PrimaryVendor, product.PrimaryVendorCost ?? 0));
        }

        // Send in Email on PO-c with 4 gadgets instead of 3: the order is saved (one more gadget on order at Main Street) and the
        // e-mail prompt comes up addressed to Acme's orders address, with the default subject.
        [Fact]
        public void SendingAnOrderByEmailSavesItAndAddressesTheVendor()
        {
            var order = SetUp(2618);
            _db.Execute("UPDATE \"Vendor\" SET \"Email\" = 'orders@acme.test' WHERE \"Id\" = 26181; UPDATE \"CompanyInfo\" SET \"ClientId\" = 'C0FFEE0012345678' WHERE \"CompanyCode\" = 2618");
            // SetUp cached CompanyInfo before the update above, so it is loaded again for the form
            // to see the new value.
            GlobalPM.Instance.CompanyInfo = GlobalPM.Instance.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 2618);
            // Filled by the prompt's callback and checked once the action has returned.
            string address = null, subject = null;
            Answering(DialogResult.OK, () =>
            {
                using (var form = Open(order))
                {
                    // Index 1 is the gadget line, raised from 3 to 4.
                    Field<EditPurchaseOrderViewModel>(form, "_vm").ProductsToOrder[1].Quantity = 4;
                    Click(form, "btnSendInEmail_Click");
                }
            }, prompt =>
            {
                (address, subject) = (Field<DevExpress.XtraEditors.TextEdit>(prompt, "txtAddress").Text, Field<DevExpress.XtraEditors.TextEdit>(prompt, "txtSubject").Text);
                // The prompt is closed with Cancel once its fields have been read.
                prompt.DialogResult = DialogResult.Cancel;
            });
            Assert.Equal(("orders@acme.test", "Purchase Order"), (address, subject));
            var pm = new PersistenceManager(true, string.Empty);
            Assert.Equal(4, pm.GetEntities<PurchaseOrderDetail>(QueryStrategy.DataSourceOnly).Single(d => d.Id == 261802).OrderQuantity);
            // Quantity row 261802 is the gadget at the first store: the seeded 3 plus the one
            // extra.
            Assert.Equal(4, pm.GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Single(q => q.Id == 261802).OnOrderQty);
        }
    }
}
