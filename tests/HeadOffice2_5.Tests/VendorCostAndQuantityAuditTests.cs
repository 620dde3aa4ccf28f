/*
 * Drives the vendor cost adjustment wizard and the store quantity audit list the way a user would,
 * on a company set up by LogIn. The forms load their data with BackgroundWorkers, so WaitFor pumps
 * the message loop until a worker is idle. Answer's timer closes any message box that appears, so
 * a run never stops on a modal dialog. AdjustAcme steps the wizard through Next and Finish, either
 * with a CSV path set in the wizard's private fields or with a cost typed on the products page. It
 * returns W1's vendor cost and primary cost as saved.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class VendorCostAndQuantityAuditTests : IDisposable
    {
        readonly TestDatabase _db;

        public VendorCostAndQuantityAuditTests(TestDatabase db) { _db = db; }

        public void Dispose() => GlobalPM.Instance.IsLoggedIn = false;

        /// <summary>
        /// Walks up the base types until one declares the private field, because GetField with
        /// these flags skips private fields of base classes; a name found nowhere runs the loop
        /// into a null type and throws.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            var type = owner.GetType();
            while (type.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance) == null) type = type.BaseType;
            return (T)type.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(owner);
        }

        static void WaitFor(Func<bool> done)
        {
            // Polls for at most 30 seconds, pumping Windows messages so that worker completion
            // events and timer ticks run on this thread; on timeout it just returns and the
            // following asserts fail. The last DoEvents handles messages queued as the condition
            // turned true.
            for (var until = DateTime.Now.AddSeconds(30); !done() && DateTime.Now < until;) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            Application.DoEvents();
        }

        static Timer Answer(DialogResult answer)
        {
            var timer = new Timer { Interval = 50 };
            // A Windows Forms timer ticks on the UI thread, also while a modal box's loop runs.
            // ToList takes a snapshot of OpenForms first, because setting DialogResult closes the
            // box and changes that collection.
            timer.Tick += (s, e) => { foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) box.DialogResult = answer; };
            timer.Start();
            return timer;
        }

        // Company c behind the licence check (store c1); vendor Acme (c1) is the primary vendor of W1 (c1) at 2.00, 6 in store c1.
        static void LogIn(TestDatabase db, long c, string seed = "")
        {
            // Every id is c followed by 1, that is c*10+1; seed is appended so that a test can add
            // rows for the same company.
            new ScreenSavesTests(db).Behind(c, $"INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\", \"DisplayName\") VALUES ({c}1, {c}, 'Acme', 'Acme');" +
                       $"INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Price\", \"PrimaryVendorId\", \"PrimaryVendor\", \"PrimaryVendorCost\", \"Inactive\") VALUES ({c}1, {c}, 'W1', 'W1', 'Widget', 5, {c}1, 'Acme', 2, false);" +
                       $"INSERT INTO \"ProductVendor\" (\"Id\", \"CompanyCode\", \"VendorId\", \"ProductId\", \"Cost\", \"IsPrimaryVendor\", \"Inactive\") VALUES ({c}1, {c}, {c}1, {c}1, 2, true, false);" +
                       $"INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"ProductId\", \"InvGroupId\", \"SkuExtended\", \"StoreQuantity\") VALUES ({c}1, {c}, {c}1, {c}1, 'W1', 6);" + seed);
        }

        // Vendor cost adjustment with vendor Acme picked; the wizard is driven by its Next and Finish buttons and W1's saved costs are returned.
        (decimal vendorCost, decimal primaryCost) AdjustAcme(long c, string csvPath, decimal? manualCost)
        {
            // Disposing the timer at the end of the using stops it from answering.
            using (Answer(DialogResult.OK))
            using (var wizard = new Wizards.VendorCostAdjustmentWizard())
            {
                wizard.Show();
                // The wizard's data load must finish before a vendor can be picked.
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(wizard, "bgwLoadData").IsBusy);
                if (csvPath != null)
                {
                    // What Browse leaves once a file is picked in its dialog.
                    Field<DevExpress.XtraEditors.TextEdit>(wizard, "txtFilePath").EditValue = csvPath;
                    wizard.GetType().GetField("_filePath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(wizard, csvPath);
                    wizard.GetType().GetField("_fileSelected", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(wizard, true);
                }
                Field<DevExpress.XtraEditors.LookUpEdit>(wizard, "lookupVendors").EditValue = c * 10 + 1;
                // Setting EditValue in code does not raise Leave, so the handler is called
                // directly to take up the chosen vendor.
                wizard.GetType().GetMethod("lookupVendors_Leave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(wizard, new object[] { null, EventArgs.Empty });
                var next = Field<DevExpress.XtraEditors.SimpleButton>(wizard, "btnNext");
                next.PerformClick();
                if (manualCost != null)
                {
                    // Without a CSV file the products page lists W1 as its one line; Single fails
                    // if Acme has any other product.
                    var line = Field<BindingSource>(wizard, "bsProductVendors").List.Cast<ViewModels.VendorCostAdjustmentItemViewModel>().Single();
                    line.Cost = manualCost.Value;
                    line.Selected = true;
                    next.PerformClick();
                }
                var finish = Field<DevExpress.XtraEditors.SimpleButton>(wizard, "btnFinish");
                // Finish must be visible, meaning the Next clicks have reached the page that
                // saves.
                Assert.True(finish.Visible);
                finish.PerformClick();
                Assert.Equal(DialogResult.OK, wizard.DialogResult);
            }
            var pm = new PersistenceManager(true, string.Empty);
            // A null primary vendor cost is returned as 0.
            return (pm.GetEntities<ProductVendor>(QueryStrategy.DataSourceOnly).Single(v => v.Id == c * 10 + 1).Cost,
                    pm.GetEntities<Product>(QueryStrategy.DataSourceOnly).Single(p => p.Id == c * 10 + 1).PrimaryVendorCost ?? 0);
        }

        // CSV import of "W1,2.40" for Acme: Next goes to the review page, and Finish saves 2.40 as the vendor cost and the primary vendor cost.
        [Fact]
        public void VendorCostCsvImportIsSavedByFinish()
        {
            LogIn(_db, 9360);
            // The file name carries the company code, so each test writes its own file.
            var csv = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "vendor-costs-9360.csv");
            // A header row and one line: sku W1 at 2.40.
            System.IO.File.WriteAllText(csv, "Sku,Cost\nW1,2.40\n");
            Assert.Equal((2.40m, 2.40m), AdjustAcme(9360, csv, null));
        }

        // CSV mode left on with no file chosen: W1's cost typed as 2.60 on the products page is reviewed and saved like a manual update.
        [Fact]
        public void VendorCostEditsWithoutCsvFileAreSaved()
        {
            LogIn(_db, 9361);
            Assert.Equal((2.60m, 2.60m), AdjustAcme(9361, null, 2.60m));
        }

        // Store Quantity Audits: today's audit of W1 is listed; applying last year's dates, which match no audits, empties the list.
        [Fact]
        public void StoreQuantityAuditsFilterWithNoMatchesEmptiesTheList()
        {
            // An audit of W1 dated now(): 4 on hand, 2 added, 6 resulting.
            LogIn(_db, 9362, "INSERT INTO \"InvStoreQtyAudit\" (\"Id\", \"CompanyCode\", \"InvStoreQtyId\", \"InvGroupId\", \"ProductId\", \"CreateDate\", \"InitialQty\", \"QuantityChanged\", \"ResultingQty\", \"Increment\", \"QtyTypeId\", \"DocType\") " +
                             "VALUES (93621, 9362, 93621, 93621, 93621, now(), 4, 2, 6, true, 1, 'Adjustment');");
            using (var form = new ViewInvStoreQtyAudits(7))
            {
                form.Show();
                var worker = Field<System.ComponentModel.BackgroundWorker>(form, "bgwLoadDataset");
                WaitFor(() => !worker.IsBusy);
                var audits = Field<ObservableCollection<InvStoreQtyAuditViewModel>>(form, "_auditViewModels");
                // The :0 format prints the resulting quantity 6 with no decimals.
                Assert.Equal(new[] { "W1:6" }, audits.Select(a => $"{a.SkuExtended}:{a.DisplayResultingQty:0}"));
                // A week starting a year ago cannot include today's audit.
                Field<UserControls.Widgets.DateRangeWidget>(form, "dateRangeWidget1").SetDates(DateTime.Today.AddYears(-1), DateTime.Today.AddYears(-1).AddDays(7));
                Field<DevExpress.XtraEditors.SimpleButton>(form, "btnApplyFilters").PerformClick();
                WaitFor(() => !worker.IsBusy);
                // The collection read before filtering is the one checked, so the form must empty
                // it in place rather than replace it.
                Assert.Empty(audits);
            }
        }
    }
}
