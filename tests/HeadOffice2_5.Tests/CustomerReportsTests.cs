/*
 * Drives the reporting screens of the main window against the shared test database. LogIn seeds a
 * company with its store, workstation and employee, points the GlobalPM singleton at those rows
 * and logs the employee in. RunTile then clicks the Reporting button and a tile; a timer finds the
 * modal report form the tile opens, clicks its refresh control, pumps messages until rows arrive
 * and hands the form to the assertions. The second test skips the UI and builds a report view
 * model straight from the primary-detail view. Dispose clears the shared login after each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HeadOffice2_5.UserControls;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    /// <summary>
    /// Classes in the "db" collection share the TestDatabase fixture, and xUnit does not run them
    /// in parallel with each other, so their use of the GlobalPM singleton does not overlap.
    /// </summary>
    [Collection("db")]
    public class CustomerReportsTests : IDisposable
    {
        /// <summary>
        /// Reflection flags for the private instance fields (grids, buttons, binding sources) that
        /// the designer code keeps on forms and screens.
        /// </summary>
        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly TestDatabase _db;

        /// <summary>
        /// xUnit supplies the collection's TestDatabase instance through this constructor.
        /// </summary>
        public CustomerReportsTests(TestDatabase db) { _db = db; }

        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards, so every test ends
        /// logged out of the shared GlobalPM.
        /// </summary>
        public void Dispose() => GlobalPM.Instance.IsLoggedIn = false;

        /// <summary>
        /// Walks the control tree depth-first: each child comes before its own descendants, reached
        /// recursively through Controls.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>
        /// GetField returns null for a missing name, so a misspelt field name fails here with a
        /// NullReferenceException.
        /// </summary>
        static object Field(object o, string name) => o.GetType().GetField(name, Flags).GetValue(o);

        // Behind the licence check: company code, its store, workstation and an employee logged in.
        void LogIn(int code, string seed)
        {
            // Ids come from the code: the store id is the code's text with a 1 appended (9301
            // gives 93011), which equals code * 10 + 1 as queried below. The caller's seed SQL
            // runs in the same Execute, after these rows exist.
            _db.Execute($"INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({code}, 'Co'); INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES ({code});" +
                        $"INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES ({code}1, {code}, 'North');" +
                        $"INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES ({code}, {code}, {code}1, 'BACK');" +
                        $"INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\", \"Password\", \"FirstName\") VALUES ({code}, 'u{code}', 'pw', 'Bo');" + seed);
            var g = GlobalPM.Instance;
            // A fresh PersistenceManager, queried with DataSourceOnly, reads the rows just
            // inserted rather than any cached entities.
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(x => x.CompanyCode == code);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == code);
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == code * 10 + 1);
            // The login control takes the company code as text; a failed login fails the test
            // here, before any screen opens.
            using (var login = new LoginControl(code.ToString()))
                Assert.True(login.Login($"u{code}", "pw"));
        }

        // Clicks a tile of the Reporting screen (from MainView's Reporting button); when its report form is up, clicks its
        // refresh button, waits for the rows and hands the form to check.
        static void RunTile(MainView main, string tile, string refresh, Func<Form, bool> loaded, Action<Form> check)
        {
            // Single throws unless exactly one toolbar item is named btnReporting across all of
            // the window's tool strips.
            All(main).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(b => b.Name == "btnReporting").PerformClick();
            var screen = All(main).OfType<ReportingBaseUserControl>().Single();
            // An exception thrown inside the timer tick is kept here and rethrown once the tile's
            // click has returned, so it fails the test.
            Exception failed = null;
            // A Windows Forms timer ticks on the UI thread through the message loop, which keeps
            // running inside the report form's modal loop; that is how this code acts while the
            // tile's click is still blocked.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Returns without acting until a modal form is open; LastOrDefault takes the one
                // opened most recently.
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (form == null) return;
                // Stopped first, so the DoEvents loops below cannot raise this tick again for the
                // same form.
                timer.Stop();
                try
                {
                    ((Control)Field(form, refresh)).GetType().GetMethod("PerformClick").Invoke(Field(form, refresh), null);
                    // Pumps messages for up to 30 seconds until loaded reports rows; on timeout it
                    // falls through and lets check report what it sees.
                    for (var until = DateTime.Now.AddSeconds(30); !loaded(form) && DateTime.Now < until;) Application.DoEvents();
                    // About 200 ms more of pumping (20 rounds of 10 ms) lets late binding updates
                    // reach the grid before check reads it.
                    for (var i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                    check(form);
                }
                catch (Exception ex) { failed = ex; }
                finally { form.Close(); }
            };
            timer.Start();
            ((TileItem)Field(screen, tile)).PerformItemClick();
            timer.Dispose();
            if (failed != null) throw failed;
        }

        // Reporting > Customer Creation Report and Current Store Credit List: the customer's mobile, suffix, tax certificate
        // number and loyalty values (creation report) and suffix (store credit list) show as the customer row holds them.
        [Fact]
        public void CustomerReportsShowMobileSuffixTaxCertificateAndLoyalty()
        {
            // current_date minus 14 hours is 10:00 of the previous day. Store credit 7 and loyalty
            // values 40 and 55 are the numbers the creation report must echo.
            LogIn(9301, "INSERT INTO \"Customer\" (\"Id\", \"CompanyCode\", \"CustomerCode\", \"FirstName\", \"LastName\", \"StoreCredit\", \"Mobile\", \"Suffix\", \"TaxCertificateNumber\", \"RtLoyaltyEnabled\", \"RtLoyaltyPointsBalance\", \"RtLoyaltyPointsEarned\", \"CreateDate\") " +
                        "VALUES (93011, 9301, 93011, 'Ann', 'Lee', 7, '555-0101', 'Jr', 'TX-9', true, 40, 55, current_date - interval '14 hours');");
            using (var main = new MainView())
            {
                RunTile(main, "tileItem_CustomerCreationReport", "btnApplyFilter", f => ((DevExpress.XtraGrid.Views.Grid.GridView)Field(f, "gvCustomerData")).RowCount > 0, f =>
                {
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)Field(f, "gvCustomerData");
                    // The boxed cell value is compared with a boxed long, so the CustomerCode
                    // column must hold a long for the row to be found.
                    var row = Enumerable.Range(0, view.RowCount).Single(r => Equals(view.GetRowCellValue(r, "CustomerCode"), 93011L));
                    // The 0.## format drops trailing zeros (store credit 7.00 gives "7"), while
                    // strings and the bool pass through as their own text, e.g. "True".
                    Assert.Equal("555-0101:Jr:TX-9:True:40:55:7", string.Join(":", new[] { "Mobile", "Suffix", "TaxCertificateNum", "RtLoyaltyEnabled", "RtLoyaltyPointsBalance", "RtLoyaltyPointsEarned", "StoreCredit" }
                        .Select(c => string.Format("{0:0.##}", view.GetRowCellValue(row, c)))));
                });
                // Loaded once the binding source's DataSource is a non-empty list; the
                // null-conditional Count makes a null source count as not loaded.
                RunTile(main, "tileStoreCreditList", "btnRefreshData", f => (((BindingSource)Field(f, "bsDataList")).DataSource as System.Collections.IList)?.Count > 0, f =>
                    Assert.Equal(new[] { "Lee Jr" }, ((System.Collections.IList)((BindingSource)Field(f, "bsDataList")).DataSource).Cast<ViewModels.CustomerReportViewModel>()
                        .Where(c => c.CustomerCode == 93011).Select(c => $"{c.LastName} {c.Suffix}")));
            }
        }

        // A customer's report row built from the primary-detail view carries the primary address's state and zip.
        [Fact]
        public void ReportRowFromPrimaryDetailHoldsTheZip()
        {
            // No LogIn is needed, as nothing here goes through GlobalPM; the address row is marked
            // primary and belongs to customer 95201.
            _db.Execute("INSERT INTO \"Customer\" (\"Id\", \"CompanyCode\", \"CustomerCode\", \"FirstName\", \"LastName\") VALUES (95201, 9520, 95201, 'Ann', 'Lee');" +
                        "INSERT INTO \"CustomerAddress\" (\"Id\", \"CustomerCode\", \"IsPrimary\", \"State\", \"Zip\") VALUES (95201, 95201, true, 'OR', '97201');");
            // The view joins the customer with its primary address, and the view model is built
            // straight from that row.
            var row = new PersistenceManager(true, string.Empty).GetEntities<viewCustomerPrimaryDetail>(QueryStrategy.DataSourceOnly).Single(c => c.CustomerCode == 95201);
            var vm = new ViewModels.CustomerReportViewModel(row);
            Assert.Equal(("OR", "97201"), (vm.State, vm.Zip));
        }
    }
}
