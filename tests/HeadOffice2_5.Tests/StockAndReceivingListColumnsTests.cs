/*
 * Drives real WinForms screens end to end against the shared test database. Each test seeds its
 * own company through Behind, which also points GlobalPM at it and logs an employee in. The test
 * then opens a screen and reaches its private controls, handlers and BackgroundWorkers by
 * reflection. It pumps the message loop until the named worker is idle and reads grid cells back
 * as sorted, pipe-joined strings. Dispose clears the login left on the GlobalPM singleton.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    // Lists of receivings, orders, tax rules, stock and transfers: their rows show a value in each column.
    [Collection("db")]
    public class StockAndReceivingListColumnsTests : IDisposable
    {
        /// <summary>
        /// Collection fixture shared with every class in the db collection. Rows seeded here stay
        /// for the rest of the run, so no two tests may use the same company code.
        /// </summary>
        readonly TestDatabase _db;

        public StockAndReceivingListColumnsTests(TestDatabase db) { _db = db; }

        public void Dispose() => GlobalPM.Instance.IsLoggedIn = false;

        /// <summary>
        /// Non-public instance members only. Field and Call use it to reach the screens' private
        /// controls, workers and handlers.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;

        // Behind the licence check: company c with stores c1 (Main Street) and c2 (Oak Avenue), vendors c1 (Acme) and c2 (Bolt),
        // a workstation and an employee logged in.
        void Behind(int c, string sql)
        {
            // Ids are made by appending a digit to the company code. For c = 8101, '{0}1' gives
            // stores 81011 and 81012 and vendors 81011 and 81012, while the workstation and
            // employee take 8101 itself. The caller's sql runs after this seed in the same batch,
            // so it can refer to these ids or delete one of them.
            _db.Execute(string.Format("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({0}, 'Co {0}'); INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES ({0});" +
                "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\", \"StoreAbvName\") VALUES ({0}1, {0}, 'Main Street', 'MS'), ({0}2, {0}, 'Oak Avenue', 'OA');" +
                "INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES ({0}, {0}, {0}1, 'BACK');" +
                "INSERT INTO \"Employee\" (\"Id\", \"CompanyCode\", \"UserName\", \"Password\", \"FirstName\") VALUES ({0}, {0}, 'e{0}', 'pw', 'Eve');" +
                "INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\") VALUES ({0}1, {0}, 'Acme'), ({0}2, {0}, 'Bolt');", c) + sql);
            var g = GlobalPM.Instance;
            // A new PersistenceManager with DataSourceOnly queries makes GlobalPM read the rows
            // just inserted from the database rather than from anything cached by an earlier test.
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(x => x.CompanyCode == c);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == c);
            // c * 10 + 1 is the '{0}1' store id above: 8101 * 10 + 1 = 81011, the first seeded
            // store, which becomes the current store.
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == c * 10 + 1);
            using (var login = new UserControls.LoginControl(c.ToString()))
                Assert.True(login.Login($"e{c}", "pw"));
        }

        /// <summary>
        /// Depth-first walk of every descendant of c, each control followed by its own children. c
        /// itself is not included.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null, so
        /// GetValue throws NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        /// <summary>
        /// With no extra arguments it passes (null, EventArgs.Empty), which fits a plain Click or
        /// Load handler. CloseUp handlers get their sender and CloseUpEventArgs passed explicitly.
        /// </summary>
        static void Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, Any).Invoke(o, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);

        static void Until(Func<bool> done)
        {
            // Polls for up to 30 seconds, calling Application.DoEvents between checks. A
            // BackgroundWorker's completion is posted back to this thread and only runs while
            // messages are pumped, so without DoEvents IsBusy would not clear.
            for (var end = DateTime.Now.AddSeconds(30); !done() && DateTime.Now < end;) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            // One last pump runs anything posted as the condition came true. The final assert
            // turns a timeout into a failure instead of letting the test read a half-loaded grid.
            Application.DoEvents();
            Assert.True(done());
        }

        static void Await(object form, string worker) => Until(() => !Field<BackgroundWorker>(form, worker).IsBusy);

        /// <summary>
        /// Normalises cell values for comparison. Decimals get two places (1.5 becomes '1.50'),
        /// dates become yyyy-MM-dd, and anything else goes through interpolation, where null gives
        /// an empty string.
        /// </summary>
        static string Text(object v) => v is decimal d ? d.ToString("0.00") : v is DateTime t ? t.ToString("yyyy-MM-dd") : $"{v}";

        /// <summary>
        /// Builds one string per row handle with the fields joined by '|', then sorts them. The
        /// expected arrays therefore need not follow the grid's own row order.
        /// </summary>
        static IEnumerable<string> Rows(GridView view, params string[] fields) =>
            Enumerable.Range(0, view.RowCount).Select(h => string.Join("|", fields.Select(f => Text(view.GetRowCellValue(h, f))))).OrderBy(r => r);

        // Purchase Orders → View Receiving, the two stores ticked, Apply Filters: each receiving of the last week at those stores
        // (not another company's) shows its store, vendor, receiving, PO and invoice numbers, total cost, freight and discount;
        // R-500 opened shows its line's product, quantities, vendor item and comment.
        [Fact]
        public void ViewReceivingRowsShowTheirStoreVendorNumbersAndCosts()
        {
            // Company 8101's two receivings are one and two days old. R-9 belongs to company 8199
            // and is dated now, so it lies inside the period and only the company filter can leave
            // it out. The single detail line belongs to R-500 at store 81012, whose stock row
            // holds 10.
            Behind(8101, "INSERT INTO \"Receiving\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"VendorId\", \"ReceivingNum\", \"PONum\", \"InvoiceNum\", \"TotalCost\", \"TotalFreight\", \"DiscountAmount\", \"IsReversed\", \"ReceiveDateTime\") VALUES " +
                         "(810101, 8101, 81012, 81011, 'R-500', 'PO-1002', 'INV-77', 20, 1.5, 0.5, false, now() - interval '1 day'), (810102, 8101, 81011, 81012, 'R-501', 'PO-1001', 'INV-78', 16, 0, 0, false, now() - interval '2 days')," +
                         "(819901, 8199, 81991, 81991, 'R-9', 'PO-9', 'INV-9', 9, 0, 0, false, now());" +
                         "INSERT INTO \"Department\" (\"CompanyCode\", \"DepartmentCode\", \"Description\") VALUES (8101, 81011, 'Tools'); INSERT INTO \"Category\" (\"CompanyCode\", \"CategoryCode\", \"Description\") VALUES (8101, 81011, 'Hand');" +
                         "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Size1\", \"Color\", \"DepartmentCode\", \"CategoryCode\") VALUES (810101, 8101, 'W1', 'W1-M', 'Widget', 'M', 'Red', 81011, 81011);" +
                         "INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"ProductId\", \"InvGroupId\", \"StoreQuantity\") VALUES (810101, 8101, 810101, 81012, 10);" +
                         "INSERT INTO \"ReceivingDetail\" (\"Id\", \"CompanyCode\", \"ReceivingId\", \"ProductId\", \"Quantity\", \"PreviousOnHand\", \"VendorItemNum\", \"MfgPartNum\", \"Comment\") VALUES (810101, 8101, 810101, 810101, 4, 6, 'AC-1', 'MW-1', 'dented box');");
            using (var main = new MainView())
            {
                // The button is looked up by name across every ToolStrip, so its place in the
                // toolbar does not matter. Its click brings up the purchase-order options, whose
                // tile then opens ViewReceiving.
                All(main).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(b => b.Name == "btnPurchaseOrders").PerformClick();
                Field<DevExpress.XtraEditors.TileItem>(All(main).OfType<UserControls.PurchaseOrderOptions>().Single(), "tileViewReceiving").PerformItemClick();
                var screen = All(main).OfType<UserControls.ViewReceiving>().Single();
                var stores = Field<UserControls.Widgets.MultiSelectInvGroups>(screen, "multiSelectInvGroups1");
                // The store selector's Load handler is invoked directly so that InvGroups is
                // filled before every store is ticked.
                Call(stores, "MultiSelectInvGroups_Load");
                foreach (var store in stores.InvGroups) store.Selected = true;
                // Waits out any fetch already running, so the next wait covers the one that Apply
                // Filters starts.
                Await(screen, "bgwFetchReceiving");
                Call(screen, "btnApplyFilters_Click");
                Await(screen, "bgwFetchReceiving");
                var view = Field<GridView>(screen, "gvReceiving");
                // R-500 shows the second store because its InvGroupId is 81012, and the first
                // vendor because its VendorId is 81011. Its costs 20, 1.5 and 0.5 print as 20.00,
                // 1.50 and 0.50.
                Assert.Equal(new[] { "R-500|Oak Avenue|Acme|PO-1002|INV-77|20.00|1.50|0.50", "R-501|Main Street|Bolt|PO-1001|INV-78|16.00|0.00|0.00" },
                    Rows(view, "ReceivingNum", "InvGroupName", "VendorName", "PurchaseOrderNum", "InvoiceNum", "TotalCost", "TotalFreight", "DiscountAmount"));
                var r500 = Enumerable.Range(0, view.RowCount).Single(h => (string)view.GetRowCellValue(h, "ReceivingNum") == "R-500");
                // Expanding the master row creates the detail view read next. PreviousOnHand 6 and
                // ReceivedQty 4 come from the detail row. LocationQuantity 10 comes from the stock
                // row at R-500's store, and department and category come from codes 81011.
                view.SetMasterRowExpanded(r500, true);
                Assert.Equal(new[] { "W1|W1-M|Widget|dented box|M|Red|Tools|Hand|6.00|0.00|10.00|4.00|AC-1|MW-1" }, Rows((GridView)view.GetDetailView(r500, 0), "Sku", "SkuExtended", "Description", "Comment",
                    "Size1", "Color", "Department", "Category", "PreviousOnHand", "PreviouslyReceived", "LocationQuantity", "ReceivedQty", "VendorItemNum", "MfgPartNum"));
            }
        }

        // Merge POs, Main Street and Acme picked: each open order shows its number, status, type, store, total and dates, and
        // its lines their product's SKU, size, colour, brand, prices and costs.
        [Fact]
        public void MergePickerShowsEachOrderAndItsLines()
        {
            // Both orders go to store 81021 from vendor 81021 with status OPEN and type HO. Each
            // line costs 2.5 per unit.
            Behind(8102, "INSERT INTO \"OrderStatus\" (\"Id\", \"CompanyCode\", \"StatusName\") VALUES (81021, 8102, 'OPEN'); INSERT INTO \"OrderType\" (\"Id\", \"CompanyCode\", \"Description\") VALUES (81021, 8102, 'HO');" +
                         "INSERT INTO \"Brand\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (81021, 8102, 'Tops');" +
                         "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Size1\", \"Color\", \"AverageCost\", \"Price\", \"MfgPartNum\", \"BrandId\") VALUES (810201, 8102, 'W1', 'W1-M', 'Widget', 'M', 'Red', 2.4, 5, 'MW-1', 81021);" +
                         "INSERT INTO \"ProductVendor\" (\"Id\", \"CompanyCode\", \"VendorId\", \"ProductId\", \"Cost\", \"VendorUPC\") VALUES (810201, 8102, 81021, 810201, 2.5, '0123');" +
                         "INSERT INTO \"PurchaseOrder\" (\"Id\", \"CompanyCode\", \"VendorId\", \"DestinationInvGroupId\", \"OrderStatusId\", \"OrderTypeId\", \"PONumber\", \"OrderTotal\", \"CreateDate\", \"ShipByDate\", \"ModifyDate\") VALUES " +
                         "(810201, 8102, 81021, 81021, 81021, 81021, 'PO-1001', 12.5, '2026-01-05', '2026-02-01', '2026-01-06'), (810202, 8102, 81021, 81021, 81021, 81021, 'PO-1002', 5, '2026-01-07', '2026-02-03', '2026-01-08');" +
                         "INSERT INTO \"PurchaseOrderDetail\" (\"Id\", \"CompanyCode\", \"PurchaseOrderId\", \"ProductId\", \"ProductVendorId\", \"SkuExtended\", \"OrderQuantity\", \"UnitCost\") VALUES " +
                         "(810201, 8102, 810201, 810201, 810201, 'W1-M', 5, 2.5), (810202, 8102, 810202, 810201, 810201, 'W1-M', 2, 2.5);");
            using (var form = new PurchaseOrderForms.SelectAndMergePOs())
            {
                // The wait below assumes that showing the form starts bgwLoadData. If the worker
                // never ran, IsBusy is false and the wait ends at once.
                form.Show();
                Await(form, "bgwLoadData");
                // Calls the CloseUp handler as if the destination lookup had closed on store
                // 81021, with the value boxed as a long like the entity ids. The order matters:
                // the store choice fills the vendors, and only the vendor choice loads the orders.
                Call(form, "lookupDestination_CloseUp", null, new CloseUpEventArgs(81021L, true, PopupCloseMode.Normal));
                Await(form, "bgwPopulateVendors");
                Call(form, "lookupVendor_CloseUp", null, new CloseUpEventArgs(81021L, true, PopupCloseMode.Normal));
                Await(form, "bgwLoadPOData");
                var view = Field<GridView>(form, "gvPurchaseOrders");
                Assert.Equal(new[] { "PO-1001|OPEN|HO|Main Street|12.50|2026-01-05|2026-02-01|2026-01-06", "PO-1002|OPEN|HO|Main Street|5.00|2026-01-07|2026-02-03|2026-01-08" },
                    Rows(view, "PONumber", "OrderStatus", "OrderType", "StoreName", "OrderTotal", "POCreateDate", "ShipByDate", "ModifyDate"));
                var first = Enumerable.Range(0, view.RowCount).Single(h => (string)view.GetRowCellValue(h, "PONumber") == "PO-1001");
                view.SetMasterRowExpanded(first, true);
                // Cost 2.50 and VendorUPC come from the ProductVendor row, AverageCost 2.40 and
                // Price 5.00 from the product. TotalLineItemCost for PO-1001's line is 5 × 2.50 =
                // 12.50.
                Assert.Equal(new[] { "W1|W1-M|M|Red|Tops|0123|MW-1|2.40|5.00|2.50|5.00|12.50" },
                    Rows((GridView)view.GetDetailView(first, 0), "Sku", "SkuExtended", "Size1", "Color", "Brand", "VendorUPC", "MfgPartNum", "AverageCost", "Price", "Cost", "Quantity", "TotalLineItemCost"));
            }
        }

        // Settings → Tax Rates → Manage Tax Exemptions: the existing Bread rule shows its store and category; Milk, saved for
        // Main Street, shows at once below it.
        [Fact]
        public void TaxExemptionRulesShowTheirStoreAndCategoryAsSaved()
        {
            // Store 81032 is deleted so the company has one store and the selector's Single()
            // below finds it. The existing exemption ties category 81031 to store 81031.
            Behind(8103, "INSERT INTO \"Department\" (\"CompanyCode\", \"DepartmentCode\", \"Description\", \"Inactive\") VALUES (8103, 8103, 'Food', false);" +
                         "INSERT INTO \"Category\" (\"CompanyCode\", \"CategoryCode\", \"DepartmentCode\", \"Description\") VALUES (8103, 81031, 8103, 'Bread'), (8103, 81032, 8103, 'Milk');" +
                         "DELETE FROM \"InvGroup\" WHERE \"Id\" = 81032;" +
                         "INSERT INTO \"InvGroupCategoryTaxRule\" (\"CompanyCode\", \"InvGroupId\", \"CategoryCode\", \"CategoryId\", \"ExemptState\") VALUES (8103, 81031, '81031', 81031, true);");
            using (var form = new Taxes.ManageTaxExemptionsByDept())
            {
                form.Show();
                Await(form, "bgwLoadData");
                var view = Field<GridView>(form, "gvExisting");
                Assert.Equal(new[] { "Main Street|Bread" }, Rows(view, "InvGroup", "Category"));
                Field<UserControls.Widgets.MultiSelectInvGroups>(form, "multiSelectInvGroups1").InvGroups.Single().Selected = true;
                Call(form, "lookupDepartments_CloseUp", null, new CloseUpEventArgs(8103L, true, PopupCloseMode.Normal));
                Await(form, "bgwLoadCategories");
                // Unticking the category that already has a rule leaves the other category of
                // department 8103 as the only one saved.
                Field<RT_CoreUi.Widgets.GeneralListSelectWidget>(form, "selectCategoriesList").SelectDataList.Single(c => c.Display == "Bread").Selected = false;
                Call(form, "btnSave_Click");
                Await(form, "bgwSave");
                // The same view object is read again after the save, so the new row must appear
                // without the form being reopened.
                Assert.Equal(new[] { "Main Street|Bread", "Main Street|Milk" }, Rows(view, "InvGroup", "Category"));
            }
        }

        // Products → Store Inv Update, the loaded row shows its product's primary vendor, its defective quantity and whether
        // it is orderable.
        [Fact]
        public void StoreInvUpdateRowsShowPrimaryVendorDefectiveAndOrderable()
        {
            // Store 81042 is deleted so the selector holds one store. The stock row's
            // DeffectiveQuantity 2 and IsOrderable true show as 2.00 and True. The vendor column
            // shows the product's PrimaryVendor text.
            Behind(8104, "DELETE FROM \"InvGroup\" WHERE \"Id\" = 81042;" +
                         "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Price\", \"PrimaryVendor\") VALUES (810401, 8104, 'W1', 'W1', 5, 'Acme');" +
                         "INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"ProductId\", \"InvGroupId\", \"SkuExtended\", \"StoreQuantity\", \"DeffectiveQuantity\", \"IsOrderable\") VALUES (810401, 8104, 810401, 81041, 'W1', 4, 2, true);");
            using (var form = new InvStoreQuantityForms.BulkInvStoreQuantityModifications())
            {
                form.Show();
                var stores = All(form).OfType<UserControls.Widgets.MultiSelectInvGroups>().Single().InvGroups;
                // The store list fills asynchronously after Show, so it is polled until it is
                // non-empty before its single store is ticked.
                Until(() => stores.Any());
                stores.Single().Selected = true;
                Call(form, "btnRefreshData_Click");
                var view = (GridView)All(form).OfType<DevExpress.XtraGrid.GridControl>().Single(x => x.Name == "gcInvStoreQuantityRecords").MainView;
                Until(() => view.RowCount > 0);
                Assert.Equal(new[] { "W1|Acme|2.00|True" }, Rows(view, "SkuExtended", "PrimaryVendor", "Defective", "IsOrderable"));
            }
        }

        // Products → View Company Quantities: the pivot's department, category, defective and inbound fields show the stock row's values.
        [Fact]
        public void ViewCompanyQuantitiesShowsDepartmentCategoryDefectiveAndInbound()
        {
            Behind(8105, "INSERT INTO \"Department\" (\"CompanyCode\", \"DepartmentCode\", \"Description\") VALUES (8105, 81051, 'Food');" +
                         "INSERT INTO \"Category\" (\"CompanyCode\", \"CategoryCode\", \"DepartmentCode\", \"Description\") VALUES (8105, 81051, 81051, 'Bread');" +
                         "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Price\", \"DepartmentCode\", \"CategoryCode\") VALUES (810501, 8105, 'W1', 'W1', 5, 81051, 81051);" +
                         "INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"ProductId\", \"InvGroupId\", \"SkuExtended\", \"StoreQuantity\", \"InboundTransitQty\", \"DeffectiveQuantity\") VALUES (810501, 8105, 810501, 81051, 'W1', 4, 3, 1);");
            using (var form = new OnHandQuantitiesFilterable(0))
            {
                form.Show();
                var pivot = Field<DevExpress.XtraPivotGrid.PivotGridControl>(form, "pivotQuantitiesOnHand");
                // CreateDrillDownDataSource returns the pivot's underlying records, so polling
                // their count waits for the data to load.
                Until(() => pivot.CreateDrillDownDataSource().Count > 0);
                var row = pivot.CreateDrillDownDataSource().Single();
                // Each pivot field is found by the column its DataSourceColumnBinding names.
                // Values are formatted with '0.##', so 1 and 3 print without decimals.
                Assert.Equal("Main Street|Food|Bread|1|3", string.Join("|", new[] { "InvGroupName", "Department", "Category", "Defective", "InboundTransitQty_Decimal" }
                    .Select(c => $"{row[pivot.Fields.Single(f => (f.DataBinding as DevExpress.XtraPivotGrid.DataSourceColumnBinding)?.ColumnName == c)]:0.##}")));
            }
        }

        // Transfers → Select Products (Main Street to Oak Avenue) and Store Price Change's product list: each stock row shows its department and category.
        [Fact]
        public void TransferPickerAndStorePriceChangeShowDepartmentAndCategory()
        {
            Behind(8106, "INSERT INTO \"Department\" (\"CompanyCode\", \"DepartmentCode\", \"Description\") VALUES (8106, 81061, 'Food');" +
                         "INSERT INTO \"Category\" (\"CompanyCode\", \"CategoryCode\", \"DepartmentCode\", \"Description\") VALUES (8106, 81061, 81061, 'Bread');" +
                         "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Price\", \"DepartmentCode\", \"CategoryCode\") VALUES (810601, 8106, 'W1', 'W1', 5, 81061, 81061);" +
                         "INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"ProductId\", \"InvGroupId\", \"SkuExtended\", \"StoreQuantity\") VALUES (810601, 8106, 810601, 81061, 'W1', 4);");
            // Both ids are stores created by Behind: 8106 with 1 and 2 appended. The seeded stock
            // row sits at 81061.
            using (var form = new Transfers.SelectProductsToTransfer(81061, 81062))
            {
                form.Show();
                var view = Field<GridView>(form, "gvInvGroupProducts");
                Until(() => view.RowCount > 0);
                Assert.Equal("W1|Food|Bread", string.Join("|", new[] { "SkuExtended", "Department", "Category" }.Select(c => view.GetRowCellValue(0, c))));
            }
            using (var wizard = new Wizards.StorePriceChangeWizard())
            {
                wizard.Show();
                Await(wizard, "bgwLoadStores");
                // Only store 81061 is ticked, so the product step lists just its one stock row,
                // which is read as row 0.
                foreach (var store in Field<BindingSource>(wizard, "bsStores").List.Cast<EntityServices.ViewModels.InvGroupViewModel>()) store.Selected = store.InvGroupId == 81061;
                // Next leads on to the product step, and bgwLoadProducts is awaited before its
                // grid is read.
                Field<SimpleButton>(wizard, "btnNext").PerformClick();
                Await(wizard, "bgwLoadProducts");
                var view = Field<GridView>(wizard, "gvProductsToSelect");
                Assert.Equal("W1|Food|Bread", string.Join("|", new[] { "SkuExtended", "Department", "Category" }.Select(c => view.GetRowCellValue(0, c))));
            }
        }
    }
}
