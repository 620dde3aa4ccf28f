using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class ProductStyleWizardsTests
    {
        readonly TestDatabase _db;

        public ProductStyleWizardsTests(TestDatabase db) { _db = db; }

        // Company c (ids c*10+n): store c1, vendor Acme, department 5 "Shoes", categories 7 "Boots" and 8 "Sandals"
        // (both Shoes), subcategories "Trail" of Boots and "Flip" of Sandals, colour Green, and style RUNc in Red and Blue (Shoes/Boots).
        static void LogIn(TestDatabase db, long c)
        {
            new ScreenSavesTests(db).Behind(c, $"INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\", \"DisplayName\") VALUES ({c}1, {c}, 'Acme', 'Acme');" +
                       $"INSERT INTO \"Department\" (\"CompanyCode\", \"Description\", \"DepartmentCode\") VALUES ({c}, 'Shoes', 5);" +
                       $"INSERT INTO \"Category\" (\"CompanyCode\", \"Description\", \"CategoryCode\", \"DepartmentCode\") VALUES ({c}, 'Boots', 7, 5), ({c}, 'Sandals', 8, 5);" +
                       $"INSERT INTO \"SubCategory\" (\"Id\", \"CompanyCode\", \"Description\", \"CategoryCode\") VALUES ({c}1, {c}, 'Trail', 7), ({c}2, {c}, 'Flip', 8);" +
                       $"INSERT INTO \"Color\" (\"Id\", \"Name\", \"ShortName\") VALUES ({c}1, 'Green', 'GR');" +
                       "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Color\", \"Price\", \"AverageCost\", \"Msrp\", \"MinAdvertisedPrice\", " +
                       "\"DepartmentCode\", \"CategoryCode\", \"PrimaryVendorId\", \"PrimaryVendor\", \"Inactive\") VALUES " +
                       $"({c}1, {c}, 'RUN{c}', 'RUN{c}-RED', 'Runner', 'Red', 40, 20, 50, 0, 5, 7, {c}1, 'Acme', false), " +
                       $"({c}2, {c}, 'RUN{c}', 'RUN{c}-BLU', 'Runner', 'Blue', 40, 20, 50, 0, 5, 7, {c}1, 'Acme', false);");
        }

        static T Field<T>(object owner, string name)
        {
            var type = owner.GetType();
            while (type.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance) == null) type = type.BaseType;
            return (T)type.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(owner);
        }

        static void Call(object form, string handler, object value) => form.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(form, new[] { null, value == null ? EventArgs.Empty : new DevExpress.XtraEditors.Controls.CloseUpEventArgs(value, true) });

        static Timer Answer(DialogResult answer)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => { foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) box.DialogResult = answer; };
            timer.Start();
            return timer;
        }

        static void WaitFor(Func<bool> done)
        {
            for (var until = DateTime.Now.AddSeconds(30); !done() && DateTime.Now < until;) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            Assert.True(done());
            for (int k = 0; k < 20; k++) Application.DoEvents();
        }

        // Create product wizard, manual SKU checked: "RUN9350" (the style's SKU) is taken, "WALK" is free.
        [Fact]
        public void ManualSkuCheckTellsTakenFromFree()
        {
            LogIn(_db, 9350);
            using (Answer(DialogResult.OK))
            using (var wiz = new ProductCreation.CreateProductWizard(null))
            {
                wiz.Show();
                WaitFor(() => !Field<BackgroundWorker>(wiz, "bgwLoadCoreData").IsBusy);
                Field<RadioGroup>(wiz, "rgSkuCreation").EditValue = "MANUAL";
                var vm = Field<ViewModels.CreateProductViewModel>(wiz, "_vm");
                Assert.Equal(new[] { "RUN9350:False:SKU is taken! Please try another or select Auto-Increment SKU.", "WALK:True:SKU is available!" }, new[] { "RUN9350", "WALK" }.Select(sku =>
                {
                    Field<TextEdit>(wiz, "txtManualSku").Text = sku;
                    Call(wiz, "btnSearchForSKU_Click", null);
                    return $"{sku}:{vm.ManualSkuValidated}:{vm.SkuSearchResult}";
                }).ToArray());
            }
        }

        // Add to product style, RUN9351 in size M and the single colour Green, price change and restocking fee ticked: the review
        // row carries both flags; Back from the review and Next again still gives one combination.
        [Fact]
        public void StyleWizardKeepsFlagsAndTheSingleColourOnce()
        {
            LogIn(_db, 9351);
            using (Answer(DialogResult.OK))
            using (var wiz = new Wizards.AddToProductStyleWizard(""))
            {
                wiz.Show();
                WaitFor(() => !Field<BackgroundWorker>(wiz, "bgwLoadProducts").IsBusy);
                var vm = Field<ViewModels.AddProductStyleWizardViewModel>(wiz, "_vm");
                // The list holds every company's products; other tests' products without a SKU would stop SetSku (left as it is).
                foreach (var product in vm.CurrentProducts.Where(p => p.Sku == null).ToList()) vm.CurrentProducts.Remove(product);
                Call(wiz, "searchProducts_CloseUp", "RUN9351");
                var next = Field<SimpleButton>(wiz, "btnNext");
                next.PerformClick();
                Field<RadioGroup>(wiz, "rgColorOptions").SelectedIndex = 1;
                Call(wiz, "lookupSingleColor_CloseUp", 93511L);
                Field<TextEdit>(wiz, "txtSize1").EditValue = "M";
                Field<SimpleButton>(wiz, "btnAddSize1").PerformClick();
                Field<CheckEdit>(wiz, "chkAllowPriceChange").Checked = true;
                Field<CheckEdit>(wiz, "chkApplyRestockingFee").Checked = true;
                Call(wiz, "lookupVendor_CloseUp", 93511L);
                next.PerformClick();
                WaitFor(() => !Field<BackgroundWorker>(wiz, "bgwProcessRequest").IsBusy);
                next.PerformClick();
                WaitFor(() => !Field<BackgroundWorker>(wiz, "bgwCreateProductsTemp").IsBusy);
                Assert.Equal("M:Green:True:True", string.Join(",", vm.ProductsToCreate.Select(p => $"{p.Size1}:{p.Color}:{p.AllowPriceChange}:{p.ApplyRestockingFee}")));
                Field<SimpleButton>(wiz, "btnBack").PerformClick();
                next.PerformClick();
                WaitFor(() => !Field<BackgroundWorker>(wiz, "bgwProcessRequest").IsBusy);
                Assert.Equal("M:Green", string.Join(",", vm.NestedSize1Size2ColorCombinations.Select(p => $"{p.Size1}:{p.Color}")));
            }
        }

        // Add to product style from the wizard's first page: pick the SKUs in turn, then on the next page size M, the colours
        // that pick sets, and vendor Acme, and step on to the review.
        static ViewModels.AddProductStyleWizardViewModel ToReview(Wizards.AddToProductStyleWizard wiz, long c, string[] skus, Action<ViewModels.AddProductStyleWizardViewModel> pick)
        {
            wiz.Show();
            WaitFor(() => !Field<BackgroundWorker>(wiz, "bgwLoadProducts").IsBusy);
            var vm = Field<ViewModels.AddProductStyleWizardViewModel>(wiz, "_vm");
            foreach (var product in vm.CurrentProducts.Where(p => p.Sku == null).ToList()) vm.CurrentProducts.Remove(product);
            foreach (var sku in skus) Call(wiz, "searchProducts_CloseUp", sku);
            Field<SimpleButton>(wiz, "btnNext").PerformClick();
            pick(vm);
            Field<TextEdit>(wiz, "txtSize1").EditValue = "M";
            Field<SimpleButton>(wiz, "btnAddSize1").PerformClick();
            Call(wiz, "lookupVendor_CloseUp", c * 10 + 1);
            Field<SimpleButton>(wiz, "btnNext").PerformClick();
            WaitFor(() => !Field<BackgroundWorker>(wiz, "bgwProcessRequest").IsBusy);
            Field<SimpleButton>(wiz, "btnNext").PerformClick();
            WaitFor(() => !Field<BackgroundWorker>(wiz, "bgwCreateProductsTemp").IsBusy);
            return vm;
        }

        // RUN7401 in Green and Black with the extended SKU by sizes only: both rows get RUN7401-M, and the second is left out
        // as a duplicate, also when Back and Next build the review again.
        [Fact]
        public void SizeOnlySkuLeavesOutTheSecondColour()
        {
            LogIn(_db, 7401);
            _db.Execute("INSERT INTO \"Color\" (\"Id\", \"Name\", \"ShortName\") VALUES (74012, 'Black', 'BK');");
            using (Answer(DialogResult.OK))
            using (var wiz = new Wizards.AddToProductStyleWizard(""))
            {
                var vm = ToReview(wiz, 7401, new[] { "RUN7401" }, model =>
                {
                    Call(wiz, "lookupColor_CloseUp", 74011L);
                    Call(wiz, "lookupColor_CloseUp", 74012L);
                    model.SkuExtendedMethodology = "Size1Size2";
                });
                Field<SimpleButton>(wiz, "btnBack").PerformClick();
                Field<SimpleButton>(wiz, "btnNext").PerformClick();
                WaitFor(() => !Field<BackgroundWorker>(wiz, "bgwProcessRequest").IsBusy);
                Field<SimpleButton>(wiz, "btnNext").PerformClick();
                WaitFor(() => !Field<BackgroundWorker>(wiz, "bgwCreateProductsTemp").IsBusy);
                Assert.Equal("RUN7401-M:Green:True:False,RUN7401-M:Black:False:True", string.Join(",", vm.ProductsToCreate.Select(p => $"{p.SkuExtended}:{p.Color}:{p.Selected}:{p.IsDuplicate}")));
            }
        }

        // STA7402 (status Seasonal) picked, then RUN7402 (no status), in Green: the new product takes the fallback status
        // Core, not Seasonal.
        [Fact]
        public void StyleWithoutStatusDropsThePreviousStatus()
        {
            LogIn(_db, 7402);
            _db.Execute("INSERT INTO \"ProductStatus\" (\"Id\", \"CompanyCode\", \"Name\") VALUES (74021, 7402, 'Seasonal'), (74022, 7402, 'Core');" +
                        "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"ProductStatusId\", \"Inactive\") VALUES (74023, 7402, 'STA7402', 'STA7402-1', 'Sandal', 74021, false);");
            using (Answer(DialogResult.OK))
            using (var wiz = new Wizards.AddToProductStyleWizard(""))
            {
                ToReview(wiz, 7402, new[] { "STA7402", "RUN7402" }, model => Call(wiz, "lookupSingleColor_CloseUp", 74021L));
                Field<SimpleButton>(wiz, "btnNext").PerformClick();
                WaitFor(() => !Field<BackgroundWorker>(wiz, "bgwCreateRealEntities").IsBusy);
            }
            // The fallback is the first status named core of any company, so only its id and name are matched.
            var pm = new PersistenceManager(true, string.Empty);
            var product = pm.GetEntities<Product>(QueryStrategy.DataSourceOnly).Single(p => p.CompanyCode == 7402 && p.Color == "Green");
            var status = pm.GetEntities<ProductStatus>(QueryStrategy.DataSourceOnly).Single(s => s.Id == product.ProductStatusId);
            Assert.Equal(("RUN7402-001", "CORE", status.Name), (product.SkuExtended, status.Name.ToUpper(), product.ProductStatusName));
        }

        // Product detail change on RUN9352: Shoes, Boots and its subcategory Trail picked, then the category changed to Sandals and
        // its subcategory Flip picked, and saved: the products get Shoes, Sandals and Flip, and not Boots' Trail.
        [Fact]
        public void DetailChangeDropsTheSubcategoryWithItsCategory()
        {
            LogIn(_db, 9352);
            using (Answer(DialogResult.Yes))
            using (var wizard = new Wizards.ProductDetailChangeWizard())
            {
                wizard.Show();
                WaitFor(() => !Field<BackgroundWorker>(wizard, "bgwLoadProductCatalog").IsBusy);
                var next = Field<SimpleButton>(wizard, "btnNext");
                next.PerformClick();
                foreach (var product in Field<BindingSource>(wizard, "bsProducts").List.Cast<ProductViewModel>().Where(p => p.Sku == "RUN9352")) product.Selected = true;
                next.PerformClick();
                foreach (var (editor, value) in new[] { ("Department", 5L), ("Category", 7L), ("SubCategory", 93521L), ("Category", 8L), ("SubCategory", 93522L) })
                {
                    Field<LookUpEdit>(wizard, "lookup" + editor).EditValue = value;
                    Call(wizard, $"lookup{editor}_Leave", null);
                }
                next.PerformClick();
                next.PerformClick();
                Assert.Equal("tabFinished", Field<DevExpress.XtraTab.XtraTabControl>(wizard, "tabControl").SelectedTabPage.Name);
            }
            Assert.Equal(new[] { "RUN9352-BLU:5:8:93522", "RUN9352-RED:5:8:93522" }, new PersistenceManager(true, string.Empty).GetEntities<Product>(QueryStrategy.DataSourceOnly)
                .Where(p => p.CompanyCode == 9352).OrderBy(p => p.SkuExtended).Select(p => $"{p.SkuExtended}:{p.DepartmentCode}:{p.CategoryCode}:{p.SubCategoryCode}"));
        }
    }
}
