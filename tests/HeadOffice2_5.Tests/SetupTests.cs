using System;
using System.Linq;
using System.Reflection;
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

        [Fact]
        public void CompanySetupListsTheCompanysStores()
        {
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\", \"SaleRequiresCustomer\", \"InvManagementOption\") VALUES (141, 'Setup Co', true, 2);" +
                        "INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\") VALUES (141, 'boss');" +
                        "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (1411, 141, 'West'), (1412, 141, 'East'), (1421, 142, 'Other');");
            var g = LogIn(141);
            var vm = new CompanySetupViewModel(g.CompanyInfo, LoggingService.Instance, g.LoggingLevel);
            vm.GetAndSetInvGroups();

            Assert.Equal(new[] { "East", "West" }, vm.InvGroups.Select(i => i.Name));
            Assert.True(vm.SaleRequiresCustomer);
            Assert.Equal((short)2, vm.InvManagementOption);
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
