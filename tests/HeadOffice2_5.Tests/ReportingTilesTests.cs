/*
 * Drives the head-office Reporting screen through its tiles against a seeded test database and
 * checks the rows each report loads. The constructor clears and reseeds company 1901's stores,
 * customers, products, sales, tenders, stock and purchasing rows. It then points GlobalPM at a new
 * PersistenceManager and logs an employee in; xUnit builds the class anew for each test, so every
 * test starts from those rows. Most tests click a tile through RunTile, which starts a WinForms
 * timer before the click so that, inside the modal report form's message loop, it can press the
 * form's refresh button, poll the data source and close the form. OnDialog starts the same kind of
 * one-shot timer for dialogs a test opens itself, and Field reaches the private controls and
 * fields of forms by reflection.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.UserControls;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    /// <summary>
    /// xUnit does not run test classes that share the "db" collection name in parallel, so no two
    /// of them seed and delete the same rows at the same time.
    /// </summary>
    [Collection("db")]
    public class ReportingTilesTests : IDisposable
    {
        /// <summary>
        /// Designer-generated controls and the screens' own state sit in private instance fields,
        /// so every lookup asks for non-public instance members.
        /// </summary>
        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Kept so that single tests can add their own rows before they build a screen.
        /// </summary>
        readonly TestDatabase _db;

        // Behind the licence check with an employee logged in: two stores, two products, and in each store
        // sales this week, one sale two months ago and one voided sale.
        public ReportingTilesTests(TestDatabase db)
        {
            _db = db;
            // Sales, receivings and audits are dated either two days back or two months back, so
            // every report's date filter has a row inside and a row outside its range.
            var week = DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd");
            var old = DateTime.Today.AddMonths(-2).ToString("yyyy-MM-dd");
            // Each table gets its company 1901 rows deleted first, so a run after an earlier or
            // failed one still finds exactly these rows. T3 is two months old, T4 is voided and T5
            // is Held, so reports limited to this week's completed, unvoided sales see only T1's
            // two lines and T2's one. Products' costs are 8 and 4, and the two stores are North
            // (1901) and South (1902).
            db.Execute(string.Concat(new[] { "CompanyInfo", "CompanySettings", "InvGroup", "Workstation", "Employee", "Product", "Transaction", "TransactionDetail", "Customer", "SerialNumberAudit", "ReceiptTender", "InvStoreQty", "InvStoreQtyAudit", "Vendor", "Receiving", "ReceivingDetail", "TenderType", "ReportDefinition", "ProductBarcode", "PurchaseOrder", "PurchaseOrderDetail" }
                .Select(t => $"DELETE FROM \"{t}\" WHERE \"CompanyCode\" = 1901;")) +
                "INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\", \"DefaultCommissionRate\") VALUES (1901, 'Main Co', 0.05);" +
                "INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES (1901);" +
                "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\", \"City\") VALUES (1901, 1901, 'North', 'Oslo'), (1902, 1901, 'South', 'Bergen');" +
                "INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES (1901, 1901, 1901, 'BACK');" +
                "INSERT INTO \"Employee\" (\"Id\", \"CompanyCode\", \"UserName\", \"Password\", \"FirstName\") VALUES (1901, 1901, 'reporter', 'pw', 'Bo');" +
                "INSERT INTO \"Customer\" (\"Id\", \"CompanyCode\", \"CustomerCode\", \"FirstName\", \"LastName\", \"StoreCredit\") VALUES (1901, 1901, 501, 'Ann', 'Lee', 7), (1902, 1901, 502, 'Bo', 'Nil', 0);" +
                "DELETE FROM \"CustomerAddress\" WHERE \"Id\" = 1901; INSERT INTO \"CustomerAddress\" (\"Id\", \"CustomerCode\", \"IsPrimary\", \"City\", \"Zip\") VALUES (1901, 501, true, 'Oslo', '0150');" +
                "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Price\", \"AverageCost\") VALUES " +
                "(1901, 1901, 'HAT', 'HAT-R', 'Red hat', 20, 8), (1902, 1901, 'CAP', 'CAP-B', 'Blue cap', 10, 4);" +
                "INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"WorkstationId\", \"EmployeeId\", \"TransactionNumber\", \"TransactionStatus\", \"EndDate\", \"CustomerCode\", \"IsVoided\", \"SalespersonId\") VALUES " +
                $"(1901, 1901, 1901, 1901, 1901, 'T1', 'Complete', '{week} 10:00', 501, false, 1901), (1902, 1901, 1902, 1901, 1901, 'T2', 'Complete', '{week} 11:00', NULL, false, NULL), " +
                $"(1903, 1901, 1901, 1901, 1901, 'T3', 'Complete', '{old} 10:00', NULL, false, 1901), (1904, 1901, 1901, 1901, 1901, 'T4', 'Complete', '{week} 12:00', NULL, true, 1901), " +
                $"(1905, 1901, 1901, 1901, 1901, 'T5', 'Held', '{week} 13:00', 501, false, NULL);" +
                "INSERT INTO \"TransactionDetail\" (\"Id\", \"CompanyCode\", \"TransactionId\", \"ProductId\", \"Quantity\", \"UnitPrice\", \"OrigPrice\", \"TotalLineItemPrice\", \"Tax\", \"Cost\", \"SerialNumberId\") VALUES " +
                "(1901, 1901, 1901, 1901, 2, 20, 20, 40, 2.4, 8, 1901), (1902, 1901, 1901, 1902, 1, 10, 10, 10, 0.6, 4, NULL), (1903, 1901, 1902, 1901, 1, 18, 20, 18, 1.08, 8, NULL), " +
                "(1904, 1901, 1903, 1901, 5, 20, 20, 100, 6, 8, NULL), (1905, 1901, 1904, 1902, 3, 10, 10, 30, 1.8, 4, NULL);" +
                "INSERT INTO \"SerialNumberAudit\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"EmployeeId\", \"SerialNumberId\", \"ProductId\", \"SerialNumber\", \"ActionType\", \"CreateDate\") VALUES " +
                $"(1901, 1901, 1901, 1901, 1901, 1901, 'SN-1', 'Sold', '{week} 10:00'), (1902, 1901, 1901, 1901, 1901, 1901, 'SN-1', 'Received', '{old} 09:00'), (1903, 1901, 1901, 1901, NULL, 1902, 'SN-2', 'Held', '{week} 09:00');" +
                "INSERT INTO \"ReceiptTender\" (\"Id\", \"CompanyCode\", \"TransactionId\", \"TenderType\", \"Amount\", \"TenderTimeStamp\") VALUES " +
                $"(1901, 1901, 1902, 'GIFT CARD', 15, '{week} 11:00'), (1902, 1901, 1902, 'CASH', 4.08, '{week} 11:00'), " +
                $"(1903, 1901, 1901, 'STORE CREDIT', 5, '{week} 10:00'), (1904, 1901, 1905, 'LAYAWAY CARD', 3, '{week} 13:00');" +
                "UPDATE \"ReceiptTender\" SET \"TenderTypeId\" = 1901 WHERE \"Id\" = 1904;" +
                "UPDATE \"Product\" SET \"PrimaryVendor\" = 'Acme' WHERE \"Id\" = 1901; UPDATE \"Transaction\" SET \"StartDate\" = \"EndDate\" WHERE \"CompanyCode\" = 1901; UPDATE \"TransactionDetail\" SET \"SpiffAmount\" = 1.5 WHERE \"Id\" = 1901;" +
                "DELETE FROM \"SalesArchive\" WHERE \"Id\" = 1901;" +
                $"INSERT INTO \"SalesArchive\" (\"Id\", \"StoreName\", \"ReceiptNum\", \"Sku\", \"Price\", \"Quantity\", \"TransactionDate\") VALUES (1901, 'Old shop', 'A1', 'MUG', 5, 3, '{week} 09:00');" +
                "INSERT INTO \"TenderType\" (\"Id\", \"CompanyCode\", \"TenderType\", \"IsCustomTender\") VALUES (1901, 1901, 'LAYAWAY CARD', true);" +
                "INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"ProductId\", \"InvGroupId\", \"StoreQuantity\", \"Min\", \"Max\") VALUES (1901, 1901, 1901, 1901, 6, 2, 6), (1902, 1901, 1902, 1902, 3, 5, 10);" +
                "INSERT INTO \"ProductBarcode\" (\"Id\", \"CompanyCode\", \"ProductId\", \"Barcode\") VALUES (1901, 1901, 1901, '0001901');" +
                "INSERT INTO \"InvStoreQtyAudit\" (\"Id\", \"CompanyCode\", \"InvStoreQtyId\", \"InitialQty\", \"ResultingQty\", \"CreateDate\") VALUES (1901, 1901, 1901, 5, 6, now());" +
                "INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\") VALUES (1901, 1901, 'Acme');" +
                $"INSERT INTO \"PurchaseOrder\" (\"Id\", \"CompanyCode\", \"VendorId\", \"DestinationInvGroupId\", \"PONumber\", \"OrderDate\") VALUES (1901, 1901, 1901, 1902, 'PO-1', '{week} 08:00');" +
                "INSERT INTO \"PurchaseOrderDetail\" (\"Id\", \"CompanyCode\", \"PurchaseOrderId\", \"ProductId\", \"OrderQuantity\", \"QuantityReceived\", \"UnitCost\") VALUES (1901, 1901, 1901, 1902, 10, 4, 4);" +
                "INSERT INTO \"Receiving\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"VendorId\", \"ReceivingNum\", \"ReceiveDateTime\") VALUES " +
                $"(1901, 1901, 1902, 1901, 'R1', '{week} 09:00'), (1902, 1901, 1902, 1901, 'R0', '{old} 09:00');" +
                "INSERT INTO \"ReceivingDetail\" (\"Id\", \"CompanyCode\", \"ReceivingId\", \"ProductId\", \"Quantity\", \"Cost\") VALUES (1901, 1901, 1901, 1902, 4, 4), (1902, 1901, 1902, 1902, 9, 4);");
            // Fills in the global session the screens read: company, workstation and store 1901
            // (North).
            var g = GlobalPM.Instance;
            // A new PersistenceManager for each test, so GlobalPM carries over no entity that an
            // earlier test's manager loaded.
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            // DataSourceOnly sends each query to the database rather than to a cache, and Single
            // throws unless exactly one seeded row matches, so a failed seed stops the test here.
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 1901);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == 1901);
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == 1901);
            // Login has to accept the seeded user and password; the control itself is disposed
            // straight away, and the logged-in state is what Dispose later clears.
            using (var login = new LoginControl(g.CompanyCode.ToString()))
                Assert.True(login.Login("reporter", "pw"));
        }

        // The employee logs out again, so that the tests after these find no one logged in.
        public void Dispose() => GlobalPM.Instance.IsLoggedIn = false;

        /// <summary>
        /// Depth-first walk: each control comes before all of its descendants, so a whole form's
        /// texts or controls can be searched in one sequence.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>
        /// Returns the value of a field by name, searching the object's own type first and then
        /// each base type.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            // DeclaredOnly is needed because GetField on a derived type never returns a private
            // field declared in a base class. If no class in the chain declares the name, t
            // becomes null after object, and the next call throws, so a misspelt field name fails
            // the test.
            for (var t = o.GetType(); ; t = t.BaseType)
                if (t.GetField(name, Flags | BindingFlags.DeclaredOnly) is FieldInfo f) return (T)f.GetValue(o);
        }

        // Clicks a tile of the Reporting screen as a user does; when its report form is up, clicks the
        // form's refresh button, waits for the rows and hands back the form's data source.
        static IList RunTile(ReportingBaseUserControl screen, string tile, string list = "bsDataList", string refresh = "btnRefreshData", Action<Form> then = null)
        {
            // rows and shown are set by the tick handler while PerformItemClick is blocked, and
            // read once it returns; shown holds any message box text or exception, and null means
            // success.
            IList rows = null;
            string shown = null;
            // A System.Windows.Forms.Timer ticks on the UI thread, so it keeps firing inside the
            // nested message loop of the tile's modal ShowDialog and can work on the form from
            // there.
            var timer = new Timer { Interval = 50 };
            // Stops as soon as a modal form appears, so the handler acts once per call; earlier
            // ticks with no modal form up do nothing.
            timer.Tick += (s, e) =>
            {
                // The modal form opened last is the one on top, which is the report the tile just
                // opened.
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (form == null) return;
                timer.Stop();
                try
                {
                    // A message box instead of the report means the tile failed to open; all of
                    // its control texts are joined into shown so the final assert reports them.
                    if (form.GetType().Name == "MessageBoxForm") { shown = string.Join(" ", All(form).Select(c => c.Text)); return; }
                    // The report opens empty, and its refresh button (btnRefreshData unless the
                    // caller passes another) starts the load.
                    Field<Button>(form, refresh).PerformClick();
                    var source = Field<object>(form, list);
                    // Most reports bind through a BindingSource, while pivot reports pass the
                    // PivotGridControl itself, whose DataSource holds the list; a null or
                    // non-IList source is read as no rows.
                    IList Rows() => (source is BindingSource b ? b.DataSource : ((DevExpress.XtraPivotGrid.PivotGridControl)source).DataSource) as IList;
                    // Polls up to 300 times at 20 ms, about six seconds, until the list has a row;
                    // DoEvents lets the load's completion messages run meanwhile. A report that
                    // stays empty ends the loop with rows empty or null.
                    for (var i = 0; i < 300 && (Rows()?.Count ?? 0) == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    // About 200 ms more of message handling, so rows still arriving after the
                    // first one are in the list before it is read.
                    for (var i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                    rows = Rows();
                    // The caller's callback runs with the form still open, before the finally
                    // closes every modal form, the newest first, which ends ShowDialog so that
                    // PerformItemClick returns. An exception from refresh, lookup or callback
                    // becomes shown.
                    then?.Invoke(form);
                }
                catch (Exception ex) { shown = ex.ToString(); }
                finally { foreach (var open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).Reverse().ToList()) open.Close(); }
            };
            // Must start before the click, because PerformItemClick does not return until the
            // modal form is closed.
            timer.Start();
            Field<TileItem>(screen, tile).PerformItemClick();
            // By now the handler has stopped the timer; disposing it keeps later tests from seeing
            // its ticks.
            timer.Dispose();
            // Passes shown as the message, so a failure prints the message box text or the
            // exception trace.
            Assert.True(shown == null, shown);
            return rows;
        }

        // The Reporting bar button's screen builds its tiles, and the Sales By Item tile's report holds this
        // week's completed, unvoided sales of both stores, with their products', stores' and customers' values.
        [Fact]
        public void ProductSalesTileShowsTheWeeksSales()
        {
            using (var screen = new ReportingBaseUserControl())
            {
                // Reading the tile's text checks that building the screen created its tiles.
                Assert.Equal("Sales By Item Report", Field<TileItem>(screen, "tileSalesByItem").Text);
                // Sorting by Id puts the rows in TransactionDetail insert order: T1's hat, T1's
                // cap, then T2's hat.
                var rows = RunTile(screen, "tileSalesByItem").Cast<viewProductSalesViewModel>().OrderBy(r => r.Id).ToList();
                // Margin is the line total less quantity times cost: 40 − 2 × 8 = 24, 10 − 4 = 6
                // and 18 − 8 = 10. T3 is too old and T4 is voided; T2 has no customer, so its last
                // name is null.
                Assert.Equal(new[] { ("T1", "HAT-R", "North", 2m, 40m, 24m, "Lee"), ("T1", "CAP-B", "North", 1m, 10m, 6m, "Lee"), ("T2", "HAT-R", "South", 1m, 18m, 10m, null) },
                    rows.Select(r => (r.TransactionNumber, r.SkuExtended, r.DisplayName, r.Quantity, r.TotalLineItemPrice, r.Margin, r.CustLastName)).ToArray());
                // Ann Lee, customer 501 on T1, was seeded with store credit 7.
                Assert.Equal(7m, rows[0].CustomerStoreCredit);
                // North's tax is T1's 2.4 + 0.6 = 3, so TotalWithTax less the line total must add
                // back exactly the seeded tax.
                Assert.Equal(3m, rows.Where(r => r.DisplayName == "North").Sum(r => r.TotalWithTax - r.TotalLineItemPrice));
            }
        }

        // Commission Detail pays the salesperson the company's rate on each line of this week's sales;
        // Gift Card History gives the gift-card tender, not the cash one.
        [Fact]
        public void CommissionAndGiftCardTilesShowTheirRows()
        {
            using (var screen = new ReportingBaseUserControl())
            {
                // Both tiles run in turn on the same screen, each through its own modal form.
                var commissions = RunTile(screen, "tileCommissionDetail").Cast<viewCommissionDetailViewModel>().OrderBy(r => r.Id).ToList();
                // At the company's 0.05 rate, 40 × 0.05 = 2 and 10 × 0.05 = 0.5; T2 has no
                // salesperson, T3 is too old and T4 is voided, so only T1's lines earn commission.
                Assert.Equal(new[] { ("T1", "HAT-R", "reporter", 40m, 2m), ("T1", "CAP-B", "reporter", 10m, 0.5m) },
                    commissions.Select(r => (r.TransactionNumber, r.SkuExtended, r.UserName, r.TotalLineItemPrice, r.CommissionAmount)).ToArray());
                var gifts = RunTile(screen, "tileGiftCardHistory").Cast<procGiftCardHistoryViewModel>().ToList();
                // T2 took 15 on a gift card and 4.08 in cash; only the 15 is listed, as Redeemed,
                // in T2's store, South.
                Assert.Equal(new[] { ("T2", "Redeemed", 15m, "South") }, gifts.Select(r => (r.TransactionNumber, r.ActionType, r.Amount, r.StoreName)).ToArray());
            }
        }

        // Past Inventory Valuation gives each store's quantity as today began (before today's change from 5 to
        // 6) at the product's average cost; Receiving Detail gives this week's receiving with its vendor and cost.
        [Fact]
        public void InventoryValuationAndReceivingTilesShowTheirRows()
        {
            using (var screen = new ReportingBaseUserControl())
            {
                // Rows by Id are the two InvStoreQty rows, North's hat first.
                var stock = RunTile(screen, "tilePastInvValuation").Cast<procBeginQtyByDateViewModel>().OrderBy(r => r.Id).ToList();
                // The hat's audit changed 5 to 6 today, so North began the day with 5, worth 5 × 8
                // = 40; the cap has no audit, so South's 3 at cost 4 gives 12.
                Assert.Equal(new[] { ("HAT-R", "North", 5m, 40m), ("CAP-B", "South", 3m, 12m) },
                    stock.Select(r => (r.SkuExtended, r.StoreName, r.QtyStart, r.ExtAverageCost)).ToArray());
                var received = RunTile(screen, "tileReceivingDetail").Cast<viewReceivingFullDetailViewModel>().ToList();
                // R1's 4 caps at 4 each give 16; R0, two months old, is left out.
                Assert.Equal(new[] { ("R1", "CAP-B", "Acme", "South", 4m, 16m) },
                    received.Select(r => (r.ReceivingNum, r.SkuExtended, r.Vendor, r.LocationName, r.ReceivedQtyDisplay, r.CostExtDisplay)).ToArray());
            }
        }

        // Sales By Size gives a row per store and style with the style's values and what sold, is in stock and was
        // received this week.
        [Fact]
        public void StockSizeTileShowsEachStoresStyles()
        {
            using (var screen = new ReportingBaseUserControl())
            {
                // This report loads through btnLoadData and shows its rows through bsGroupData, so
                // both names are passed.
                var groups = RunTile(screen, "tileStockSizeReport", "bsGroupData", "btnLoadData").Cast<procStockSizeDataGroupViewModel>().ToList();
                // North sold 2 hats on T1 and holds 6, with nothing received; South holds 3 caps
                // and received 4 on R1 this week. Only the two seeded stores are kept.
                Assert.Equal(new[] { ("North", "HAT", "Red hat", 2, 6, 0), ("South", "CAP", "Blue cap", 0, 3, 4) },
                    groups.Where(r => r.InvGroupId == 1901 || r.InvGroupId == 1902).Select(r => (r.StoreName, r.Sku, r.Description, r.QuantitySold, r.StoreQuantity, r.ReceiveQty)).ToArray());
            }
        }

        // Store Credit, Custom Tenders and Transaction Deposits each list only their own tenders.
        [Fact]
        public void TenderTilesListTheirOwnTenders()
        {
            using (var screen = new ReportingBaseUserControl())
            {
                (string, decimal)[] Tenders(string tile) => RunTile(screen, tile, "pivotReport").Cast<ReceiptTender>().Select(t => (t.TenderType, t.Amount)).ToArray();
                // These tiles are pivot reports, so Tenders reads the rows from pivotReport's data
                // source.
                Assert.Equal(new[] { ("STORE CREDIT", 5m) }, Tenders("tileStoreCreditRevenue"));
                // Only ReceiptTender 1904 is linked to the seeded TenderType 1901, which is
                // flagged as a custom tender.
                Assert.Equal(new[] { ("LAYAWAY CARD", 3m) }, Tenders("tileCustomTenderRevenue"));
                // The same 3 tendered on the Held T5 is what Deposits lists here.
                Assert.Equal(new[] { ("LAYAWAY CARD", 3m) }, Tenders("tileDepositsRevenue"));
            }
        }

        // Daily Sales gives this week's archived sales beside the lines of the program's own completed transactions.
        [Fact]
        public void DailySalesTileShowsArchivedAndCompletedSales()
        {
            using (var screen = new ReportingBaseUserControl())
            {
                // Only the seeded store names are kept; ordering by receipt and then SKU gives a
                // fixed order for the comparison.
                var rows = RunTile(screen, "tileDailySalesReport_DSR").Cast<SalesArchiveViewModel>().Where(r => new[] { "Old shop", "North", "South" }.Contains(r.StoreName))
                    .OrderBy(r => r.ReceiptNum).ThenBy(r => r.Sku).ToList();
                // The archive row's extended price is 3 × 5 = 15; the program's own lines keep
                // their line totals, 10, 40 and 18, and show the plain Sku rather than the
                // extended one.
                Assert.Equal(new[] { ("A1", "MUG", "Old shop", 3, 15m), ("T1", "CAP", "North", 1, 10m), ("T1", "HAT", "North", 2, 40m), ("T2", "HAT", "South", 1, 18m) },
                    rows.Select(r => (r.ReceiptNum, r.Sku, r.StoreName, r.Quantity, r.ExtPrice)).ToArray());
            }
        }

        // The Spiff Report refreshes to the spiff earned on this week's completed line.
        [Fact]
        public void SpiffTileShowsTheSpiffsEarned()
        {
            using (var screen = new ReportingBaseUserControl())
            {
                // The spiff report binds through bsSpiffs.
                var rows = RunTile(screen, "tileSpiffReportEmp", "bsSpiffs").Cast<TransactionDetailSpiffViewModel>().ToList();
                Assert.Equal(new[] { ("T1", "HAT-R", "reporter", 2m, 3m) }, rows.Select(r => (r.TransactionNumber, r.SkuExtended, r.UserName, r.Quantity, r.TotalSpiff)).ToArray());
            }
        }

        // Runs the action on the next modal form the program puts up, then closes what is left open.
        static void OnDialog(Action<Form> action)
        {
            // Unlike RunTile this does not block: it has to be called before the click that opens
            // the dialog, and the dialog's own message loop delivers the tick.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                // Until a modal form appears, each tick returns and the timer keeps waiting.
                if (form == null) return;
                timer.Stop();
                // The finally closes the dialog if the action left it open, which ends its
                // ShowDialog, and disposes the timer, so each call handles only one dialog.
                try { action(form); }
                finally { if (form.Visible) form.Close(); timer.Dispose(); }
            };
            timer.Start();
        }

        // Custom labels: a new layout named and saved in the designer is listed, and opens again with its name and page.
        [Fact]
        public void DesignerSavesALayoutThatOpensAgain()
        {
            using (var list = new Reports.Forms.CustomLabelList())
            {
                // The list is shown modelessly; DoEvents lets it finish loading before its buttons
                // are pressed.
                list.Show();
                Application.DoEvents();
                // Set up before btnAddNew, which opens the designer as a modal dialog; the handler
                // names the layout and saves it.
                OnDialog(designer => { Field<TextEdit>(designer, "txtReportName").Text = "Shelf tags"; Field<Button>(designer, "btnSave").PerformClick(); });
                Field<Button>(list, "btnAddNew").PerformClick();
                // A separate PersistenceManager that reads straight from the database proves the
                // save reached it; the constructor deletes company 1901's ReportDefinition rows,
                // so exactly one must exist.
                var saved = new PersistenceManager(true, string.Empty).GetEntities<ReportDefinition>(QueryStrategy.DataSourceOnly).Single(r => r.CompanyCode == 1901);
                Assert.Equal(("Shelf tags", true), (saved.ReportName, saved.IsCustomReport));

                // The list's private view models give the new layout's index, which is used as the
                // grid's row handle so Edit opens that layout.
                var reports = Field<System.Collections.Generic.List<ViewModels.ReportDefinitionViewModel>>(list, "_reportVMs");
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gvReports").FocusedRowHandle = reports.FindIndex(r => r.ReportName == "Shelf tags");
                (string, int) reopened = default;
                // The second designer's handler reads back the name box and the loaded report's
                // page width; the finally in OnDialog closes it.
                OnDialog(designer => reopened = (Field<TextEdit>(designer, "txtReportName").Text, Field<DevExpress.XtraReports.UI.XtraReport>(designer, "_report").PageWidth));
                Field<Button>(list, "btnEdit").PerformClick();
                // The reopened designer must show the saved name and a page width of 125.
                Assert.Equal(("Shelf tags", 125), reopened);
            }
        }

        // The Product Sales report's export to CSV writes the sales the report shows.
        [Fact]
        public void ProductSalesExportWritesTheRowsShown()
        {
            // A GUID file name in the temp folder keeps runs from colliding; the file is deleted
            // once read.
            var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".csv");
            using (var screen = new ReportingBaseUserControl())
                RunTile(screen, "tileSalesByItem", then: form =>
                {
                    // Started inside the report's callback, before btnExportToFile, which opens
                    // the export dialog modally over the report.
                    OnDialog(export =>
                    {
                        // Picks the second of the dialog's export kinds, sets the target path and
                        // confirms.
                        Field<RadioGroup>(export, "kind").SelectedIndex = 1;
                        Field<ButtonEdit>(export, "path").Text = file;
                        Field<Button>(export, "OkButton").PerformClick();
                    });
                    Field<Button>(form, "btnExportToFile").PerformClick();
                });
            // Read after the using block, by which time the report and its dialogs are closed.
            var lines = System.IO.File.ReadAllLines(file);
            System.IO.File.Delete(file);
            // Only the first two columns, store and extended SKU, are compared; the header row
            // starting with Store and any Total rows are dropped, leaving one line for each store
            // and SKU.
            Assert.Equal(new[] { "North,CAP-B", "North,HAT-R", "South,HAT-R" },
                lines.Select(l => string.Join(",", l.Split(',').Take(2))).Where(l => !l.Contains("Total") && !l.StartsWith("Store")).ToArray());
        }

        // The Barcode Report lists each barcode with its product; Suggested Order the store short of its min and max.
        [Fact]
        public void BarcodeAndSuggestedOrderTilesShowTheirRows()
        {
            using (var screen = new ReportingBaseUserControl())
            {
                // Only the hat's barcode rows are kept.
                var barcodes = RunTile(screen, "tileBarcodes").Cast<viewProductBarcodeViewModel>().Where(b => b.ProductId == 1901).ToList();
                Assert.Equal(new[] { ("0001901", "HAT-R", "Red hat") }, barcodes.Select(b => (b.Barcode, b.SkuExtended, b.Description)).ToArray());
                var orders = RunTile(screen, "tileSuggestedOrder").Cast<viewSuggestedOrderViewModel>().Where(o => o.CompanyCode == 1901).ToList();
                // South holds 3 caps with min 5 and max 10, so it needs 5 − 3 = 2 to reach the min
                // and 10 − 3 = 7 to reach the max; North's 6 hats lie within 2 to 6, so North does
                // not appear.
                Assert.Equal(new[] { ("CAP-B", "South", 3, 2m, 7m) }, orders.Select(o => (o.SkuExtended, o.StoreName, o.StoreQuantity, o.FillToMinQty, o.FillToMaxQty)).ToArray());
            }
        }

        // The Current Store Credit List gives the customers who hold store credit, with their address.
        [Fact]
        public void StoreCreditListShowsTheCustomersWithCredit()
        {
            using (var screen = new ReportingBaseUserControl())
            {
                var customers = RunTile(screen, "tileStoreCreditList").Cast<ViewModels.CustomerReportViewModel>().Where(c => c.CustomerCode == 501 || c.CustomerCode == 502).ToList();
                // Ann holds 7 and Bo holds 0, so only Ann is listed, with the city and zip of her
                // primary address.
                Assert.Equal(new[] { ("Lee", 7m, "Oslo", "0150") }, customers.Select(c => (c.LastName, c.StoreCredit.Value, c.City, c.Zip)).ToArray());
            }
        }

        // Vendor Scorecard groups this week's sales by vendor, Sales Summary By Store by store.
        [Fact]
        public void StockSalesComparisonTilesGroupAsTheirReportsName()
        {
            using (var screen = new ReportingBaseUserControl())
            {
                // Each tuple gives the tile, the one field the pivot must group rows by, and that
                // field's value for each of the three rows in Id order.
                foreach (var (tile, field, values) in new[] { ("tileVendorScorecard", "Vendor", new[] { "Acme", null, "Acme" }), ("tileSalesSummaryByStore", "StoreName", new[] { "North", "North", "South" }) })
                {
                    string[] rowFields = null;
                    // The callback records the visible row-area fields while the pivot form is
                    // still open.
                    var rows = RunTile(screen, tile, "pivotReport", then: form => rowFields = Field<DevExpress.XtraPivotGrid.PivotGridControl>(form, "pivotReport").Fields.Cast<DevExpress.XtraPivotGrid.PivotGridField>()
                        .Where(f => f.Visible && f.Area == DevExpress.XtraPivotGrid.PivotArea.RowArea).Select(f => f.FieldName).ToArray())
                        .Cast<Reports.Models.viewSalesOnHandReport>().OrderBy(r => r.Id).ToList();
                    Assert.Equal(new[] { field }, rowFields);
                    // Rows are T1's hat and cap and T2's hat: only the hat has a primary vendor,
                    // so the cap's vendor is null, and the stores are North, North and South.
                    Assert.Equal(values, rows.Select(r => field == "Vendor" ? r.Vendor : r.StoreName).ToArray());
                }
            }
        }

        // Purchasing Summary gives this week's order line with its vendor, store, quantities and the cost still to come.
        [Fact]
        public void PurchasingTileShowsTheWeeksOrders()
        {
            using (var screen = new ReportingBaseUserControl())
            {
                var lines = RunTile(screen, "tilePurchasingSummary").Cast<viewPurchaseOrderFullDetailViewModel>().Where(l => l.ProductId == 1902).ToList();
                // PO-1 ordered 10 caps and received 4 at a cost of 4, so (10 − 4) × 4 = 24 is
                // still to come.
                Assert.Equal(new[] { ("PO-1", "CAP-B", "Acme", "South", 10m, 4m, 24m) },
                    lines.Select(l => (l.PONumber, l.SkuExtended, l.Vendor, l.DestinationInvGroupName, l.OrderQuantity, l.QuantityReceived, l.CostRemainingExt)).ToArray());
            }
        }

        // Both Serial Number Sale History tiles give this week's sale of the serial number, with its store, product, user,
        // transaction and customer; not the receiving of two months ago, nor the held one whose action type is not ticked.
        [Fact]
        public void SerialNumberTilesShowTheWeeksSale()
        {
            // Both tiles must list the same single row, the SN-1 sale on T1 to Ann Lee in North.
            using (var screen = new ReportingBaseUserControl())
                foreach (var tile in new[] { "tileSerialNumberSaleHistory", "tileSerialNumberSaleHistory_Sales" })
                    Assert.Equal(new[] { ("SN-1", "Sold", "North", "HAT-R", "reporter", "T1", "Lee") }, RunTile(screen, tile).Cast<viewSerialNumberAuditViewModel>()
                        .Where(r => r.CompanyCode == 1901).Select(r => (r.SerialNumber, r.ActionType, r.StoreName, r.SkuExtended, r.UserName, r.TransactionNumber, r.CustomerLastName)).ToArray());
        }

        // The Customer Creation Report lists the customer created yesterday, with its creation date, and not the one created two months ago.
        [Fact]
        public void CustomerCreationTileListsYesterdaysCustomers()
        {
            // Yesterday at 10:00, which the minute-precision update below keeps exact, so
            // CreateDate can be compared for equality.
            var yesterday = DateTime.Today.AddDays(-1).AddHours(10);
            // Customer 1902 is moved two months back, outside the report's range.
            _db.Execute($"UPDATE \"Customer\" SET \"CreateDate\" = '{yesterday:yyyy-MM-dd HH:mm}' WHERE \"Id\" = 1901; UPDATE \"Customer\" SET \"CreateDate\" = now() - interval '2 months' WHERE \"Id\" = 1902;");
            using (var screen = new ReportingBaseUserControl())
            {
                // This report loads with btnApplyFilter and binds through bsCustomers.
                var customers = RunTile(screen, "tileItem_CustomerCreationReport", "bsCustomers", "btnApplyFilter").Cast<CustomerBaseViewModel>().Where(c => c.CustomerCode == 501 || c.CustomerCode == 502);
                Assert.Equal(new[] { ("Ann Lee", yesterday) }, customers.Select(c => (c.FullName, c.CreateDate)).ToArray());
            }
        }

        // The Customer Creation Report's default range ends today and takes in the customers created today.
        [Fact]
        public void CustomerCreationTileListsTodaysCustomers()
        {
            // With no CreateDate update, both seeded customers have to fall within the default
            // range.
            using (var screen = new ReportingBaseUserControl())
                Assert.Equal(new[] { "Ann Lee", "Bo Nil" }, RunTile(screen, "tileItem_CustomerCreationReport", "bsCustomers", "btnApplyFilter").Cast<CustomerBaseViewModel>()
                    .Where(c => c.CustomerCode == 501 || c.CustomerCode == 502).Select(c => c.FullName).OrderBy(n => n).ToArray());
        }

        // The Barcode Report with Include Inactive checked lists the inactive product's barcode beside the active one's.
        [Fact]
        public void BarcodeTileListsInactiveProductsWhenAsked()
        {
            // Makes the cap inactive and gives it a barcode with a spare Id; the constructor's
            // delete of company 1901's barcodes removes it again before the next test.
            _db.Execute("UPDATE \"Product\" SET \"Inactive\" = true WHERE \"Id\" = 1902; INSERT INTO \"ProductBarcode\" (\"Id\", \"CompanyCode\", \"ProductId\", \"Barcode\") VALUES (98501, 1901, 1902, '0001902');");
            IList rows = null;
            using (var screen = new ReportingBaseUserControl())
                RunTile(screen, "tileBarcodes", then: form =>
                {
                    // RunTile has already refreshed once without inactive products, so the box is
                    // checked and the report refreshed a second time.
                    Field<CheckEdit>(form, "chkIncludeInactive").Checked = true;
                    Field<Button>(form, "btnRefreshData").PerformClick();
                    // Waits until the refresh button is enabled again, which is taken here as the
                    // end of the second load.
                    ScreenSavesTests.Until(() => Field<Button>(form, "btnRefreshData").Enabled);
                    rows = Field<BindingSource>(form, "bsDataList").DataSource as IList;
                });
            // Checked after the form has closed; RunTile's own rows, read before the checkbox was
            // ticked, are not used.
            Assert.Equal(new[] { "0001901", "0001902" }, rows.Cast<viewProductBarcodeViewModel>().Select(r => r.Barcode).OrderBy(b => b).ToArray());
        }

        // Customer Open AR lists the QuickBooks invoice with a balance left, with its amounts, and not the one paid off.
        [Fact]
        public void OpenArTileListsTheUnpaidInvoice()
        {
            // The QB_UnPaidInvoice table is outside the constructor's cleanup, so this test clears
            // company 1901's invoices itself before inserting.
            _db.Execute("DELETE FROM \"QB_UnPaidInvoice\" WHERE \"CompanyCode\" = 1901; INSERT INTO \"QB_UnPaidInvoice\" (\"Id\", \"CompanyCode\", \"Customer\", \"DocNumber\", \"TotalAmt\", \"Balance\") VALUES " +
                "(1901, 1901, 'Ann Lee', 'INV-1', 100, 40), (1902, 1901, 'Ann Lee', 'INV-2', 50, 0);");
            // INV-1 has 40 left of 100, so 100 − 40 = 60 is paid; INV-2's balance is 0, so it is
            // left out.
            using (var screen = new ReportingBaseUserControl())
                Assert.Equal(new[] { ("Ann Lee", "INV-1", 100m, 40m, 60m) }, RunTile(screen, "tileOpenArReport_Revenue").Cast<QB_UnPaidInvoiceViewModel>()
                    .Select(r => (r.Customer, r.DocNumber, r.TotalAmt.Value, r.Balance.Value, r.AmountPaid.Value)).ToArray());
        }

        // Work Order Summary gives the open work order's line as it opens; with every status ticked, the completed one's too.
        [Fact]
        public void WorkOrderTileFiltersByStatus()
        {
            // Company 6400 and Ids 6401 and 6402 keep these work orders apart from the shared
            // seed, and the deletes clear them from earlier runs.
            var week = DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd");
            // The Held transaction is expected as OPEN and the Complete one as COMPLETE.
            _db.Execute("DELETE FROM \"WorkOrder\" WHERE \"Id\" IN (6401, 6402); DELETE FROM \"TransactionDetail\" WHERE \"CompanyCode\" = 6400; DELETE FROM \"Transaction\" WHERE \"CompanyCode\" = 6400;" +
                $"INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"TransactionNumber\", \"TransactionStatus\", \"StartDate\", \"CustomerCode\") VALUES (6401, 6400, 'WO-641', 'Held', '{week} 10:00', 501), (6402, 6400, 'WO-642', 'Complete', '{week} 11:00', 501);" +
                "INSERT INTO \"TransactionDetail\" (\"Id\", \"CompanyCode\", \"TransactionId\", \"FlashDescription\", \"Quantity\", \"UnitPrice\", \"TotalLineItemPrice\") VALUES (6401, 6400, 6401, 'Resole', 1, 30, 30), (6402, 6400, 6402, 'Tune up', 2, 45, 90);" +
                "INSERT INTO \"WorkOrder\" (\"Id\", \"TransactionId\") VALUES (6401, 6401), (6402, 6402);");
            (string, string, string, int, decimal)[] open = null, all = null;
            using (var screen = new ReportingBaseUserControl())
            {
                (string, string, string, int, decimal)[] Ours(IList rows) => rows.Cast<FlattenedWorkOrderViewModel>().Where(r => r.WorkOrderNum.StartsWith("WO-64"))
                    .OrderBy(r => r.WorkOrderNum).Select(r => (r.WorkOrderNum, r.WorkOrderStatus, r.Description, r.Quantity, r.TotalLineItemPrice)).ToArray();
                RunTile(screen, "tileWorkOrderSummary", "bsWorkOrderDetails", then: form =>
                {
                    // Read from the form's _workOrders list right after RunTile's first refresh,
                    // before any status box is changed.
                    open = Ours(Field<IList>(form, "_workOrders"));
                    // Ticks every status, then reloads.
                    Field<Button>(form, "btnSelectAll").PerformClick();
                    Field<Button>(form, "btnRefreshData").PerformClick();
                    // The load runs on bgwLoadData; polls for up to about six seconds while it is
                    // busy, handling messages between checks.
                    for (var i = 0; i < 300 && Field<System.ComponentModel.BackgroundWorker>(form, "bgwLoadData").IsBusy; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    // One more pass over the message queue before the binding source is read.
                    Application.DoEvents();
                    all = Ours((IList)Field<BindingSource>(form, "bsWorkOrderDetails").DataSource);
                });
                // Only the Held order, shown as OPEN, appears under the default statuses.
                Assert.Equal(new[] { ("WO-641", "OPEN", "Resole", 1, 30m) }, open);
                Assert.Equal(new[] { ("WO-641", "OPEN", "Resole", 1, 30m), ("WO-642", "COMPLETE", "Tune up", 2, 90m) }, all);
            }
        }

        // The Prod Sales By Cust export writes, for each customer and extended SKU of this week's sales, the quantity, total and average price.
        [Fact]
        public void CustomerSalesExportWritesEachCustomersSkus()
        {
            var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".csv");
            using (var screen = new ReportingBaseUserControl())
            {
                // This tile opens an export dialog itself rather than a report with a refresh
                // button, so RunTile is not used and the dialogs are chained with OnDialog.
                OnDialog(export =>
                {
                    // Each handler starts the next one's timer before the click that opens it:
                    // export, then the save dialog, then a closing message.
                    OnDialog(save =>
                    {
                        // An empty action: OnDialog's finally simply closes the message shown
                        // after the save.
                        OnDialog(done => { });
                        // The file-name box is found by its default text and replaced with the
                        // temp path.
                        All(save).OfType<ComboBox>().First(c => c.Text == "CustomerSalesBySkuExtended.csv").Text = file;
                        All(save).OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick();
                    });
                    // Clicking btnExport opens the save dialog, which the handler above fills in.
                    Field<Button>(export, "btnExport").PerformClick();
                });
                // Blocks until the export dialog closes, after its nested dialogs have run.
                Field<TileItem>(screen, "tileCustomerSalesBySkuExtended").PerformItemClick();
            }
            // Read after the screen is disposed, once the export has written the file.
            var lines = System.IO.File.ReadAllLines(file);
            System.IO.File.Delete(file);
            Assert.Equal("FirstName,LastName,Email,SkuExtended,Description,Quantity,Total,AveragePrice", lines[0]);
            // Only T1 has a customer, so Lee's two SKUs are listed; the average price is the total
            // divided by the quantity, 40 / 2 = 20 for the hat. Parsing with the invariant culture
            // keeps the decimal point independent of the machine's settings.
            Assert.Equal(new[] { ("Lee", "CAP-B", 1m, 10m, 10m), ("Lee", "HAT-R", 2m, 40m, 20m) }, lines.Skip(1).Select(l => l.Split(','))
                .Select(c => (c[1], c[3], decimal.Parse(c[5], System.Globalization.CultureInfo.InvariantCulture), decimal.Parse(c[6], System.Globalization.CultureInfo.InvariantCulture), decimal.Parse(c[7], System.Globalization.CultureInfo.InvariantCulture))).ToArray());
        }
    }
}
