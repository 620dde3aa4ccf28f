/*
 * Drives customer, tax, estimate, speed-menu, settings, report and toolkit-import screens against
 * the shared test database, then reads the results back through a fresh PersistenceManager. Behind
 * seeds each test's company, store, workstation and employee, points the GlobalPM singleton at
 * them and logs in. Forms are driven through their private fields and handlers, reached by
 * reflection. Run answers the modal dialogs an action opens: Windows Forms timers poll the open
 * forms while the action blocks, and each new dialog is handed to a callback once. Import builds
 * on Run to open an importer, answer its file dialog, click its buttons, wait on its workers and
 * collect the captions of the messages it shows.
 */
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
    /// <summary>
    /// Shares the "db" collection, and so the database fixture, with the other classes that use
    /// GlobalPM; xUnit runs these collection members one at a time.
    /// </summary>
    [Collection("db")]
    public class CustomersTaxesAndImportsTests
    {
        readonly TestDatabase _db;

        public CustomersTaxesAndImportsTests(TestDatabase db) { _db = db; }

        // Behind the licence check: the company, its store, workstation and a logged-in employee, as the start-up code leaves GlobalPM.
        GlobalPM Behind(long code, string sql = "")
        {
            // Every id comes from the code: the store, workstation and company all use it, and the
            // employee is named "e" plus the code with password "pw". The extra SQL runs after
            // these inserts, so tests can update these rows, e.g. setting the store's state and
            // zip.
            _db.Execute($"INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({code}, 'Co {code}');" +
                        $"INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES ({code}); INSERT INTO \"CompanyLabel\" (\"CompanyCode\") VALUES ({code});" +
                        $"INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES ({code}, {code}, 'Store {code}');" +
                        $"INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES ({code}, {code}, {code}, 'BACK');" +
                        $"INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\", \"Password\", \"FirstName\") VALUES ({code}, 'e{code}', 'pw', 'Eve');" + sql);
            var g = GlobalPM.Instance;
            // GlobalPM.Instance is shared by every test. Each call replaces its PersistenceManager
            // and sets its company, settings, label, workstation and store to the rows just
            // seeded.
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == code);
            g.CompanySettings = g.PersistenceManager.GetEntities<CompanySettings>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == code);
            g.CompanyLabel = g.PersistenceManager.GetEntities<CompanyLabel>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == code);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == code);
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == code);
            // The login control takes the company code as text; the login must succeed, or the
            // test stops here.
            using (var login = new UserControls.LoginControl(code.ToString()))
                Assert.True(login.Login($"e{code}", "pw"));
            // The returned GlobalPM lets a test query through the same PersistenceManager the
            // screens use.
            return g;
        }

        /// <summary>
        /// A missing field gives a NullReferenceException, and a field of another type gives an
        /// InvalidCastException.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        // Types the path into an open-file dialog's name box and clicks Open.
        static void PickFile(Form dialog, string path)
        {
            // The open-file dialog is found by its "File name:" label. The name box is taken to be
            // the combo box whose top is nearest that label's top.
            var label = All(dialog).OfType<Label>().Single(l => l.Text == "File name:");
            All(dialog).OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - label.Top)).First().Text = path;
            All(dialog).OfType<Button>().Single(b => b.Text == "Open").PerformClick();
        }

        // Opens the importer as the toolkit does (a dialog), picks the file in its Browse dialog, clicks the buttons and waits
        // for the worker; returns the captions of the messages it shows, each closed.
        static List<string> Import(Func<Form> open, string csv, params string[] buttons) => Import(open, csv, null, buttons);

        static List<string> Import(Func<Form> open, string csv, Action<Form> check, params string[] buttons)
        {
            // A GUID file name in the temp folder keeps files of different runs apart.
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".csv");
            System.IO.File.WriteAllText(path, csv);
            var messages = new List<string>();
            // Kept outside the lambda so the callback can tell the importer itself from the
            // dialogs it opens; it is assigned before ShowDialog, so it is set before any tick can
            // see the form.
            Form importer = null;
            // ShowDialog blocks until the importer closes; meanwhile every modal form that
            // appears, the importer included, reaches the callback below once.
            Run(() => { using (importer = open()) importer.ShowDialog(); }, f =>
            {
                if (f == importer)
                {
                    // Every BackgroundWorker field of the importer is collected, so the waits
                    // below cover whichever worker a button starts.
                    var workers = f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(w => w.FieldType == typeof(System.ComponentModel.BackgroundWorker)).Select(w => (System.ComponentModel.BackgroundWorker)w.GetValue(f)).ToList();
                    // Browse is clicked first, then the caller's buttons in the order given.
                    foreach (var button in new[] { "btnBrowse" }.Concat(buttons))
                    {
                        // Each click waits for all workers to be idle, so a button is not clicked
                        // while the work of the previous one, e.g. reading the file, is still
                        // running.
                        Until(() => workers.All(w => !w.IsBusy));
                        // The protected OnClick raises Click directly. The file dialog Browse
                        // opens is caught by a later timer of Run, because this tick is still
                        // running.
                        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<Control>(f, button), new object[] { EventArgs.Empty });
                        Application.DoEvents();
                    }
                    // After the last button, the wait for idle workers covers the save; DoEvents
                    // then lets the workers' completion handlers, such as message boxes, run.
                    Until(() => workers.All(w => !w.IsBusy));
                    Application.DoEvents();
                    // check sees the importer after its work has finished and before it is closed,
                    // e.g. to read its list of set-aside rows.
                    check?.Invoke(f);
                    f.Close();
                }
                else if (All(f).OfType<Label>().Any(l => l.Text == "File name:")) PickFile(f, path);
                else { messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) ?? f.Text); f.Close(); }
            });
            // Messages are returned in the order they were shown; an empty list means the import
            // raised none.
            return messages;
        }

        // Pumps messages until the condition holds.
        static void Until(Func<bool> done)
        {
            // Polls every 20 ms while pumping messages, for at most 20 seconds.
            for (var end = DateTime.Now.AddSeconds(20); !done() && DateTime.Now < end;)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // Checking the condition once more fails the test on timeout, rather than letting it
            // carry on with work still running.
            Assert.True(done());
        }

        // Clicks the button (on a page not shown, too), or runs act, handing each dialog it opens, once, to answer. A
        // dialog's answer is watched by a timer of its own, as a timer does not tick again while its own tick runs.
        static void Click(SimpleButton button, Action<Form> answer) =>
            Run(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty }), answer);

        static void Run(Action act, Action<Form> answer)
        {
            // A dialog stays open across many ticks; Add returns false once it has been handed
            // out, so answer gets each dialog only once.
            var seen = new HashSet<Form>();
            var timers = new List<Timer>();
            // Each timer handles at most one dialog and then stops; Watch arms the next one.
            void Watch()
            {
                var timer = new Timer { Interval = 50 };
                timers.Add(timer);
                timer.Tick += (s, e) =>
                {
                    // The newest visible modal form is taken; hidden forms are skipped.
                    var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (dialog == null || !seen.Add(dialog)) return;
                    timer.Stop();
                    // The next timer is armed before answer runs, because answer may block, for
                    // example by clicking a button that opens a nested dialog. In Import, the
                    // first timer's answer clicks Browse, and the file dialog that opens is caught
                    // by the second timer.
                    Watch();
                    answer(dialog);
                };
                timer.Start();
            }
            Watch();
            // act runs on the test thread, and the timers tick only while it pumps messages,
            // through a modal loop or DoEvents.
            act();
            // Every timer armed during act is disposed, including the one still waiting when act
            // returned.
            timers.ForEach(t => t.Dispose());
        }

        // Add Customer: the number, suffix, mobile and tax certificate typed in are saved; a blank number takes the sequence's next.
        [Fact]
        public void AddCustomerSavesTheNumberTypedOrTheSequencesNext()
        {
            // The sequence table is emptied and set to 5000, so the customer saved with a blank
            // number gets 5000 and leaves 5001 behind.
            var g = Behind(2301, "DELETE FROM \"NextCustomerIdSequence\"; INSERT INTO \"NextCustomerIdSequence\" (\"CustomerIdSequence\") VALUES (5000);");
            // Two passes: one with the number C200 typed, one with a blank number.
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
                    // The form's DialogResult becomes OK when the save goes through.
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
            // Keyed by first name; ToDictionary would throw if company 2301 held two customers
            // with the same first name.
            var saved = new PersistenceManager(true, string.Empty).GetEntities<Customer>(QueryStrategy.DataSourceOnly).Where(c => c.CompanyCode == 2301).ToDictionary(c => c.FirstName);
            Assert.Equal("C200", saved["Cara"].CustomerId);
            Assert.Equal(("Jr", "555-0101", "TX-9"), (saved["Cara"].Suffix, saved["Cara"].Mobile, saved["Cara"].TaxCertificateNumber));
            // The blank number took the sequence's value of 5000, and the sequence moved on to
            // 5001.
            Assert.Equal("5000", saved["Dan"].CustomerId);
            Assert.Equal(5001L, new PersistenceManager(true, string.Empty).GetEntities<NextCustomerIdSequence>(QueryStrategy.DataSourceOnly).Single().CustomerIdSequence);
        }

        // Customer → AR Statement → OK: the preview shows the customer's number and AR balance.
        [Fact]
        public void ArStatementPreviewShowsTheCustomersNumberAndBalance()
        {
            // The AR balance of 120.25 and the number C101 are what the preview must show.
            var g = Behind(2302, "INSERT INTO \"Customer\" (\"CompanyCode\", \"FirstName\", \"LastName\", \"CustomerId\", \"AREnabled\", \"ARBalance\") VALUES (2302, 'Ann', 'Arbor', 'C101', true, 120.25);");
            var customer = g.PersistenceManager.GetEntities<Customer>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 2302);
            string preview = null;
            using (var form = new AddOrUpdateCustomer(customer, false))
            {
                form.Show();
                // Two dialogs come up in turn: the AR statement prompt, then the preview form.
                Click(Field<SimpleButton>(form, "btnArStatement"), f =>
                {
                    // The prompt is answered with OK and the callback returns; the preview that
                    // follows is caught by the next timer.
                    if (f is Prompts.ArStatementPrompt p) { Field<SimpleButton>(p, "btnOk").PerformClick(); return; }
                    // The preview's text is taken from its one TextBox; Single throws if it has
                    // none or several.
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
            // Department 23 has one category, 231, the one that should get the exemption.
            var g = Behind(2303, "INSERT INTO \"Department\" (\"CompanyCode\", \"DepartmentCode\", \"Description\", \"Inactive\") VALUES (2303, 23, 'Food', false);" +
                                 "INSERT INTO \"Category\" (\"CompanyCode\", \"CategoryCode\", \"DepartmentCode\", \"Description\") VALUES (2303, 231, 23, 'Bread');");
            using (var rates = new ManageTaxRates())
            {
                ManageTaxExemptionsByDept form = null;
                Click(Field<SimpleButton>(rates, "btnManageTaxExemptions"), f =>
                {
                    form = (ManageTaxExemptionsByDept)f;
                    // The department lookup is used only after the form's first load has finished.
                    Until(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwLoadData").IsBusy);
                    var state = Field<CheckEdit>(form, "chkStateTaxExempt");
                    // The state-exempt box is ticked while it has focus, and focus then moves to
                    // Save, as a user's click would move it.
                    state.Focus();
                    state.Checked = true;
                    Field<SimpleButton>(form, "btnSave").Focus();
                    // Single: company 2303 has one store, and it is ticked as the store to exempt.
                    Field<UserControls.Widgets.MultiSelectInvGroups>(form, "multiSelectInvGroups1").InvGroups.Single().Selected = true;
                    // Calling the CloseUp handler with department 23 acts as if that department
                    // were picked from the lookup; the category load it leads to is waited on
                    // below.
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
            // The expected rule: store 2303 (the store id equals the code), category "231" held as
            // text, state exempt, local not exempt.
            Assert.Equal((2303L, "231", true, false), (rule.InvGroupId, rule.CategoryCode, rule.ExemptState, rule.ExemptLocal));
        }

        // Manage Tax Exemptions: once a save of a department's exemption completes, Save is enabled again.
        [Fact]
        public void ManageTaxExemptionsEnablesSaveAgainAfterASave()
        {
            // Same department and category setup as the previous test, under company 9531.
            Behind(9531, "INSERT INTO \"Department\" (\"CompanyCode\", \"DepartmentCode\", \"Description\", \"Inactive\") VALUES (9531, 9531, 'Food', false);" +
                         "INSERT INTO \"Category\" (\"CompanyCode\", \"CategoryCode\", \"DepartmentCode\", \"Description\") VALUES (9531, 95311, 9531, 'Bread');");
            using (var form = new ManageTaxExemptionsByDept())
            {
                // The form is opened directly here, not from Manage Tax Rates, and no exemption
                // box is ticked.
                form.Show();
                Until(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwLoadData").IsBusy);
                Field<UserControls.Widgets.MultiSelectInvGroups>(form, "multiSelectInvGroups1").InvGroups.Single().Selected = true;
                typeof(ManageTaxExemptionsByDept).GetMethod("lookupDepartments_CloseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { null, new CloseUpEventArgs(9531L, true, PopupCloseMode.Normal) });
                Until(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwLoadCategories").IsBusy);
                Field<SimpleButton>(form, "btnSave").PerformClick();
                Until(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwSave").IsBusy);
                // Save must be enabled again once the save worker has finished.
                Assert.True(Field<SimpleButton>(form, "btnSave").Enabled);
            }
        }

        // Settings → location/category tax exemption: store, category, state-exempt, Add Pair, Save: the rule is saved with its category.
        [Fact]
        public void LocationCategoryExemptionSavesThePairWithItsCategory()
        {
            // Category 100 belongs to no department; it is the category to pair with the store.
            var g = Behind(2304, "INSERT INTO \"Category\" (\"CompanyCode\", \"CategoryCode\", \"Description\") VALUES (2304, 100, 'Candy');");
            using (var form = new BuildInvGroupCategoryExemption(null))
            {
                form.Show();
                Until(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwLoadData").IsBusy);
                Application.DoEvents();
                var vm = Field<ViewModels.BuildInvGroupCategoryExemptionViewModel>(form, "_vm");
                // The two CloseUp handlers pick store 2304 (whose id is the code) and then
                // category 100, as if chosen from their lookups.
                foreach (var (lookup, value) in new[] { ("lookupInvGroup_CloseUp", 2304L), ("lookupCategory_CloseUp", 100L) })
                    typeof(BuildInvGroupCategoryExemption).GetMethod(lookup, BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { null, new CloseUpEventArgs(value, true, PopupCloseMode.Normal) });
                Field<CheckEdit>(form, "chkStateTaxExempt").Checked = true;
                // Add Pair adds the store and category pair with its state flag; Save then writes
                // it and sets DialogResult to OK.
                Field<SimpleButton>(form, "btnAddPair").PerformClick();
                Field<SimpleButton>(form, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            var rule = new PersistenceManager(true, string.Empty).GetEntities<InvGroupCategoryTaxRule>(QueryStrategy.DataSourceOnly).Single(r => r.CompanyCode == 2304);
            // The saved rule holds store 2304, the category code as the text "100" and state
            // exempt.
            Assert.Equal((2304L, "100", true), (rule.InvGroupId, rule.CategoryCode, rule.ExemptState));
        }
        // Settings → Company Settings: two price level names and a level's formula edited and saved show again on reopening.
        [Fact]
        public void CompanySettingsSavesPriceLevelsAndFormulas()
        {
            // Besides the price-level labels and a level-1 formula of 5 percent, the setup seeds
            // the customer id sequence and rows for the SMS and Shift4 settings.
            Behind(2305, "DELETE FROM \"NextCustomerIdSequence\"; INSERT INTO \"NextCustomerIdSequence\" (\"CustomerIdSequence\") VALUES (1); INSERT INTO \"SmsConfig\" (\"ProviderId\") VALUES (0); INSERT INTO \"Shift4Setting\" (\"AccessToken\") VALUES ('t');" +
                         "INSERT INTO \"PriceLevelLabel\" (\"CompanyCode\", \"PL1Label\", \"PL2Label\") VALUES (2305, 'Price Level 1', 'Price Level 2');" +
                         "INSERT INTO \"PriceLevelFormula\" (\"PriceLevel\", \"BaseFieldEnum\", \"OperatorEnum\", \"PercentModifier\", \"Round\", \"RoundToNearest\", \"CompanyCode\") VALUES (1, 0, 0, 5, false, 0, 2305);");
            // Shows the settings form modally and, once it has loaded, hands its
            // CompanyInfoProperties and the form to edit; the properties are returned after the
            // form closes.
            EntityServices.Filtering.CompanyInfoProperties Open(Action<EntityServices.Filtering.CompanyInfoProperties, Setup.CompanySettingsForm> edit)
            {
                EntityServices.Filtering.CompanyInfoProperties props = null;
                using (var form = new Setup.CompanySettingsForm())
                using (var timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // While the loading page is visible, the load is still running and the
                        // properties are not ready.
                        if (Field<DevExpress.XtraTab.XtraTabPage>(form, "tabPageLoading").PageVisible) return;
                        timer.Stop();
                        props = Field<EntityServices.Filtering.CompanyInfoProperties>(form, "_companyInfoProperties");
                        edit(props, form);
                    };
                    // The timer starts only when the form is shown; ShowDialog then blocks, and
                    // the timer ticks through its modal loop.
                    form.Shown += (s, e) => timer.Start();
                    // Nothing else closes this dialog, so each edit has to end it: the first edit
                    // relies on Save Changes doing so, the second calls Close.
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
            // A new PersistenceManager makes the reopened form load from the database rather than
            // from the entities just edited.
            GlobalPM.Instance.PersistenceManager = new PersistenceManager(true, string.Empty);
            var reopened = Open((p, form) => form.Close());
            Assert.Equal(("Wholesale", "Member"), (reopened.PriceLevel1Label, reopened.PriceLevel2Label));
            // Level 1 comes back as 15 percent with round-up on, replacing the seeded 5 percent.
            Assert.Equal((15m, true), (reopened.PriceLevel1.Percent, reopened.PriceLevel1.UseRoundUpTo));
        }
        // Customer → Create Estimate: a workstation chosen, two products added and saved; reopened, the estimate shows both lines with their tax.
        [Fact]
        public void EstimateFromTheCustomerFormIsSavedAndReopened()
        {
            // The store is set to TX and 75006 with tax after discount off, and the rate for that
            // zip is 6 percent state and 0 city. With both products taxable at 20 and 10, the
            // subtotal is 30, tax is 30 × 0.06 = 1.80 and the total is 31.80.
            var g = Behind(2306, "UPDATE \"InvGroup\" SET \"State\" = 'TX', \"Zip\" = '75006', \"TaxAfterDiscount\" = false WHERE \"Id\" = 2306;" +
                                 "INSERT INTO \"TaxRate\" (\"CompanyCode\", \"State\", \"ZipCode\", \"StateRate\", \"EstimatedCityRate\") VALUES (2306, 'TX', '75006', 0.06, 0);" +
                                 "INSERT INTO \"Customer\" (\"CompanyCode\", \"FirstName\", \"LastName\", \"IsTaxExempt\") VALUES (2306, 'Eli', 'Estes', false);" +
                                 "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Price\", \"IsTaxable\", \"IsUOM\") VALUES (23061, 2306, 'SAW', 'SAW', 'Saw', 20, true, false), (23062, 2306, 'AXE', 'AXE', 'Axe', 10, true, false);");
            var customer = g.PersistenceManager.GetEntities<Customer>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 2306);
            using (var form = new AddOrUpdateCustomer(customer, false))
            {
                form.Show();
                // Creating the estimate brings up a workstation prompt and then the estimate form;
                // the callback tells them apart by type.
                Click(Field<SimpleButton>(form, "btnCreateEstimate"), f =>
                {
                    if (f is Prompts.SelectWorkstationPrompt prompt)
                    {
                        // The first workstation in the prompt's list is chosen.
                        Field<ListBoxControl>(prompt, "listItems").SelectedIndex = 0;
                        Field<SimpleButton>(prompt, "btnOk").PerformClick();
                        return;
                    }
                    foreach (var id in new[] { 23061L, 23062L })
                        typeof(Estimates.AddOrUpdateEstimate).GetMethod("lookupProduct_CloseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, new CloseUpEventArgs(id, true) });
                    // Calls the save link's handler directly with null sender and args, then waits
                    // for the save worker.
                    typeof(Estimates.AddOrUpdateEstimate).GetMethod("navSave_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                    Until(() => !Field<System.ComponentModel.BackgroundWorker>(f, "bgwSaveEstimate").IsBusy);
                    f.Close();
                });
            }
            var estimate = new PersistenceManager(true, string.Empty).GetEntities<Transaction>(QueryStrategy.DataSourceOnly).Single(t => t.CompanyCode == 2306);
            // Type id 7 is the type the saved transaction must carry; its tax and total must match
            // the 1.80 and 31.80 worked out above.
            Assert.Equal((7L, 1.80m, 31.80m), (estimate.TransactionTypeId, estimate.Taxes, estimate.Total));
            // Opened with the saved transaction, the form loads it on bgwLoadTransaction, which is
            // waited on before its view model is read.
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
        // Estimate: a 20 line discounted by 2 shows a total of 18 and is saved at 10% off; reopened, it is 20 less 2 = 18, not discounted a second time.
        [Fact]
        public void DiscountedEstimateLineIsReopenedAtItsPrice()
        {
            // One non-taxable product at 20, so the total is just the discounted price.
            var g = Behind(9371, "INSERT INTO \"Customer\" (\"CompanyCode\", \"FirstName\", \"LastName\", \"IsTaxExempt\") VALUES (9371, 'Dee', 'Price', false);" +
                                 "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Price\", \"IsTaxable\", \"IsUOM\") VALUES (93711, 9371, 'VISE', 'VISE', 'Vise', 20, false, false);");
            var customer = g.PersistenceManager.GetEntities<Customer>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 9371);
            using (var screen = new Estimates.AddOrUpdateEstimate(customer, g.InvGroup, 9371))
            {
                screen.Show();
                typeof(Estimates.AddOrUpdateEstimate).GetMethod("lookupProduct_CloseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { null, new CloseUpEventArgs(93711L, true) });
                // OpenDiscountOptions opens the discount dialog modally; its answer sets an amount
                // of 2 and clicks OK.
                Run(() => typeof(Estimates.AddOrUpdateEstimate).GetMethod("OpenDiscountOptions", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, null), f =>
                {
                    Field<SpinEdit>(f, "spinAmount").Value = 2;
                    Field<SimpleButton>(f, "btnOk").PerformClick();
                });
                // 20 less 2 gives 18, formatted as currency in the current culture, as the label
                // shows it.
                Assert.Equal($"{18m:C}", Field<LabelControl>(screen, "lblTotal").Text);
                typeof(Estimates.AddOrUpdateEstimate).GetMethod("navSave_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { null, null });
                Until(() => !Field<System.ComponentModel.BackgroundWorker>(screen, "bgwSaveEstimate").IsBusy);
            }
            var estimate = new PersistenceManager(true, string.Empty).GetEntities<Transaction>(QueryStrategy.DataSourceOnly).Single(t => t.CompanyCode == 9371);
            // The amount of 2 off 20 is stored as a rate: 2 / 20 = 0.10.
            Assert.Equal(0.10m, estimate.TransactionDetails.Single().DiscPerc);
            using (var reopened = new Estimates.AddOrUpdateEstimate(estimate))
            {
                reopened.Show();
                Until(() => !Field<System.ComponentModel.BackgroundWorker>(reopened, "bgwLoadTransaction").IsBusy);
                Application.DoEvents();
                var vm = Field<ViewModels.AddOrUpdateEstimateViewModel>(reopened, "_vm");
                // Reopened, the line has a discount of 2 (20 × 0.10), a price after discount of 18
                // and a total of 18, so the stored rate is applied once.
                Assert.Equal((2m, 18m, 18m), (vm.EstimateItems.Single().DiscountAmount, vm.EstimateItems.Single().PriceAfterDiscount, vm.Total));
            }
        }
        // Speed menus → Add: a named menu, a page named in the page-name dialog, two product tiles, saved with the page and items.
        [Fact]
        public void SpeedMenuIsSavedWithItsPageAndTwoItems()
        {
            // Two products, TEA and BUN, are the tiles the menu page will hold.
            Behind(2307, "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Price\") VALUES (23071, 2307, 'TEA', 'TEA', 'Tea', 2), (23072, 2307, 'BUN', 'BUN', 'Bun', 3);");
            // Each item dialog takes the next id: the first gets 23071, the second 23072, so they
            // are saved in that order.
            var products = new Queue<long>(new[] { 23071L, 23072L });
            using (var screen = new SpeedMenu.ManageSpeedMenu())
                Click(Field<SimpleButton>(screen, "btnAddSpeedMenu"), f =>
                {
                    // Several dialogs come up; the callback tells them apart by type.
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
                        // Any other dialog is the speed-menu form itself; it gets the name "Cafe".
                        Field<TextEdit>(f, "txtName").Text = "Cafe";
                        var tabs = Field<DevExpress.XtraTab.XtraTabControl>(f, "speedMenuTabControl");
                        // With fewer than two tab pages, selecting the _tabPageNew page leads to
                        // the page-name dialog, answered above with "Drinks"; after that a page
                        // named Drinks exists to select.
                        if (tabs.TabPages.Count < 2) tabs.SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(f, "_tabPageNew");
                        tabs.SelectedTabPage = tabs.TabPages.Single(t => t.Name == "Drinks");
                        for (var i = 0; i < 2; i++)
                        {
                            ((DevExpress.XtraEditors.TileItem)tabs.SelectedTabPage.Controls.OfType<DevExpress.XtraEditors.TileControl>().Single().Groups[0].Items[i]).PerformItemClick();
                            Application.DoEvents();
                        }
                        Field<SimpleButton>(f, "btnSave").PerformClick();
                        // Waits for the form's DialogResult to become OK before the callback
                        // returns.
                        Until(() => f.DialogResult == DialogResult.OK);
                    }
                });
            var pm = new PersistenceManager(true, string.Empty);
            var menu = pm.GetEntities<RT2_5.Models.SpeedMenu>(QueryStrategy.DataSourceOnly).Single(m => m.CompanyCode == 2307);
            var page = pm.GetEntities<SpeedMenuPage>(QueryStrategy.DataSourceOnly).Single(p => p.CompanyCode == 2307);
            // The page must belong to the saved menu, by its id, and carry the name typed in the
            // dialog.
            Assert.Equal(("Cafe", menu.Id, "Drinks"), (menu.DisplayName, page.SpeedMenuId, page.PageName));
            // Ordered by ItemIndex, the page's items must be the two products in the order the
            // tiles were clicked.
            Assert.Equal(new[] { 23071L, 23072L }, pm.GetEntities<SpeedMenuPageItem>(QueryStrategy.DataSourceOnly).Where(i => i.SpeedMenuPageId == page.Id).OrderBy(i => i.ItemIndex).Select(i => i.ProductId));
        }
        // Speed menu → Update Page: a tile reordered and a page renamed, then cancelled, leave the page as it was; saved, they reach it.
        [Fact]
        public void SpeedMenuPageChangesReachTheMenuOnlyWhenSaved()
        {
            // No database here: the menu, the page and its one item are built in memory, the item
            // with index 1.
            var page = new EntityServices.ViewModels.SpeedMenuPageViewModel { PageName = "Drinks", IsNew = false };
            page.PageItems.Add(new EntityServices.ViewModels.SpeedMenuPageItemViewModel(1) { Description = "Tea" });
            var menu = new EntityServices.ViewModels.SpeedMenuViewModel { DisplayName = "Cafe" };
            menu.Pages.Add(page);
            using (var screen = new SpeedMenu.AddOrUpdateSpeedMenu(menu))
            {
                screen.Show();
                void Edit(bool save) => Click(Field<SimpleButton>(screen, "btnUpdatePage"), f =>
                {
                    // Calling the reorder timer's tick directly moves the one item from index 1 to
                    // 0, as the later check after a save shows.
                    typeof(SpeedMenu.AddOrUpdateSpeedMenuPage).GetMethod("ReOrderTimer_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                    Field<TextEdit>(f, "txtPageName").Text = "Snacks";
                    // Save keeps the renamed, reordered page; Close drops both changes.
                    if (save) Field<SimpleButton>(f, "btnSave").PerformClick();
                    else f.Close();
                });
                Edit(false);
                // After the dialog is closed without saving, the page keeps its name and its item
                // keeps index 1.
                Assert.Equal(("Drinks", 1), (page.PageName, page.PageItems.Single().Index));
                Edit(true);
                // After a save, the page has the new name and the item has index 0.
                Assert.Equal(("Snacks", 0), (page.PageName, page.PageItems.Single().Index));
            }
        }
        // Settings → Work Order Statuses: two statuses typed and added are saved for the company on OK.
        [Fact]
        public void WorkOrderStatusesAreSavedForTheCompany()
        {
            // Work orders are turned on for the company, and the employee's security group holds
            // the CAN_EDIT_WORK_ORDER_STATUSES permission.
            Behind(2308, "UPDATE \"CompanyInfo\" SET \"EnableWorkOrder\" = true WHERE \"CompanyCode\" = 2308; UPDATE \"Employee\" SET \"SecurityGroupName\" = 'Boss' WHERE \"CompanyCode\" = 2308;" +
                         "INSERT INTO \"SecurityGroup\" (\"Id\", \"CompanyCode\", \"GroupName\") VALUES (2308, 2308, 'Boss'); INSERT INTO \"AppPermission\" (\"Id\", \"Display\") VALUES (2308, 'CAN_EDIT_WORK_ORDER_STATUSES');" +
                         "INSERT INTO \"SecurityGroupPermission\" (\"SecurityGroupId\", \"AppPermissionId\", \"CompanyCode\") VALUES (2308, 2308, 2308);");
            using (var settings = new UserControls.ManageSettings(null))
            {
                var tile = Field<TileItem>(settings, "tileWorkOrderStatuses");
                // The tile opens the statuses form while its click blocks; this timer ticks
                // through that form's modal loop.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // The form is found by its type, not by being modal.
                    var form = Application.OpenForms.OfType<RT_CoreUi.Forms.WorkOrders.ManageWorkOrderStatuses>().FirstOrDefault();
                    if (form == null) return;
                    timer.Stop();
                    // The Add and OK buttons are found by caption among the buttons of the form's
                    // one FlowLayoutPanel.
                    var buttons = form.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<SimpleButton>().ToList();
                    foreach (var name in new[] { "Waiting on parts", "Ready" })
                    {
                        // Each name goes into the form's one TextEdit and is added with Add.
                        form.Controls.OfType<TextEdit>().Single().Text = name;
                        buttons.Single(b => b.Text == "Add").PerformClick();
                    }
                    buttons.Single(b => b.Text == "OK").PerformClick();
                };
                timer.Start();
                tile.PerformItemClick();
                // The timer is disposed once the tile's click has returned, after OK ends the
                // form.
                timer.Dispose();
            }
            var names = new PersistenceManager(true, string.Empty).GetEntities<WorkOrderDetailStatus>(QueryStrategy.DataSourceOnly).Where(w => w.CompanyCode == 2308).Select(w => w.Name);
            // Sorting makes the check independent of the order the statuses are read back in.
            Assert.Equal(new[] { "Ready", "Waiting on parts" }, names.OrderBy(n => n));
        }

        // Reports → Z-out list: the store's Z-outs of the last days, with their totals, workstation and cashier; an older one is left out.
        [Fact]
        public void ZoutListShowsTheZoutsOfTheChosenDays()
        {
            // Three Z-outs: one ending a day ago, by the employee, with 150.5 cash and 80 card;
            // one ending two days ago with no employee; and one from 20 days ago.
            Behind(2309, "INSERT INTO \"Zout\" (\"WorkstationId\", \"InvGroupId\", \"EmployeeId\", \"CompanyCode\", \"StartTime\", \"EndTime\", \"CashTotal\", \"CreditCardTotal\") VALUES " +
                         "(2309, 2309, (SELECT \"Id\" FROM \"Employee\" WHERE \"CompanyCode\" = 2309), 2309, now() - interval '1 day 8 hours', now() - interval '1 day', 150.5, 80)," +
                         "(2309, 2309, NULL, 2309, now() - interval '2 days 8 hours', now() - interval '2 days', 99, 10), (2309, 2309, NULL, 2309, now() - interval '20 days', now() - interval '20 days', 5, 5);");
            using (var form = new ZoutForms.ZoutList())
            {
                form.Show();
                Application.DoEvents();
                Field<UserControls.Widgets.MultiSelectInvGroups>(form, "multiSelectInvGroups1").InvGroups.Single().Selected = true;
                // The range from three days ago to today takes in the first two Z-outs and leaves
                // out the one from 20 days ago.
                Field<UserControls.Widgets.DateRangeWidget>(form, "dateRangeWidget1").SetDates(System.DateTime.Today.AddDays(-3), System.DateTime.Today);
                Field<SimpleButton>(form, "btnRefreshData").PerformClick();
                Until(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwLoadData").IsBusy);
                Application.DoEvents();
                // Sorted newest first by end time: the Z-out of a day ago (150.5), then the one of
                // two days ago (99).
                var zouts = Field<List<EntityServices.ViewModels.ZoutViewModel>>(form, "_zouts").OrderByDescending(z => z.EndTime).ToList();
                Assert.Equal(new[] { 150.5m, 99m }, zouts.Select(z => z.CashTotal));
                // The newest row shows the store, the workstation and the employee's user name
                // seeded by Behind, plus its card total of 80.
                Assert.Equal(("Store 2309", "BACK", "e2309", 80m), (zouts[0].InvGroupName, zouts[0].WorkstationName, zouts[0].EmployeeUsername, zouts[0].CreditCardTotal));
            }
        }

        // Promotions: the list shows each store's promotions with the promotion, the store and whether it is active.
        [Fact]
        public void PromotionListShowsTheStoresPromotions()
        {
            // The third row belongs to store 9999, not this company's store, and must not be
            // listed.
            Behind(2310, "INSERT INTO \"InvGroupPromotion\" (\"InvGroupId\", \"PromotionId\", \"IsActive\") VALUES (2310, 71, true), (2310, 72, false), (9999, 73, true);");
            using (var screen = new Promotions.PromotionManager())
            {
                // The grid's data source is read just after the screen is built, without showing
                // it.
                var rows = ((List<ViewModels.InvGroupPromotionViewModel>)Field<DevExpress.XtraGrid.GridControl>(screen, "gridPromotions").DataSource).OrderBy(r => r.PromotionId).ToList();
                Assert.Equal(new[] { (71L, 2310L, true), (72L, 2310L, false) }, rows.Select(r => (r.PromotionId, r.InvGroupId, r.IsActive)));
            }
        }
        // Toolkit → category import: two rows make their categories under the named department and move the products
        // to them; the row of an unknown SKU is left out.
        [Fact]
        public void CategoryImportMakesCategoriesUnderTheirDepartmentAndMovesTheProducts()
        {
            Behind(2320, "INSERT INTO \"Department\" (\"CompanyCode\", \"DepartmentCode\", \"Description\") VALUES (2320, 4, 'Tools');" +
                         "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\") VALUES (23201, 2320, 'C20HAM', 'C20HAM', 'Hammer'), (23202, 2320, 'C20SAW', 'C20SAW', 'Saw');");
            // The third row names SKU C20NONE, which has no product, so it makes no category and
            // moves nothing.
            var messages = Import(() => new Imports.ProductCategoryImporter(), "SkuExtended,Department,Category\nC20HAM,Tools,Hand Tools\nC20SAW,Tools,Power Tools\nC20NONE,Tools,Ghost\n", "btnSave");
            // A clean import shows no message at all.
            Assert.Empty(messages);
            var pm = new PersistenceManager(true, string.Empty);
            var department = pm.GetEntities<Department>(QueryStrategy.DataSourceOnly).Single(d => d.CompanyCode == 2320);
            var categories = pm.GetEntities<Category>(QueryStrategy.DataSourceOnly).Where(c => c.CompanyCode == 2320).OrderBy(c => c.Description).ToList();
            Assert.Equal(new[] { "Hand Tools", "Power Tools" }, categories.Select(c => c.Description));
            // Each new category carries the existing department's id and its code, 4.
            Assert.All(categories, c => Assert.Equal((department.Id, 4L), (c.DepartmentId.Value, c.DepartmentCode.Value)));
            var products = pm.GetEntities<Product>(QueryStrategy.DataSourceOnly).Where(p => p.CompanyCode == 2320).OrderBy(p => p.Id).ToList();
            // Products by id (Hammer, then Saw) match the categories sorted by description (Hand
            // Tools, then Power Tools).
            Assert.Equal(categories.Select(c => (long?)c.CategoryCode), products.Select(p => p.CategoryCode));
            // The two new categories were given different codes.
            Assert.NotEqual(categories[0].CategoryCode, categories[1].CategoryCode);
        }

        // Toolkit → sub-category import: two rows make sub-categories of the products' category and link the products to them.
        [Fact]
        public void SubCategoryImportMakesSubCategoriesOfTheProductsCategory()
        {
            // Both products start in category 7, which the new sub-categories should hang under.
            Behind(2321, "INSERT INTO \"Category\" (\"CompanyCode\", \"CategoryCode\", \"Description\") VALUES (2321, 7, 'Tea');" +
                         "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"CategoryCode\") VALUES (23211, 2321, 'S21GRN', 'S21GRN', 'Green', 7), (23212, 2321, 'S21BLK', 'S21BLK', 'Black', 7);");
            var messages = Import(() => new Imports.ProductSubCategoryImporter(), "SkuExtended,SubCategory\nS21GRN,Green Tea\nS21BLK,Black Tea\nS21NONE,Ghost\n", "btnSave");
            Assert.Empty(messages);
            var pm = new PersistenceManager(true, string.Empty);
            var category = pm.GetEntities<Category>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 2321);
            var subs = pm.GetEntities<SubCategory>(QueryStrategy.DataSourceOnly).Where(c => c.CompanyCode == 2321).OrderBy(c => c.Description).ToList();
            Assert.Equal(new[] { "Black Tea", "Green Tea" }, subs.Select(c => c.Description));
            Assert.All(subs, c => Assert.Equal((category.Id, 7L), (c.CategoryId.Value, c.CategoryCode.Value)));
            var products = pm.GetEntities<Product>(QueryStrategy.DataSourceOnly).Where(p => p.CompanyCode == 2321).OrderBy(p => p.Id).ToList();
            // Sub-categories sort as Black Tea, then Green Tea. Products by id are Green (23211),
            // then Black (23212), so they link to subs[1] and then subs[0]; SubCategoryCode holds
            // the sub-category's id.
            Assert.Equal(new long?[] { subs[1].Id, subs[0].Id }, products.Select(p => p.SubCategoryCode));
        }
        // Toolkit → inventory 1.3 import: two products made with their vendor, department, category and sub-category; the
        // row whose price does not convert is set aside in the bad-record list.
        [Fact]
        public void Inventory13ImportMakesProductsWithTheirCategories()
        {
            // Only the department, Garden with code 9, exists beforehand; the category,
            // sub-categories and vendor come from the file.
            Behind(2322, "INSERT INTO \"Department\" (\"CompanyCode\", \"DepartmentCode\", \"Description\") VALUES (2322, 9, 'Garden');");
            var messages = Import(() => new Imports.Inventory_1_3DataImporter(),
                "Sku,SkuExtended,Description,Department,Category,SubCategory,CatalogPrice,Cost,PrimaryVendor\n" +
                "I22RAKE,I22RAKE,Rake,Garden,Hand Tools,Rakes,19.99,8,Acme\nI22HOE,I22HOE,Hoe,Garden,Hand Tools,Hoes,14.50,6,Acme\nI22BAD,I22BAD,Bad,Garden,Hand Tools,Hoes,abc,1,Acme\n",
                f => Assert.Equal(new[] { "I22BAD,I22BAD,Bad,Garden,Hand Tools,Hoes,abc,1,Acme" }, Field<List<string>>(f, "_badRecords")), "btnSave");
            // This importer reports success with a message box, which Import records as the one
            // message.
            Assert.Equal(new[] { "Saved Import Successfully!" }, messages);
            var pm = new PersistenceManager(true, string.Empty);
            var category = pm.GetEntities<Category>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 2322);
            Assert.Equal(("Hand Tools", pm.GetEntities<Department>(QueryStrategy.DataSourceOnly).Single(d => d.CompanyCode == 2322).Id), (category.Description, category.DepartmentId.Value));
            var products = pm.GetEntities<Product>(QueryStrategy.DataSourceOnly).Where(p => p.CompanyCode == 2322).OrderBy(p => p.Description).ToList();
            // By description: Hoe at 14.50 and Rake at 19.99; the bad row made no product.
            Assert.Equal(new[] { ("Hoe", 14.50m), ("Rake", 19.99m) }, products.Select(p => (p.Description, p.Price)));
            // Both products land under department 9 and the one category the import made.
            Assert.All(products, p => Assert.Equal((9L, category.CategoryCode), (p.DepartmentCode.Value, p.CategoryCode.Value)));
        }
        // Toolkit → inventory 1.3 import of a file with no Department or Category column: its product is made under the
        // "[DEFAULT]" department.
        [Fact]
        public void Inventory13ImportWithoutDepartmentColumnMakesTheProductUnderDefault()
        {
            // The company has one department, "[DEFAULT]" with code 5, and the file names none.
            Behind(9750, "INSERT INTO \"Department\" (\"CompanyCode\", \"DepartmentCode\", \"Description\") VALUES (9750, 5, '[DEFAULT]');");
            // The file has no Department or Category column, only SKU, description, price and
            // vendor.
            var messages = Import(() => new Imports.Inventory_1_3DataImporter(), "Sku,SkuExtended,Description,CatalogPrice,PrimaryVendor\nI97CUP,I97CUP,Cup,3.50,Acme9750\n", "btnSave");
            Assert.Equal(new[] { "Saved Import Successfully!" }, messages);
            Assert.Equal((long?)5, new PersistenceManager(true, string.Empty).GetEntities<Product>(QueryStrategy.DataSourceOnly).Single(p => p.CompanyCode == 9750).DepartmentCode);
        }
        // Toolkit → receipts 1.3 import: two receipts saved with their lines (one a unit), the first to its customer, though another
        // customer has no number; the row whose price does not convert is set aside.
        [Fact]
        public void Receipt13ImportSavesReceiptsToTheirCustomers()
        {
            // A transaction type named Sale2323 for the file to refer to, and two customers, one
            // of them with a NULL customer number.
            Behind(2323, "INSERT INTO \"TransactionType\" (\"Id\", \"Display\", \"CompanyCode\") VALUES (2323, 'Sale2323', 2323);" +
                         "INSERT INTO \"Customer\" (\"CompanyCode\", \"FirstName\", \"LastName\", \"CustomerId\") VALUES (2323, 'No', 'Number', NULL), (2323, 'Rita', 'Reed', 'C2323');" +
                         "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Price\") VALUES (23231, 2323, 'R23MUG', 'R23MUG', 'Mug', 5);");
            // The header shared by all three receipt rows.
            const string head = "ReceiptNum,TransactionType,TransactionStatus,StoreName,CustomerId,CustomerFirstName,CustomerLastName,CashierUserName,StartDate,EndDate,SubTotal,Tax,Total,Sku,SkuExtended,ProductDescription,DetailOrigPrice,DetailPrice,DetailQuantity,TenderType,TenderTotal\n";
            // R23-1 is Rita's, with 2 mugs at 5; R23-2 has no customer and 1 mug; R23-3 has the
            // detail price "xyz" and should be set aside.
            var messages = Import(() => new Imports.ReceiptImporter1_3(), head +
                "R23-1,Sale2323,Complete,Store 2323,C2323,Rita,Reed,e2323,2026-01-02 10:00,2026-01-02 10:05,10,0,10,R23MUG,R23MUG,Mug,5,5,2,Cash,10\n" +
                "R23-2,Sale2323,Complete,Store 2323,NULL,,,e2323,2026-01-03 10:00,2026-01-03 10:05,5,0,5,R23MUG,R23MUG,Mug,5,5,1,Cash,5\n" +
                "R23-3,Sale2323,Complete,Store 2323,NULL,,,e2323,2026-01-04 10:00,2026-01-04 10:05,5,0,5,R23MUG,R23MUG,Mug,5,xyz,1,Cash,5\n", "btnSave");
            Assert.Empty(messages);
            var pm = new PersistenceManager(true, string.Empty);
            var rita = pm.GetEntities<Customer>(QueryStrategy.DataSourceOnly).Single(c => c.CustomerId == "C2323");
            var receipts = pm.GetEntities<Transaction>(QueryStrategy.DataSourceOnly).Where(t => t.CompanyCode == 2323).OrderBy(t => t.TransactionNumber).ToList();
            // R23-1 is saved to Rita with total 10, R23-2 with no customer and total 5; R23-3 is
            // absent.
            Assert.Equal(new[] { ("R23-1", (long?)rita.CustomerCode, 10m), ("R23-2", null, 5m) }, receipts.Select(t => (t.TransactionNumber, t.CustomerCode, t.Total)));
            var lines = pm.GetEntities<TransactionDetail>(QueryStrategy.DataSourceOnly).Where(d => d.TransactionId == receipts[0].Id).ToList();
            // R23-1's line of quantity 2 is stored as two lines of quantity 1, each for the mug.
            Assert.Equal(new[] { (23231L, 1m), (23231L, 1m) }, lines.Select(d => (d.ProductId, d.Quantity)));
        }
        // Toolkit → vendor item numbers (a tab file): an existing product-vendor link gets its new item number, a product
        // without one gets a link; the row of an unknown SKU is left out.
        [Fact]
        public void VendorItemNumberImportSetsTheProductVendorsNumbers()
        {
            // Anvil already has a link to the vendor with item number OLD; Bolt has none.
            Behind(2324, "INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\") VALUES (2324, 2324, 'Acme2324');" +
                         "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\") VALUES (23241, 2324, 'V24A', 'V24A', 'Anvil'), (23242, 2324, 'V24B', 'V24B', 'Bolt');" +
                         "INSERT INTO \"ProductVendor\" (\"CompanyCode\", \"ProductId\", \"VendorId\", \"VendorItemNum\") VALUES (2324, 23241, 2324, 'OLD');");
            // Tab-separated: Anvil gets AN-100, Bolt gets BO-200 and manufacturer part MP-2, and
            // V24NONE matches no product.
            var messages = Import(() => new Imports.VendorItemNumImport(), "Id1_3\tSkuExtended\tVendorName\tVendorAbvName\tVendorItemNum\tDisplay\tMfgPartNum\n" +
                "1\tV24A\tAcme2324\tAC\tAN-100\tAnvil\t\n2\tV24B\tAcme2324\tAC\tBO-200\tBolt\tMP-2\n3\tV24NONE\tAcme2324\tAC\tX-1\tNone\t\n", "btnUpdateProductVendors");
            Assert.Equal(new[] { "Saved Import Successfully!" }, messages);
            var pm = new PersistenceManager(true, string.Empty);
            var links = pm.GetEntities<ProductVendor>(QueryStrategy.DataSourceOnly).Where(v => v.VendorId == 2324).OrderBy(v => v.ProductId).ToList();
            Assert.Equal(new[] { (23241L, "AN-100"), (23242L, "BO-200") }, links.Select(v => (v.ProductId, v.VendorItemNum)));
            // The manufacturer part number from the file is also written onto the product itself.
            Assert.Equal("MP-2", pm.GetEntities<Product>(QueryStrategy.DataSourceOnly).Single(p => p.Id == 23242).MfgPartNum);
        }
        // Toolkit → purchase order import for Uptown (not the session's store): new PO-9601A orders 7 of W9601 (10 less 3
        // fulfilled) at the file's total of 35 with no unit cost, and puts the 7 on order at Uptown; PO-9601B's line of 4 at 2.50
        // becomes 6 at 3.00, a total of 18.
        [Fact]
        public void PurchaseOrderImportCostsTheLinesAndPutsThemOnOrderAtTheChosenStore()
        {
            // Uptown is a second store, id 96012. PO-9601B already exists for it, with one line of
            // 4 at 2.50 (10 in all).
            Behind(9601, "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (96012, 9601, 'Uptown');" +
                         "INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\", \"AbvName\") VALUES (9601, 9601, 'Acme9601', 'V9601');" +
                         "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"AverageCost\") VALUES (96011, 9601, 'W9601', 'W9601', 'Widget', 4);" +
                         "INSERT INTO \"ProductVendor\" (\"Id\", \"CompanyCode\", \"ProductId\", \"VendorId\", \"Cost\") VALUES (96011, 9601, 96011, 9601, 4);" +
                         "INSERT INTO \"PurchaseOrder\" (\"Id\", \"CompanyCode\", \"VendorId\", \"DestinationInvGroupId\", \"OrderStatusId\", \"PONumber\", \"CreateDate\") VALUES (96012, 9601, 9601, 96012, 3, 'PO-9601B', now());" +
                         "INSERT INTO \"PurchaseOrderDetail\" (\"Id\", \"CompanyCode\", \"PurchaseOrderId\", \"ProductId\", \"ProductVendorId\", \"SkuExtended\", \"OrderQuantity\", \"UnitCost\", \"TotalLineCost\") VALUES (96012, 9601, 96012, 96011, 96011, 'W9601', 4, 2.5, 10);");
            // The importer is given store 96012, Uptown. Row A orders 10 with 3 fulfilled, unit
            // cost 0 and total 35. Row B orders 6 at 3 with total 0.
            var messages = Import(() => new Imports.PurchaseOrderImporter(96012), "VendorCode,PONum,RefNum,OrderDate,ShipDate,CancelDate,SkuExtended,Quantity,QtyFulfilled,UnitCost,TotalLineCost\n" +
                "V9601,PO-9601A,R1,2026-01-05,2026-01-20,2026-02-01,W9601,10,3,0,35\nV9601,PO-9601B,R2,2026-01-05,2026-01-20,2026-02-01,W9601,6,0,3,0\n", "btnSave");
            Assert.Empty(messages);
            var pm = new PersistenceManager(true, string.Empty);
            var orders = pm.GetEntities<PurchaseOrder>(QueryStrategy.DataSourceOnly).Where(o => o.CompanyCode == 9601).ToDictionary(o => o.PONumber, o => o.Id);
            var lines = pm.GetEntities<PurchaseOrderDetail>(QueryStrategy.DataSourceOnly).Where(d => d.CompanyCode == 9601).ToDictionary(d => d.PurchaseOrderId);
            // For PO-9601A: 10 − 3 = 7 ordered, and the unit cost is the total over the quantity,
            // 35 / 7 = 5, with the total kept at 35.
            Assert.Equal((7, 5m, 35m), (lines[orders["PO-9601A"]].OrderQuantity, lines[orders["PO-9601A"]].UnitCost, lines[orders["PO-9601A"]].TotalLineCost));
            // PO-9601B's line is replaced by the file's 6 at 3.00, and the total is worked out as
            // 6 × 3 = 18.
            Assert.Equal((6, 3m, 18m), (lines[96012].OrderQuantity, lines[96012].UnitCost, lines[96012].TotalLineCost));
            // Uptown's on-order quantity for the widget is 7, the quantity of the new order.
            Assert.Equal(7, pm.GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Single(q => q.ProductId == 96011 && q.InvGroupId == 96012).OnOrderQty);
        }
        // Toolkit → vendor item numbers, imported again: a file whose numbers are all stored already says it saved.
        [Fact]
        public void VendorItemNumberImportOfStoredNumbersSaysSaved()
        {
            // The link already holds item number AN-100, the same number the file gives.
            Behind(9751, "INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\") VALUES (9751, 9751, 'Acme9751');" +
                         "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\") VALUES (97511, 9751, 'V97A', 'V97A', 'Anvil');" +
                         "INSERT INTO \"ProductVendor\" (\"CompanyCode\", \"ProductId\", \"VendorId\", \"VendorItemNum\") VALUES (9751, 97511, 9751, 'AN-100');");
            // The file repeats the stored number for the same SKU and vendor, so nothing changes.
            var messages = Import(() => new Imports.VendorItemNumImport(), "Id1_3\tSkuExtended\tVendorName\tVendorAbvName\tVendorItemNum\tDisplay\tMfgPartNum\n" +
                "1\tV97A\tAcme9751\tAC\tAN-100\tAnvil\t\n", "btnUpdateProductVendors");
            Assert.Equal(new[] { "Saved Import Successfully!" }, messages);
        }

        // Toolkit → quantities, a file naming one product twice: the store keeps one quantity row for it, with the later count.
        [Fact]
        public void QuantityImportNamingAProductTwiceKeepsOneStoreRow()
        {
            // The store id equals the code, 9752, and is what the importer is given.
            Behind(9752, "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"IsUOM\") VALUES (97521, 9752, 'Q97', 'Q97', 'Quill', false);");
            // The file names Q97 twice, first with 12 and then with 5.
            var messages = Import(() => new Imports.QuantityImporter(9752), "SkuExtended,Quantity\nQ97,12\nQ97,5\n", "btnSave");
            Assert.Empty(messages);
            var rows = new PersistenceManager(true, string.Empty).GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Where(q => q.ProductId == 97521).ToList();
            // A single row for the store, holding the later count of 5.
            Assert.Equal(new[] { (9752L, 5) }, rows.Select(q => (q.InvGroupId, q.StoreQuantity)));
        }
        // Toolkit → AR balance import: two customers found by number take their balances, each change with its AR audit row;
        // the row whose balance does not convert is set aside.
        [Fact]
        public void ArBalanceImportSetsBalancesWithTheirAudits()
        {
            // Balances start at 0, 50 and 7 for customers A2325, B2325 and D2325.
            Behind(2325, "INSERT INTO \"Customer\" (\"CompanyCode\", \"FirstName\", \"LastName\", \"CustomerId\", \"ARBalance\") VALUES (2325, 'Al', 'One', 'A2325', 0), (2325, 'Bo', 'Two', 'B2325', 50), (2325, 'Cy', 'Three', 'D2325', 7);");
            // B's AR limit is blank, and D's balance "abc" does not convert, so D's row is set
            // aside.
            var messages = Import(() => new Imports.CustomerArBalanceImport(), "CustomerId,ARBalance,ARLimit\nA2325,120.25,500\nB2325,20,\nD2325,abc,\n", "btnSubmit");
            Assert.Equal(new[] { "AR Balances Updated!" }, messages);
            var pm = new PersistenceManager(true, string.Empty);
            var customers = pm.GetEntities<Customer>(QueryStrategy.DataSourceOnly).Where(c => c.CompanyCode == 2325).OrderBy(c => c.CustomerId).ToList();
            // Sorted by number A, B, D: 120.25, 20 and 7, D's balance unchanged.
            Assert.Equal(new[] { 120.25m, 20m, 7m }, customers.Select(c => c.ARBalance));
            Assert.Equal(500m, customers[0].ARLimit);
            var audits = pm.GetEntities<ArAudit>(QueryStrategy.DataSourceOnly).Where(a => a.CustomerCode == customers[0].CustomerCode || a.CustomerCode == customers[1].CustomerCode).OrderBy(a => a.CustomerCode).ToList();
            // A goes from 0 to 120.25, which is recorded as a charge of 120.25. B goes from 50 to
            // 20, recorded as a payment of 30.
            Assert.Equal(new[] { (0m, 120.25m, 0m, 120.25m), (50m, 0m, 30m, 20m) }, audits.Select(a => (a.InitialBalance, a.ChargeAmount, a.PaymentAmount, a.ResultingBalance)));
        }

        // Toolkit → loyalty import: two customers found by number take their points, each change with its loyalty audit row;
        // the row whose points do not convert is set aside.
        [Fact]
        public void LoyaltyImportSetsPointsWithTheirAudits()
        {
            // Points start at 0, 10 and 7 for customers A2326, B2326 and D2326.
            Behind(2326, "INSERT INTO \"Customer\" (\"CompanyCode\", \"FirstName\", \"LastName\", \"CustomerId\", \"RtLoyaltyPointsBalance\", \"RtLoyaltyPointsEarned\") VALUES (2326, 'Al', 'One', 'A2326', 0, 0), (2326, 'Bo', 'Two', 'B2326', 10, 10), (2326, 'Cy', 'Three', 'D2326', 7, 7);");
            // D's points "lots" do not convert, so D's row is set aside.
            var messages = Import(() => new Imports.CustomerLoyaltyImport(), "CustomerId,LoyaltyBalance\nA2326,40\nB2326,25\nD2326,lots\n", "btnSubmit");
            Assert.Equal(new[] { "Loyalty Balances Updated!" }, messages);
            var pm = new PersistenceManager(true, string.Empty);
            var customers = pm.GetEntities<Customer>(QueryStrategy.DataSourceOnly).Where(c => c.CompanyCode == 2326).OrderBy(c => c.CustomerId).ToList();
            Assert.Equal(new[] { 40m, 25m, 7m }, customers.Select(c => c.RtLoyaltyPointsBalance));
            var audits = pm.GetEntities<LoyaltyAudit>(QueryStrategy.DataSourceOnly).Where(a => a.CustomerCode == customers[0].CustomerCode || a.CustomerCode == customers[1].CustomerCode).OrderBy(a => a.CustomerCode).ToList();
            // A: 0 + 40 = 40. B: 10 + 15 = 25. Each audit row is typed "Loyalty Import".
            Assert.Equal(new[] { ("Loyalty Import", 0m, 40m, 40m), ("Loyalty Import", 10m, 15m, 25m) }, audits.Select(a => (a.AuditType, a.PointsBefore, a.PointsChanged, a.PointsAfter)));
        }

        // Toolkit → loyalty import, a row whose points match the balance but whose store credit is 12.50: the customer's store
        // credit becomes 12.50.
        [Fact]
        public void LoyaltyImportSetsStoreCreditWhenThePointsMatch()
        {
            // The balance already is 40, the file's points value, and store credit starts at 0.
            Behind(7520, "INSERT INTO \"Customer\" (\"CompanyCode\", \"FirstName\", \"LastName\", \"CustomerId\", \"RtLoyaltyPointsBalance\", \"StoreCredit\") VALUES (7520, 'Al', 'One', 'A7520', 40, 0);");
            // The messages are not checked here; only the saved store credit is.
            Import(() => new Imports.CustomerLoyaltyImport(), "CustomerId,LoyaltyBalance,StoreCredit\nA7520,40,12.50\n", "btnSubmit");
            Assert.Equal(12.50m, new PersistenceManager(true, string.Empty).GetEntities<Customer>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 7520).StoreCredit);
        }

        // Toolkit → loyalty import, a later row's points beyond the int range: the import says it did not finish, and the
        // earlier row's points are not saved.
        [Fact]
        public void LoyaltyImportStoppedByARowSavesNothingAndSaysSo()
        {
            // Two customers, with balances of 0 and 10.
            Behind(9521, "INSERT INTO \"Customer\" (\"CompanyCode\", \"FirstName\", \"LastName\", \"CustomerId\", \"RtLoyaltyPointsBalance\", \"RtLoyaltyPointsEarned\") VALUES (9521, 'Al', 'One', 'A9521', 0, 0), (9521, 'Bo', 'Two', 'B9521', 10, 10);");
            // 3000000000 is more than int.MaxValue (2147483647), so B's row stops the import after
            // A's row has been read.
            var messages = Import(() => new Imports.CustomerLoyaltyImport(), "CustomerId,LoyaltyBalance\nA9521,40\nB9521,3000000000\n", "btnSubmit");
            // One message reports that nothing was saved.
            Assert.Equal(new[] { "Loyalty balance import did not finish; nothing was saved." }, messages);
            // Both balances stay at 0 and 10, so A's 40 was not written either.
            Assert.Equal(new[] { 0m, 10m }, new PersistenceManager(true, string.Empty).GetEntities<Customer>(QueryStrategy.DataSourceOnly).Where(c => c.CompanyCode == 9521).OrderBy(c => c.CustomerId).Select(c => c.RtLoyaltyPointsBalance));
        }
    }
}
