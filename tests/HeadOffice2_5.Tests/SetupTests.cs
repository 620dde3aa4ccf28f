using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.Coupons;
using HeadOffice2_5.Setup;
using HeadOffice2_5.Taxes;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class SetupTests
    {
        readonly TestDatabase _db;

        public SetupTests(TestDatabase db) { _db = db; }

        // Behind the licence check: the company, its employee and a PersistenceManager on the test database.
        static GlobalPM LogIn(long companyCode)
        {
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == companyCode);
            g.Employee = g.PersistenceManager.GetEntities<Employee>(QueryStrategy.DataSourceOnly).First(e => e.CompanyCode == companyCode);
            return g;
        }

        static void Click(object form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

        // The set-up screen loads the company on its background worker, then lists the company's stores and enables Save.
        [Fact]
        public void CompanySetupOpensWithTheCompanysStores()
        {
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (145, 'Open Co');" +
                        "INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES (145);" +
                        "INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\") VALUES (145, 'boss');" +
                        "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (1451, 145, 'Main'), (1452, 145, 'Annex');");
            LogIn(145);
            using (var form = new CompanySetup())
            {
                T Field<T>(string name) => (T)typeof(CompanySetup).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                form.Show();
                for (int i = 0; i < 400 && !Field<SimpleButton>("btnSave").Enabled; i++) { Application.DoEvents(); Thread.Sleep(25); }

                Assert.True(Field<SimpleButton>("btnSave").Enabled);
                var stores = (IEnumerable<InvGroupViewModel>)Field<BindingSource>("bsInvGroups").DataSource;
                Assert.Equal(new[] { "Annex", "Main" }, stores.Select(s => s.Name));
            }
        }

        [Fact]
        public void AddOrUpdateTaxRateSavesANewRate()
        {
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (143, 'Tax Co');" +
                        "INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\") VALUES (143, 'boss');");
            LogIn(143);
            using (var form = new AddOrUpdateTaxRate())
            {
                var vm = (AddOrUpdateTaxRateViewModel)typeof(AddOrUpdateTaxRate).GetField("_vm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                vm.State = "CA"; vm.ZipCode = "90001"; vm.TaxRegionName = "LOS ANGELES"; vm.StateRate = 0.06m; vm.EstimatedCombinedRate = 0.095m;
                vm.SupplementalTaxRate = 0.01m;
                Click(form, "btnCreate_Click");
            }

            var rate = new PersistenceManager(true, string.Empty).GetEntities<TaxRate>(QueryStrategy.DataSourceOnly).Single(r => r.CompanyCode == 143);
            Assert.Equal("90001", rate.ZipCode);
            Assert.Equal(0.095m, rate.EstimatedCombinedRate);
            Assert.Equal(0.01m, rate.SupplementalTax);
        }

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
            Assert.Equal(g.Employee.EmployeeId, coupon.CreatedBy);
        }
    }
}
