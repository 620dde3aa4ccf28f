/*
 * Runs the estimate screen and its view model against the shared test database. Each test inserts
 * rows under its own company code with raw SQL, points the GlobalPM singleton at a fresh
 * PersistenceManager and at that company's records, runs the estimate code, then checks the tax,
 * the totals or the saved rows. The screen's and view model's private members are reached through
 * reflection, so renaming them breaks these tests only when they run, not when they compile.
 * GlobalPM is one shared instance, so the first two tests assign each field they read before
 * building the view model.
 */
using System.Linq;
using System.Reflection;
using HeadOffice2_5.Estimates;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    /// <summary>
    /// Classes in the "db" collection are not run in parallel with each other, and the TestDatabase
    /// passed to the constructor comes from that collection.
    /// </summary>
    [Collection("db")]
    public class EstimatesTests
    {
        /// <summary>
        /// Each test keys its rows to its own company code (311, 312, 7120), so the Single lookups
        /// below find exactly one row even when other tests' rows are present.
        /// </summary>
        readonly TestDatabase _db;

        public EstimatesTests(TestDatabase db) { _db = db; }

        // The estimate screen for a customer: a product added as one line is taxed at the store's
        // location rate (state 6% + city 1.25% of 20 = 1.45), and the held estimate and its line
        // are saved with that tax and total.
        [Fact]
        public void EstimateLineIsTaxedAtTheStoreRateAndSaved()
        {
            // The second TaxRate row (75002, 9% + 2%) must not be chosen for a store in 75001: it
            // would give 20 × 0.11 = 2.20 tax instead of 1.45.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (311, 'Est Co');" +
                        "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\", \"State\", \"Zip\", \"TaxAfterDiscount\") VALUES (3111, 311, 'Main', 'TX', '75001', false);" +
                        "INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES (3112, 311, 3111, 'EST');" +
                        "INSERT INTO \"TaxRate\" (\"CompanyCode\", \"State\", \"ZipCode\", \"StateRate\", \"EstimatedCityRate\") VALUES (311, 'TX', '75001', 0.06, 0.0125), (311, 'TX', '75002', 0.09, 0.02);" +
                        "INSERT INTO \"Customer\" (\"CustomerCode\", \"CompanyCode\", \"FirstName\", \"LastName\", \"IsTaxExempt\") VALUES (3114, 311, 'Ed', 'Stone', false);" +
                        "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Price\", \"IsTaxable\", \"IsUOM\") VALUES (3115, 311, 'DRL', 'DRL', 'Drill', 20, true, false);");
            var g = GlobalPM.Instance;
            // A new PersistenceManager, together with DataSourceOnly reads, means entities cached
            // by an earlier test are not reused.
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 311);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == 3112);
            // The employee exists only in memory, with nothing but an id set, and is never saved
            // here.
            g.Employee = g.PersistenceManager.CreateEntity<Employee>();
            g.Employee.Id = 3113;
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == 3111);
            var customer = g.PersistenceManager.GetEntities<Customer>(QueryStrategy.DataSourceOnly).Single(c => c.CustomerCode == 3114);

            var product = g.PersistenceManager.GetEntities<Product>(QueryStrategy.DataSourceOnly).Single(p => p.Id == 3115);
            // The third argument is the same 3112 as the workstation loaded above.
            using (var screen = new AddOrUpdateEstimate(customer, g.InvGroup, 3112))
            {
                screen.Show();
                // The product is added as a single line through the private method, and the view
                // model behind the screen is then taken from its private _vm field.
                typeof(AddOrUpdateEstimate).GetMethod("AddProductToEstimate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { product });
                var vm = (AddOrUpdateEstimateViewModel)typeof(AddOrUpdateEstimate).GetField("_vm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
                // Recalculating before reading gives 20 × (0.06 + 0.0125) = 1.45 tax and 20 + 1.45
                // = 21.45 total.
                vm.RecalculateEstimate();
                Assert.Equal(1.45m, vm.Tax);
                Assert.Equal(21.45m, vm.Total);
                // The save runs inside the using block, before the screen is disposed.
                typeof(AddOrUpdateEstimateViewModel).GetMethod("SaveNewEstimate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vm, null);
            }

            // A second, separate PersistenceManager reads back from the database, so the asserts
            // check what was stored and not the entities held by the one that saved.
            var pm = new PersistenceManager(true, string.Empty);
            var estimate = pm.GetEntities<Transaction>(QueryStrategy.DataSourceOnly).Single(t => t.CompanyCode == 311);
            // Type 7 is also the type the comment test gives its seeded estimate.
            Assert.Equal(7L, estimate.TransactionTypeId);
            Assert.Equal(3114L, estimate.CustomerCode);
            Assert.Equal(1.45m, estimate.Taxes);
            Assert.Equal(21.45m, estimate.Total);
            var line = pm.GetEntities<TransactionDetail>(QueryStrategy.DataSourceOnly).Single(d => d.TransactionId == estimate.Id);
            Assert.Equal(1.45m, line.Tax);
            // The line stores the combined rate, 0.06 + 0.0125 = 0.0725, alongside the tax amount.
            Assert.Equal(0.0725m, line.RecordedTaxRate);
        }

        // A farmer buying from a category whose farm rule exempts the state part pays only the city
        // part: 1.25% of 20 = 0.25.
        [Fact]
        public void FarmRuleOfTheProductsCategoryExemptsTheStatePart()
        {
            // The rule on store 3121 for category '12' is a farm rule with UseExemption on,
            // ExemptUnder 0, ExemptState true and ExemptLocal false, and the customer has IsFarmer
            // set.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (312, 'Farm Co');" +
                        "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\", \"State\", \"Zip\", \"TaxAfterDiscount\") VALUES (3121, 312, 'Barn', 'TX', '75003', false);" +
                        "INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES (3122, 312, 3121, 'FARM');" +
                        "INSERT INTO \"TaxRate\" (\"CompanyCode\", \"State\", \"ZipCode\", \"StateRate\", \"EstimatedCityRate\") VALUES (312, 'TX', '75003', 0.06, 0.0125);" +
                        "INSERT INTO \"InvGroupCategoryTaxRule\" (\"CompanyCode\", \"InvGroupId\", \"CategoryCode\", \"IsFarmRule\", \"UseExemption\", \"ExemptUnder\", \"ExemptState\", \"ExemptLocal\") VALUES (312, 3121, '12', true, true, 0, true, false);" +
                        "INSERT INTO \"Customer\" (\"CustomerCode\", \"CompanyCode\", \"LastName\", \"IsFarmer\") VALUES (3124, 312, 'Field', true);");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 312);
            // The company's own settings (it has none), not those another test left: with none, the exemptions apply.
            g.CompanySettings = g.CompanyInfo.CompanySettingses.FirstOrDefault();
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == 3122);
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == 3121);
            var customer = g.PersistenceManager.GetEntities<Customer>(QueryStrategy.DataSourceOnly).Single(c => c.CustomerCode == 3124);

            // The view model is built with no screen and given one taxable 20.00 item in category
            // 12 directly, so only the tax calculation is exercised.
            var vm = new AddOrUpdateEstimateViewModel(customer, g.InvGroup, 3122);
            vm.EstimateItems.Add(new EstimateItemViewModel { Price = 20m, IsTaxable = true, CategoryCode = 12 });
            vm.RecalculateEstimate();
            Assert.Equal(0.25m, vm.Tax);
        }

        // Estimate → Comments → Add Comment "Call back": the estimate's comments, read again, hold it.
        [Fact]
        public void CommentAddedToAnEstimateIsReadBackWithIt()
        {
            // The returned GlobalPM supplies the workstation handed to the comments panel, and the
            // seeded transaction 71201 has type 7, like the saved estimate above.
            var g = new ScreenSavesTests(_db).Behind(7120, "INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"TransactionNumber\", \"TransactionTypeId\") VALUES (71201, 7120, 'E-7120', 7);");
            // The callback receives the add-comment form opened by the click, and sets its memo
            // text and its DialogResult as a user typing and pressing OK would.
            using (var panel = new EstimateComments(71201, g.Workstation))
                ScreenSavesTests.Answering(() => typeof(EstimateComments).GetMethod("btnAddComment_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { null, null }), f =>
                {
                    ((DevExpress.XtraEditors.MemoEdit)typeof(CommentsAddForm).GetField("memoComment", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = "Call back";
                    // Setting DialogResult on a modal form closes it, and that lets the click
                    // handler carry on.
                    f.DialogResult = System.Windows.Forms.DialogResult.OK;
                });
            // Only the comment text is compared, and the sequence must hold exactly this one
            // comment, so a second copy of it would fail the assert.
            Assert.Equal(new[] { "Call back" }, EntityServices.Utilities.EntityTools.GetTransactionComments(new PersistenceManager(true, string.Empty), QueryStrategy.DataSourceOnly, 71201, null, null).Select(c => c.Comment));
        }
    }
}
