/*
 * Runs the head-office product modification wizards end to end against a shared test database.
 * Each test seeds one company's rows and signs in through LogIn, then opens a wizard form. It
 * reaches into the form's private fields and event handlers by reflection to pick values and step
 * through pages. It then checks the grid or view model result as one formatted string. WaitFor
 * pumps the message loop so data the wizard fills after Show can arrive, and Dispose signs out so
 * the next test starts logged out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    /// <summary>
    /// Classes in one xUnit collection run one after another and share the TestDatabase fixture, so
    /// each test seeds under its own company code (9101, 9102, 7202) to keep its rows apart.
    /// </summary>
    [Collection("db")]
    public class ProductModificationWizardsTests : IDisposable
    {
        readonly TestDatabase _db;

        public ProductModificationWizardsTests(TestDatabase db) { _db = db; }

        /// <summary>
        /// Only the login flag is reset; the other GlobalPM properties stay until the next LogIn
        /// overwrites them.
        /// </summary>
        public void Dispose() => GlobalPM.Instance.IsLoggedIn = false;

        /// <summary>
        /// Flattens the control tree depth first: each child is followed by all its descendants,
        /// and c itself is not included.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>
        /// Walks up the base types because a private field is only found on the class that declares
        /// it; a name absent from the whole chain makes the loop reach a null type and throw.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            var type = owner.GetType();
            while (type.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance) == null) type = type.BaseType;
            return (T)type.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(owner);
        }

        static void WaitFor(Func<bool> done)
        {
            // Polls every 10 ms for up to 30 seconds, calling DoEvents so the test thread, which
            // owns the form, can process pending UI messages while it waits.
            for (var until = DateTime.Now.AddSeconds(30); !done() && DateTime.Now < until;) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            // Checks again after the loop so a timeout fails the test instead of letting it go on
            // with unloaded data.
            Assert.True(done());
        }

        static void LogIn(TestDatabase db, long c, string seed)
        {
            // Ids are the company code with a digit appended: for c = 9101 the groups are 91011
            // and 91012 and the workstation is 91011, which is c * 10 + 1 as used below. The seed
            // is appended so the test's rows run in the same batch after the company exists.
            db.Execute($"INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({c}, 'Co'); INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES ({c});" +
                       $"INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES ({c}1, {c}, 'North'), ({c}2, {c}, 'South');" +
                       $"INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES ({c}1, {c}, {c}1, 'BACK');" +
                       $"INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\", \"Password\", \"FirstName\") VALUES ({c}, 'u{c}', 'pw', 'Bo');" + seed);
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            // DataSourceOnly reads the rows just inserted from the database, and Single throws if
            // seeding left none or more than one.
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(x => x.CompanyCode == c);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == c * 10 + 1);
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == c * 10 + 1);
            using (var login = new UserControls.LoginControl(c.ToString()))
                Assert.True(login.Login($"u{c}", "pw"));
        }

        // Product Modification > Vendor Cost Adjustment: after a vendor is picked and Next pressed, the products page shows each product's last cost.
        [Fact]
        public void VendorCostAdjustmentShowsLastCost()
        {
            // The ProductVendor cost (4) and the product's LastCost (4.25) differ from each other
            // and from AverageCost (3), so the expected row shows which value lands in each
            // column.
            LogIn(_db, 9101, "INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\") VALUES (91011, 9101, 'Acme');" +
                             "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Price\", \"AverageCost\", \"LastCost\") VALUES (91011, 9101, 'V1', 'V1', 9, 3, 4.25);" +
                             "INSERT INTO \"ProductVendor\" (\"Id\", \"CompanyCode\", \"VendorId\", \"ProductId\", \"Cost\") VALUES (91011, 9101, 91011, 91011, 4);");
            using (var wizard = new Wizards.VendorCostAdjustmentWizard())
            {
                wizard.Show();
                WaitFor(() => Field<BindingSource>(wizard, "bsVendors").Count > 0);
                Field<DevExpress.XtraEditors.LookUpEdit>(wizard, "lookupVendors").EditValue = 91011L;
                // Setting EditValue from code raises no Leave event, so the handler is invoked
                // directly with a null sender.
                wizard.GetType().GetMethod("lookupVendors_Leave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(wizard, new object[] { null, EventArgs.Empty });
                Field<DevExpress.XtraEditors.SimpleButton>(wizard, "btnNext").PerformClick();
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(wizard, "gvProductVendors");
                Assert.Equal("V1:4.00:4.25", $"{view.GetRowCellValue(0, "Sku")}:{view.GetRowCellValue(0, "Cost"):0.00}:{view.GetRowCellValue(0, "LastCost"):0.00}");
            }
        }

        // Product Modification > Store Price Change: a store price built on the average cost (plus 5) starts from the product's average cost.
        [Fact]
        public void StorePriceChangeOnAverageCostStartsFromTheAverageCost()
        {
            // Price 50, AverageCost 20 and WholesalePrice 30 are all different, so the expected
            // 25.00 only matches 20 + 5. The chosen modifier field and operator must therefore
            // resolve to average cost and addition. The InvStoreQty row ties the product to group
            // 91021, the first seeded group.
            LogIn(_db, 9102, "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Price\", \"AverageCost\", \"WholesalePrice\") VALUES (91021, 9102, 'S1', 'S1', 50, 20, 30);" +
                             "INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"ProductId\", \"InvGroupId\", \"SkuExtended\", \"StoreQuantity\") VALUES (91021, 9102, 91021, 91021, 'S1', 4);");
            using (var wizard = new Wizards.StorePriceChangeWizard())
            {
                wizard.Show();
                var vm = Field<ViewModels.StorePriceChangeWizardViewModel>(wizard, "_vm");
                WaitFor(() => vm.Stores.Any());
                vm.Stores.Single(x => x.InvGroupId == 91021).Selected = true;
                Action next = () => wizard.GetType().GetMethod("btnNext_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(wizard, new object[] { null, EventArgs.Empty });
                next();
                // The first Next loads the products for the selected store; the grid must have
                // rows before the second Next moves on to the price page.
                WaitFor(() => Field<DevExpress.XtraGrid.Views.Grid.GridView>(wizard, "gvProductsToSelect").RowCount > 0);
                next();
                Field<DevExpress.XtraEditors.CheckEdit>(wizard, "chkUseStorePrice").Checked = true;
                // Each CloseUp handler gets its choice from CloseUpEventArgs(value, true), because
                // opening the real dropdowns is not possible here.
                foreach (var (handler, value) in new[] { ("lookupModifierField_CloseUp", 2L), ("lookupOperator_CloseUp", 0L) })
                    wizard.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(wizard, new object[] { null, new DevExpress.XtraEditors.Controls.CloseUpEventArgs(value, true) });
                Field<DevExpress.XtraEditors.SpinEdit>(wizard, "spinValue").EditValue = 5m;
                // The third Next builds StorePriceChangeList, whose OriginalStorePrice is the
                // catalog price 50.
                next();
                Assert.Equal("S1:50.00:25.00", string.Join(",", vm.StorePriceChangeList.Select(r => $"{r.SkuExtended}:{r.OriginalStorePrice:0.00}:{r.StorePrice:0.00}")));
            }
        }

        // Store Price Change: catalog price 50 less 10 reviewed, then Back and Next again: the review still shows the original 50.
        [Fact]
        public void StorePriceChangeReviewedTwiceKeepsTheOriginalPrice()
        {
            LogIn(_db, 7202, "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Price\") VALUES (72021, 7202, 'S1', 'S1', 50);" +
                             "INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"ProductId\", \"InvGroupId\", \"SkuExtended\", \"StoreQuantity\") VALUES (72021, 7202, 72021, 72021, 'S1', 4);");
            using (var wizard = new Wizards.StorePriceChangeWizard())
            {
                wizard.Show();
                var vm = Field<ViewModels.StorePriceChangeWizardViewModel>(wizard, "_vm");
                WaitFor(() => vm.Stores.Any());
                vm.Stores.Single(x => x.InvGroupId == 72021).Selected = true;
                Action<string> click = name => wizard.GetType().GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(wizard, new object[] { null, EventArgs.Empty });
                click("btnNext_Click");
                WaitFor(() => Field<DevExpress.XtraGrid.Views.Grid.GridView>(wizard, "gvProductsToSelect").RowCount > 0);
                click("btnNext_Click");
                Field<DevExpress.XtraEditors.CheckEdit>(wizard, "chkUseStorePrice").Checked = true;
                // With no average cost seeded, the expected 40.00 is 50 - 10, from the chosen
                // modifier field and operator.
                foreach (var (handler, value) in new[] { ("lookupModifierField_CloseUp", 0L), ("lookupOperator_CloseUp", 1L) })
                    wizard.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(wizard, new object[] { null, new DevExpress.XtraEditors.Controls.CloseUpEventArgs(value, true) });
                Field<DevExpress.XtraEditors.SpinEdit>(wizard, "spinValue").EditValue = 10m;
                // Next builds the review, Back leaves it, and Next builds it again. If the second
                // build started from the first review's 40, the row would read 40.00:30.00 instead
                // of the expected 50.00:40.00.
                foreach (var name in new[] { "btnNext_Click", "btnBack_Click", "btnNext_Click" }) click(name);
                Assert.Equal("S1:50.00:40.00", string.Join(",", vm.StorePriceChangeList.Select(r => $"{r.SkuExtended}:{r.OriginalStorePrice:0.00}:{r.StorePrice:0.00}")));
            }
        }
    }
}
