/*
 * Drives purchasing and stock screens the way a user reaches them, then checks what they show or
 * save. Private controls, fields and event handlers are reached by reflection through Field and
 * Call. Background loading is awaited by polling BackgroundWorker.IsBusy with Until. Modal dialogs
 * go through OnDialogs, which runs a callback on each dialog from a timer while the step's modal
 * loop is running. Seeding and sign-in come from ScreenSavesTests.Behind, with two vendors added
 * for each company.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    // Purchasing and stock: the receiving total with freight, the add-to-vendor picker, a vendor link's item number
    // kept through an update, the Markdown Sell Thru quantities.
    [Collection("db")]
    public class PurchasingAndStockTests : IDisposable
    {
        /// <summary>
        /// Limits reflection to private instance members; Field and Call both look members up with
        /// these flags.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly TestDatabase _db;

        public PurchasingAndStockTests(TestDatabase db) { _db = db; }

        /// <summary>
        /// Clears IsLoggedIn on the shared GlobalPM after every test.
        /// </summary>
        public void Dispose() => GlobalPM.Instance.IsLoggedIn = false;

        // Behind the licence check, as the saves tests set it up (company c, its store c1 Main Street, workstation c BACK, employee
        // e{c} logged in), with vendors c1 (Acme) and c2 (Bolt).
        void Behind(int c, string sql) => new ScreenSavesTests(_db).Behind(c, $"INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\") VALUES ({c}1, {c}, 'Acme'), ({c}2, {c}, 'Bolt');" + sql);

        /// <summary>
        /// Depth-first flattening of the control tree, each control before its children.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        static T Field<T>(object o, string name)
        {
            // Walks from the runtime type up through its base types until one of them declares the
            // named private field. If no type in the chain declares it, t becomes null and the
            // loop throws NullReferenceException.
            var t = o.GetType();
            while (t.GetField(name, Any) == null) t = t.BaseType;
            return (T)t.GetField(name, Any).GetValue(o);
        }

        /// <summary>
        /// Invokes a private event handler as if the event fired, with a null sender and
        /// EventArgs.Empty; unlike Field, the lookup covers only the runtime type.
        /// </summary>
        static void Call(object o, string method) => o.GetType().GetMethod(method, Any).Invoke(o, new object[] { null, EventArgs.Empty });

        static void Until(Func<bool> done) => ScreenSavesTests.Until(done);

        // Runs the action on each modal form the program puts up while the step runs (posted, so the dialogs it opens are seen
        // too); message boxes are answered No. What the action throws fails the test.
        static void OnDialogs(Action step, Action<Form> action)
        {
            // Each form is handed to the action once, however many ticks see it.
            var seen = new HashSet<Form>();
            // Keeps only the first exception; later ones are dropped.
            Exception failure = null;
            // A Windows Forms timer ticks on the UI thread and only while messages are pumped, so
            // it fires inside the modal loops that the step opens.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot, since handling one form can open or close others. A
                    // message box gets DialogResult No, which ends its modal loop. Other dialogs
                    // get the action posted through BeginInvoke, so the tick returns and later
                    // ticks can still catch dialogs the action opens. A failing action records its
                    // exception and closes its form, so the step can return.
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                        if (form.GetType().Name == "MessageBoxForm") form.DialogResult = DialogResult.No;
                        else if (seen.Add(form)) form.BeginInvoke(new Action(() => { try { action(form); } catch (Exception ex) { failure = failure ?? ex; form.Close(); } }));
                };
                timer.Start();
                // Runs on this thread and returns once every modal loop it started has been
                // closed.
                step();
            }
            // An exception from an action is reported here rather than lost inside the posted
            // callback.
            Assert.Null(failure);
        }

        // Purchase Orders → View Receiving, Main Street ticked, Apply Filters: "(Total Cost -Disc) +Freight" shows R-500's
        // 20.00 - 0.50 + 1.50 and R-501's 16.00 - 1.00 + 2.00.
        [Fact]
        public void ViewReceivingShowsTheTotalLessDiscountPlusFreight()
        {
            // Vendor 67011 is Acme and 67012 is Bolt, and both receivings are at store 67011 and
            // not reversed. R-500 is 20 − 0.5 + 1.5 = 21.00, and R-501 is 16 − 1 + 2 = 17.00.
            Behind(6701, "INSERT INTO \"Receiving\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"VendorId\", \"ReceivingNum\", \"TotalCost\", \"TotalFreight\", \"DiscountAmount\", \"IsReversed\", \"ReceiveDateTime\") VALUES " +
                         "(670101, 6701, 67011, 67011, 'R-500', 20, 1.5, 0.5, false, now() - interval '1 day'), (670102, 6701, 67011, 67012, 'R-501', 16, 2, 1, false, now() - interval '2 days');");
            using (var main = new MainView())
            {
                // Clicks the Purchase Orders toolbar button and then the View Receiving tile, and
                // finds the screen these clicks placed inside the main view.
                All(main).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(b => b.Name == "btnPurchaseOrders").PerformClick();
                Field<DevExpress.XtraEditors.TileItem>(All(main).OfType<UserControls.PurchaseOrderOptions>().Single(), "tileViewReceiving").PerformItemClick();
                var screen = All(main).OfType<UserControls.ViewReceiving>().Single();
                var stores = Field<UserControls.Widgets.MultiSelectInvGroups>(screen, "multiSelectInvGroups1");
                // The store picker's load handler is called directly to fill its list before every
                // store is ticked.
                Call(stores, "MultiSelectInvGroups_Load");
                foreach (var store in stores.InvGroups) store.Selected = true;
                // Waits out any fetch already running, so Apply Filters is not clicked while the
                // worker is busy.
                Until(() => !Field<BackgroundWorker>(screen, "bgwFetchReceiving").IsBusy);
                Call(screen, "btnApplyFilters_Click");
                Until(() => !Field<BackgroundWorker>(screen, "bgwFetchReceiving").IsBusy);
                var view = Field<GridView>(screen, "gvReceiving");
                // The row strings are sorted, so the grid's own row order does not affect the
                // result.
                Assert.Equal(new[] { "R-500|21.00", "R-501|17.00" }, Enumerable.Range(0, view.RowCount)
                    .Select(h => $"{view.GetRowCellValue(h, "ReceivingNum")}|{view.GetRowCellValue(h, "TotalCostMinusDiscountPlusFreight"):0.00}").OrderBy(r => r));
            }
        }

        // PO-1002 (vendor Bolt) → Search Full Catalog, GAD2 picked, which Bolt does not supply: Add Products To Vendor lists it
        // with its sizes, colour, descriptions and UDF.
        [Fact]
        public void AddProductsToVendorListsThePickedProductsSizesColourAndDescriptions()
        {
            // The order's vendor 67022 is Bolt, and no ProductVendor row links Bolt to GAD2; order
            // status 67021 is seeded with an id of its own.
            Behind(6702, "INSERT INTO \"OrderStatus\" (\"Id\", \"CompanyCode\", \"StatusName\", \"Inactive\") VALUES (67021, 6702, 'OPEN', false);" +
                         "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Description2\", \"Description3\", \"Description4\", \"Size1\", \"Size2\", \"Color\", \"UDF1\", \"Inactive\") " +
                         "VALUES (670201, 6702, 'GAD2', 'GAD2-L-R', 'Gadget', 'Steel', 'Boxed', 'Gift', 'L', 'Tall', 'Red', 'Winter', false);" +
                         "INSERT INTO \"PurchaseOrder\" (\"Id\", \"CompanyCode\", \"VendorId\", \"DestinationInvGroupId\", \"BillToInvGroupId\", \"CreatingInvGroupId\", \"CreatingWorkstationId\", \"OrderStatusId\", \"PONumber\", \"CreateDate\", \"OrderDate\") " +
                         "VALUES (670201, 6702, 67022, 67021, 67021, 67021, 6702, 67021, 'PO-1002', now(), now());");
            // Read through the manager that Behind placed on GlobalPM.
            var order = GlobalPM.Instance.PersistenceManager.GetEntities<PurchaseOrder>(QueryStrategy.DataSourceOnly).Single(p => p.Id == 670201);
            string shown = null;
            OnDialogs(() =>
            {
                using (var form = new EditPurchaseOrder(order))
                {
                    form.Show();
                    // Waits for the order details to load before Search Full Catalog is clicked.
                    Until(() => !Field<BackgroundWorker>(form, "bgwGetPODetails").IsBusy);
                    // Opens the catalog search modally; the dialog callbacks run inside this call,
                    // and the using block disposes the edit form once it returns.
                    Call(form, "btnSearchFullCatalog_Click");
                }
            }, dialog =>
            {
                // The first dialog is the catalog search, and any dialog after it is treated as
                // Add Products To Vendor.
                if (dialog is RT_CoreUi.Forms.SearchProductCatalogFlexible search)
                {
                    All(search).OfType<DevExpress.XtraEditors.TextEdit>().Single().Text = "GAD2";
                    // Find runs the search on the typed text. List items carry viewProductCatalog
                    // tags, and only items of company 6702 are selected, so a GAD2 product from
                    // another company stays unpicked.
                    search.GetType().GetMethod("Find", Any).Invoke(search, null);
                    foreach (var item in All(search).OfType<ListView>().Single().Items.Cast<ListViewItem>().Where(i => ((viewProductCatalog)i.Tag).CompanyCode == 6702))
                        item.Selected = true;
                    // Setting DialogResult closes the modal search, and the edit form carries on
                    // with the picked items.
                    search.DialogResult = DialogResult.OK;
                    return;
                }
                var view = Field<GridView>(dialog, "gvProductAddToVendorList");
                // First-row values of the nine fields, joined with '|'.
                shown = string.Join("|", new[] { "Sku", "Size1", "Size2", "Color", "Description", "Description2", "Description3", "Description4", "UDF1" }.Select(f => view.GetRowCellValue(0, f)));
                // Cancel closes the dialog without linking the product to the vendor.
                dialog.DialogResult = DialogResult.Cancel;
            });
            // shown stays null if the second dialog never opened, and the test fails.
            Assert.Equal("GAD2|L|Tall|Red|Gadget|Steel|Boxed|Gift|Winter", shown);
        }

        // Product → Edit → vendors → Update Product Vendor on Bolt's link, item number BT-101: only the cost changed to 3.25,
        // Save keeps BT-101.
        [Fact]
        public void UpdatingAVendorLinksCostKeepsItsItemNumber()
        {
            // Bolt, 67032, is linked as a secondary vendor with item number BT-101 and cost 2.5.
            Behind(6703, "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Inactive\") VALUES (670301, 6703, 'W1', 'W1', 'Widget', false);" +
                         "INSERT INTO \"ProductVendor\" (\"Id\", \"CompanyCode\", \"VendorId\", \"ProductId\", \"VendorItemNum\", \"Cost\", \"IsPrimaryVendor\") VALUES (670301, 6703, 67032, 670301, 'BT-101', 2.5, false);");
            var product = GlobalPM.Instance.PersistenceManager.GetEntities<Product>(QueryStrategy.DataSourceOnly).Single(p => p.Id == 670301);
            using (var edit = new ProductEdit(product, false))
            {
                edit.Show();
                Until(() => !Field<BackgroundWorker>(edit, "bgwLoadData").IsBusy);
                // The vendors tab is selected before the test waits on bgwLoadProductVendors and
                // for the grid to have rows.
                Field<DevExpress.XtraTab.XtraTabControl>(edit, "tabControl").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(edit, "tabProductVendors");
                var view = Field<GridView>(edit, "gvProductVendors");
                Until(() => !Field<BackgroundWorker>(edit, "bgwLoadProductVendors").IsBusy && view.RowCount > 0);
                // Focuses row 0, Bolt's only link, before the update handler runs.
                view.FocusedRowHandle = 0;
                OnDialogs(() => Call(edit, "btnUpdateProductVendor_Click"), dialog =>
                {
                    // Only the cost spin edit is changed; the dialog's other fields keep the
                    // values it filled in.
                    Field<DevExpress.XtraEditors.SpinEdit>(dialog, "cost").Value = 3.25m;
                    Field<DevExpress.XtraEditors.SimpleButton>(dialog, "OkButton").PerformClick();
                });
            }
            // A fresh manager reads the row from the database, so the assertion sees what was
            // saved and not the edit form's cached entity.
            var link = new PersistenceManager(true, string.Empty).GetEntities<ProductVendor>(QueryStrategy.DataSourceOnly).Single(v => v.Id == 670301);
            Assert.Equal(("BT-101", 3.25m), (link.VendorItemNum, link.Cost));
        }

        // Reporting → Markdown Sell Thru, this week at Main Street: product 1001 (stock 10, 6 on order, 2 received, 3 sold) and
        // 1002 (stock 4, 1 sold) show their stock, on-order and received quantities once each, as numbers.
        [Fact]
        public void MarkdownSellThruShowsEachProductsStockOnOrderAndReceivedOnce()
        {
            // One date, two days before today, used for the order, the receiving and the sale.
            var day = DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd");
            // Product 1001 is on one order line and one receiving, and product 1002 on neither.
            // The sale sells 3 of 1001 and 1 of 1002.
            Behind(6704, "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\") VALUES (670411, 6704, '1001', '1001', 'Widget'), (670412, 6704, '1002', '1002', 'Gadget');" +
                         "INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"ProductId\", \"InvGroupId\", \"StoreQuantity\", \"OnOrderQty\") VALUES (670401, 6704, 670411, 67041, 10, 6), (670402, 6704, 670412, 67041, 4, 0);" +
                         $"INSERT INTO \"PurchaseOrder\" (\"Id\", \"CompanyCode\", \"VendorId\", \"DestinationInvGroupId\", \"PONumber\", \"OrderDate\") VALUES (670401, 6704, 67041, 67041, 'PO-6704', '{day}');" +
                         "INSERT INTO \"PurchaseOrderDetail\" (\"Id\", \"CompanyCode\", \"PurchaseOrderId\", \"ProductId\", \"OrderQuantity\", \"QuantityReceived\") VALUES (670401, 6704, 670401, 670411, 6, 0);" +
                         $"INSERT INTO \"Receiving\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"VendorId\", \"ReceivingNum\", \"IsReversed\", \"ReceiveDateTime\") VALUES (670401, 6704, 67041, 67041, 'R-6704', false, '{day} 09:00');" +
                         "INSERT INTO \"ReceivingDetail\" (\"Id\", \"CompanyCode\", \"ReceivingId\", \"ProductId\", \"Quantity\") VALUES (670401, 6704, 670401, 670411, 2);" +
                         $"INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"TransactionNumber\", \"TransactionStatus\", \"EndDate\") VALUES (670401, 6704, 67041, 'T-670401', 'Complete', '{day} 10:00');" +
                         "INSERT INTO \"TransactionDetail\" (\"Id\", \"CompanyCode\", \"TransactionId\", \"ProductId\", \"Quantity\", \"TotalLineItemPrice\") VALUES (670401, 6704, 670401, 670411, 3, 30), (670402, 6704, 670401, 670412, 1, 10);");
            (string, decimal, int, decimal)[] rows = null;
            // The report tile opens its form modally, so the work happens in the dialog callback
            // while the click is still running.
            using (var screen = new UserControls.ReportingBaseUserControl())
                OnDialogs(() => Field<DevExpress.XtraEditors.TileItem>(screen, "tileMarkdownSellThruReport").PerformItemClick(), form =>
                {
                    Field<Button>(form, "btnRefreshData").PerformClick();
                    // Waits until the binding source's data holds at least one row; the null check
                    // covers a DataSource that is not yet an IList.
                    Until(() => (Field<BindingSource>(form, "bsDataList").DataSource as IList)?.Count > 0);
                    // Rows sorted by extended SKU and reduced to the four compared values.
                    rows = Field<BindingSource>(form, "bsDataList").List.Cast<EntityServices.ViewModels.procStoreMarkdownReportDataViewModel>()
                        .OrderBy(r => r.SkuExtended).Select(r => (r.SkuExtended, r.OnHand, r.OnOrderQty, r.QtyReceived)).ToArray();
                    // Closing the form ends its modal loop, so the tile click can return.
                    form.Close();
                });
            // Each product appears once with its own figures: 1001 shows 10 on hand, 6 on order
            // and 2 received, and 1002 shows 4, 0 and 0.
            Assert.Equal(new[] { ("1001", 10m, 6, 2m), ("1002", 4m, 0, 0m) }, rows);
        }
    }
}
