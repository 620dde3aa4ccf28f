/*
 * Runs the technicians' toolkit's SO verify-and-deduct action against seeded data and checks what
 * it stored. After seeding, GlobalPM is pointed at the company and an employee is logged in. A
 * WinForms timer then answers every modal prompt with OK, choosing the first store where a store
 * list is shown. Meanwhile the action's handler is invoked by reflection, and the test pumps
 * messages until the worker field is cleared. Quantities and audits are finally read back through
 * a new PersistenceManager.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class ToolkitSalesOrderTests
    {
        readonly TestDatabase _db;

        public ToolkitSalesOrderTests(TestDatabase db) { _db = db; }

        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

        // SO Verify Available Deduct, store and last week picked in its prompts: a held sales order's
        // allocated line takes from the store quantity what its decrementing audits have not (3 - 1),
        // with one audit for it; its unallocated line leaves the store quantity as it was.
        [Fact]
        public void SoVerifyAvailableDeductTakesTheAllocatedLinesFromTheStore()
        {
            // Products 6311 and 6312 each hold 10 at store 6301. The held transaction, a day old,
            // has 3 of 6311 and 2 of 6312. Only 6311 has audits: 6351 increments by 3 and 6352
            // decrements by 1, both tied to that transaction.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (6301, 'SO Co');" +
                        "INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES (6301);" +
                        "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (6301, 6301, 'Main');" +
                        "INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES (6301, 6301, 6301, 'BACK');" +
                        "INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\", \"Password\", \"FirstName\") VALUES (6301, 'boss6301', 'pw', 'Bo');" +
                        "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\") VALUES (6311, 6301, 'A', 'A'), (6312, 6301, 'B', 'B');" +
                        "INSERT INTO \"InvStoreQty\" (\"Id\", \"ProductId\", \"InvGroupId\", \"CompanyCode\", \"StoreQuantity\", \"UOMStoreQty\") VALUES (6321, 6311, 6301, 6301, 10, 0), (6322, 6312, 6301, 6301, 10, 0);" +
                        "INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"TransactionTypeId\", \"TransactionStatus\", \"EndDate\") VALUES (6331, 6301, 6301, 3, 'Held', now() - interval '1 day');" +
                        "INSERT INTO \"TransactionDetail\" (\"Id\", \"TransactionId\", \"ProductId\", \"Quantity\", \"UOMQty\", \"UOMUsed\") VALUES (6341, 6331, 6311, 3, 0, false), (6342, 6331, 6312, 2, 0, false);" +
                        "INSERT INTO \"InvStoreQtyAudit\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"InvStoreQtyId\", \"ProductId\", \"TransactionId\", \"QtyTypeId\", \"Increment\", \"QuantityChanged\", \"UOMQtyChanged\", \"CreateDate\") VALUES " +
                        "(6351, 6301, 6301, 6321, 6311, 6331, 2, true, 3, 0, now()), (6352, 6301, 6301, 6321, 6311, 6331, 1, false, 1, 0, now());");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 6301);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == 6301);
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == 6301);
            using (var login = new UserControls.LoginControl("6301"))
                Assert.True(login.Login("boss6301", "pw"));

            // A modal prompt runs its own message loop and blocks the handler's call, so the test
            // cannot click it from here. A Windows Forms timer still ticks inside that loop and
            // presses OK every 50 ms.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot, because pressing OK closes forms and changes OpenForms
                // during the loop.
                foreach (var f in Application.OpenForms.OfType<Form>().Where(f => f.Visible && f.Modal).ToList())
                {
                    if (f is Prompts.InvGroupSelection) ((ListBoxControl)f.GetType().GetField("listStores", Flags).GetValue(f)).SelectedIndex = 0;
                    ((SimpleButton)f.GetType().GetField("btnOk", Flags).GetValue(f)).PerformClick();
                }
            };
            timer.Start();
            // Disposing the timer at the end stops it from answering prompts after this test.
            using (timer)
            using (var toolkit = new Technician.TechniciansToolkit())
            {
                typeof(Technician.TechniciansToolkit).GetMethod("tileSoVerifyAvailableDeduct_ItemClick", Flags).Invoke(toolkit, new object[] { null, null });
                // Polls at most 500 times, 20 ms apart, until the worker field is null. A timeout
                // is not asserted, so it would show up as wrong quantities below.
                for (var i = 0; i < 500 && toolkit.GetType().GetField("bgwVerifyCurrentSoAvailableQtys", Flags).GetValue(toolkit) != null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            }

            var pm = new PersistenceManager(true, string.Empty);
            var quantities = pm.GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Where(q => q.CompanyCode == 6301).OrderBy(q => q.Id);
            // Ordered by Id, 6321 then 6322: product 6311's row goes from 10 to 10 - 2 = 8, and
            // 6312's stays at 10.
            Assert.Equal(new[] { 8, 10 }, quantities.Select(q => q.StoreQuantity));
            // Seed audit 6352 also has QtyTypeId 1, so it is excluded. Assert.Single fails if the
            // action wrote no such audit or more than one.
            var audit = Assert.Single(pm.GetEntities<InvStoreQtyAudit>(QueryStrategy.DataSourceOnly).Where(a => a.CompanyCode == 6301 && a.QtyTypeId == 1 && a.Id != 6352));
            Assert.Equal((6321L, 6311L, 2, false, 10, 8), (audit.InvStoreQtyId, audit.ProductId, audit.QuantityChanged, audit.Increment, audit.InitialQty, audit.ResultingQty));
        }
    }
}
