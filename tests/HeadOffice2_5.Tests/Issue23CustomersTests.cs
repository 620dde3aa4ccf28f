using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using HeadOffice2_5.CustomerForms;
using HeadOffice2_5.Taxes;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class Issue23CustomersTests
    {
        readonly TestDatabase _db;

        public Issue23CustomersTests(TestDatabase db) { _db = db; }

        // Behind the licence check: the company, its store, workstation and a logged-in employee, as the start-up code leaves GlobalPM.
        GlobalPM Behind(long code, string sql = "")
        {
            _db.Execute($"INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({code}, 'Co {code}');" +
                        $"INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES ({code}); INSERT INTO \"CompanyLabel\" (\"CompanyCode\") VALUES ({code});" +
                        $"INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES ({code}, {code}, 'Store {code}');" +
                        $"INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES ({code}, {code}, {code}, 'BACK');" +
                        $"INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\", \"Password\", \"FirstName\") VALUES ({code}, 'e{code}', 'pw', 'Eve');" + sql);
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == code);
            g.CompanySettings = g.PersistenceManager.GetEntities<CompanySettings>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == code);
            g.CompanyLabel = g.PersistenceManager.GetEntities<CompanyLabel>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == code);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == code);
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == code);
            using (var login = new UserControls.LoginControl(code.ToString()))
                Assert.True(login.Login($"e{code}", "pw"));
            return g;
        }

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        // Pumps messages until the condition holds.
        static void Until(Func<bool> done)
        {
            for (var end = DateTime.Now.AddSeconds(20); !done() && DateTime.Now < end;)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(done());
        }

        // Clicks the button (on a page not shown, too), handing each dialog it opens, once, to answer. A dialog's answer
        // is watched by a timer of its own, as a timer does not tick again while its own tick runs.
        static void Click(SimpleButton button, Action<Form> answer)
        {
            var seen = new HashSet<Form>();
            var timers = new List<Timer>();
            void Watch()
            {
                var timer = new Timer { Interval = 50 };
                timers.Add(timer);
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (dialog == null || !seen.Add(dialog)) return;
                    timer.Stop();
                    Watch();
                    answer(dialog);
                };
                timer.Start();
            }
            Watch();
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
            timers.ForEach(t => t.Dispose());
        }

        // Add Customer: the number, suffix, mobile and tax certificate typed in are saved; a blank number takes the sequence's next.
        [Fact]
        public void AddCustomerSavesTheNumberTypedOrTheSequencesNext()
        {
            var g = Behind(2301, "DELETE FROM \"NextCustomerIdSequence\"; INSERT INTO \"NextCustomerIdSequence\" (\"CustomerIdSequence\") VALUES (5000);");
            foreach (var (id, first) in new[] { ("C200", "Cara"), ("", "Dan") })
                using (var form = new AddOrUpdateCustomer())
                {
                    form.Show();
                    Field<TextEdit>(form, "txtCustomerId").EditValue = id;
                    Field<TextEdit>(form, "txtFirstName").EditValue = first;
                    Field<TextEdit>(form, "txtLastName").EditValue = "Cole";
                    Field<TextEdit>(form, "txtSuffix").EditValue = "Jr";
                    Field<TextEdit>(form, "txtMobilePhone").EditValue = "555-0101";
                    Field<TextEdit>(form, "txtTaxCertificateNum").EditValue = "TX-9";
                    Field<SimpleButton>(form, "btnSave").PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
            var saved = new PersistenceManager(true, string.Empty).GetEntities<Customer>(QueryStrategy.DataSourceOnly).Where(c => c.CompanyCode == 2301).ToDictionary(c => c.FirstName);
            Assert.Equal("C200", saved["Cara"].CustomerId);
            Assert.Equal(("Jr", "555-0101", "TX-9"), (saved["Cara"].Suffix, saved["Cara"].Mobile, saved["Cara"].TaxCertificateNumber));
            Assert.Equal("5000", saved["Dan"].CustomerId);
            Assert.Equal(5001L, new PersistenceManager(true, string.Empty).GetEntities<NextCustomerIdSequence>(QueryStrategy.DataSourceOnly).Single().CustomerIdSequence);
        }

        // Customer → AR Statement → OK: the preview shows the customer's number and AR balance.
        [Fact]
        public void ArStatementPreviewShowsTheCustomersNumberAndBalance()
        {
            var g = Behind(2302, "INSERT INTO \"Customer\" (\"CompanyCode\", \"FirstName\", \"LastName\", \"CustomerId\", \"AREnabled\", \"ARBalance\") VALUES (2302, 'Ann', 'Arbor', 'C101', true, 120.25);");
            var customer = g.PersistenceManager.GetEntities<Customer>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 2302);
            string preview = null;
            using (var form = new AddOrUpdateCustomer(customer, false))
            {
                form.Show();
                Click(Field<SimpleButton>(form, "btnArStatement"), f =>
                {
                    if (f is Prompts.ArStatementPrompt p) { Field<SimpleButton>(p, "btnOk").PerformClick(); return; }
                    preview = f.Controls.OfType<TextBox>().Single().Text;
                    f.Close();
                });
            }
            Assert.Contains("C101", preview);
            Assert.Contains("120.25", preview);
        }

        // Tax Rates → Manage Tax Exemptions: a department's categories, ticked for a store, get the exemption saved.
        [Fact]
        public void ManageTaxExemptionsSavesTheDepartmentsExemption()
        {
            var g = Behind(2303, "INSERT INTO \"Department\" (\"CompanyCode\", \"DepartmentCode\", \"Description\", \"Inactive\") VALUES (2303, 23, 'Food', false);" +
                                 "INSERT INTO \"Category\" (\"CompanyCode\", \"CategoryCode\", \"DepartmentCode\", \"Description\") VALUES (2303, 231, 23, 'Bread');");
            using (var rates = new ManageTaxRates())
            {
                ManageTaxExemptionsByDept form = null;
                Click(Field<SimpleButton>(rates, "btnManageTaxExemptions"), f =>
                {
                    form = (ManageTaxExemptionsByDept)f;
                    Until(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwLoadData").IsBusy);
                    var state = Field<CheckEdit>(form, "chkStateTaxExempt");
                    state.Focus();
                    state.Checked = true;
                    Field<SimpleButton>(form, "btnSave").Focus();
                    Field<UserControls.Widgets.MultiSelectInvGroups>(form, "multiSelectInvGroups1").InvGroups.Single().Selected = true;
                    typeof(ManageTaxExemptionsByDept).GetMethod("lookupDepartments_CloseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { null, new CloseUpEventArgs(23L, true, PopupCloseMode.Normal) });
                    Until(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwLoadCategories").IsBusy);
                    Application.DoEvents();
                    Field<SimpleButton>(form, "btnSave").PerformClick();
                    Until(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwSave").IsBusy);
                    form.Close();
                });
            }
            var rule = new PersistenceManager(true, string.Empty).GetEntities<InvGroupCategoryTaxRule>(QueryStrategy.DataSourceOnly).Single(r => r.CompanyCode == 2303);
            Assert.Equal((2303L, "231", true, false), (rule.InvGroupId, rule.CategoryCode, rule.ExemptState, rule.ExemptLocal));
        }

        // Settings → location/category tax exemption: store, category, state-exempt, Add Pair, Save: the rule is saved with its category.
        [Fact]
        public void LocationCategoryExemptionSavesThePairWithItsCategory()
        {
            var g = Behind(2304, "INSERT INTO \"Category\" (\"CompanyCode\", \"CategoryCode\", \"Description\") VALUES (2304, 100, 'Candy');");
            using (var form = new BuildInvGroupCategoryExemption(null))
            {
                form.Show();
                Until(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwLoadData").IsBusy);
                Application.DoEvents();
                var vm = Field<ViewModels.BuildInvGroupCategoryExemptionViewModel>(form, "_vm");
                foreach (var (lookup, value) in new[] { ("lookupInvGroup_CloseUp", 2304L), ("lookupCategory_CloseUp", 100L) })
                    typeof(BuildInvGroupCategoryExemption).GetMethod(lookup, BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { null, new CloseUpEventArgs(value, true, PopupCloseMode.Normal) });
                Field<CheckEdit>(form, "chkStateTaxExempt").Checked = true;
                Field<SimpleButton>(form, "btnAddPair").PerformClick();
                Field<SimpleButton>(form, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            var rule = new PersistenceManager(true, string.Empty).GetEntities<InvGroupCategoryTaxRule>(QueryStrategy.DataSourceOnly).Single(r => r.CompanyCode == 2304);
            Assert.Equal((2304L, "100", true), (rule.InvGroupId, rule.CategoryCode, rule.ExemptState));
        }
        // Settings → Company Settings: two price level names and a level's formula edited and saved show again on reopening.
        [Fact]
        public void CompanySettingsSavesPriceLevelsAndFormulas()
        {
            Behind(2305, "DELETE FROM \"NextCustomerIdSequence\"; INSERT INTO \"NextCustomerIdSequence\" (\"CustomerIdSequence\") VALUES (1); INSERT INTO \"SmsConfig\" (\"ProviderId\") VALUES (0); INSERT INTO \"Shift4Setting\" (\"AccessToken\") VALUES ('t');" +
                         "INSERT INTO \"PriceLevelLabel\" (\"CompanyCode\", \"PL1Label\", \"PL2Label\") VALUES (2305, 'Price Level 1', 'Price Level 2');" +
                         "INSERT INTO \"PriceLevelFormula\" (\"PriceLevel\", \"BaseFieldEnum\", \"OperatorEnum\", \"PercentModifier\", \"Round\", \"RoundToNearest\", \"CompanyCode\") VALUES (1, 0, 0, 5, false, 0, 2305);");
            EntityServices.Filtering.CompanyInfoProperties Open(Action<EntityServices.Filtering.CompanyInfoProperties, Setup.CompanySettingsForm> edit)
            {
                EntityServices.Filtering.CompanyInfoProperties props = null;
                using (var form = new Setup.CompanySettingsForm())
                using (var timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        if (Field<DevExpress.XtraTab.XtraTabPage>(form, "tabPageLoading").PageVisible) return;
                        timer.Stop();
                        props = Field<EntityServices.Filtering.CompanyInfoProperties>(form, "_companyInfoProperties");
                        edit(props, form);
                    };
                    form.Shown += (s, e) => timer.Start();
                    form.ShowDialog();
                }
                return props;
            }
            Open((p, form) =>
            {
                p.PriceLevel1Label = "Wholesale";
                p.PriceLevel2Label = "Member";
                p.PriceLevel1.Percent = 15m;
                p.PriceLevel1.UseRoundUpTo = true;
                Field<SimpleButton>(form, "btnSaveChanges").PerformClick();
            });
            GlobalPM.Instance.PersistenceManager = new PersistenceManager(true, string.Empty);
            var reopened = Open((p, form) => form.Close());
            Assert.Equal(("Wholesale", "Member"), (reopened.PriceLevel1Label, reopened.PriceLevel2Label));
            Assert.Equal((15m, true), (reopened.PriceLevel1.Percent, reopened.PriceLevel1.UseRoundUpTo));
        }
        // Customer → Create Estimate: a workstation chosen, two products added and saved; reopened, the estimate shows both lines with their tax.
        [Fact]
        public void EstimateFromTheCustomerFormIsSavedAndReopened()
        {
            var g = Behind(2306, "UPDATE \"InvGroup\" SET \"State\" = 'TX', \"Zip\" = '75006', \"TaxAfterDiscount\" = false WHERE \"Id\" = 2306;" +
                                 "INSERT INTO \"TaxRate\" (\"CompanyCode\", \"State\", \"ZipCode\", \"StateRate\", \"EstimatedCityRate\") VALUES (2306, 'TX', '75006', 0.06, 0);" +
                                 "INSERT INTO \"Customer\" (\"CompanyCode\", \"FirstName\", \"LastName\", \"IsTaxExempt\") VALUES (2306, 'Eli', 'Estes', false);" +
                                 "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Price\", \"IsTaxable\", \"IsUOM\") VALUES (23061, 2306, 'SAW', 'SAW', 'Saw', 20, true, false), (23062, 2306, 'AXE', 'AXE', 'Axe', 10, true, false);");
            var customer = g.PersistenceManager.GetEntities<Customer>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 2306);
            using (var form = new AddOrUpdateCustomer(customer, false))
            {
                form.Show();
                Click(Field<SimpleButton>(form, "btnCreateEstimate"), f =>
                {
                    if (f is Prompts.SelectWorkstationPrompt prompt)
                    {
                        Field<ListBoxControl>(prompt, "listItems").SelectedIndex = 0;
                        Field<SimpleButton>(prompt, "btnOk").PerformClick();
                        return;
                    }
                    foreach (var id in new[] { 23061L, 23062L })
                        typeof(Estimates.AddOrUpdateEstimate).GetMethod("lookupProduct_CloseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, new CloseUpEventArgs(id, true) });
                    typeof(Estimates.AddOrUpdateEstimate).GetMethod("navSave_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                    Until(() => !Field<System.ComponentModel.BackgroundWorker>(f, "bgwSaveEstimate").IsBusy);
                    f.Close();
                });
            }
            var estimate = new PersistenceManager(true, string.Empty).GetEntities<Transaction>(QueryStrategy.DataSourceOnly).Single(t => t.CompanyCode == 2306);
            Assert.Equal((7L, 1.80m, 31.80m), (estimate.TransactionTypeId, estimate.Taxes, estimate.Total));
            using (var reopened = new Estimates.AddOrUpdateEstimate(estimate))
            {
                reopened.Show();
                Until(() => !Field<System.ComponentModel.BackgroundWorker>(reopened, "bgwLoadTransaction").IsBusy);
                Application.DoEvents();
                var vm = Field<ViewModels.AddOrUpdateEstimateViewModel>(reopened, "_vm");
                Assert.Equal(new[] { 23061L, 23062L }, vm.EstimateItems.Select(i => i.ProductId).OrderBy(i => i));
                Assert.Equal((1.80m, 31.80m), (vm.Tax, vm.Total));
            }
        }
        // Speed menus → Add: a named menu, a page named in the page-name dialog, two product tiles, saved with the page and items.
        [Fact]
        public void SpeedMenuIsSavedWithItsPageAndTwoItems()
        {
            Behind(2307, "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Price\") VALUES (23071, 2307, 'TEA', 'TEA', 'Tea', 2), (23072, 2307, 'BUN', 'BUN', 'Bun', 3);");
            var products = new Queue<long>(new[] { 23071L, 23072L });
            using (var screen = new SpeedMenu.ManageSpeedMenu())
                Click(Field<SimpleButton>(screen, "btnAddSpeedMenu"), f =>
                {
                    if (f is SpeedMenu.GetSpeedMenuPageNameForm names)
                    {
                        Field<TextEdit>(names, "txtPageName").Text = "Drinks";
                        Field<SimpleButton>(names, "btnOk").PerformClick();
                    }
                    else if (f is SpeedMenu.AddOrUpdateSpeedMenuItem item)
                    {
                        typeof(SpeedMenu.AddOrUpdateSpeedMenuItem).GetMethod("lookupProduct_CloseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new object[] { null, new CloseUpEventArgs(products.Dequeue(), true) });
                        Field<SimpleButton>(item, "btnSave").PerformClick();
                    }
                    else
                    {
                        Field<TextEdit>(f, "txtName").Text = "Cafe";
                        var tabs = Field<DevExpress.XtraTab.XtraTabControl>(f, "speedMenuTabControl");
                        if (tabs.TabPages.Count < 2) tabs.SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(f, "_tabPageNew");
                        tabs.SelectedTabPage = tabs.TabPages.Single(t => t.Name == "Drinks");
                        for (var i = 0; i < 2; i++)
                        {
                            ((DevExpress.XtraEditors.TileItem)tabs.SelectedTabPage.Controls.OfType<DevExpress.XtraEditors.TileControl>().Single().Groups[0].Items[i]).PerformItemClick();
                            Application.DoEvents();
                        }
                        Field<SimpleButton>(f, "btnSave").PerformClick();
                        Until(() => f.DialogResult == DialogResult.OK);
                    }
                });
            var pm = new PersistenceManager(true, string.Empty);
            var menu = pm.GetEntities<RT2_5.Models.SpeedMenu>(QueryStrategy.DataSourceOnly).Single(m => m.CompanyCode == 2307);
            var page = pm.GetEntities<SpeedMenuPage>(QueryStrategy.DataSourceOnly).Single(p => p.CompanyCode == 2307);
            Assert.Equal(("Cafe", menu.Id, "Drinks"), (menu.DisplayName, page.SpeedMenuId, page.PageName));
            Assert.Equal(new[] { 23071L, 23072L }, pm.GetEntities<SpeedMenuPageItem>(QueryStrategy.DataSourceOnly).Where(i => i.SpeedMenuPageId == page.Id).OrderBy(i => i.ItemIndex).Select(i => i.ProductId));
        }
    }
}
