/*
 * Checks that a product's vendor links show each vendor's name together with the product's own
 * columns, on two screens opened from the product catalog. FromCatalog seeds a company with three
 * vendors and one product linked to two of them. It opens the main view, walks to the catalog
 * through the toolbar and a tile, focuses that product and invokes a toolbar handler. The form of
 * the requested type that opens is handed to the test's action and then closed. Rows flattens a
 * grid into one sorted string, so the assertions do not depend on row order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.ViewModels;
using Xunit;

namespace HeadOffice2_5.Tests
{
    // A product's vendor lists show each vendor's name and the product's own columns.
    [Collection("db")]
    public class ProductVendorListsTests : IDisposable
    {
        /// <summary>
        /// Private instance members are all the tests reach: fields, handlers and the protected
        /// OnLoad.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly TestDatabase _db;

        public ProductVendorListsTests(TestDatabase db) { _db = db; }

        /// <summary>
        /// The seeding leaves the shared GlobalPM logged in, so it is logged out after each test
        /// for the next ones in the collection.
        /// </summary>
        public void Dispose() => GlobalPM.Instance.IsLoggedIn = false;

        static T Field<T>(object o, string name)
        {
            var t = o.GetType();
            while (t.GetField(name, Any) == null) t = t.BaseType;
            return (T)t.GetField(name, Any).GetValue(o);
        }

        /// <summary>
        /// Cells are joined by "|" and rows by " / "; the 0.00 format affects only numbers, so a
        /// cost of 4 shows as "4.00" while text stays as it is, and sorting makes the result
        /// independent of grid order.
        /// </summary>
        static string Rows(GridView view, params string[] fields) => string.Join(" / ", Enumerable.Range(0, view.RowCount)
            .Select(h => string.Join("|", fields.Select(f => string.Format("{0:0.00}", view.GetRowCellValue(h, f))))).OrderBy(r => r));

        // Behind the licence check, company c has vendors Acme, Bolt and Cog and WID1 (extended SKU WID1-c, Hardware / Tools / Hand,
        // sizes S and Wide, Blue, descriptions 2-4 and UDF1-6) linked to Acme (AC-100 at 4.00) and Bolt (BT-101 at 3.80).
        // Products → catalog, WID1 focused, the toolbar button clicked; the screen it opens is handed to the action, then closed.
        void FromCatalog<T>(long c, string button, Action<T> screen) where T : Form
        {
            new ScreenSavesTests(_db).Behind(c, $"INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\") VALUES ({c}1, {c}, 'Acme'), ({c}2, {c}, 'Bolt'), ({c}3, {c}, 'Cog');" +
                $"INSERT INTO \"Department\" (\"CompanyCode\", \"Description\", \"DepartmentCode\") VALUES ({c}, 'Hardware', 1); INSERT INTO \"Category\" (\"CompanyCode\", \"Description\", \"CategoryCode\", \"DepartmentCode\") VALUES ({c}, 'Tools', 2, 1);" +
                $"INSERT INTO \"SubCategory\" (\"Id\", \"CompanyCode\", \"Description\", \"CategoryCode\") VALUES ({c}1, {c}, 'Hand', 2);" +
                "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Size1\", \"Size2\", \"Color\", \"DepartmentCode\", \"CategoryCode\", \"SubCategoryCode\", \"Description2\", \"Description3\", \"Description4\"," +
                $" \"UDF1\", \"UDF2\", \"UDF3\", \"UDF4\", \"UDF5\", \"UDF6\", \"Inactive\") VALUES ({c}1, {c}, 'WID1', 'WID1-{c}', 'Widget', 'S', 'Wide', 'Blue', 1, 2, {c}1, 'Steel', 'Boxed', 'Gift', 'u1', 'u2', 'u3', 'u4', 'u5', 'u6', false);" +
                $"INSERT INTO \"ProductVendor\" (\"Id\", \"CompanyCode\", \"VendorId\", \"ProductId\", \"VendorItemNum\", \"Cost\", \"IsPrimaryVendor\", \"Inactive\") VALUES ({c}1, {c}, {c}1, {c}1, 'AC-100', 4, true, false), ({c}2, {c}, {c}2, {c}1, 'BT-101', 3.8, false, false);");
            using (var main = new MainView())
            {
                AllOf(main).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(b => b.Name == "btnProduct").PerformClick();
                Field<DevExpress.XtraEditors.TileItem>(AllOf(main).OfType<UserControls.ProductOptions>().Single(), "tileViewProduct").PerformItemClick();
                var catalog = AllOf(main).OfType<UserControls.ViewProducts>().Single();
                // OnLoad is invoked by hand to start the catalog's loading.
                typeof(UserControl).GetMethod("OnLoad", Any).Invoke(catalog, new object[] { EventArgs.Empty });
                // The load runs in the background, so the list is polled until WID1 appears; while
                // it is null the null-conditional keeps the check false.
                ScreenSavesTests.Until(() => Field<List<ProductViewModel>>(catalog, "_productVMs")?.Any(p => p.SkuExtended == $"WID1-{c}") == true);
                var products = Field<GridView>(catalog, "gvProducts");
                // The row handle comes from the product's index in _productVMs, which assumes the
                // grid rows follow that list's order.
                products.FocusedRowHandle = products.GetRowHandle(Field<List<ProductViewModel>>(catalog, "_productVMs").FindIndex(p => p.SkuExtended == $"WID1-{c}"));
                // Only a form of the requested type goes to the action and is closed; any other
                // form that opens is left alone.
                ScreenSavesTests.Answering(() => catalog.GetType().GetMethod(button, Any).Invoke(catalog, new object[] { null, EventArgs.Empty }), form => { if (form is T opened) { screen(opened); form.Close(); } });
            }
        }

        /// <summary>
        /// Gives the control itself first and then all its descendants depth first, so nested
        /// toolbars and user controls are found.
        /// </summary>
        static IEnumerable<Control> AllOf(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(AllOf));

        // Edit Selected → Product Vendors tab: each link shows its vendor's name and WID1's SKU, sizes, colour and department names.
        [Fact]
        public void ProductEditVendorsTabShowsTheVendorsNameAndTheProductsColumns()
        {
            string shown = null;
            FromCatalog<ProductEdit>(9501, "btnEditSelected_Click", edit =>
            {
                // The vendor grid is read only after the main data has loaded and the tab has been
                // switched; the wait then needs both links, two rows.
                ScreenSavesTests.Until(() => !Field<BackgroundWorker>(edit, "bgwLoadData").IsBusy);
                Field<DevExpress.XtraTab.XtraTabControl>(edit, "tabControl").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(edit, "tabProductVendors");
                var view = Field<GridView>(edit, "gvProductVendors");
                ScreenSavesTests.Until(() => !Field<BackgroundWorker>(edit, "bgwLoadProductVendors").IsBusy && view.RowCount == 2);
                shown = Rows(view, "Vendor", "Sku", "SkuExtended", "Description", "Size1", "Size2", "Color", "Department", "Category", "SubCategory", "Cost", "VendorItemNum");
            });
            Assert.Equal("Acme|WID1|WID1-9501|Widget|S|Wide|Blue|Hardware|Tools|Hand|4.00|AC-100 / Bolt|WID1|WID1-9501|Widget|S|Wide|Blue|Hardware|Tools|Hand|3.80|BT-101", shown);
        }

        // View Vendors lists both links with every bound column, and Add Product Vendor (Cog, CG-7 at 5.00) adds a row that shows the same.
        [Fact]
        public void ViewVendorsShowsTheVendorsNameAndTheProductsColumnsAlsoForAnAddedVendor()
        {
            string shown = null;
            FromCatalog<ViewProductVendors>(9502, "btnViewVendorsForSelected_Click", list =>
            {
                // The callback also receives the vendor list itself, which is skipped, so only the
                // add dialog gets filled in.
                ScreenSavesTests.Answering(() => list.GetType().GetMethod("btnAddProductVendor_Click", Any).Invoke(list, new object[] { null, EventArgs.Empty }), add =>
                {
                    if (add == list) return;
                    // Index 2 is Cog, the third vendor seeded.
                    Field<DevExpress.XtraEditors.ComboBoxEdit>(add, "vendor").SelectedIndex = 2;
                    Field<DevExpress.XtraEditors.TextEdit>(add, "itemNum").Text = "CG-7";
                    Field<DevExpress.XtraEditors.SpinEdit>(add, "cost").Value = 5m;
                    Field<DevExpress.XtraEditors.SimpleButton>(add, "OkButton").PerformClick();
                });
                shown = Rows(Field<GridView>(list, "gvViewProductVendors"), "Vendor", "Sku", "SkuExtended", "Description", "Size1", "Size2", "Color", "Department", "Category", "SubCategory",
                    "Cost", "VendorItemNum", "Description2", "Description3", "Description4", "UDF1", "UDF2", "UDF3", "UDF4", "UDF5", "UDF6");
            });
            // The expected rows are built by inserting the product's columns right after each
            // vendor name and appending the descriptions and UDFs, so "Acme|4.00|AC-100" becomes
            // "Acme|WID1|WID1-9502|…|Hand|4.00|AC-100|Steel|…|u6".
            Assert.Equal(string.Join(" / ", new[] { "Acme|4.00|AC-100", "Bolt|3.80|BT-101", "Cog|5.00|CG-7" }.Select(v => v.Insert(v.IndexOf('|'),
                "|WID1|WID1-9502|Widget|S|Wide|Blue|Hardware|Tools|Hand") + "|Steel|Boxed|Gift|u1|u2|u3|u4|u5|u6")), shown);
        }
    }
}
