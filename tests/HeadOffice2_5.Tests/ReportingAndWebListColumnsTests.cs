/*
 * Drives the reporting, web order and accounting sync screens against seeded rows and checks what
 * their grids show, reaching private controls and handlers through reflection. Company seeds a
 * company, store, workstation and employee, points the shared GlobalPM singleton at a fresh
 * persistence manager and logs in. Only after that does a screen open. Screens that open a modal
 * form are handled by OnDialog, which must be armed before the click that opens the form. The
 * click blocks until the form closes, and OnDialog leaves any exception in the static failure
 * field for the test to assert on afterwards.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    // The Reporting and Web Orders screens and the QuickBooks screens: their lists show in each bound column
    // the value that the seeded row holds.
    [Collection("db")]
    public class ReportingAndWebListColumnsTests : IDisposable
    {
        /// <summary>
        /// Private instance members, used for both field and handler lookups.
        /// </summary>
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        readonly TestDatabase _db;

        public ReportingAndWebListColumnsTests(TestDatabase db) { _db = db; }

        /// <summary>
        /// GlobalPM is shared by every test, so the login is cleared after each one and the next
        /// test's Company starts logged out.
        /// </summary>
        public void Dispose() => GlobalPM.Instance.IsLoggedIn = false;

        static object Field(object o, string name)
        {
            // GetField never returns a base class's private fields when asked on a derived type,
            // so each type up the chain is asked for fields it declares itself. The first match
            // wins, and null comes back when no type has the name.
            for (var t = o.GetType(); t != null; t = t.BaseType)
                if (t.GetField(name, Private | BindingFlags.DeclaredOnly) is FieldInfo f) return f.GetValue(o);
            return null;
        }

        /// <summary>
        /// Invokes a private event handler the way a control would, passing a null sender and
        /// EventArgs.Empty.
        /// </summary>
        static void Call(object o, string method) => o.GetType().GetMethod(method, Private).Invoke(o, new object[] { null, EventArgs.Empty });

        // The company behind the licence check, with a store, a workstation and an employee logged in.
        void Company(long code, string sql)
        {
            // Seed ids are the company code with a digit 1 appended, e.g. 8701 gives store,
            // workstation and employee ids of 87011. This is why the lookups below use code * 10 +
            // 1.
            _db.Execute($"INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({code}, 'Co {code}'); INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES ({code});" +
                        $"INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES ({code}1, {code}, 'North');" +
                        $"INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES ({code}1, {code}, {code}1, 'BACK');" +
                        $"INSERT INTO \"Employee\" (\"Id\", \"CompanyCode\", \"UserName\", \"Password\", \"FirstName\") VALUES ({code}1, {code}, 'u{code}', 'pw', 'Bo');" + sql);
            var g = GlobalPM.Instance;
            // Each test gets its own persistence manager on the shared singleton, and the screens
            // read from it. DataSourceOnly makes the queries see the rows inserted just above.
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == code);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == code * 10 + 1);
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == code * 10 + 1);
            // The login must succeed for the screens to open under this company; the control is
            // disposed once it has checked the credentials.
            using (var login = new UserControls.LoginControl(code.ToString()))
                Assert.True(login.Login("u" + code, "pw"));
        }

        /// <summary>
        /// Joins the named cells of one grid row with bars. Invariant culture keeps decimal points
        /// and date formats independent of the machine's settings. A null cell becomes an empty
        /// string, so a missing value shows as nothing between two bars.
        /// </summary>
        static string Row(GridView view, int row, params string[] fields) => string.Join("|", fields.Select(f => Convert.ToString(view.GetRowCellValue(row, f), System.Globalization.CultureInfo.InvariantCulture)));

        // QuickBooks sync form: the sync history shows each sync's token, amount, store, customer, document and date;
        // the unsynced AR list each transaction's customer number, company and date.
        [Fact]
        public void QuickBooksSyncHistoryAndUnsyncedArShowTheirValues()
        {
            // One sync history row for the first grid, and a completed transaction with an AR
            // charge of 25 for the unsynced list. Its end date is the current time truncated to
            // the minute, so it falls in the yesterday-to-today range set below.
            Company(8701, "INSERT INTO \"QB_SyncHistory\" (\"CompanyCode\", \"Type\", \"PkId\", \"TxnID\", \"SyncToken\", \"SyncAmount\", \"StoreName\", \"CustomerName\", \"VendorName\", \"DocNumber\", \"SyncDate\") " +
                          "VALUES (8701, 'Invoice', 'T-87011', '55', 2, 40.5, 'North', 'Ann Lee', NULL, 'INV-8701', '2026-03-04 10:00');" +
                          "INSERT INTO \"Customer\" (\"CompanyCode\", \"CustomerCode\", \"CustomerId\", \"FirstName\", \"LastName\", \"CustomerCompany\") VALUES (8701, 87011, 'C-87011', 'Ann', 'Lee', 'Lee Farms');" +
                          "INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"TransactionNumber\", \"TransactionStatus\", \"EndDate\", \"CustomerCode\") VALUES (87011, 8701, 'T-87012', 'Complete', date_trunc('minute', now()), 87011);" +
                          "INSERT INTO \"ArAudit\" (\"TransactionId\", \"CustomerCode\", \"ChargeAmount\", \"PaymentAmount\") VALUES (87011, 87011, 25, 0);");
            using (var form = (Form)Activator.CreateInstance(typeof(GlobalPM).Assembly.GetType("HeadOffice2_5.QB_ApiClasses.QB_ApiSyncForm", true)))
            {
                form.Show();
                // The sync history grid is filled by the refresh handler rather than on show, so
                // the handler is called before reading row 0.
                Call(form, "btnRefreshSyncHistory_Click");
                // Decimals keep the scale they were read with, so the 40.5 sync amount shows as
                // 40.5000.
                Assert.Equal("2|40.5000|North|Ann Lee|INV-8701|03/04/2026 10:00:00", Row((GridView)Field(form, "gvSyncHistory"), 0, "SyncToken", "SyncAmount", "StoreName", "CustomerName", "DocNumber", "SyncDate"));
                ((DevExpress.XtraEditors.DateEdit)Field(form, "dateUnsynced_Start")).DateTime = DateTime.Today.AddDays(-1);
                ((DevExpress.XtraEditors.DateEdit)Field(form, "dateUnsynced_End")).DateTime = DateTime.Today;
                // The date range is set on the editors first, because the refresh handler reads
                // them to choose which transactions to list.
                Call(form, "btnRefreshUnsynced_Click");
                var unsynced = (GridView)Field(form, "gvUnsyncedAr");
                // Other rows can fall in the same date range, so the seeded transaction is found
                // by its number; Single fails if it is missing or listed twice.
                var row = Enumerable.Range(0, unsynced.RowCount).Single(r => (string)unsynced.GetRowCellValue(r, "TransactionNumber") == "T-87012");
                Assert.Equal("C-87011|Lee Farms|25", Row(unsynced, row, "CustomerId", "CustomerCompany", "ArCharges"));
                // Only the day is compared, because the end date was stored at whatever minute the
                // test ran.
                Assert.Equal(DateTime.Today, ((DateTime)unsynced.GetRowCellValue(row, "EndDate")).Date);
            }
        }

        /// <summary>
        /// Set inside the timer callback and read by the test after the modal form has closed;
        /// OnDialog resets it each time it is armed.
        /// </summary>
        static Exception failure;

        // Runs the action on the next modal form the program puts up, then closes it; what the action throws is kept.
        static void OnDialog(Action<Form> action)
        {
            failure = null;
            // A Windows Forms timer ticks on the UI thread, and the modal form's own message loop
            // keeps it ticking while the click that opened the form is still blocked. Every 50 ms
            // it looks for the newest modal form.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                // No modal form is up yet, so the timer keeps polling.
                if (form == null) return;
                // Stopped before the action runs, so a slow action cannot be entered a second time
                // by a later tick.
                timer.Stop();
                // An exception thrown here would otherwise go to the message loop instead of the
                // test, so it is kept in failure. Closing the form ends the modal loop, which lets
                // the blocked click return.
                try { action(form); }
                catch (Exception ex) { failure = ex; }
                finally { form.Close(); timer.Dispose(); }
            };
            timer.Start();
        }

        // Web Orders with Api2Cart the web store: the held web order's transaction shows its store, customer, status,
        // number, total, start, workstation, payments and notes, beside its web order's number and ship-to; its lines level
        // shows each line's product.
        [Fact]
        public void Api2CartWebOrderTransactionsShowTheirValues()
        {
            // A held transaction with two lines: one for a product bought 2 at 20, and one with no
            // product at 2.5. The web order row beside it gives the web order number and ship-to
            // city the list joins in.
            Company(8702, "INSERT INTO \"WebStoreProvider\" (\"CompanyCode\", \"Name\", \"Selected\") VALUES (8702, 'Api2Cart', true);" +
                          "INSERT INTO \"Customer\" (\"CompanyCode\", \"CustomerCode\", \"FirstName\", \"LastName\", \"Email\") VALUES (8702, 87021, 'Ann', 'Lee', 'ann@lee.no');" +
                          "INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"TransactionTypeId\", \"TransactionNumber\", \"TransactionStatus\", \"StartDate\", \"Total\", \"CustomerCode\", \"EmployeeId\", \"WorkstationId\", \"TotalPayments\", \"Notes1\") " +
                          "VALUES (87021, 8702, 87021, 4, 'W-87021', 'Held', '2026-03-04 10:00', 42.5, 87021, 87021, 87021, 10, 'Gift wrap');" +
                          "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Size1\", \"Color\") VALUES (87021, 8702, 'HAT', 'HAT-R', 'Red hat', 'L', 'Red');" +
                          "INSERT INTO \"TransactionDetail\" (\"Id\", \"CompanyCode\", \"TransactionId\", \"ProductId\", \"Quantity\", \"UnitPrice\", \"TotalLineItemPrice\") VALUES (87021, 8702, 87021, 87021, 2, 20, 40), (87022, 8702, 87021, NULL, 1, 2.5, 2.5);" +
                          "INSERT INTO \"Api2Cart_Order\" (\"CompanyCode\", \"TransactionId\", \"WebId\", \"ShippingCity\") VALUES (8702, 87021, 901, 'Oslo');");
            string shown = null;
            // The web orders list opens as a modal form from the options screen's tile, so the
            // handler is armed before the tile click below.
            using (var options = new UserControls.WebOrderOptions())
            {
                OnDialog(list =>
                {
                    var view = (GridView)Field(list, "gvWebOrders");
                    shown = view.RowCount + ":" + Row(view, 0, "InvGroupName", "CustomerName", "CustomerEmail", "TransactionStatus", "TransactionNumber", "Total", "StartDate", "WebOrderNumber", "WebShipCity", "WorkstationName", "TotalPayments", "Notes1");
                    view.SetMasterRowExpanded(0, true);
                    // Expanding the master row creates the detail view holding the transaction's
                    // lines, and GetDetailView fetches it for row 0 at relation index 0.
                    var lines = (GridView)view.GetDetailView(0, 0);
                    // The lines are sorted ordinally so their order is fixed. "H" sorts before
                    // "|", so the product line comes before the line with no product, whose empty
                    // product fields show as a run of bars.
                    shown += ":" + string.Join(";", Enumerable.Range(0, lines.RowCount).Select(r => Row(lines, r, "ProductSku", "ProductSkuExtended", "ProductDescription", "ProductSize1", "ProductColor", "UnitPrice", "Quantity")).OrderBy(r => r, StringComparer.Ordinal));
                });
                ((DevExpress.XtraEditors.TileItem)Field(options, "tileWebOrderTransactions")).PerformItemClick();
            }
            // Checked after the using block, when the dialog has closed and the action's
            // exception, if any, has been kept.
            Assert.Null(failure);
            // "1:" is the row count. The order's total 42.5, its payments 10 and the workstation
            // name come from the one seeded transaction.
            Assert.Equal("1:North|Ann Lee|ann@lee.no|Held|W-87021|42.5000|03/04/2026 10:00:00|901|Oslo|BACK|10.0000|Gift wrap:HAT|HAT-R|Red hat|L|Red|20.0000|2;|||||2.5000|1", shown);
        }

        // Clicks a Reporting tile as a user does; on its report form clicks refresh and hands back the rows it shows.
        static IList RunTile(string tile)
        {
            IList rows = null;
            using (var screen = new UserControls.ReportingBaseUserControl())
            {
                OnDialog(form =>
                {
                    ((Button)Field(form, "btnRefreshData")).PerformClick();
                    // The refresh may fill the list later, so messages are pumped for up to 300 ×
                    // 20 ms (six seconds) until the binding source holds a non-empty list. The
                    // null-conditional chain treats a missing source or non-list data as not
                    // loaded yet.
                    for (var i = 0; i < 300 && ((Field(form, "bsDataList") as BindingSource)?.DataSource as IList)?.Count > 0 != true; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    // If the wait ran out, this may be null or empty, and the caller's Single will
                    // fail.
                    rows = ((BindingSource)Field(form, "bsDataList")).DataSource as IList;
                });
                ((DevExpress.XtraEditors.TileItem)Field(screen, tile)).PerformItemClick();
            }
            // The action ran inside the timer callback, so an exception there reaches the test
            // only through failure.
            Assert.Null(failure);
            return rows;
        }

        // Purchasing Summary: this week's order line carries its order's status, type, confirmation, total, notes and
        // workstation, and its product's brand, second description and UDF, for the report's fields of those names.
        [Fact]
        public void PurchasingSummaryRowsCarryTheirOrdersAndProductsValues()
        {
            // The order is dated two days before today, so it lies in the recent range the report
            // loads by default.
            var week = DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd");
            Company(8703, "INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\") VALUES (87031, 8703, 'Acme');" +
                          "INSERT INTO \"Brand\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (87031, 8703, 'Tops');" +
                          "INSERT INTO \"OrderStatus\" (\"Id\", \"StatusName\") VALUES (87031, 'Open');" +
                          "INSERT INTO \"OrderType\" (\"Id\", \"CompanyCode\", \"Description\") VALUES (87031, 8703, 'Reorder');" +
                          "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Description2\", \"UDF1\", \"BrandId\") VALUES (87031, 8703, 'CAP', 'CAP-B', 'Blue cap', 'Wool', 'Winter', 87031);" +
                          "INSERT INTO \"PurchaseOrder\" (\"Id\", \"CompanyCode\", \"VendorId\", \"DestinationInvGroupId\", \"PONumber\", \"OrderDate\", \"OrderStatusId\", \"OrderTypeId\", \"ConfirmationNumber\", \"OrderTotal\", \"InternalNotes\", \"CreatingWorkstationId\") " +
                          $"VALUES (87031, 8703, 87031, 87031, 'PO-8703', '{week} 08:00', 87031, 87031, 'CF-9', 40, 'Rush', 87031);" +
                          "INSERT INTO \"PurchaseOrderDetail\" (\"Id\", \"CompanyCode\", \"PurchaseOrderId\", \"ProductId\", \"OrderQuantity\", \"UnitCost\") VALUES (87031, 8703, 87031, 87031, 10, 4);");
            // The report can carry other rows, so the result is narrowed to the seeded product and
            // must hold exactly one line.
            var line = Assert.Single(RunTile("tilePurchasingSummary").Cast<EntityServices.ViewModels.viewPurchaseOrderFullDetailViewModel>().Where(l => l.ProductId == 87031));
            Assert.Equal(("Open", "Reorder", "CF-9", 40m, "Rush", "BACK", "Tops", "Wool", "Winter"),
                (line.OrderStatus, line.OrderType, line.ConfirmationNumber, line.OrderTotal.Value, line.InternalNotes, line.WorkstationName, line.Brand, line.ProductDescription2, line.UDF1));
        }

        // Markdown Sell Thru: the store's product row carries its store, product and department, and what this week's two
        // completed sales of it took, cost and discounted.
        [Fact]
        public void MarkdownSellThruRowsCarryTheirProductAndSales()
        {
            // Both sales are dated two days back, at 10:00 and 11:00, so they fall in the report's
            // default range.
            var week = DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd");
            // The second sale sold 1 at 15 against an original 20 with a discount of 5, and the
            // first sold 2 at full price. Cost is 8 on each line.
            Company(8704, "INSERT INTO \"Department\" (\"Id\", \"CompanyCode\", \"DepartmentCode\", \"Description\") VALUES (87041, 8704, 87041, 'Hats');" +
                          "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Color\", \"PrimaryVendor\", \"DepartmentCode\") VALUES (87041, 8704, 'HAT', 'HAT-R', 'Red hat', 'Red', 'Acme', 87041);" +
                          "INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"ProductId\", \"InvGroupId\", \"StoreQuantity\") VALUES (87041, 8704, 87041, 87041, 5);" +
                          "INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"TransactionNumber\", \"TransactionStatus\", \"EndDate\") VALUES " +
                          $"(87041, 8704, 87041, 'T-87041', 'Complete', '{week} 10:00'), (87042, 8704, 87041, 'T-87042', 'Complete', '{week} 11:00');" +
                          "INSERT INTO \"TransactionDetail\" (\"Id\", \"CompanyCode\", \"TransactionId\", \"ProductId\", \"Quantity\", \"UnitPrice\", \"OrigPrice\", \"TotalLineItemPrice\", \"Cost\", \"DiscountAmount\") VALUES " +
                          "(87041, 8704, 87041, 87041, 2, 20, 20, 40, 8, 0), (87042, 8704, 87042, 87041, 1, 15, 20, 15, 8, 5);");
            var row = Assert.Single(RunTile("tileMarkdownSellThruReport").Cast<EntityServices.ViewModels.procStoreMarkdownReportDataViewModel>().Where(r => r.ProductId == 87041));
            // Traced from the seed: quantity 2 + 1 = 3; total 40 + 15 = 55; cost 8 × 3 = 24;
            // original 20 × 3 = 60; discount 0 + 5 = 5 on one discounted unit; two transactions;
            // margin 55 − 24 = 31.
            Assert.Equal(("North", "HAT-R", "Red hat", "Red", "Hats", "Acme", 3, 55m, 24m, 60m, 5m, 1m, 2, 31m),
                (row.StoreName, row.SkuExtended, row.Description, row.Color, row.Department, row.PrimaryVendor, row.QuantitySold, row.SumTotalLineItemPrice, row.SumCost, row.SumOrigPrice, row.SumDiscountAmount, row.DiscountQuantity, row.TransactionCount, row.SoldMarginAmount));
            // The discounted line belongs to the 11:00 sale, so that is the last discount time.
            Assert.Equal(DateTime.Parse(week + " 11:00"), row.LastDiscount);
        }

        // Sales By Size: each style row's size cards (the grid's GroupItems level) show the caption card, then each size with
        // what sold, is on order, in stock and is needed.
        [Fact]
        public void SalesBySizeCardsShowEachSizesQuantities()
        {
            var week = DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd");
            // One size S of the style, with stock 1, nothing on order and 2 sold in a completed
            // sale two days back.
            Company(8705, "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Size1\") VALUES (87051, 8705, 'TEE', 'TEE-S', 'Tee', 'S');" +
                          "INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"ProductId\", \"InvGroupId\", \"StoreQuantity\", \"OnOrderQty\") VALUES (87051, 8705, 87051, 87051, 1, 0);" +
                          $"INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"TransactionNumber\", \"TransactionStatus\", \"EndDate\") VALUES (87051, 8705, 87051, 'T-87051', 'Complete', '{week} 10:00');" +
                          "INSERT INTO \"TransactionDetail\" (\"Id\", \"CompanyCode\", \"TransactionId\", \"ProductId\", \"Quantity\", \"TotalLineItemPrice\") VALUES (87051, 8705, 87051, 87051, 2, 40);");
            string[] cards = null;
            using (var screen = new UserControls.ReportingBaseUserControl())
            {
                OnDialog(form =>
                {
                    ((Button)Field(form, "btnLoadData")).PerformClick();
                    var source = (BindingSource)Field(form, "bsGroupData");
                    for (var i = 0; i < 300 && (source.DataSource as IList)?.Count > 0 != true; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    var grid = (DevExpress.XtraGrid.GridControl)Field(form, "gcGroupData");
                    var row = ((IList)source.DataSource).Cast<EntityServices.ViewModels.procStockSizeDataGroupViewModel>().Single(r => r.Sku == "TEE");
                    // The size cards come from the property named by the grid's first level
                    // relation, the same list the grid binds to its card level.
                    var items = (IList)System.ComponentModel.TypeDescriptor.GetProperties(row).Find(grid.LevelTree.Nodes[0].RelationName, false).GetValue(row);
                    // Columns are ordered by visible index so each card's string reads in
                    // on-screen order.
                    var columns = ((DevExpress.XtraGrid.Views.Card.CardView)Field(form, "cvGroupItems")).Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().OrderBy(c => c.VisibleIndex).ToList();
                    // Each card's values are read by column field name; a field the item lacks
                    // gives null, which string.Join writes as empty.
                    cards = items.Cast<object>().Select(item => string.Join("|", columns.Select(c => System.ComponentModel.TypeDescriptor.GetProperties(item).Find(c.FieldName, false)?.GetValue(item)))).ToArray();
                });
                ((DevExpress.XtraEditors.TileItem)Field(screen, "tileStockSizeReport")).PerformItemClick();
            }
            Assert.Null(failure);
            Assert.Equal(new[] { "Size|Needed|Qty Sold|Order Qty|Stock", "S|1|2|0|1" }, cards);
        }

        // 24SevenCommerce web orders: the order assigned to a store shows as assigned, with the store's name; the other not.
        [Fact]
        public void OctopusOrdersShowTheStoreTheyAreAssignedTo()
        {
            // 87061 is the North store seeded by Company, so only the first order is assigned.
            Company(8706, "INSERT INTO \"OctopusOrder\" (\"CompanyCode\", \"OrderNumber\", \"AssignedInvGroupId\") VALUES (8706, 870601, 87061), (8706, 870602, NULL);");
            using (var screen = new Web.Octopus_Forms.OctopusOrders())
            {
                var view = (GridView)Field(screen, "gvOctopusOrders");
                // The screen loads its orders after it is built, so messages are pumped until rows
                // arrive or the wait runs out.
                for (var i = 0; i < 300 && view.RowCount == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                // Only rows whose order number starts with this company's code are kept. The
                // expected order is the grid's own, with the unassigned order first, and an
                // unassigned row shows no store name.
                Assert.Equal(new[] { "870602|False|", "870601|True|North" }, Enumerable.Range(0, view.RowCount).Select(r => Row(view, r, "OrderNumber", "Assigned", "AssignedInvGroup")).Where(r => r.StartsWith("8706")).ToArray());
            }
            // The orders screen lists every company's orders; this company's are taken out again.
            _db.Execute("DELETE FROM \"OctopusOrder\" WHERE \"CompanyCode\" = 8706;");
        }

        // Shopify: the web order's transaction lists each line with its product's SKUs, description, size, colour and
        // department, its price, quantity, extended price and price with tax, and the line's customer.
        [Fact]
        public void ShopifyWebOrderLinesShowTheirProducts()
        {
            Company(8707, "INSERT INTO \"Department\" (\"Id\", \"CompanyCode\", \"DepartmentCode\", \"Description\") VALUES (87071, 8707, 87071, 'Hats');" +
                          "INSERT INTO \"Customer\" (\"CompanyCode\", \"CustomerCode\", \"FirstName\", \"LastName\") VALUES (8707, 87071, 'Ann', 'Lee');" +
                          "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Size1\", \"Color\", \"DepartmentCode\") VALUES (87071, 8707, 'HAT', 'HAT-R', 'Red hat', 'L', 'Red', 87071);" +
                          "INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"TransactionNumber\") VALUES (87071, 8707, 87071, 'W-87071');" +
                          "INSERT INTO \"TransactionDetail\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"TransactionId\", \"ProductId\", \"Quantity\", \"UnitPrice\", \"TotalLineItemPrice\", \"Tax\", \"LineItemCustomerCode\") " +
                          "VALUES (87071, 8707, 87071, 87071, 87071, 2, 20, 40, 3, 87071);");
            // Read through the shared persistence manager set up by Company, the same one the form
            // uses.
            var transaction = GlobalPM.Instance.PersistenceManager.GetEntities<Transaction>(QueryStrategy.DataSourceOnly).Single(t => t.Id == 87071);
            using (var form = new Web.Shopify_Forms.ViewWebOrder(new ViewModels.ShopifyOrderViewModel { Name = "#1001" }, transaction))
            {
                form.Show();
                var view = (GridView)Field(form, "gvTransactionDetails");
                for (var i = 0; i < 300 && view.RowCount == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                // Extended price is 2 × 20 = 40 and price with tax is 40 + 3 = 43. The store name
                // comes from the line's inventory group, 87071, which is North.
                Assert.Equal("HAT|HAT-R|Red hat|L|Red|Hats|20.0000|2.0000|40.0000|43.0000|Ann Lee|North",
                    Row(view, 0, "ProductSku", "ProductSkuExtended", "ProductDescription", "ProductSize1", "ProductColor", "Department", "UnitPrice", "Quantity", "ExtPrice", "TotalWithTax", "LineItemCustomer", "StoreName"));
            }
        }

        // 24SevenCommerce web orders, Assign: the store picker names each store that holds the order's item, and how many of its items it has in stock.
        [Fact]
        public void OctopusAssignStorePickerNamesTheStores()
        {
            // One order with a single line item for one unit of a SKU that North holds 4 of. The
            // picker therefore lists North as holding 1 of the order's 1 items.
            Company(8708, "INSERT INTO \"OctopusOrder\" (\"Id\", \"CompanyCode\", \"OrderNumber\") VALUES (87081, 8708, 870801);" +
                          "INSERT INTO \"OctopusOrderLineItem\" (\"OctopusOrderId\", \"Sku\", \"Quantity\") VALUES (87081, 'CAP-87081', 1);" +
                          "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\") VALUES (87081, 8708, 'CAP', 'CAP-87081');" +
                          "INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"ProductId\", \"InvGroupId\", \"SkuExtended\", \"StoreQuantity\") VALUES (87081, 8708, 87081, 87081, 'CAP-87081', 4);");
            string[] stores = null;
            using (var screen = new Web.Octopus_Forms.OctopusOrders())
            {
                var view = (GridView)Field(screen, "gvOctopusOrders");
                for (var i = 0; i < 300 && view.RowCount == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                // The assign handler acts on the focused order, so the seeded order is focused
                // first; its order number cell is read as a long.
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(r => (long)view.GetRowCellValue(r, "OrderNumber") == 870801);
                // The store picker opens as a modal form from the assign handler, so this is armed
                // before the handler is called.
                OnDialog(picker => { var storesView = (GridView)Field(picker, "gvStores"); stores = Enumerable.Range(0, storesView.RowCount).Select(r => Row(storesView, r, "InvGroupName", "ItemsInStock")).ToArray(); });
                Call(screen, "btnAssignSelected_Click");
            }
            Assert.Null(failure);
            Assert.Equal(new[] { "North|1 of 1" }, stores);
            // The orders screen lists every company's orders; this company's are taken out again.
            _db.Execute("DELETE FROM \"OctopusOrder\" WHERE \"CompanyCode\" = 8708;");
        }

        // Shopify, RTWeb Items tab: each web item shows its product's brand, descriptions, department, category and
        // sub-category, and that it is a web item.
        [Fact]
        public void ShopifyWebItemsShowTheirProductsValues()
        {
            Company(8709, "INSERT INTO \"WebStoreProvider\" (\"CompanyCode\", \"Name\") VALUES (8709, 'Shopify');" +
                          "INSERT INTO \"Brand\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (87091, 8709, 'Tops');" +
                          "INSERT INTO \"Department\" (\"Id\", \"CompanyCode\", \"DepartmentCode\", \"Description\") VALUES (87091, 8709, 87091, 'Hats');" +
                          "INSERT INTO \"Category\" (\"Id\", \"CompanyCode\", \"CategoryCode\", \"Description\") VALUES (87091, 8709, 87091, 'Winter');" +
                          "INSERT INTO \"SubCategory\" (\"Id\", \"CompanyCode\", \"Description\") VALUES (87091, 8709, 'Wool');" +
                          "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Description2\", \"IsWebItem\", \"BrandId\", \"DepartmentCode\", \"CategoryCode\", \"SubCategoryCode\") " +
                          "VALUES (87091, 8709, 'HAT', 'HAT-R', 'Red hat', 'Knit', true, 87091, 87091, 87091, 87091);");
            using (var form = new Web.Shopify_Forms.ShopifyGraphQL(87091, "http://127.0.0.1:9", "shpat_test"))
            {
                form.Show();
                ((DevExpress.XtraTab.XtraTabControl)Field(form, "tabControl")).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)Field(form, "tabPageRTWebItems");
                // The brand, department, category and sub-category names come through the
                // product's codes, which all point at the 87091 rows seeded above.
                Assert.Equal("HAT-R|Tops|Knit|Hats|Winter|Wool|True", Row((GridView)Field(form, "gvRTShopifyItems"), 0, "SkuExtended", "Brand", "Description2", "Department", "Category", "SubCategory", "IsWebItem"));
            }
        }
    }
}
