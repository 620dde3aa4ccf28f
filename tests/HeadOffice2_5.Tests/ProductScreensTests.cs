/*
 * Drives the product screens of the head-office application through their real WinForms and
 * DevExpress controls, then checks what they saved by reading the database back. LogIn seeds one
 * company's stores, vendors, department, category, three products and stock, and points the shared
 * GlobalPM singleton at that company and a signed-in employee, so every test calls it first.
 * Private controls, fields and event handlers are reached by reflection through Field, Find and
 * CloseUp. WaitFor pumps the message loop until background loads finish. Timer callbacks answer or
 * fill the modal dialogs that the screens open. Each test uses its own company code, so rows in
 * the shared database stay apart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    /// <summary>
    /// Every test in the "db" collection gets the same TestDatabase fixture, and xUnit runs tests
    /// of one collection one at a time, which matters because LogIn rewrites the GlobalPM
    /// singleton.
    /// </summary>
    [Collection("db")]
    public class ProductScreensTests
    {
        /// <summary>
        /// Fixture that runs raw SQL against the test database; each test seeds its own rows
        /// through it.
        /// </summary>
        readonly TestDatabase _db;

        public ProductScreensTests(TestDatabase db) { _db = db; }

        // Company c (ids c*10+n): stores c*10+1 and c*10+2, vendors, a brand, department 5 "Shoes", category 7 "Boots", and three
        // products (two of style "RUN", one variable-priced "GIFT") with quantities in both stores; the employee logs in
        // at store c*10+1 with the permissions given.
        static GlobalPM LogIn(TestDatabase db, long c, params string[] permissions)
        {
            // The ids are made by writing a digit after the company code, so for c = 2201 "{c}1"
            // becomes 22011, which is c*10+1, and "{c}2" becomes 22012. Product c*10+1 is RUN-RED
            // at price 40, c*10+2 is RUN-BLU at 42, and c*10+3 is GIFT-1 at 0 with a variable
            // minimum of 10. RUN-RED has 6 units at North and 3 at South; RUN-BLU has 4 and 1.
            db.Execute($"INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({c}, 'Co');" +
                       $"INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES ({c});" +
                       $"INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES ({c}1, {c}, 'North'), ({c}2, {c}, 'South');" +
                       $"INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES ({c}1, {c}, {c}1, 'BACK');" +
                       $"INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\", \"Password\", \"FirstName\") VALUES ({c}, 'u{c}', 'pw', 'Bo');" +
                       $"INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\", \"DisplayName\") VALUES ({c}1, {c}, 'Acme', 'Acme'), ({c}2, {c}, 'Bolt', 'Bolt');" +
                       $"INSERT INTO \"Brand\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES ({c}1, {c}, 'Fleet');" +
                       $"INSERT INTO \"Department\" (\"CompanyCode\", \"Description\", \"DepartmentCode\") VALUES ({c}, 'Shoes', 5);" +
                       $"INSERT INTO \"Category\" (\"CompanyCode\", \"Description\", \"CategoryCode\", \"DepartmentCode\") VALUES ({c}, 'Boots', 7, 5);" +
                       "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Color\", \"Price\", \"IsVariablePrice\", \"VariableMinPrice\", " +
                       "\"DepartmentCode\", \"CategoryCode\", \"BrandId\", \"PrimaryVendorId\", \"PrimaryVendor\", \"PrimaryVendorCost\", \"Inactive\") VALUES " +
                       $"({c}1, {c}, 'RUN', 'RUN-RED', 'Runner', 'Red', 40, false, null, 5, 7, {c}1, {c}1, 'Acme', 20, false), " +
                       $"({c}2, {c}, 'RUN', 'RUN-BLU', 'Runner', 'Blue', 42, false, null, 5, 7, {c}1, {c}1, 'Acme', 21, false), " +
                       $"({c}3, {c}, 'GIFT', 'GIFT-1', 'Gift card', null, 0, true, 10, null, null, null, {c}2, 'Bolt', 0, false);" +
                       "INSERT INTO \"InvStoreQty\" (\"Id\", \"ProductId\", \"InvGroupId\", \"SkuExtended\", \"CompanyCode\", \"StoreQuantity\") VALUES " +
                       $"({c}1, {c}1, {c}1, 'RUN-RED', {c}, 6), ({c}2, {c}1, {c}2, 'RUN-RED', {c}, 3), ({c}3, {c}2, {c}1, 'RUN-BLU', {c}, 4), ({c}4, {c}2, {c}2, 'RUN-BLU', {c}, 1);");
            // GlobalPM.Instance is process-wide state that the screens under test read, so each
            // login overwrites what the previous test left in it.
            var g = GlobalPM.Instance;
            // A new persistence manager for each login, so no entities cached by an earlier test's
            // company carry over.
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            // DataSourceOnly queries go to the database and skip the manager's cache, so the rows
            // just inserted are found; Single throws if the company is missing or was seeded
            // twice.
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(x => x.CompanyCode == c);
            g.CompanySettings = g.PersistenceManager.GetEntities<CompanySettings>(QueryStrategy.DataSourceOnly).Single(x => x.CompanyCode == c);
            // Workstation c*10+1 is the one seeded for store c*10+1, so the session's workstation
            // and InvGroup both point at North.
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == c * 10 + 1);
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == c * 10 + 1);
            // The login control takes the company code as a string and is disposed right after
            // use; the assert fails the test at once if the seeded user name and password are
            // refused.
            using (var login = new UserControls.LoginControl(c.ToString()))
                Assert.True(login.Login("u" + c, "pw"));
            // The requested permissions are appended only after Login has run, so they add to the
            // list the signed-in employee has.
            g.EmployeePermissions.AddRange(permissions);
            return g;
        }

        /// <summary>
        /// Enumerates every descendant of a control depth-first, each parent before its children,
        /// so controls nested inside panels or tool strips are found too.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>
        /// Searches the whole tree for controls with that Name. Single throws when there is none or
        /// more than one, and Cast throws when the match is not a T.
        /// </summary>
        static T Find<T>(Control root, string name) where T : class => root.Controls.Find(name, true).Cast<T>().Single();

        /// <summary>
        /// Reads a private instance field that may be declared on a base class, as
        /// designer-generated controls and a form's private state usually are.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            // Walks up the inheritance chain until some type declares the field. If none does,
            // type becomes null and the next GetField call throws a NullReferenceException.
            var type = owner.GetType();
            while (type.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance) == null) type = type.BaseType;
            // The field is looked up again on the type found, and its value is cast to T, so a
            // wrong T throws InvalidCastException.
            return (T)type.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Calls a form's private CloseUp handler as if a DevExpress lookup had just closed on
        /// value; the true argument marks the value as accepted. The sender is null, so the handler
        /// must not rely on it.
        /// </summary>
        static void CloseUp(object form, string handler, object value) => form.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(form, new object[] { null, new DevExpress.XtraEditors.Controls.CloseUpEventArgs(value, true) });

        /// <summary>
        /// Answers the application's message boxes for a test: every 50 ms, each open form whose
        /// type is named MessageBoxForm is given the answer. Setting DialogResult on a modal form
        /// closes it, and the timer ticks even while a modal loop runs, so the blocking box returns
        /// that answer.
        /// </summary>
        static Timer Answer(DialogResult answer)
        {
            var timer = new Timer { Interval = 50 };
            // ToList copies the open forms first, because closing a box while OpenForms is being
            // enumerated would change the collection.
            timer.Tick += (s, e) => { foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) box.DialogResult = answer; };
            timer.Start();
            // Returned so callers can dispose it in a using block at the end of the test.
            return timer;
        }

        // Fills a template editor's name and rows (its grid's entry row left aside), then presses OK.
        static void FillTemplate<TRow>(Form form, string name, params TRow[] rows)
        {
            // NameEdit and Rows are private to the template editor forms, so they are reached
            // through Field.
            Field<DevExpress.XtraEditors.TextEdit>(form, "NameEdit").Text = name;
            form.Controls.OfType<DataGridView>().Single().AllowUserToAddRows = false;
            // Rows are added straight to the editor's BindingList, which adds them to the grid
            // bound to it.
            foreach (var row in rows) Field<System.ComponentModel.BindingList<TRow>>(form, "Rows").Add(row);
            // Setting DialogResult closes the modal editor and sends OK back to the screen that
            // opened it.
            form.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Polls for up to 30 seconds, calling DoEvents between checks. A BackgroundWorker posts
        /// its completion back to this thread, and IsBusy only turns false once that message is
        /// pumped. The final assert fails the test if the condition never came true.
        /// </summary>
        static void WaitFor(Func<bool> done)
        {
            for (var until = DateTime.Now.AddSeconds(30); !done() && DateTime.Now < until;) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            Assert.True(done());
        }

        static UserControls.ViewProducts OpenCatalog(Form host)
        {
            // Dock fill gives the grid a real size inside the host form.
            var catalog = new UserControls.ViewProducts { Dock = DockStyle.Fill };
            host.Controls.Add(catalog);
            // Showing the host raises the control's Load, which starts loading the catalog.
            host.Show();
            // The load is done once the private view-model list holds rows; the seeded company
            // always has three products, so an empty list means it is still loading.
            WaitFor(() => Field<List<ProductViewModel>>(catalog, "_productVMs").Count > 0);
            return catalog;
        }

        // The product catalog: each row shows its catalog price (a variable-priced item its minimum price), department and category.
        [Fact]
        public void CatalogRowsShowPriceDepartmentAndCategory()
        {
            // No permissions are needed just to list the catalog.
            LogIn(_db, 2201);
            using (var host = new Form())
            {
                // The rows come out in SkuExtended order, so the assert does not depend on the
                // grid's order.
                var rows = Field<List<ProductViewModel>>(OpenCatalog(host), "_productVMs").OrderBy(r => r.SkuExtended).ToList();
                // GIFT-1 is stored at price 0 but is variable-priced with minimum 10, so it shows
                // 10.00; it has no department or category, so both fields are empty. The RUN items
                // show 42.00 and 40.00 with Shoes and Boots from codes 5 and 7.
                Assert.Equal(new[] { "GIFT-1:10.00::", "RUN-BLU:42.00:Shoes:Boots", "RUN-RED:40.00:Shoes:Boots" },
                    rows.Select(r => $"{r.SkuExtended}:{r.CalculatedPrice:0.00}:{r.Department}:{r.Category}"));
            }
        }

        // The create-product wizard, run to Finish: a style of two colours, auto SKU, price 55, stocked 3 in both stores.
        [Fact]
        public void CreateProductWizardSavesTwoColoursWithTheirStoreRows()
        {
            // CREATE_NEW_PRODUCT is the permission granted for the wizard.
            LogIn(_db, 2202, "CREATE_NEW_PRODUCT");
            using (var wiz = new ProductCreation.CreateProductWizard(null))
            {
                wiz.Show();
                // The wizard loads its lookups in the background when shown; pages filled before
                // the load ends could be reset when it completes.
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(wiz, "bgwLoadCoreData").IsBusy);
                var w = Field<DevExpress.XtraWizard.WizardControl>(wiz, "wizardControl1");
                // The wizard's Next or Finish button sits in a FlowLayoutPanel of the wizard
                // control, and only one of them is expected there. The 20 DoEvents calls let the
                // page change and its handlers run before the next field is set.
                Action next = () => { w.Controls.OfType<FlowLayoutPanel>().SelectMany(f => f.Controls.OfType<Button>()).Single(b => b.Text.StartsWith("Next") || b.Text == "Finish").PerformClick(); for (int k = 0; k < 20; k++) Application.DoEvents(); };
                // AUTO has the wizard make the SKUs, which the later check expects as the style
                // SKU plus -001 and -002.
                Field<DevExpress.XtraEditors.RadioGroup>(wiz, "rgSkuCreation").EditValue = "AUTO";
                Field<DevExpress.XtraEditors.RadioGroup>(wiz, "rgProductOptions").SelectedIndex = 1;
                next();
                Field<DevExpress.XtraEditors.TextEdit>(wiz, "txtDescription").Text = "Trail shoe";
                Field<DevExpress.XtraEditors.TextEdit>(wiz, "txtInitialPrice").Text = "55";
                // Each colour pair is typed and added one at a time, so the two colours are
                // entered as Red then Blue.
                foreach (var (color, code) in new[] { ("Red", "RD"), ("Blue", "BL") })
                {
                    Field<DevExpress.XtraEditors.TextEdit>(wiz, "txtColor").Text = color;
                    Field<DevExpress.XtraEditors.TextEdit>(wiz, "txtColorShort").Text = code;
                    Field<DevExpress.XtraEditors.SimpleButton>(wiz, "btnAddColor").PerformClick();
                }
                // The three clicks are expected to land on the store-quantity page, which the next
                // assert checks, so a change in the page order fails here rather than later.
                next(); next(); next();
                Assert.Equal("wizardPageInvStoreQuantities", w.SelectedPage.Name);
                // The store list items are reached by reflection because their type is private to
                // the wizard; each gets Selected set to true.
                foreach (var store in Field<BindingSource>(wiz, "bsInvGroups").List.Cast<object>()) store.GetType().GetProperty("Selected").SetValue(store, true);
                // Apply makes a quantity row for each colour at each selected store: 2 colours
                // times 2 stores gives 4 rows.
                Field<DevExpress.XtraEditors.SimpleButton>(wiz, "btnApply").PerformClick();
                foreach (var row in Field<BindingSource>(wiz, "bsInvStoreQuantities").List.Cast<InvStoreQtyViewModel>()) row.StoreQuantity = 3;
                // From the store-quantity page this click is Finish, which saves and moves to the
                // completion page.
                next();
                Assert.Equal("completionWizardPage1", w.SelectedPage.Name);
            }
            // A fresh manager reads what the wizard saved, with nothing taken from the shared
            // session cache.
            var pm = new PersistenceManager(true, string.Empty);
            var made = pm.GetEntities<Product>(QueryStrategy.DataSourceOnly).Where(p => p.CompanyCode == 2202 && p.Description == "Trail shoe").OrderBy(p => p.SkuExtended).ToList();
            // Removing the Sku prefix leaves the suffix, so an auto SKU of S becomes S-001 for Red
            // and S-002 for Blue, each at 55.00.
            Assert.Equal(new[] { "-001:Red:55.00", "-002:Blue:55.00" }, made.Select(p => $"{p.SkuExtended.Substring(p.Sku.Length)}:{p.Color}:{p.Price:0.00}"));
            // Four rows are expected, each at 3 units: both colours at stores 22021 and 22022,
            // which are c*10+1 and c*10+2 for company 2202.
            Assert.Equal(new[] { "-001@22021:3", "-001@22022:3", "-002@22021:3", "-002@22022:3" },
                pm.GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Where(q => made.Any(p => p.Id == q.ProductId))
                    .Select(q => $"{q.SkuExtended.Substring(made[0].Sku.Length)}@{q.InvGroupId}:{q.StoreQuantity}").OrderBy(x => x));
        }

        // Product Catalog, from the main window: a double-click on a row opens that product's edit screen.
        [Fact]
        public void CatalogDoubleClickOpensTheProduct()
        {
            // EDIT_PRODUCT_DETAILS is the permission granted so the double-click may open the edit
            // screen.
            LogIn(_db, 2203, "EDIT_PRODUCT_DETAILS");
            using (var main = new MainView())
            {
                // The toolbar button and then the tile are clicked as a user would, which puts the
                // catalog control into the main view.
                All(main).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(b => b.Name == "btnProduct").PerformClick();
                Field<DevExpress.XtraEditors.TileItem>(All(main).OfType<UserControls.ProductOptions>().Single(), "tileViewProduct").PerformItemClick();
                var catalog = Find<UserControls.ViewProducts>(main, "ViewProducts");
                // The main view is never shown, so Load does not fire on its own; OnLoad is called
                // by reflection to start the catalog's load.
                typeof(UserControl).GetMethod("OnLoad", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(catalog, new object[] { EventArgs.Empty });
                WaitFor(() => Field<List<ProductViewModel>>(catalog, "_productVMs").Count > 0);
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(catalog, "gvProducts");
                // FindIndex gives RUN-BLU's position in the list, and GetRowHandle turns that
                // position into the grid row handle to focus.
                view.FocusedRowHandle = view.GetRowHandle(Field<List<ProductViewModel>>(catalog, "_productVMs").FindIndex(r => r.SkuExtended == "RUN-BLU"));
                string opened = null;
                // The edit screen may open modally, so a timer watches for it, records which
                // product it holds (or its title if none), and closes it, letting the double-click
                // call return.
                using (var timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.OfType<ProductEdit>().ToList()) { opened = Field<Product>(f, "_product")?.SkuExtended ?? f.Text; f.Close(); } };
                    timer.Start();
                    // Raising OnDoubleClick on the grid control stands in for a real mouse
                    // double-click on the focused row.
                    typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Field<Control>(catalog, "gcProductList"), new object[] { EventArgs.Empty });
                }
                // Null here means no ProductEdit form was seen before the double-click returned.
                Assert.Equal("RUN-BLU", opened);
            }
        }

        // Product Catalog → Edit Prices, shown to an employee who may edit catalog prices in the list: two prices edited in the grid and saved.
        [Fact]
        public void CatalogEditPricesSavesTwoPrices()
        {
            // This permission is what the two visibility asserts below check against.
            LogIn(_db, 2204, "CAN_EDIT_CATALOG_PRICE_IN_LIST");
            using (var host = new Form())
            {
                var catalog = OpenCatalog(host);
                Assert.True(Field<Control>(catalog, "stackPriceEdits").Visible);
                Assert.False(Field<Control>(catalog, "pnlSetInactive").Visible);
                // The Edit Prices button is expected to make the price column editable and show
                // the save button.
                Field<DevExpress.XtraEditors.SimpleButton>(catalog, "btnEditPrices").PerformClick();
                var rows = Field<List<ProductViewModel>>(catalog, "_productVMs");
                // Prices are set on the view models behind the grid rather than typed into cells;
                // 40 becomes 45 and 42 becomes 47.50.
                rows.Single(r => r.SkuExtended == "RUN-RED").CalculatedPrice = 45m;
                rows.Single(r => r.SkuExtended == "RUN-BLU").CalculatedPrice = 47.5m;
                Field<DevExpress.XtraEditors.SimpleButton>(catalog, "btnSaveEdits").PerformClick();
                // Saving runs in the background, and the Edit Prices button is expected to come
                // back once it has finished, so both are waited for.
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(catalog, "bgwSavePriceEdits").IsBusy && Field<DevExpress.XtraEditors.SimpleButton>(catalog, "btnEditPrices").Visible);
            }
            // GIFT-1 keeps its stored 0.00 because it was not edited, even though the catalog
            // shows it at its minimum of 10.
            Assert.Equal(new[] { "GIFT-1:0.00", "RUN-BLU:47.50", "RUN-RED:45.00" }, new PersistenceManager(true, string.Empty).GetEntities<Product>(QueryStrategy.DataSourceOnly)
                .Where(p => p.CompanyCode == 2204).OrderBy(p => p.SkuExtended).Select(p => $"{p.SkuExtended}:{p.Price:0.00}"));
        }

        // Edit product → Pricing tab with no company default formula: no error box; level 2 shows the product's own +10% formula on 40.00, level 1 the (empty) default.
        [Fact]
        public void PricingTabShowsProductFormulaWithoutCompanyDefault()
        {
            LogIn(_db, 2205, "EDIT_PRODUCT_DETAILS");
            // The formula is inserted after LogIn, so only product 22051 (RUN-RED) has a formula,
            // at price level 2, and the company has no default formula row.
            _db.Execute("INSERT INTO \"PriceLevelFormula\" (\"CompanyCode\", \"ProductId\", \"PriceLevel\", \"BaseFieldEnum\", \"OperatorEnum\", \"PercentModifier\", \"Round\", \"RoundToNearest\") VALUES (2205, 22051, 2, 0, 1, 0.10, false, 0);");
            var product = GlobalPM.Instance.PersistenceManager.GetEntities<Product>(QueryStrategy.DataSourceOnly).Single(p => p.Id == 22051);
            // Counts every message box the edit screen raises; the timer closes each one so the
            // screen is not left blocked.
            var boxes = 0;
            using (var timer = new Timer { Interval = 50 })
            using (var edit = new ProductEdit(product, false))
            {
                timer.Tick += (s, e) => { foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) { boxes++; box.Close(); } };
                timer.Start();
                edit.Show();
                var tabs = Field<DevExpress.XtraTab.XtraTabControl>(edit, "tabControl");
                // Selecting the pricing tab starts the background pricing load that is waited for
                // next.
                tabs.SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(edit, "tabPagePricing");
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(edit, "bgwLoadPricing").IsBusy);
                // One more pump lets the worker's completion handler fill the labels.
                Application.DoEvents();
                Assert.Equal(0, boxes);
                // 40.00 plus 10% is 44.00; "C" formats it with the current culture's currency, as
                // the label does.
                Assert.Equal(44m.ToString("C"), Field<Control>(Field<Control>(edit, "priceLevelFormulaEditor2"), "lblOutput").Text);
                // The level-1 editor, with no formula of its own, is expected to show this text.
                Assert.Equal("[COMPANY DEFAULT]", Field<Control>(Field<Control>(edit, "priceLevelFormulaEditor1"), "lblDefault").Text);
                // The tab's stock grid: the product's quantity at each store (viewInventoryStockLevel).
                Assert.Equal(new[] { "North:6", "South:3" }, Field<BindingSource>(edit, "bsStoreQuantities").List.Cast<InvStoreQtyViewModel>().Select(q => $"{q.InvGroupName}:{q.StoreQuantity_Decimal}").OrderBy(x => x));
            }
        }

        // Store Quantity Audits over the last week: today's 6→8 adjustment with its store, product and employee; the month-old audit is left out.
        [Fact]
        public void StoreQuantityAuditsListTheWeeksAuditsWithTheirFields()
        {
            // The audit list needs no permissions.
            LogIn(_db, 2206);
            // The first audit takes its CreatedBy from the seeded employee, so the list can show
            // u2206. The second audit is dated 30 days back and has no creator.
            _db.Execute("INSERT INTO \"InvStoreQtyAudit\" (\"Id\", \"CompanyCode\", \"InvStoreQtyId\", \"InvGroupId\", \"ProductId\", \"CreateDate\", \"InitialQty\", \"QuantityChanged\", \"ResultingQty\", \"Increment\", \"QtyTypeId\", \"CreatedBy\", \"DocType\") " +
                        $"SELECT 22061, 2206, 22061, 22061, 22061, now(), 6, 2, 8, true, 1, e.\"Id\", 'Adjustment' FROM \"Employee\" e WHERE e.\"UserName\" = 'u2206' " +
                        "UNION ALL SELECT 22062, 2206, 22063, 22061, 22062, now() - interval '30 days', 4, 1, 3, false, 1, null, 'Sale';");
            // The argument is a day offset; -7 covers the last week, so only today's audit is
            // listed.
            using (var form = new ViewInvStoreQtyAudits(-7))
            {
                form.Show();
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwLoadDataset").IsBusy);
                Application.DoEvents();
                var row = Assert.Single(Field<System.Collections.ObjectModel.ObservableCollection<InvStoreQtyAuditViewModel>>(form, "_auditViewModels"));
                // The quantities 6, 8 and 2 are formatted with no decimals; the other fields come
                // from the joined store, product, employee and quantity type.
                Assert.Equal("North RUN-RED Runner Red 6>8 +2 Units u2206 Adjustment", $"{row.InvGroupName} {row.SkuExtended} {row.Description} {row.Color} {row.DisplayInitQty:0}>{row.DisplayResultingQty:0} +{row.DisplayQtyChanged:0} {row.QuantityType} {row.UserName} {row.DocType}");
            }
        }

        // Quick quantity adjustment at the South store (not the logged-in North): RUN-RED picked holds its SKU and South's 3, set to 8; the audit says 3→8 with the SKU.
        [Fact]
        public void QuickQuantityAdjustmentAuditsFromTheChosenStoresStock()
        {
            // No permissions are needed for the adjustment form.
            LogIn(_db, 2207);
            using (var timer = new Timer { Interval = 50 })
            using (var form = new InvStoreQuantityForms.StoreQuantityAdjustment())
            {
                // Every confirmation shown during the save is answered Yes, so the save goes
                // ahead.
                timer.Tick += (s, e) => { foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) box.DialogResult = DialogResult.Yes; };
                timer.Start();
                form.Show();
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwLoadInvGroups").IsBusy);
                // 22072 is South, the second store, while the session's store is North at 22071;
                // the value is a long.
                Field<DevExpress.XtraEditors.LookUpEdit>(form, "lookupInvGroup").EditValue = 22072L;
                // The product lookup's CloseUp handler is called with 22071, RUN-RED's id, as if
                // it had been picked from the dropdown.
                form.GetType().GetMethod("lookupProduct_CloseUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new object[] { null, new DevExpress.XtraEditors.Controls.CloseUpEventArgs(22071L, true) });
                var picked = Assert.Single(form.GetSelectedProducts());
                // The picked row shows South's quantity of 3, not North's 6, since the store was
                // set first.
                Assert.Equal("RUN-RED:3", $"{picked.SkuExtended}:{picked.StoreQty:0}");
                picked.Quantity = 8;
                Field<DevExpress.XtraEditors.SimpleButton>(form, "btnSaveQuantities").PerformClick();
            }
            var pm = new PersistenceManager(true, string.Empty);
            // Exactly one audit exists for the company, so the save wrote only the one change.
            var audit = Assert.Single(pm.GetEntities<InvStoreQtyAudit>(QueryStrategy.DataSourceOnly).Where(a => a.CompanyCode == 2207));
            Assert.Equal("RUN-RED@22072:3>8", $"{audit.SkuExtended}@{audit.InvGroupId}:{audit.InitialQty}>{audit.ResultingQty}");
            // InvStoreQty 22072 is RUN-RED at South, now at 8.
            Assert.Equal(8, pm.GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Single(q => q.Id == 22072).StoreQuantity);
        }

        // Quick quantity adjustment, Save before a store is chosen: the failure is shown to the user, not only logged.
        [Fact]
        public void QuickQuantityAdjustmentSavedWithoutAStoreSaysWhy()
        {
            // Company 7203 follows the same c*10+n id scheme, just outside the 22xx range of the
            // other tests.
            LogIn(_db, 7203);
            var boxes = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            using (var form = new InvStoreQuantityForms.StoreQuantityAdjustment())
            {
                // Each box's text is read from its private msgbox_text field before it is closed,
                // so the test can check exactly what the user was told.
                timer.Tick += (s, e) => { foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) { boxes.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box)); box.Close(); } };
                timer.Start();
                form.Show();
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwLoadInvGroups").IsBusy);
                // Save is pressed with no store chosen and no product picked.
                Field<DevExpress.XtraEditors.SimpleButton>(form, "btnSaveQuantities").PerformClick();
            }
            // Exactly one box must appear, and it must carry this exception message.
            Assert.Equal(new[] { "Object reference not set to an instance of an object" }, boxes);
        }

        // Departments → Add, twice: each new department gets the next code after the company's highest (5, "Shoes").
        [Fact]
        public void AddedDepartmentsGetTheNextCodes()
        {
            LogIn(_db, 2208);
            // The same form is opened twice, once per name; the second department must see the
            // first one already saved.
            foreach (var name in new[] { "Hats", "Bags" })
                using (var form = new ProductCreation.CreateDepartment())
                {
                    form.Show();
                    Field<DevExpress.XtraEditors.TextEdit>(form, "txtDescription").Text = name;
                    Field<DevExpress.XtraEditors.SimpleButton>(form, "btnOk").PerformClick();
                    // OK from the form means the department was saved.
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
            // Ordering by Id expects the rows in the order they were inserted; Shoes keeps 5, then
            // Hats gets 6 and Bags 7.
            Assert.Equal(new[] { "Shoes:5", "Hats:6", "Bags:7" }, new PersistenceManager(true, string.Empty).GetEntities<Department>(QueryStrategy.DataSourceOnly)
                .Where(d => d.CompanyCode == 2208).OrderBy(d => d.Id).Select(d => $"{d.Description}:{d.DepartmentCode}"));
        }

        // Bulk Product Creation's first-run settings: they open without a binding error, and the new-product defaults UOM and variable price save.
        [Fact]
        public void BulkCreationSettingsBindAndSaveNewProductDefaults()
        {
            LogIn(_db, 2209);
            var boxes = 0;
            using (var timer = new Timer { Interval = 50 })
            {
                // Counts and closes every message box, including any that appears while the form
                // opens, since a binding error would show one.
                timer.Tick += (s, e) => { foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) { boxes++; box.Close(); } };
                timer.Start();
                // The form gets null and three empty lookup lists, so it opens with no choices to
                // pick from in those lookups.
                using (var form = new ProductCreation.BELRELIOSettingsForm(null, new List<GeneralLookupViewModel>(), new List<GeneralLookupViewModel>(), new List<GeneralLookupViewModel>()))
                {
                    form.Show();
                    Field<DevExpress.XtraEditors.CheckEdit>(form, "chkIsUOM").Checked = true;
                    Field<DevExpress.XtraEditors.CheckEdit>(form, "chkIsVariablePrice").Checked = true;
                    // ValidateChildren pushes the checked editors' values into their bindings,
                    // which by default only update when a control is validated.
                    form.ValidateChildren();
                    Field<DevExpress.XtraEditors.SimpleButton>(form, "btnSave").PerformClick();
                }
                // One more pump after the form is closed lets any late message box show and be
                // counted.
                Application.DoEvents();
            }
            Assert.Equal(0, boxes);
            var saved = new PersistenceManager(true, string.Empty).GetEntities<BELRELIOSettings>(QueryStrategy.DataSourceOnly).Single(b => b.CompanyCode == 2209);
            // The two checked defaults are saved as True; the web-item default was not touched and
            // stays False.
            Assert.Equal("True True False", $"{saved.NPDIsUOM} {saved.NPDIsVariablePrice} {saved.NPDIsWebItem}");
        }

        // Product Statuses → Add "Clearance": saved, and listed straight away.
        [Fact]
        public void AddedProductStatusIsListedAtOnce()
        {
            // No permissions are needed for product statuses.
            LogIn(_db, 2210);
            using (var timer = new Timer { Interval = 50 })
            using (var form = new ProductCreation.ManageProductStatuses())
            {
                // Fills whatever NewProductStatus dialog is open and presses OK, which closes it.
                timer.Tick += (s, e) =>
                {
                    foreach (var add in Application.OpenForms.OfType<ProductCreation.NewProductStatus>().ToList())
                    {
                        Field<DevExpress.XtraEditors.TextEdit>(add, "txtName").Text = "Clearance";
                        Field<DevExpress.XtraEditors.SimpleButton>(add, "btnOk").PerformClick();
                    }
                };
                form.Show();
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwGetData").IsBusy);
                Application.DoEvents();
                // The timer starts only after the list has loaded, so it does not act on the
                // form's own loading.
                timer.Start();
                // The add dialog is modal, so this click returns only after the timer has filled
                // and closed it.
                Field<DevExpress.XtraEditors.SimpleButton>(form, "btnAddProductStatus").PerformClick();
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvProductStatuses");
                // The grid must already show the new status without a reload, and the company had
                // none before.
                Assert.Equal(1, view.RowCount);
                Assert.Equal("Clearance", ((ProductStatusViewModel)view.GetRow(0)).DisplayName);
            }
            Assert.Equal("Clearance", new PersistenceManager(true, string.Empty).GetEntities<ProductStatus>(QueryStrategy.DataSourceOnly).Single(p => p.CompanyCode == 2210).Name);
        }

        // Catalog price-change wizard on the two RUN items: catalog price plus 10% of itself, saved with their audits.
        [Fact]
        public void CatalogPriceChangeWizardRaisesTwoPrices()
        {
            LogIn(_db, 2211);
            // RUN2211 is a Sku no other test seeds, so the grid filter below matches only this
            // company's two items.
            _db.Execute("UPDATE \"Product\" SET \"Sku\" = 'RUN2211' WHERE \"CompanyCode\" = 2211 AND \"Sku\" = 'RUN';");
            using (Answer(DialogResult.Yes))
            using (var wizard = new Wizards.CatalogPriceChangeWizard())
            {
                wizard.Show();
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(wizard, "bgwFetchProducts").IsBusy);
                Application.DoEvents();
                // The filter picks which products the wizard changes.
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(wizard, "gvProductsToModify").ActiveFilterString = "[Sku] = 'RUN2211'";
                var next = Field<DevExpress.XtraEditors.SimpleButton>(wizard, "btnNext");
                next.PerformClick();
                // Each lookup on the formula page is closed on choice 0 through its private
                // handler. The handler name is written exactly as the form declares it.
                CloseUp(wizard, "lookAvalilableFields_CloseUp", 0);
                CloseUp(wizard, "lookUpBaseField_CloseUp", 0);
                CloseUp(wizard, "lookupOperator_CloseUp", 0);
                // The second option with a value of 10 gives the 10% the expected prices need.
                Field<DevExpress.XtraEditors.RadioGroup>(wizard, "rgDollarOrPercent").SelectedIndex = 1;
                Field<DevExpress.XtraEditors.SpinEdit>(wizard, "spinValue").EditValue = 10m;
                next.PerformClick();
                // The second click confirms, and the Yes answer from the timer lets the wizard
                // save and close with OK.
                next.PerformClick();
                WaitFor(() => wizard.DialogResult == DialogResult.OK);
            }
            var pm = new PersistenceManager(true, string.Empty);
            // 42 times 1.10 is 46.20 and 40 times 1.10 is 44.00.
            Assert.Equal(new[] { "RUN-BLU:46.20", "RUN-RED:44.00" }, pm.GetEntities<Product>(QueryStrategy.DataSourceOnly)
                .Where(p => p.CompanyCode == 2211 && p.Sku == "RUN2211").OrderBy(p => p.SkuExtended).Select(p => $"{p.SkuExtended}:{p.Price:0.00}"));
            // One price-change audit is expected for each of the two products.
            Assert.Equal(2, pm.GetEntities<PriceChangeAudit>(QueryStrategy.DataSourceOnly).Count(a => a.ProductId == 22111 || a.ProductId == 22112));
        }

        // Store price-change wizard, both stores, the two RUN items: store price = catalog price plus 10%, used at each store, with audits.
        [Fact]
        public void StorePriceChangeWizardSetsBothStoresPrices()
        {
            LogIn(_db, 2212);
            // Any message box is answered OK.
            using (Answer(DialogResult.OK))
            using (var wizard = new Wizards.StorePriceChangeWizard())
            {
                wizard.Show();
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(wizard, "bgwLoadStores").IsBusy);
                Application.DoEvents();
                // Both seeded stores are selected before moving on.
                foreach (var store in Field<BindingSource>(wizard, "bsStores").List.Cast<InvGroupViewModel>()) store.Selected = true;
                var next = Field<DevExpress.XtraEditors.SimpleButton>(wizard, "btnNext");
                next.PerformClick();
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(wizard, "bgwLoadProducts").IsBusy);
                Application.DoEvents();
                // The rest of the products, including GIFT-1, are filtered out.
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(wizard, "gvProductsToSelect").ActiveFilterString = "[Sku] = 'RUN'";
                // This makes the new price a store price, which the check reads through
                // UseStorePrice.
                Field<DevExpress.XtraEditors.CheckEdit>(wizard, "chkUseStorePrice").Checked = true;
                next.PerformClick();
                // These lookups are closed on 0L, a long, unlike the int used by the catalog
                // wizard.
                CloseUp(wizard, "lookupModifierField_CloseUp", 0L);
                CloseUp(wizard, "lookupOperator_CloseUp", 0L);
                Field<DevExpress.XtraEditors.RadioGroup>(wizard, "rgDollarOrPercent").SelectedIndex = 1;
                Field<DevExpress.XtraEditors.SpinEdit>(wizard, "spinValue").EditValue = 10m;
                next.PerformClick();
                next.PerformClick();
                WaitFor(() => wizard.DialogResult == DialogResult.OK);
            }
            var pm = new PersistenceManager(true, string.Empty);
            // Two products at two stores give four store rows, each with the catalog price plus
            // 10%: 40 becomes 44.00 and 42 becomes 46.20.
            Assert.Equal(new[] { "RUN-BLU@22121:46.20", "RUN-BLU@22122:46.20", "RUN-RED@22121:44.00", "RUN-RED@22122:44.00" }, pm.GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly)
                .Where(q => q.CompanyCode == 2212 && q.UseStorePrice).Select(q => $"{q.SkuExtended}@{q.InvGroupId}:{q.StorePrice:0.00}").OrderBy(x => x));
            // Four audits, one per product and store.
            Assert.Equal(4, pm.GetEntities<PriceChangeAudit>(QueryStrategy.DataSourceOnly).Count(a => a.ProductId == 22121 || a.ProductId == 22122));
        }

        // Vendor cost-adjustment wizard, by hand, vendor Acme: the two RUN items' costs 20/21 become 22/23, on the vendor rows and as the products' primary vendor cost.
        [Fact]
        public void VendorCostAdjustmentWizardSavesTwoCosts()
        {
            LogIn(_db, 2213);
            // Both RUN items get Acme (22131) as their primary vendor, at costs 20 and 21.
            _db.Execute("INSERT INTO \"ProductVendor\" (\"Id\", \"CompanyCode\", \"VendorId\", \"ProductId\", \"Cost\", \"IsPrimaryVendor\", \"Inactive\") VALUES " +
                        "(22131, 2213, 22131, 22131, 20, true, false), (22132, 2213, 22131, 22132, 21, true, false);");
            using (Answer(DialogResult.OK))
            using (var wizard = new Wizards.VendorCostAdjustmentWizard())
            {
                wizard.Show();
                // Picking the second option before the load finishes sets the mode before the data
                // arrives.
                Field<DevExpress.XtraEditors.RadioGroup>(wizard, "radioGroup1").SelectedIndex = 1;
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(wizard, "bgwLoadData").IsBusy);
                Application.DoEvents();
                Field<DevExpress.XtraEditors.LookUpEdit>(wizard, "lookupVendors").EditValue = 22131L;
                // The vendor lookup's Leave handler is called directly because focus never
                // actually moves away in the test; it is expected to load the vendor's product
                // rows.
                wizard.GetType().GetMethod("lookupVendors_Leave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(wizard, new object[] { null, EventArgs.Empty });
                var next = Field<DevExpress.XtraEditors.SimpleButton>(wizard, "btnNext");
                next.PerformClick();
                // Each listed row is selected and raised by 2, so 20 becomes 22 and 21 becomes 23.
                foreach (var item in Field<BindingSource>(wizard, "bsProductVendors").List.Cast<ViewModels.VendorCostAdjustmentItemViewModel>()) { item.Selected = true; item.Cost += 2; }
                next.PerformClick();
                Field<DevExpress.XtraEditors.SimpleButton>(wizard, "btnFinish").PerformClick();
                Assert.Equal(DialogResult.OK, wizard.DialogResult);
            }
            var pm = new PersistenceManager(true, string.Empty);
            Assert.Equal(new[] { "22131:22.00", "22132:23.00" }, pm.GetEntities<ProductVendor>(QueryStrategy.DataSourceOnly).Where(v => v.CompanyCode == 2213).OrderBy(v => v.Id).Select(v => $"{v.Id}:{v.Cost:0.00}"));
            // The products' primary vendor cost must follow the vendor rows, since Acme is their
            // primary vendor.
            Assert.Equal(new[] { "RUN-RED:22.00", "RUN-BLU:23.00" }, pm.GetEntities<Product>(QueryStrategy.DataSourceOnly).Where(p => p.Id == 22131 || p.Id == 22132).OrderBy(p => p.Id).Select(p => $"{p.SkuExtended}:{p.PrimaryVendorCost:0.00}"));
        }

        // Detail-change wizard: the two RUN items ticked, their colour changed to Green and saved; the gift card is left alone.
        [Fact]
        public void DetailChangeWizardRecoloursTwoProducts()
        {
            LogIn(_db, 2214);
            // The confirmation is answered Yes.
            using (Answer(DialogResult.Yes))
            using (var wizard = new Wizards.ProductDetailChangeWizard())
            {
                wizard.Show();
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(wizard, "bgwLoadProductCatalog").IsBusy);
                Application.DoEvents();
                var next = Field<DevExpress.XtraEditors.SimpleButton>(wizard, "btnNext");
                next.PerformClick();
                // Only the two RUN rows are selected; GIFT-1 stays unselected.
                foreach (var product in Field<BindingSource>(wizard, "bsProducts").List.Cast<ProductViewModel>().Where(p => p.Sku == "RUN")) product.Selected = true;
                next.PerformClick();
                Field<DevExpress.XtraEditors.CheckEdit>(wizard, "chkColor").Checked = true;
                Field<DevExpress.XtraEditors.TextEdit>(wizard, "txtColor").Text = "Green";
                // ValidateChildren commits the checkbox and text into their bindings before the
                // next page reads them.
                wizard.ValidateChildren();
                next.PerformClick();
                next.PerformClick();
                // The finished tab shows that the change was applied.
                Assert.Equal("tabFinished", Field<DevExpress.XtraTab.XtraTabControl>(wizard, "tabControl").SelectedTabPage.Name);
            }
            // GIFT-1 was seeded with a null colour and stays empty.
            Assert.Equal(new[] { "GIFT-1:", "RUN-BLU:Green", "RUN-RED:Green" }, new PersistenceManager(true, string.Empty).GetEntities<Product>(QueryStrategy.DataSourceOnly)
                .Where(p => p.CompanyCode == 2214).OrderBy(p => p.SkuExtended).Select(p => $"{p.SkuExtended}:{p.Color}"));
        }

        // Serial number count at North: SN-A scanned, the unscanned SN-B marked lost and saved; its audit is filed and RUN-RED's stock goes 6→5.
        [Fact]
        public void SerialNumberCountMarksTheUnscannedLost()
        {
            LogIn(_db, 2215);
            // SN-A and SN-B are both RUN-RED (22151) at North (22151).
            _db.Execute("INSERT INTO \"SerialNumber\" (\"Id\", \"CompanyCode\", \"ProductId\", \"InvGroupId\", \"SerialNumber\") VALUES (22151, 2215, 22151, 22151, 'SN-A'), (22152, 2215, 22151, 22151, 'SN-B');");
            using (Answer(DialogResult.Yes))
            using (var form = new SerialNumbers.SerialNumberQtyAdjustForm(22151))
            {
                form.Show();
                // The scan is typed in lower case, so it only matches SN-A if the lookup ignores
                // case.
                Field<DevExpress.XtraEditors.TextEdit>(form, "txtSerialNumber").Text = "sn-a";
                // Enter is sent through the private KeyDown handler to register the scan.
                form.GetType().GetMethod("txtSerialNumber_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, new KeyEventArgs(Keys.Enter) });
                Field<DevExpress.XtraEditors.SimpleButton>(form, "btnMarkUnscannedLost").PerformClick();
                Field<DevExpress.XtraEditors.SimpleButton>(form, "btnSaveScans").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            var pm = new PersistenceManager(true, string.Empty);
            // SN-A was scanned and stays; SN-B was not and is now lost.
            Assert.Equal(new[] { "SN-A:False", "SN-B:True" }, pm.GetEntities<SerialNumber>(QueryStrategy.DataSourceOnly).Where(n => n.CompanyCode == 2215).OrderBy(n => n.Id).Select(n => $"{n.SerialNumber}:{n.IsLostItem}"));
            Assert.Equal("Marked Lost", pm.GetEntities<SerialNumberAudit>(QueryStrategy.DataSourceOnly).Single(a => a.SerialNumberId == 22152).ActionType);
            // Losing one serial lowers RUN-RED's North stock from 6 to 5.
            Assert.Equal(5, pm.GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Single(q => q.Id == 22151).StoreQuantity);
        }

        // Case units: RUN-BLU made a case of 12 RUN-RED units, picked from the unit list, shown and saved.
        [Fact]
        public void CaseProductTakesItsUnitProduct()
        {
            LogIn(_db, 2216);
            // 22162 is RUN-BLU, made the case product here.
            var product = GlobalPM.Instance.PersistenceManager.GetEntities<Product>(QueryStrategy.DataSourceOnly).Single(p => p.Id == 22162);
            var listed = new List<long>();
            using (Answer(DialogResult.OK))
            using (var timer = new Timer { Interval = 50 })
            using (var edit = new ProductEdit(product, false))
            {
                // Acts on the unit picker only once its product list has loaded, records every
                // listed product id, focuses RUN-RED (22161) and presses Select.
                timer.Tick += (s, e) =>
                {
                    foreach (var pick in Application.OpenForms.OfType<ProductCreation.SelectCaseUnitProductForm>().Where(f => !Field<System.ComponentModel.BackgroundWorker>(f, "bgwProductList").IsBusy).ToList())
                    {
                        var units = (List<ProductBaseViewModel>)Field<BindingSource>(pick, "bsProductList").List;
                        listed.AddRange(units.Select(u => u.ProductId));
                        var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(pick, "gvProductList");
                        view.FocusedRowHandle = view.GetRowHandle(units.FindIndex(u => u.ProductId == 22161));
                        Field<DevExpress.XtraEditors.SimpleButton>(pick, "btnSelect").PerformClick();
                    }
                };
                edit.Show();
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(edit, "bgwLoadData").IsBusy);
                Application.DoEvents();
                Field<DevExpress.XtraEditors.CheckEdit>(edit, "chkIsCaseProduct").Checked = true;
                Field<DevExpress.XtraTab.XtraTabControl>(edit, "tabControl").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(edit, "tabpageCaseProduct");
                // The timer runs only around the button click, which opens the picker and returns
                // once Select has closed it.
                timer.Start();
                Field<DevExpress.XtraEditors.SimpleButton>(edit, "btnSetCaseUnitProduct").PerformClick();
                timer.Stop();
                // The list must include RUN-RED and leave out RUN-BLU, the case product itself.
                Assert.Contains(22161L, listed);
                Assert.DoesNotContain(22162L, listed);
                Assert.Equal("RUN-RED", Field<Control>(edit, "lblUnitSkuExtended").Text);
                Field<DevExpress.XtraEditors.SpinEdit>(edit, "spinCaseQty").EditValue = 12m;
                Field<DevExpress.XtraEditors.SimpleButton>(edit, "btnSave").PerformClick();
            }
            var def = new PersistenceManager(true, string.Empty).GetEntities<ProductCaseDef>(QueryStrategy.DataSourceOnly).Single(d => d.CompanyCode == 2216);
            // Read as case 22162 holding unit 22161, 12 of them.
            Assert.Equal("22162>22161x12", $"{def.CaseProductId}>{def.UnitProductId}x{def.CaseQty:0}");
        }

        // Style matrix of the RUN style: each colour's quantity and price at each store.
        [Fact]
        public void StyleMatrixShowsTheStyleByStore()
        {
            LogIn(_db, 2217);
            // A unique Sku keeps the matrix to this company's two items.
            _db.Execute("UPDATE \"Product\" SET \"Sku\" = 'RUN2217' WHERE \"CompanyCode\" = 2217 AND \"Sku\" = 'RUN';");
            using (var matrix = new StyleMatrix("RUN2217"))
            {
                matrix.Show();
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(matrix, "bgwLoadMatrix").IsBusy);
                Application.DoEvents();
                // One row per colour and store, with the seeded stock (6/3 and 4/1) and the
                // catalog prices 40 and 42.
                Assert.Equal(new[] { "RUN-BLU Blue North 4 42", "RUN-BLU Blue South 1 42", "RUN-RED Red North 6 40", "RUN-RED Red South 3 40" },
                    Field<BindingSource>(matrix, "bsStyleMatrixItems").List.Cast<ViewModels.StyleMatrixItemViewModel>()
                        .Select(i => $"{i.SkuExtended} {i.Color} {i.InvGroupName} {i.StoreQuantity} {i.CatalogPrice:0}").OrderBy(x => x));
            }
        }

        // Add to style: colours Green and Black added to the RUN style from vendor Acme, ticked, reviewed and saved as two new style items.
        [Fact]
        public void AddToStyleCreatesTwoColours()
        {
            LogIn(_db, 2218);
            // The wizard gets the style Sku and the vendor name.
            using (Answer(DialogResult.OK))
            using (var wizard = new Wizards.AddToStyleGroupSimple("RUN", "Acme"))
            {
                wizard.Show();
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(wizard, "bgwLoadStyle").IsBusy);
                Application.DoEvents();
                foreach (var color in new[] { "Green", "Black" })
                {
                    Field<DevExpress.XtraEditors.TextEdit>(wizard, "txtColor").Text = color;
                    Field<DevExpress.XtraEditors.SimpleButton>(wizard, "btnAddColor").PerformClick();
                }
                // The style's existing colours are flagged Exists, so only the two new ones are
                // selected.
                foreach (var option in Field<BindingSource>(wizard, "bsStyles").List.Cast<ViewModels.StyleSize1Size2Color>().Where(o => !o.Exists)) option.Selected = true;
                var next = Field<DevExpress.XtraEditors.SimpleButton>(wizard, "btnNext");
                next.PerformClick();
                // The review page lists only the new colours.
                Assert.Equal(new[] { "Black", "Green" }, Field<BindingSource>(wizard, "bsReviewData").List.Cast<ProductViewModel>().Select(p => p.Color).OrderBy(c => c));
                next.PerformClick();
                Assert.Equal(DialogResult.OK, wizard.DialogResult);
            }
            // The style now holds four colours, all from Acme and all style items.
            Assert.Equal(new[] { "Black:True:Acme", "Blue:True:Acme", "Green:True:Acme", "Red:True:Acme" }, new PersistenceManager(true, string.Empty).GetEntities<Product>(QueryStrategy.DataSourceOnly)
                .Where(p => p.CompanyCode == 2218 && p.Sku == "RUN").Select(p => $"{p.Color}:{p.IsStyleItem}:{p.PrimaryVendor}").OrderBy(x => x));
        }

        // Size and colour templates: "Kids" with sizes S and M, and "Basics" with Red/RD and Blue/BL, added and listed with their rows.
        [Fact]
        public void SizeAndColourTemplatesAreAddedWithTheirRows()
        {
            LogIn(_db, 2219);
            using (var timer = new Timer { Interval = 50 })
            {
                // Fills whichever template editor is open. The DialogResult None check skips an
                // editor already given OK, so it is not filled again on a later tick before it
                // closes.
                timer.Tick += (s, e) =>
                {
                    foreach (var size in Application.OpenForms.OfType<RT_CoreUi.Forms.ProductForms.AddOrUpdateSizeTemplate>().Where(f => f.DialogResult == DialogResult.None).ToList())
                        FillTemplate(size, "Kids", new RT_CoreUi.Forms.ProductForms.SizeTemplateItemRow { Size = "S" }, new RT_CoreUi.Forms.ProductForms.SizeTemplateItemRow { Size = "M" });
                    foreach (var color in Application.OpenForms.OfType<RT_CoreUi.Forms.ProductForms.AddOrUpdateColorTemplate>().Where(f => f.DialogResult == DialogResult.None).ToList())
                        FillTemplate(color, "Basics", new RT_CoreUi.Forms.ProductForms.ColorTemplateItemRow { Description = "Red", ShortName = "RD" }, new RT_CoreUi.Forms.ProductForms.ColorTemplateItemRow { Description = "Blue", ShortName = "BL" });
                };
                timer.Start();
                using (var host = new Form())
                {
                    var sizes = new UserControls.SizeTemplates { Dock = DockStyle.Fill };
                    host.Controls.Add(sizes);
                    host.Show();
                    // The click opens the size editor modally and returns after the timer has
                    // filled it and pressed OK.
                    Field<DevExpress.XtraEditors.SimpleButton>(sizes, "btnAddSizeTemplate").PerformClick();
                    var listed = Field<BindingSource>(sizes, "bsSizeTemplates").List.Cast<SizeTemplateViewModel>().Single();
                    Assert.Equal("Kids: S M", listed.Name + ":" + string.Concat(listed.SizeTemplateItems.Select(i => " " + i.Size)));
                }
                using (var host = new Form())
                {
                    var colors = new UserControls.ColorTemplates { Dock = DockStyle.Fill };
                    host.Controls.Add(colors);
                    host.Show();
                    Field<DevExpress.XtraEditors.SimpleButton>(colors, "btnAddColorTemplate").PerformClick();
                    var listed = Field<BindingSource>(colors, "bsColorTemplates").List.Cast<ColorTemplateViewModel>().Single();
                    // Items are sorted by description first, so the check does not depend on their
                    // saved order.
                    Assert.Equal("Basics: Blue/BL Red/RD", listed.Name + ":" + string.Concat(listed.ColorTemplateItems.OrderBy(i => i.Description).Select(i => $" {i.Description}/{i.ShortName}")));
                }
            }
        }

        // SKU group configuration: the two RUN items given a new description and price in the grid and submitted.
        [Fact]
        public void SkuGroupConfigurationSubmitsTwoEditedItems()
        {
            LogIn(_db, 2220);
            // Products are loaded through the session's own manager, as the form would load them.
            var pm = GlobalPM.Instance.PersistenceManager;
            using (Answer(DialogResult.OK))
            using (var form = new SkuGroupConfiguration())
            {
                form.Show();
                // Each RUN product is handed to the form as a style row.
                foreach (var product in pm.GetEntities<Product>(QueryStrategy.DataSourceOnly).Where(p => p.CompanyCode == 2220 && p.Sku == "RUN"))
                    form.AddProduct(new CatalogStyleViewModel(product));
                // Both rows get the same new description and price on their view models.
                foreach (var row in Field<BindingSource>(form, "bsSkuGroup").List.Cast<CatalogStyleViewModel>()) { row.Description = "Trail runner"; row.CatalogPrice = 45m; }
                Field<DevExpress.XtraEditors.SimpleButton>(form, "btnSubmitChanges").PerformClick();
                // The list is expected to be emptied once the changes have been submitted.
                WaitFor(() => Field<BindingSource>(form, "bsSkuGroup").Count == 0);
            }
            Assert.Equal(new[] { "RUN-BLU:Trail runner:45.00", "RUN-RED:Trail runner:45.00" }, new PersistenceManager(true, string.Empty).GetEntities<Product>(QueryStrategy.DataSourceOnly)
                .Where(p => p.CompanyCode == 2220 && p.Sku == "RUN").OrderBy(p => p.SkuExtended).Select(p => $"{p.SkuExtended}:{p.Description}:{p.Price:0.00}"));
        }

        // Update products → filter from server, the operator left at its default AND, Search: the criteria carry AND.
        [Fact]
        public void ProductFilterSearchKeepsTheDefaultOperator()
        {
            // Set up through another test class's helper with company 9510, instead of LogIn.
            new ScreenSavesTests(_db).Behind(9510, "");
            using (var form = new ProductCreation.UpdateProductsFilter())
            {
                form.Show();
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwLoadLookups").IsBusy);
                Field<DevExpress.XtraEditors.SimpleButton>(form, "btnSearch").PerformClick();
                // With nothing changed, Search must close with OK and keep the default AND
                // operator in the criteria.
                Assert.Equal((DialogResult.OK, "AND"), (form.DialogResult, form.SearchCriteria.SearchOperator));
            }
        }
    }
}
