/*
 * Checks the tax rate, coupon and size template dialogs by seeding a company and employee, logging
 * in through the shared GlobalPM and filling in each dialog's private controls or view model by
 * reflection. Each test then fires the dialog's save path and reads the stored row back through a
 * fresh PersistenceManager. Every test uses its own company code, so Single finds exactly the row
 * that test created. The LogIn and Click helpers are shared with the other part of this partial
 * class.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using HeadOffice2_5.Coupons;
using HeadOffice2_5.Taxes;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public partial class SetupTests
    {
        readonly TestDatabase _db;

        public SetupTests(TestDatabase db) { _db = db; }

        // Behind the licence check: the company, its employee and a PersistenceManager on the test database.
        static GlobalPM LogIn(long companyCode)
        {
            // Overwrites the shared instance's manager, company and employee, so whichever test
            // logged in last decides what the next opened form sees.
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == companyCode);
            // First rather than Single, so a company with several employees still logs in as the
            // first one returned.
            g.Employee = g.PersistenceManager.GetEntities<Employee>(QueryStrategy.DataSourceOnly).First(e => e.CompanyCode == companyCode);
            return g;
        }

        /// <summary>
        /// Invokes a private click handler with a null sender and empty EventArgs.
        /// </summary>
        static void Click(object form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// A new tax rate filled in through the dialog's view model is stored for the logged-in
        /// company with its zip code and rates.
        /// </summary>
        [Fact]
        public void AddOrUpdateTaxRateSavesANewRate()
        {
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (143, 'Tax Co');" +
                        "INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\") VALUES (143, 'boss');");
            LogIn(143);
            using (var form = new AddOrUpdateTaxRate())
            {
                // Values are set on the dialog's view model instead of its editors, so the create
                // handler saves whatever the view model holds.
                var vm = (AddOrUpdateTaxRateViewModel)typeof(AddOrUpdateTaxRate).GetField("_vm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                vm.State = "CA"; vm.ZipCode = "90001"; vm.TaxRegionName = "LOS ANGELES"; vm.StateRate = 0.06m; vm.EstimatedCombinedRate = 0.095m;
                vm.SupplementalTaxRate = 0.01m;
                Click(form, "btnCreate_Click");
            }

            var rate = new PersistenceManager(true, string.Empty).GetEntities<TaxRate>(QueryStrategy.DataSourceOnly).Single(r => r.CompanyCode == 143);
            Assert.Equal("90001", rate.ZipCode);
            Assert.Equal(0.095m, rate.EstimatedCombinedRate);
            // The view model's SupplementalTaxRate is expected in the entity's SupplementalTax
            // column.
            Assert.Equal(0.01m, rate.SupplementalTax);
        }

        /// <summary>
        /// A dollar coupon entered through the dialog's editors is stored with its name, barcode
        /// and value, and with the logged-in employee as creator.
        /// </summary>
        [Fact]
        public void AddOrUpdateCouponSavesANewDollarCoupon()
        {
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (144, 'Coupon Co');" +
                        "INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\") VALUES (144, 'boss');");
            var g = LogIn(144);
            using (var form = new AddOrUpdateCoupon())
            {
                T Field<T>(string name) => (T)typeof(AddOrUpdateCoupon).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Field<DevExpress.XtraEditors.TextEdit>("txtName").Text = "Five Off";
                Field<DevExpress.XtraEditors.TextEdit>("txtBarcode").Text = "CPN5";
                Field<DevExpress.XtraEditors.MemoEdit>("memoCouponTerms").Text = "One per visit";
                Field<DevExpress.XtraEditors.SpinEdit>("spinDollarValue").Value = 5m;
                Click(form, "btnSaveCoupon_Click");
            }

            var coupon = new PersistenceManager(true, string.Empty).GetEntities<Coupon>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 144);
            Assert.Equal("Five Off", coupon.Name);
            Assert.Equal("CPN5", coupon.Barcode);
            Assert.Equal(5m, coupon.DollarValue);
            // CreatedBy must equal the EmployeeId of the employee that LogIn put on the shared
            // GlobalPM.
            Assert.Equal(g.Employee.EmployeeId, coupon.CreatedBy);
        }
        // Editing a coupon opens it with its values; a new name is saved and the rest is kept.
        [Fact]
        public void AddOrUpdateCouponEditsAnExistingCoupon()
        {
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (147, 'Edit Co');" +
                        "INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\") VALUES (147, 'boss');" +
                        "INSERT INTO \"Coupon\" (\"CompanyCode\", \"Name\", \"Barcode\", \"CouponTerms\", \"IsDollar\", \"DollarValue\", \"IsWholeReceiptCoupon\", \"StartDate\", \"EndDate\") " +
                        "VALUES (147, 'Old', 'CPN7', 'Once', true, 7, true, now(), now() + interval '30 days');");
            // The seeded coupon is a whole-receipt dollar coupon worth 7, valid for 30 days from
            // now.
            var g = LogIn(147);
            var coupon = g.PersistenceManager.GetEntities<Coupon>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 147);
            using (var form = new AddOrUpdateCoupon(new EntityServices.ViewModels.CouponViewModel(coupon)))
            {
                var name = (TextEdit)typeof(AddOrUpdateCoupon).GetField("txtName", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // Checks that the constructor copied the coupon's name into the editor before
                // anything changes.
                Assert.Equal("Old", name.Text);
                name.Text = "New";
                Click(form, "btnSaveCoupon_Click");
            }

            var saved = new PersistenceManager(true, string.Empty).GetEntities<Coupon>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 147);
            Assert.Equal("New", saved.Name);
            // Only the name was edited, so the dollar value and whole-receipt flag must survive
            // the save unchanged.
            Assert.Equal(7m, saved.DollarValue);
            Assert.True(saved.IsWholeReceiptCoupon);
        }

        // Size templates: one added through the template list's dialog is saved with its sizes.
        [Fact]
        public void SizeTemplateDialogSavesTheTemplateWithItsSizes()
        {
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (146, 'Size Co');" +
                        "INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\") VALUES (146, 'boss');");
            var g = LogIn(146);
            // The dialog gets the logged-in manager, the form parameters from GlobalPM and an
            // empty product type list.
            using (var form = new RT_CoreUi.Forms.ProductForms.AddOrUpdateSizeTemplate(g.PersistenceManager, g.GetRtCoreFormParams(), new EntityList<ProductType>()))
            {
                // The fields are declared on the base class; GetField with NonPublic on the
                // derived type doesn't return a base class's private fields, so the lookup starts
                // from BaseType.
                T Field<T>(string name) => (T)form.GetType().BaseType.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Field<TextEdit>("NameEdit").Text = "Shoes";
                // Rows added to this binding list become the template's sizes.
                var rows = Field<System.ComponentModel.BindingList<RT_CoreUi.Forms.ProductForms.SizeTemplateItemRow>>("Rows");
                rows.Add(new RT_CoreUi.Forms.ProductForms.SizeTemplateItemRow { Size = "9" });
                rows.Add(new RT_CoreUi.Forms.ProductForms.SizeTemplateItemRow { Size = "10" });
                form.Show();
                // Setting DialogResult to OK and then closing is the path under test; the asserts
                // below show the template and its sizes were saved on that close.
                form.DialogResult = DialogResult.OK;
                form.Close();
            }

            var pm = new PersistenceManager(true, string.Empty);
            var template = pm.GetEntities<SizeTemplate>(QueryStrategy.DataSourceOnly).Single(t => t.CompanyCode == 146);
            Assert.Equal("Shoes", template.Name);
            // The sizes are compared as strings, so OrderBy puts "10" before "9".
            Assert.Equal(new[] { "10", "9" }, pm.GetEntities<SizeTemplateItem>(QueryStrategy.DataSourceOnly).Where(i => i.SizeTemplateId == template.Id).Select(i => i.Size).OrderBy(x => x));
        }
    }
}
