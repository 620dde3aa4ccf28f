/*
 * Drives real WinForms screens against the shared test database and checks what they save. Behind
 * seeds a company, store, workstation and employee and fills the GlobalPM.Instance singleton. It
 * then logs in, and Dispose clears that login after each test. Field, Call and Click use
 * reflection to reach private controls, background workers and event handlers. Answering runs a UI
 * action while a WinForms timer answers message boxes with Yes and hands every other modal dialog
 * to a callback. Until pumps the message loop until a background worker finishes or a condition
 * holds. Each test finally rereads the database through a new PersistenceManager.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    /// <summary>
    /// Shares the TestDatabase fixture of the "db" collection, so xUnit does not run these tests in
    /// parallel with the other classes that use that database.
    /// </summary>
    [Collection("db")]
    public class ScreenSavesTests : IDisposable
    {
        readonly TestDatabase _db;

        public ScreenSavesTests(TestDatabase db) { _db = db; }

        /// <summary>
        /// Behind sets login state on the process-wide GlobalPM.Instance, so it is reset after
        /// every test and a later test starts logged out.
        /// </summary>
        public void Dispose() => GlobalPM.Instance.IsLoggedIn = false;

        /// <summary>
        /// Private instance members only, which is how the screens keep their controls, workers and
        /// handlers.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Looks the field up on the runtime type. Private fields declared only on a base class are
        /// not found, and a missing name makes GetValue fail on null.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        /// <summary>
        /// With no arguments it passes (null, EventArgs.Empty) as sender and event args. For
        /// example, Call(form, "btnSaveONly_Click") invokes btnSaveONly_Click(null,
        /// EventArgs.Empty); any other arguments are passed as given.
        /// </summary>
        static void Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, Any).Invoke(o, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        /// <summary>
        /// Calls the protected Control.OnClick, which raises the button's Click event with no mouse
        /// input.
        /// </summary>
        static void Click(Control button) => typeof(Control).GetMethod("OnClick", Any).Invoke(button, new object[] { EventArgs.Empty });

        // Behind the licence check: company c, its store c1 'Main Street', workstation c and employee e{c} logged in.
        internal GlobalPM Behind(long c, string sql)
        {
            // Ids are built by text, so for c = 8401 the store id is "{c}1" = 84011, which equals
            // c * 10 + 1 as looked up below. The store's zip "7{c}" becomes 78403 for c = 8403,
            // which is the zip the tax test seeds a rate for.
            _db.Execute($"INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({c}, 'Co {c}'); INSERT INTO \"CompanySettings\" (\"CompanyCode\", \"EnableTaxCatgExemptions\") VALUES ({c}, true);" +
                        $"INSERT INTO \"CompanyLabel\" (\"CompanyCode\") VALUES ({c}); INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\", \"State\", \"Zip\", \"TaxAfterDiscount\") VALUES ({c}1, {c}, 'Main Street', 'TX', '7{c}', false);" +
                        $"INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES ({c}, {c}, {c}1, 'BACK');" +
                        $"INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\", \"Password\", \"FirstName\") VALUES ({c}, 'e{c}', 'pw', 'Eve');" + sql);
            var g = GlobalPM.Instance;
            // The persistence manager is set first because every lookup below goes through it.
            // DataSourceOnly reads the rows just inserted, and Single throws if the company code
            // is not unique in the shared database.
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(x => x.CompanyCode == c);
            g.CompanySettings = g.PersistenceManager.GetEntities<CompanySettings>(QueryStrategy.DataSourceOnly).Single(x => x.CompanyCode == c);
            g.CompanyLabel = g.PersistenceManager.GetEntities<CompanyLabel>(QueryStrategy.DataSourceOnly).Single(x => x.CompanyCode == c);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == c);
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == c * 10 + 1);
            // The login must succeed with the seeded password "pw"; the control is disposed
            // straight after.
            using (var login = new UserControls.LoginControl(c.ToString()))
                Assert.True(login.Login($"e{c}", "pw"));
            return g;
        }

        // Answers every message box with Yes while the action runs; any other dialog that opens is handed to fill once.
        internal static void Answering(Action action, Action<Form> fill)
        {
            // The timer ticks every 50 ms while a dialog stays open, so each form is passed to
            // fill only the first time it is seen.
            var seen = new HashSet<Form>();
            // Holds the first exception thrown by fill. That form is closed so the blocked modal
            // call returns, and the exception is rethrown on the test's own path once action ends.
            Exception failure = null;
            // A WinForms timer ticks on the UI thread inside whichever message loop is running,
            // including a modal ShowDialog loop that action is blocked in. That is how boxes get
            // answered while action has not returned.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot, because setting DialogResult closes a form and changes
                // Application.OpenForms during the loop.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    if (box.GetType().Name == "MessageBoxForm") box.DialogResult = DialogResult.Yes;
                    else if (seen.Add(box)) box.BeginInvoke(new Action(() => { try { fill(box); } catch (Exception ex) { failure = failure ?? ex; box.Close(); } }));
            };
            timer.Start();
            // The timer is stopped even if action throws, so it does not go on answering dialogs
            // in a later test.
            try { action(); } finally { timer.Stop(); }
            if (failure != null) throw failure;
        }

        /// <summary>
        /// Application.DoEvents lets RunWorkerCompleted handlers and other queued UI messages run.
        /// The loop polls every 20 ms for up to 30 seconds, and a final check asserts the
        /// condition, so a stuck screen fails the test rather than hanging it.
        /// </summary>
        internal static void Until(Func<bool> done)
        {
            for (var end = DateTime.Now.AddSeconds(30); !done() && DateTime.Now < end;) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Application.DoEvents();
            Assert.True(done());
        }

        // Purchase Orders → PO-1001 (4 WID1 at 4.00, 6 GAD2 at 7.50), 5 typed into WID1's quantity, marked OPEN, Save Only:
        // the form's total and the saved OrderTotal are 65.00.
        [Fact]
        public void EditedQuantityRecalculatesTheOrderTotal()
        {
            // The seeded OrderTotal 61 equals 4 × 4.00 + 6 × 7.50 = 16 + 45. The employee's
            // security group holds MODIFY_LOCKED_PURCHASE_ORDER. OrderStatus ids 1 and 3 may
            // already exist in the shared database, so ON CONFLICT reassigns them to company 8401.
            Behind(8401, "INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\") VALUES (84011, 8401, 'Acme');" +
                "INSERT INTO \"AppPermission\" (\"Id\", \"Display\") VALUES (84011, 'MODIFY_LOCKED_PURCHASE_ORDER'); INSERT INTO \"SecurityGroup\" (\"Id\", \"CompanyCode\", \"GroupName\") VALUES (84011, 8401, 'Buyers8401');" +
                "INSERT INTO \"SecurityGroupPermission\" (\"CompanyCode\", \"SecurityGroupId\", \"AppPermissionId\") VALUES (8401, 84011, 84011); UPDATE \"Employee\" SET \"SecurityGroupName\" = 'Buyers8401' WHERE \"CompanyCode\" = 8401;" +
                "INSERT INTO \"OrderStatus\" (\"Id\", \"CompanyCode\", \"StatusName\", \"Inactive\") VALUES (1, 8401, 'BUILDING', false), (3, 8401, 'OPEN', false) ON CONFLICT (\"Id\") DO UPDATE SET \"CompanyCode\" = EXCLUDED.\"CompanyCode\";" +
                "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"AverageCost\", \"IsUOM\", \"Inactive\") VALUES (84011, 8401, 'WID1', 'WID1', 'Widget', 4, false, false), (84012, 8401, 'GAD2', 'GAD2', 'Gadget', 7.5, false, false);" +
                "INSERT INTO \"ProductVendor\" (\"Id\", \"CompanyCode\", \"VendorId\", \"ProductId\", \"Cost\", \"IsPrimaryVendor\") VALUES (84011, 8401, 84011, 84011, 4, true), (84012, 8401, 84011, 84012, 7.5, true);" +
                "INSERT INTO \"PurchaseOrder\" (\"Id\", \"CompanyCode\", \"VendorId\", \"DestinationInvGroupId\", \"BillToInvGroupId\", \"CreatingInvGroupId\", \"CreatingWorkstationId\", \"OrderStatusId\", \"PONumber\", \"OrderTotal\", \"CreateDate\") VALUES (84010, 8401, 84011, 84011, 84011, 84011, 8401, 1, 'PO-1001', 61, now());" +
                "INSERT INTO \"PurchaseOrderDetail\" (\"Id\", \"CompanyCode\", \"PurchaseOrderId\", \"ProductId\", \"ProductVendorId\", \"SkuExtended\", \"OrderQuantity\", \"UOMOrderQuantity\", \"UnitCost\", \"QuantityReceived\", \"UOMQtyReceived\") VALUES " +
                "(84011, 8401, 84010, 84011, 84011, 'WID1', 4, 0, 4, 0, 0), (84012, 8401, 84010, 84012, 84012, 'GAD2', 6, 0, 7.5, 0, 0);");
            // The order is loaded through the logged-in manager set up by Behind, and the form
            // edits that entity.
            var order = GlobalPM.Instance.PersistenceManager.GetEntities<PurchaseOrder>(QueryStrategy.DataSourceOnly).Single(p => p.Id == 84010);
            Answering(() =>
            {
                using (var form = new EditPurchaseOrder(order))
                {
                    form.Show();
                    // Waits until the details worker has finished and _startingCounts has been
                    // assigned before touching the grid.
                    Until(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwGetPODetails").IsBusy && Field<object>(form, "_startingCounts") != null);
                    var vm = Field<EntityServices.ViewModels.EditPurchaseOrderViewModel>(form, "_vm");
                    var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvVendorProductOrderList");
                    var grid = Field<DevExpress.XtraGrid.GridControl>(form, "gcProductsOnOrder").Controls.OfType<DataGridView>().Single();
                    // The row handle is taken from WID1's index in vm.ProductsToOrder, which
                    // assumes the grid lists rows in that collection's order.
                    var row = view.GetRowHandle(vm.ProductsToOrder.ToList().FindIndex(p => p.SkuExtended == "WID1"));
                    // Types "5" into the "Unit Qty" cell of the DataGridView hosted inside
                    // gcProductsOnOrder. WID1 then costs 5 × 4.00 = 20, and 20 + 45 = 65.
                    grid.Rows[row].Cells[grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Unit Qty").Index].Value = "5";
                    Assert.Equal(65m, decimal.Parse(Field<LabelControl>(form, "lblOrderTotal").Text));
                    // 3 is the OrderStatus id seeded as 'OPEN'.
                    Call(form, "lookupPOStatus_CloseUp", null, new CloseUpEventArgs(3L, true));
                    Call(form, "btnSaveONly_Click");
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
            }, f => { });
            // A fresh PersistenceManager reads OrderTotal from the database rather than from the
            // entity the form edited.
            Assert.Equal(65m, new PersistenceManager(true, string.Empty).GetEntities<PurchaseOrder>(QueryStrategy.DataSourceOnly).Single(p => p.Id == 84010).OrderTotal);
        }

        // Products → Bulk Min/Max, W9603 (min 2, max 8) filtered and selected, Set Selected Min/Max cancelled, Update Products:
        // W9603 keeps 2 and 8.
        [Fact]
        public void CancellingTheMinMaxPromptKeepsTheSelectedProductsValues()
        {
            // Seeds W9603 with DefaultMin 2 and DefaultMax 8, the values that must survive.
            Behind(9603, "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"DefaultMin\", \"DefaultMax\", \"Inactive\") VALUES (96031, 9603, 'W9603', 'W9603', 'Widget', 2, 8, false);");
            Answering(() =>
            {
                using (var form = new BulkProductMinMaxUpdate())
                {
                    form.Show();
                    Until(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwLoadProducts").IsBusy);
                    // The filter leaves only W9603 visible, so Select All selects just that
                    // product.
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvBulkProducts").ActiveFilterString = "[Sku] = 'W9603'";
                    Click(Field<Control>(form, "btnSelectAll"));
                    // The Min/Max prompt this opens is closed by the fill callback below, which is
                    // the cancel path.
                    Click(Field<Control>(form, "btnSetSelectedMinMax"));
                    Click(Field<Control>(form, "btnUpdateProducts"));
                    // Waits for the save worker before the form is disposed.
                    Until(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwSaveChanges").IsBusy);
                }
            }, f => f.Close());
            var product = new PersistenceManager(true, string.Empty).GetEntities<Product>(QueryStrategy.DataSourceOnly).Single(p => p.Id == 96031);
            Assert.Equal((2, 8), (product.DefaultMin, product.DefaultMax));
        }

        // Customers → C100 (store credit 10) focused → Merge: the prompt lists C102 but not C101, who owes 120.25; C102 (store
        // credit 7, one address) ticked, Merge, Yes: C100 has 17.00, C102 is inactive at 0 and its address is C100's.
        [Fact]
        public void MergingMovesTheDuplicatesCreditAndAddress()
        {
            // C100 has store credit 10, C101 owes 120.25 on account and C102 has store credit 7.
            // The address 84021 starts on C102's CustomerCode 84023.
            var g = Behind(8402, "INSERT INTO \"Customer\" (\"Id\", \"CustomerCode\", \"CompanyCode\", \"CustomerId\", \"FirstName\", \"LastName\", \"StoreCredit\", \"ARBalance\", \"Inactive\") VALUES " +
                "(840201, 84021, 8402, 'C100', 'Ann', 'Ames', 10, 0, false), (840202, 84022, 8402, 'C101', 'Bo', 'Bell', 0, 120.25, false), (840203, 84023, 8402, 'C102', 'Ann', 'Cole', 7, 0, false);" +
                "INSERT INTO \"CustomerAddress\" (\"Id\", \"CustomerCode\", \"Address1\", \"IsPrimary\") VALUES (84021, 84023, '9 Elm St', true);");
            // Grants the merge permission directly in memory on the logged-in GlobalPM.
            g.EmployeePermissions.Add("ALLOW_MERGE_DUPLICATE_CUSTOMERS");
            string[] listed = null;
            using (var screen = new CustomerForms.CustomerListWrapper())
            {
                var list = Field<CustomerForms.CustomerPagedListUC>(screen, "_uc");
                // Focuses C100 by its index among the visible customer view models, which assumes
                // row handles follow that order.
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gvCustomers").FocusedRowHandle = list.GetVisibleCustomers_VMs().FindIndex(c => c.CustomerId == "C100");
                // The merge prompt is handled once by fill. Any confirmation box after
                // btnMerge_Click is answered Yes by Answering.
                Answering(() => Click(Field<SimpleButton>(screen, "btnMergeDuplicateCustomers")), prompt =>
                {
                    var customers = Field<ObservableCollection<ViewModels.CustomerViewModel>>(prompt, "_customers");
                    listed = customers.Select(c => c.CustomerId).ToArray();
                    customers.Single(c => c.CustomerId == "C102").Selected = true;
                    Call(prompt, "btnMerge_Click");
                });
            }
            // Only C102 was offered, so C101 with its open balance was left out.
            Assert.Equal(new[] { "C102" }, listed);
            var pm = new PersistenceManager(true, string.Empty);
            var customersNow = pm.GetEntities<Customer>(QueryStrategy.DataSourceOnly).Where(c => c.CompanyCode == 8402).ToDictionary(c => c.CustomerId);
            // Credit is 10 + 7 = 17. StoreCredit is nullable, so a missing value compares as 0.
            Assert.Equal((17m, false), (customersNow["C100"].StoreCredit ?? 0, customersNow["C100"].Inactive));
            Assert.Equal((0m, true), (customersNow["C102"].StoreCredit ?? 0, customersNow["C102"].Inactive));
            // 84021 is C100's CustomerCode; the address previously belonged to C102's 84023.
            Assert.Equal(84021L, pm.GetEntities<CustomerAddress>(QueryStrategy.DataSourceOnly).Single(a => a.Id == 84021).CustomerCode);
        }

        // Tax Rates → Manage Tax Exemptions: Food at Main Street, Use Exemption, State Tax Exempt, Exempt Below 50, Save: the rule
        // is saved so; then a customer's estimate of a 20.00 loaf of the Food department pays only the city's 1.25% (0.25).
        [Fact]
        public void DepartmentExemptionIsSavedInUseAndTakesTheStateTaxOffASale()
        {
            // The store's zip 78403 matches this rate: state 6% and estimated city 1.25%. Untaxed,
            // a 20.00 loaf would pay 20 × 0.0725 = 1.45.
            var g = Behind(8403, "INSERT INTO \"TaxRate\" (\"CompanyCode\", \"State\", \"ZipCode\", \"StateRate\", \"EstimatedCityRate\") VALUES (8403, 'TX', '78403', 0.06, 0.0125);" +
                "INSERT INTO \"Department\" (\"CompanyCode\", \"DepartmentCode\", \"Description\", \"Inactive\") VALUES (8403, 84, 'Food', false);" +
                "INSERT INTO \"Category\" (\"CompanyCode\", \"CategoryCode\", \"DepartmentCode\", \"Description\") VALUES (8403, 840, 84, 'Bread');" +
                "INSERT INTO \"Customer\" (\"CompanyCode\", \"FirstName\", \"LastName\", \"IsTaxExempt\") VALUES (8403, 'Tia', 'Tate', false);" +
                "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Price\", \"IsTaxable\", \"IsUOM\", \"DepartmentCode\", \"CategoryCode\") VALUES (84031, 8403, 'LOAF', 'LOAF', 'Loaf', 20, true, false, 84, 840);");
            using (var rates = new Taxes.ManageTaxRates())
                Answering(() => Click(Field<SimpleButton>(rates, "btnManageTaxExemptions")), form =>
                {
                    Until(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwLoadData").IsBusy);
                    foreach (var box in new[] { "chkUseExemption", "chkStateTaxExempt" })
                    {
                        Field<CheckEdit>(form, box).Focus();
                        Field<CheckEdit>(form, box).Checked = true;
                    }
                    Field<SpinEdit>(form, "spinExemptBelow").Focus();
                    Field<SpinEdit>(form, "spinExemptBelow").EditValue = 50m;
                    Field<SimpleButton>(form, "btnSave").Focus();
                    // Selects the company's only store, Main Street (84031).
                    Field<UserControls.Widgets.MultiSelectInvGroups>(form, "multiSelectInvGroups1").InvGroups.Single().Selected = true;
                    // Closing the department lookup on 84 loads its categories, so the test waits
                    // for that worker before saving.
                    Call(form, "lookupDepartments_CloseUp", null, new CloseUpEventArgs(84L, true, PopupCloseMode.Normal));
                    Until(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwLoadCategories").IsBusy);
                    Field<SimpleButton>(form, "btnSave").PerformClick();
                    Until(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwSave").IsBusy);
                    form.Close();
                });
            var rule = new PersistenceManager(true, string.Empty).GetEntities<InvGroupCategoryTaxRule>(QueryStrategy.DataSourceOnly).Single(r => r.CompanyCode == 8403);
            // InvGroupId 84031 is c * 10 + 1 for c = 8403. CategoryCode holds the text "840", and
            // the state is exempt while local tax is not, for amounts under 50.
            Assert.Equal((84031L, "840", true, true, false, 50m), (rule.InvGroupId, rule.CategoryCode, rule.UseExemption, rule.ExemptState, rule.ExemptLocal, rule.ExemptUnder));

            // -1 stays if the estimate dialog is never reached, so the final assertion fails
            // instead of passing by default.
            decimal tax = -1;
            var customer = g.PersistenceManager.GetEntities<Customer>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 8403);
            using (var form = new CustomerForms.AddOrUpdateCustomer(customer, false))
            {
                form.Show();
                Answering(() => Click(Field<SimpleButton>(form, "btnCreateEstimate")), f =>
                {
                    // Creating an estimate can first ask for a workstation; the first one listed
                    // is taken, and the estimate form arrives as a separate dialog.
                    if (f is Prompts.SelectWorkstationPrompt prompt)
                    {
                        Field<ListBoxControl>(prompt, "listItems").SelectedIndex = 0;
                        Field<SimpleButton>(prompt, "btnOk").PerformClick();
                        return;
                    }
                    // Picks the loaf (84031). At 20.00 it is under 50, so only the city's 20 ×
                    // 0.0125 = 0.25 remains.
                    Call(f, "lookupProduct_CloseUp", null, new CloseUpEventArgs(84031L, true));
                    tax = Field<ViewModels.AddOrUpdateEstimateViewModel>(f, "_vm").Tax;
                    f.Close();
                });
            }
            Assert.Equal(0.25m, tax);
        }
    }
}
