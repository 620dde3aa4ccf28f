/*
 * Checks the main window's navigation with a logged-in employee: each toolbar button must place
 * its screen in the window, and logging out must end the session and be saved on the employee's
 * row. The seeding and GlobalPM setup repeat what start-up and login leave behind, so MainView
 * builds as it would after a real login.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    /// <summary>
    /// Shares the "db" collection so it runs apart from the other tests on the same database.
    /// </summary>
    [Collection("db")]
    public class MainViewTests
    {
        readonly TestDatabase _db;

        public MainViewTests(TestDatabase db) { _db = db; }

        /// <summary>
        /// Depth first over every control under c, each before its own children, not including c
        /// itself.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        // Behind the licence check with an employee logged in, as the start-up code and the login leave
        // GlobalPM: a click on each bar button of the main window puts that button's screen in its panel,
        // and Log out takes the employee off the workstation.
        [Fact]
        public void EachBarButtonOpensItsScreen()
        {
            // One code, 7201, serves as company, store and workstation id, so the Single lookups
            // below each find one row.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (7201, 'Main Co');" +
                        "INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES (7201);" +
                        "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (7201, 7201, 'Main');" +
                        "INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES (7201, 7201, 7201, 'BACK');" +
                        "INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\", \"Password\", \"FirstName\") VALUES (7201, 'boss', 'pw', 'Bo');");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 7201);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == 7201);
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == 7201);
            // g.CompanyCode is read only after CompanyInfo is set, and the login must succeed
            // before MainView is built.
            using (var login = new UserControls.LoginControl(g.CompanyCode.ToString()))
                Assert.True(login.Login("boss", "pw"));

            using (var main = new MainView())
            {
                // Buttons are gathered once from every ToolStrip anywhere in the window and later
                // found by item name; a missing or duplicate name fails Single.
                var buttons = All(main).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).ToList();
                // Each screen is matched by the start of its type name.
                var expected = new (string Button, string Screen)[]
                {
                    ("btnProduct", "ProductOptions"), ("btnCustomers", "CustomerList"), ("btnPurchaseOrders", "PurchaseOrderOptions"),
                    ("btnReporting", "ReportingBaseUserControl"), ("btnSettings", "ManageSettings"), ("btnEmployees", "EmployeeOptions"),
                    ("barButtonDashboard", "Dashboard"),
                };
                foreach (var (button, screen) in expected)
                {
                    buttons.Single(b => b.Name == button).PerformClick();
                    // DoEvents lets messages queued by the click run before the control tree is
                    // searched.
                    Application.DoEvents();
                    Assert.Contains(All(main).Select(c => c.GetType().Name), n => n.StartsWith(screen));
                }

                // Log out: the employee leaves the workstation and the login screen comes back.
                buttons.Single(b => b.Name == "btnLogout").PerformClick();
                // IsLoggedIn is checked right after the click, without pumping messages.
                Assert.False(g.IsLoggedIn);
                Assert.Contains(All(main), c => c is UserControls.LoginControl);
            }
            // Read through a new manager after the window is disposed, the employee row must show
            // CurrentWorkstationId 0, so logging out was written to the database.
            Assert.Equal(0L, new PersistenceManager(true, string.Empty).GetEntities<Employee>(QueryStrategy.DataSourceOnly).Single(e => e.UserName == "boss").CurrentWorkstationId);
        }
    }
}
