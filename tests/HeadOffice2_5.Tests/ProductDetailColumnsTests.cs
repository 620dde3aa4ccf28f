/*
 * Seeds one fully described product in a company with two stores and checks three things: that the
 * products screens show its columns, that submitting a SKU group keeps its UDFs in the database,
 * and that the company quantities pivot sums store quantities. Behind seeds the data and logs in.
 * Each test opens a form, pumps messages through Until, which fails on timeout, and reads row 0
 * through Row. Dispose clears the login flag after every test.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    // The products' screens show every column of a fully described product, a SKU group submit keeps its UDFs,
    // and the company quantities pivot sums.
    [Collection("db")]
    public class ProductDetailColumnsTests : IDisposable
    {
        readonly TestDatabase _db;

        public ProductDetailColumnsTests(TestDatabase db) { _db = db; }

        /// <summary>
        /// xUnit disposes the instance after each test, so the global login flag is reset before
        /// the next test seeds its own company.
        /// </summary>
        public void Dispose() => GlobalPM.Instance.IsLoggedIn = false;

        // Behind the licence check: company c with stores c1 Main Street and c2 Oak Avenue, and JACKET-BLK-L (Outerwear / Jackets / Rain,
        // brand Zenith, MSRP 120, initial price 99, vendor Coastal Wear item CW-778, UDFs u1-u8, non-returnable, non-discount,
        // non-commission, serial numbers enabled, a status allowing sales and transfers) stocked 20 and 18; the employee logged in.
        void Behind(long c)
        {
            // The workstation id is the bare company code, while the stores get c1 and c2: for c =
            // 6501 the workstation is 6501 and the stores are 65011 and 65012, holding 20 and 18
            // of product 65011.
            _db.Execute($"INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({c}, 'Co {c}'); INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES ({c});" +
                        $"INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES ({c}1, {c}, 'Main Street'), ({c}2, {c}, 'Oak Avenue');" +
                        $"INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES ({c}, {c}, {c}1, 'BACK');" +
                        $"INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\", \"Password\", \"FirstName\") VALUES ({c}, 'e{c}', 'pw', 'Eve');" +
                        $"INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\") VALUES ({c}1, {c}, 'Coastal Wear'); INSERT INTO \"Brand\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES ({c}1, {c}, 'Zenith');" +
                        $"INSERT INTO \"Department\" (\"CompanyCode\", \"Description\", \"DepartmentCode\") VALUES ({c}, 'Outerwear', 1);" +
                        $"INSERT INTO \"Category\" (\"CompanyCode\", \"Description\", \"CategoryCode\", \"DepartmentCode\") VALUES ({c}, 'Jackets', 2, 1);" +
                        $"INSERT INTO \"SubCategory\" (\"Id\", \"CompanyCode\", \"Description\", \"CategoryCode\") VALUES ({c}1, {c}, 'Rain', 2);" +
                        $"INSERT INTO \"ProductStatus\" (\"Id\", \"CompanyCode\", \"Name\", \"AllowOnSales\", \"AllowOnSalesOrder\", \"AllowOnNormPo\", \"AllowOnSalesPo\", \"AllowOnServiceOrder\", \"AllowOnTransfer\") VALUES ({c}1, {c}, 'Active', true, false, false, false, false, true);" +
                        "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Color\", \"Size1\", \"DepartmentCode\", \"CategoryCode\", \"SubCategoryCode\", \"BrandId\", \"Msrp\", \"InitialPrice\", \"Price\", \"AverageCost\"," +
                        " \"PrimaryVendor\", \"PrimaryVendorId\", \"PrimaryVendorItemNum\", \"UDF1\", \"UDF2\", \"UDF3\", \"UDF4\", \"UDF5\", \"UDF6\", \"UDF7\", \"UDF8\", \"NonReturnable\", \"Nondiscount\", \"NonCommission\", \"EnableSN\"," +
                        " \"NotesInternal\", \"ItemDimensions\", \"ProductStatusId\", \"ProductStatusName\", \"Inactive\", \"IsUOM\") VALUES " +
                        $"({c}1, {c}, 'JACKET', 'JACKET-BLK-L', 'Rain jacket', 'Black', 'L', 1, 2, {c}1, {c}1, 120, 99, 89, 40, 'Coastal Wear', {c}1, 'CW-778', 'u1', 'u2', 'u3', 'u4', 'u5', 'u6', 'u7', 'u8'," +
                        $" true, true, true, true, 'Check seams', '30x20x5', {c}1, 'Active', false, false);" +
                        $"INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"ProductId\", \"InvGroupId\", \"SkuExtended\", \"StoreQuantity\") VALUES ({c}1, {c}, {c}1, {c}1, 'JACKET-BLK-L', 20), ({c}2, {c}, {c}1, {c}2, 'JACKET-BLK-L', 18);");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(x => x.CompanyCode == c);
            // Company settings are loaded into the session along with the company.
            g.CompanySettings = g.PersistenceManager.GetEntities<CompanySettings>(QueryStrategy.DataSourceOnly).Single(x => x.CompanyCode == c);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == c);
            // c * 10 + 1 picks Main Street, the store holding 20.
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == c * 10 + 1);
            using (var login = new UserControls.LoginControl(c.ToString()))
                Assert.True(login.Login($"e{c}", "pw"));
        }

        static T Field<T>(object o, string name)
        {
            var type = o.GetType();
            while (type.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance) == null) type = type.BaseType;
            return (T)type.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Invokes a private event handler by name with a null sender and EventArgs.Empty, as a
        /// click would.
        /// </summary>
        static void Call(object o, string method) => o.GetType().GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Polls for up to 60 seconds with 20 ms pauses, then asserts done(), so a timeout fails
        /// the test here rather than at a later assertion.
        /// </summary>
        static void Until(Func<bool> done)
        {
            for (var end = DateTime.Now.AddSeconds(60); !done() && DateTime.Now < end;) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Application.DoEvents();
            Assert.True(done());
        }

        /// <summary>
        /// Always reads row 0, formats with "0.##" and joins with bars, so 120.00 prints "120" and
        /// 0.5506 prints "0.55".
        /// </summary>
        static string Row(GridView view, params string[] fields) => string.Join("|", fields.Select(f => string.Format("{0:0.##}", view.GetRowCellValue(0, f))));

        // Products → SKU Group Config → Add from catalog, JACKET picked, its description changed in the grid, Submit Changes: the grid shows
        // the UDFs, and the product saved has the new description and keeps UDF1-UDF8.
        [Fact]
        public void SkuGroupSubmitKeepsTheProductsUdfs()
        {
            Behind(6501);
            using (var timer = new Timer { Interval = 50 })
            using (var form = new SkuGroupConfiguration())
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var pick in Application.OpenForms.OfType<Prompts.SearchProductsPagedForm>().ToList())
                    {
                        // Same picker automation as in the list tests: type JACKET, run Find on
                        // the base type, pick the first match and close with OK.
                        Field<DevExpress.XtraEditors.TextEdit>(pick, "search").Text = "JACKET";
                        typeof(RT_CoreUi.Forms.SearchProductCatalogFlexible).GetMethod("Find", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(pick, null);
                        Field<ListView>(pick, "list").Items[0].Selected = true;
                        pick.DialogResult = DialogResult.OK;
                    }
                };
                form.Show();
                timer.Start();
                Call(form, "btnAddFromCatalog_Click");
                timer.Stop();
                Assert.Equal("u1|u4|u8", Row(Field<GridView>(form, "gvItems"), "UDF1", "UDF4", "UDF8"));
                // Edits the single view model behind the grid, as typing in the Description cell
                // would, before submitting.
                Field<BindingSource>(form, "bsSkuGroup").List.Cast<CatalogStyleViewModel>().Single().Description = "Storm jacket";
                Field<DevExpress.XtraEditors.SimpleButton>(form, "btnSubmitChanges").PerformClick();
                // The binding source is empty again once the submit completes, so Count == 0 marks
                // the save as done.
                Until(() => Field<BindingSource>(form, "bsSkuGroup").Count == 0);
            }
            // A separate persistence manager reads product 65011 from the data source, independent
            // of the session's manager used by the form.
            var p = new PersistenceManager(true, string.Empty).GetEntities<Product>(QueryStrategy.DataSourceOnly).Single(x => x.Id == 65011);
            Assert.Equal("Storm jacket:u1,u2,u3,u4,u5,u6,u7,u8", $"{p.Description}:{string.Join(",", p.UDF1, p.UDF2, p.UDF3, p.UDF4, p.UDF5, p.UDF6, p.UDF7, p.UDF8)}");
        }

        // Products → catalog grid: the UDF, non-returnable, initial price, vendor item number, serial-number, margin and markup columns show the product's values.
        [Fact]
        public void CatalogGridShowsUdfsInitialPriceVendorItemAndFlags()
        {
            Behind(6502);
            using (var host = new Form())
            using (var catalog = new UserControls.ViewProducts { Dock = DockStyle.Fill })
            {
                host.Controls.Add(catalog);
                host.Show();
                // ?. covers the moment before _productVMs is assigned; a null count compares false
                // with 0, so polling continues.
                Until(() => Field<System.Collections.Generic.List<ProductViewModel>>(catalog, "_productVMs")?.Count > 0);
                // The expected 0.55 and 1.23 agree with price 89 and average cost 40: (89 − 40) /
                // 89 ≈ 0.55 and (89 − 40) / 40 ≈ 1.23.
                Assert.Equal("u1|u2|u3|u4|u5|u6|True|99|CW-778|True|0.55|1.23", Row(Field<GridView>(catalog, "gvProducts"),
                    "UDF1", "UDF2", "UDF3", "UDF4", "UDF5", "UDF6", "IsNonReturnable", "InitialPrice", "PrimaryVendorItemNum", "EnableSN", "MarginPerc", "MarkupPerc"));
            }
        }

        // Misc Product Updates → Product Detail Change: the product list shows the internal notes, dimensions, vendor item number,
        // what the product's status allows and the non-returnable, non-discount and non-commission flags.
        [Fact]
        public void ProductDetailChangeListShowsNotesDimensionsVendorItemStatusAndFlags()
        {
            Behind(6503);
            using (var form = new Wizards.ProductDetailChangeWizard())
            {
                form.Show();
                var view = Field<GridView>(form, "gvProductCatalog");
                Until(() => !Field<BackgroundWorker>(form, "bgwLoadProductCatalog").IsBusy && view.RowCount > 0);
                // The six Allow values mirror the seeded status (sales and transfer true, the rest
                // false), and the last three are the product's true flags.
                Assert.Equal("Check seams|30x20x5|CW-778|True|False|False|False|False|True|True|True|True", Row(view, "InternalNotes", "Dimensions", "VendorItemNum",
                    "AllowOnSales", "AllowOnSalesOrder", "AllowOnNormPo", "AllowOnSalesPo", "AllowOnServiceOrder", "AllowOnTransfer", "IsNonReturnable", "IsNonDiscount", "IsNonCommission"));
            }
        }

        // Products → Store Price Change, Main Street, Next: the product shows its brand, MSRP and initial price; Transfers → Add Products
        // (Main Street to Oak Avenue): its brand.
        [Fact]
        public void StorePriceChangeAndTransferPickerShowBrandAndPrices()
        {
            Behind(6504);
            using (var wizard = new Wizards.StorePriceChangeWizard())
            {
                wizard.Show();
                Until(() => !Field<BackgroundWorker>(wizard, "bgwLoadStores").IsBusy);
                // Only store 65041, Main Street, is marked selected before Next.
                foreach (var store in Field<BindingSource>(wizard, "bsStores").List.Cast<InvGroupViewModel>()) store.Selected = store.InvGroupId == 65041;
                Field<DevExpress.XtraEditors.SimpleButton>(wizard, "btnNext").PerformClick();
                Until(() => !Field<BackgroundWorker>(wizard, "bgwLoadProducts").IsBusy);
                Assert.Equal("JACKET-BLK-L|Zenith|120|99", Row(Field<GridView>(wizard, "gvProductsToSelect"), "SkuExtended", "Brand", "Msrp", "InitialPrice"));
            }
            // The picker is opened for stores 65041 and 65042, Main Street and Oak Avenue, and
            // must show the brand name.
            using (var form = new Transfers.SelectProductsToTransfer(65041, 65042))
            {
                form.Show();
                var view = Field<GridView>(form, "gvInvGroupProducts");
                Until(() => view.RowCount > 0);
                Assert.Equal("JACKET-BLK-L|Zenith", Row(view, "SkuExtended", "Brand"));
            }
        }

        // Products → View Company Quantities: the store quantity's grand total is the sum over both stores (38), not the count of rows.
        [Fact]
        public void CompanyQuantitiesPivotSumsTheStoreQuantities()
        {
            Behind(6505);
            using (var form = new OnHandQuantitiesFilterable(0))
            {
                form.Show();
                var pivot = Field<DevExpress.XtraPivotGrid.PivotGridControl>(form, "pivotQuantitiesOnHand");
                // Polls until the pivot's underlying data holds at least one record, taken as the
                // sign that loading finished.
                Until(() => pivot.CreateDrillDownDataSource().Count > 0);
                // Finds the data-area field captioned Store Quantity; its index is the column
                // passed to GetCellValue.
                var data = pivot.GetFieldsByArea(DevExpress.XtraPivotGrid.PivotArea.DataArea).FindIndex(f => f.Caption == "Store Quantity");
                // The last pivot row holds the grand total: 20 + 18 gives 38, while a count
                // summary would give 2.
                Assert.Equal(38m, Convert.ToDecimal(pivot.GetCellValue(data, pivot.Cells.RowCount - 1)));
            }
        }
    }
}
