/*
 * Opens purchasing and settings screens against seeded rows and checks the values their DevExpress
 * grids show in bound columns. Behind seeds a company with its store, workstation and employee,
 * sets these on the shared GlobalPM and signs the employee in through LoginControl. WithOrder
 * builds on Behind and adds a vendor, a product hierarchy, stock and a planned purchase order.
 * Each test then shows a screen, waits with Until where the grid fills asynchronously, and reads
 * cells by field name through Row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    // The screens behind Purchase Orders and Manage Settings: bound columns show their seeded values.
    [Collection("db")]
    public class PurchasingAndSettingsListColumnsTests : IDisposable
    {
        readonly TestDatabase _db;

        public PurchasingAndSettingsListColumnsTests(TestDatabase db) { _db = db; }

        /// <summary>
        /// Clears the sign-in on the shared GlobalPM after every test, so the next test does not
        /// start logged in.
        /// </summary>
        public void Dispose() => GlobalPM.Instance.IsLoggedIn = false;

        /// <summary>
        /// Flattens the control tree depth first, each control before its children, so grids nested
        /// in panels, tabs or user controls are still found.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>
        /// Single throws unless exactly one grid in the tree has that name; the cast fails if that
        /// grid's MainView is not a GridView.
        /// </summary>
        static GridView View(Control form, string grid) => (GridView)All(form).OfType<GridControl>().Single(x => x.Name == grid).MainView;

        static void Until(Func<bool> done)
        {
            // Pumps the message loop every 10 ms until done returns true or 30 seconds pass; on
            // timeout it returns quietly, and the assertion that follows reports the failure.
            for (var until = DateTime.Now.AddSeconds(30); !done() && DateTime.Now < until;) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            // One more pass after the loop processes updates that were posted after done became
            // true, even when done held on the first check.
            Application.DoEvents();
        }

        /// <summary>
        /// Each cell is formatted with the current culture and joined with '|'; a null cell gives
        /// an empty segment.
        /// </summary>
        static string Row(GridView view, int row, params string[] fields) => string.Join("|", fields.Select(f => $"{view.GetRowCellValue(row, f)}"));

        // Company c with store c1 (Main Street), workstation c, employee c9 signed in, and the given rows; behind the licence check.
        GlobalPM Behind(int c, string sql)
        {
            // {0}1 and {0}9 append a digit to the code: for c = 8301 the store is 83011 and the
            // employee 83019, matching the c * 10 + 1 lookup below. The caller's SQL runs after
            // these rows in the same Execute.
            _db.Execute(string.Format("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({0}, 'Co'); INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES ({0});" +
                        "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES ({0}1, {0}, 'Main Street');" +
                        "INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES ({0}, {0}, {0}1, 'BACK');" +
                        "INSERT INTO \"Employee\" (\"Id\", \"CompanyCode\", \"UserName\", \"Password\", \"FirstName\") VALUES ({0}9, {0}, 'u{0}', 'pw', 'Bo');", c) + sql);
            var g = GlobalPM.Instance;
            // Manager, company, workstation and store are all set on the singleton before the
            // login below.
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(x => x.CompanyCode == c);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == c);
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == c * 10 + 1);
            // Login has to succeed with user name u{c} and password pw; the control is disposed
            // right away, and IsLoggedIn stays set until Dispose clears it.
            using (var login = new UserControls.LoginControl(c.ToString()))
                Assert.True(login.Login("u" + c, "pw"));
            return g;
        }

        // Vendor Acme (c1) sells widget W1 (its item AC-1; part MP-7, Hardware / Tools / Hand, "Blue trim", UDF1 Oak), 10 in store; PO-c (id c00, PLANNED) orders 5 at 2.50.
        GlobalPM WithOrder(int c) => Behind(c, string.Format(
            "INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\") VALUES ({0}1, {0}, 'Acme');" +
            "INSERT INTO \"OrderStatus\" (\"Id\", \"CompanyCode\", \"StatusName\", \"Inactive\") VALUES (2, {0}, 'PLANNED', false) ON CONFLICT (\"Id\") DO NOTHING;" +
            "INSERT INTO \"Department\" (\"CompanyCode\", \"DepartmentCode\", \"Description\") VALUES ({0}, 5, 'Hardware');" +
            "INSERT INTO \"Category\" (\"CompanyCode\", \"CategoryCode\", \"DepartmentCode\", \"Description\") VALUES ({0}, 6, 5, 'Tools');" +
            "INSERT INTO \"SubCategory\" (\"Id\", \"CompanyCode\", \"Description\") VALUES ({0}1, {0}, 'Hand');" +
            "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Description2\", \"UDF1\", \"MfgPartNum\", \"DepartmentCode\", \"CategoryCode\", \"SubCategoryCode\", \"AverageCost\", \"Price\", \"IsUOM\", \"Inactive\") " +
            "VALUES ({0}01, {0}, 'W1', 'W1-L', 'Widget', 'Blue trim', 'Oak', 'MP-7', 5, 6, {0}1, 2.5, 5, false, false);" +
            "INSERT INTO \"ProductVendor\" (\"Id\", \"CompanyCode\", \"VendorId\", \"ProductId\", \"Cost\", \"IsPrimaryVendor\", \"VendorItemNum\") VALUES ({0}01, {0}, {0}1, {0}01, 2.5, true, 'AC-1');" +
            "INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"ProductId\", \"InvGroupId\", \"SkuExtended\", \"StoreQuantity\", \"OnOrderQty\", \"UOMStoreQty\", \"Min\", \"Max\") VALUES ({0}01, {0}, {0}01, {0}1, 'W1-L', 10, 5, 0, 2, 20);" +
            "INSERT INTO \"PurchaseOrder\" (\"Id\", \"CompanyCode\", \"VendorId\", \"DestinationInvGroupId\", \"BillToInvGroupId\", \"CreatingInvGroupId\", \"CreatingWorkstationId\", \"OrderStatusId\", \"PONumber\", \"OrderTotal\", \"CreateDate\", \"OrderDate\") " +
            "VALUES ({0}00, {0}, {0}1, {0}1, {0}1, {0}1, {0}, 2, 'PO-{0}', 12.5, now(), now());" +
            "INSERT INTO \"PurchaseOrderDetail\" (\"Id\", \"CompanyCode\", \"PurchaseOrderId\", \"ProductId\", \"ProductVendorId\", \"SkuExtended\", \"OrderQuantity\", \"UOMOrderQuantity\", \"UnitCost\", \"QuantityReceived\", \"UOMQtyReceived\") " +
            "VALUES ({0}01, {0}, {0}00, {0}01, {0}01, 'W1-L', 5, 0, 2.5, 0, 0);", c));

        // Purchase Orders → an order: its line shows the product's part number, department, category, sub-category, second description,
        // UDF1 and its extended cost (5 × 2.50); the vendor's product list it opens shows the vendor's item number, the department, UDF1 and the store's quantity.
        [Fact]
        public void PurchaseOrderProductGridsShowTheProductsFieldsAndStoreQuantity()
        {
            // For c = 8301 the order id {0}00 is 830100 and the vendor {0}1 is 83011, the ids
            // looked up below. WithOrder inserts order status 2 with ON CONFLICT DO NOTHING
            // because that id is the same for every company, so a second seeding reuses the
            // existing row.
            var g = WithOrder(8301);
            var order = g.PersistenceManager.GetEntities<PurchaseOrder>(QueryStrategy.DataSourceOnly).Single(p => p.Id == 830100);
            using (var form = new EditPurchaseOrder(order))
            {
                form.Show();
                var lines = View(form, "gcProductsOnOrder");
                // The order's lines fill in after the form is shown, so the test waits for the
                // first row before reading it.
                Until(() => lines.RowCount > 0);
                // Row joins seven text fields; ExtCost is appended on its own with two decimals, 5
                // × 2.50 = 12.50.
                Assert.Equal("W1-L|MP-7|Hardware|Tools|Hand|Blue trim|Oak|12.50", $"{Row(lines, 0, "SkuExtended", "MfgPartNum", "Department", "Category", "SubCategory", "Description2", "UDF1")}|{lines.GetRowCellValue(0, "ExtCost"):0.00}");
            }
            // VendorProductList is given the vendor entity and its id 83011.
            using (var list = new VendorProductList(g.PersistenceManager.GetEntities<Vendor>(QueryStrategy.DataSourceOnly).Single(v => v.Id == 83011), 83011))
            {
                list.Show();
                var view = View(list, "gcProductsByVendor");
                Until(() => view.RowCount > 0);
                // AvailableQty_Display is formatted with 0.##, so the seeded store quantity 10
                // reads as 10 with no decimals.
                Assert.Equal("W1-L|AC-1|Hardware|Oak|10", $"{Row(view, 0, "SkuExtended", "VendorItemNum", "Department", "UDF1")}|{view.GetRowCellValue(0, "AvailableQty_Display"):0.##}");
            }
        }

        // Edit Purchase Order → products without this vendor: the Add Products To Vendor list shows each product's SKU and description.
        [Fact]
        public void AddProductsToVendorShowsSkuAndDescription()
        {
            // Only the signed-in company is needed here; the product list is built in memory, not
            // seeded.
            Behind(8302, "");
            var products = new List<SelectProductCatalogViewModel> { new SelectProductCatalogViewModel { ProductId = 83021, Sku = "G1", SkuExtended = "G1-S", Description = "Gadget" } };
            using (var form = new PurchaseOrderForms.AddProductsToVendorForm(products, 83021, "Acme", 83021, "Main Street"))
            {
                form.Show();
                // The first row is read straight after Show, with no wait.
                Assert.Equal("G1|G1-S|Gadget", Row(View(form, "gcProductList"), 0, "Sku", "SkuExtended", "Description"));
            }
        }

        // Manage Settings → Security Groups: editing a group and the add/update form both list its permission by name.
        [Fact]
        public void SecurityGroupPermissionsShowTheirNames()
        {
            // One permission row links the group, the app permission and the permission, all with
            // id 83031.
            var g = Behind(8303, "INSERT INTO \"AppPermission\" (\"Id\", \"Display\") VALUES (83031, 'CAN_VOID_8303');" +
                                 "INSERT INTO \"SecurityGroup\" (\"Id\", \"CompanyCode\", \"GroupName\") VALUES (83031, 8303, 'Clerks');" +
                                 "INSERT INTO \"SecurityGroupPermission\" (\"Id\", \"CompanyCode\", \"SecurityGroupId\", \"AppPermissionId\", \"PermissionId\") VALUES (83031, 8303, 83031, 83031, 83031);");
            // The permission is also added to the signed-in employee's permissions, next to the
            // seeded group link.
            g.EmployeePermissions.Add("CAN_VOID_8303");
            var group = g.PersistenceManager.GetEntities<SecurityGroup>(QueryStrategy.DataSourceOnly).Single(s => s.Id == 83031);
            using (var edit = new SecurityGroupScreens.EditSecurityGroup(group))
            {
                edit.Show();
                // Selected reads True for the group's own permission.
                Assert.Equal("CAN_VOID_8303|True", Row(View(edit, "gridControl1"), 0, "DisplayName", "Selected"));
            }
            using (var form = new SecurityGroupScreens.AddOrUpdateSecurityGroup(group))
            {
                form.Show();
                Assert.Equal("CAN_VOID_8303", Row(View(form, "gcSecurityGroupPermissions"), 0, "DisplayName"));
            }
        }

        // Manage Settings → Tax Rates: a rate's supplemental tax shows in its column.
        [Fact]
        public void TaxRatesShowTheSupplementalTax()
        {
            // Region Franklin has state rate 0.0575 and supplemental tax 0.0125, and the column
            // bound to SupplementalTaxRate must show the 0.0125.
            Behind(8304, "INSERT INTO \"TaxRate\" (\"CompanyCode\", \"State\", \"TaxRegionName\", \"StateRate\", \"SupplementalTax\") VALUES (8304, 'OH', 'Franklin', 0.0575, 0.0125);");
            using (var rates = new Taxes.ManageTaxRates())
            {
                rates.Show();
                Assert.Equal("Franklin|0.0125", Row(View(rates, "gcTaxRates"), 0, "TaxRegionName", "SupplementalTaxRate"));
            }
        }

        // Manage Settings → Store Category Tax Rules: a saved rule shows its store, department and category by name.
        [Fact]
        public void CategoryTaxRulesShowStoreDepartmentAndCategory()
        {
            // InvGroupId 83071 is the store Behind creates for 8307, and category code 6 under
            // department 5 resolves to the names Food and Bread.
            Behind(8307, "INSERT INTO \"Department\" (\"CompanyCode\", \"DepartmentCode\", \"Description\") VALUES (8307, 5, 'Food');" +
                         "INSERT INTO \"Category\" (\"CompanyCode\", \"CategoryCode\", \"DepartmentCode\", \"Description\") VALUES (8307, 6, 5, 'Bread');" +
                         "INSERT INTO \"InvGroupCategoryTaxRule\" (\"CompanyCode\", \"InvGroupId\", \"CategoryCode\", \"IsFarmRule\", \"UseExemption\", \"ExemptUnder\") VALUES (8307, 83071, '6', false, true, 10);");
            // The form is built with null; the rule grid fills after Show, so the test waits for a
            // row.
            using (var form = new Taxes.BuildInvGroupCategoryExemption(null))
            {
                form.Show();
                var view = View(form, "gcStateLuxuryDepts");
                Until(() => view.RowCount > 0);
                // ExemptUnder is formatted with 0, so the seeded 10 reads as 10.
                Assert.Equal("Main Street|Food|Bread|10", $"{Row(view, 0, "InvGroup", "Department", "Category")}|{view.GetRowCellValue(0, "ExemptUnder"):0}");
            }
        }
    }
}
