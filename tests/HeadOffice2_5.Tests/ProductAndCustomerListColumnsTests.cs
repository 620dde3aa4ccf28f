/*
 * Checks that the head-office list screens show the values of seeded rows in their grid columns,
 * all against one shared test database. Each test seeds its own company through LogIn, using a
 * company code used nowhere else, so rows left by other tests don't collide. It then opens a form
 * or hosts a user control and waits with WaitFor until background loading settles. Finally it
 * reads cells back through Row. Private grids, workers and handlers are reached by reflection
 * through Field and GetMethod, so each name passed must match a member of the form under test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    // The lists behind Products, Customers, Employees, Transfers, Home and Notifications: bound columns show their rows' values.
    [Collection("db")]
    public class ProductAndCustomerListColumnsTests
    {
        /// <summary>
        /// The database comes in through the "db" collection, and its rows outlive each test, which
        /// is why every test uses its own company code and ids.
        /// </summary>
        readonly TestDatabase _db;

        public ProductAndCustomerListColumnsTests(TestDatabase db) { _db = db; }

        // Company c with store c1 "Main" and product c1 (Sku W1, WID1, brand Fleet, vendor Acme "ACM", department Tools "TL", category Hand, price 6,
        // last cost 2.5, last received 2025-03-04), the employee logged in there.
        void LogIn(long c)
        {
            // Ids are made by appending a digit to the company code inside the SQL text. For c =
            // 8201, the store, workstation, vendor, brand and product all get id 82011, and tests
            // rely on this when they insert rows pointing at product c1 and store c1.
            _db.Execute($"INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({c}, 'Co'); INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES ({c});" +
                        $"INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES ({c}1, {c}, 'Main');" +
                        $"INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES ({c}1, {c}, {c}1, 'BACK');" +
                        $"INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\", \"Password\", \"FirstName\") VALUES ({c}, 'u{c}', 'pw', 'Bo');" +
                        $"INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\", \"AbvName\") VALUES ({c}1, {c}, 'Acme', 'ACM');" +
                        $"INSERT INTO \"Brand\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES ({c}1, {c}, 'Fleet');" +
                        $"INSERT INTO \"Department\" (\"CompanyCode\", \"Description\", \"DepartmentCode\", \"ShortName\") VALUES ({c}, 'Tools', 3, 'TL');" +
                        $"INSERT INTO \"Category\" (\"CompanyCode\", \"Description\", \"CategoryCode\", \"DepartmentCode\") VALUES ({c}, 'Hand', 4, 3);" +
                        "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"PrimaryVendor\", \"PrimaryVendorId\", \"BrandId\", \"DepartmentCode\", \"CategoryCode\", \"Price\", \"LastCost\", \"AverageCost\", \"LastRcvd\", \"IsUOM\", \"Inactive\") " +
                        $"VALUES ({c}1, {c}, 'W1', 'WID1', 'Widget', 'Acme', {c}1, {c}1, 3, 4, 6, 2.5, 3, '2025-03-04', false, false);");
            // Fills the global session with a new persistence manager and the seeded company,
            // workstation and store; the login below runs after these assignments, and tests later
            // read GlobalPM.Instance for the employee and permissions.
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(x => x.CompanyCode == c);
            // c * 10 + 1 is the numeric form of the appended digit: 8201 gives 82011, the id
            // inserted as {c}1.
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == c * 10 + 1);
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == c * 10 + 1);
            // The test stops here unless login succeeds; the user name is "u" followed by the
            // company code, matching the seeded employee.
            using (var login = new UserControls.LoginControl(c.ToString()))
                Assert.True(login.Login("u" + c, "pw"));
        }

        /// <summary>
        /// Reads a private instance field by name, walking up the base types until one declares it.
        /// If no type in the chain does, type becomes null and the next lookup throws, failing the
        /// test.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            var type = o.GetType();
            while (type.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance) == null) type = type.BaseType;
            return (T)type.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Polls done every 10 ms for up to 30 seconds while pumping the message queue, so
        /// BackgroundWorker completion handlers and grid refreshes can run on this UI thread. It
        /// returns quietly on timeout, leaving the following assertion to fail.
        /// </summary>
        static void WaitFor(Func<bool> done)
        {
            for (var until = DateTime.Now.AddSeconds(30); !done() && DateTime.Now < until;) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            // One last pump lets handlers queued just before done turned true finish before the
            // grid is read.
            Application.DoEvents();
        }

        /// <summary>
        /// Formats each cell with "0.##" and joins them with colons: 4.5 stays "4.5", 9.00 becomes
        /// "9", a bool prints True or False, and a null cell prints nothing, as the "::False"
        /// new-address row shows.
        /// </summary>
        static string Row(GridView view, int row, params string[] fields) => string.Join(":", fields.Select(f => string.Format("{0:0.##}", view.GetRowCellValue(row, f))));

        // Products > Manage Bundles: an inactive bundle's Inactive box is ticked, and its items hang under it.
        [Fact]
        public void ManageBundlesShowsInactiveBundle()
        {
            LogIn(8201);
            // Bundle rows carry no company code, so the test finds the bundle by its unique name
            // rather than by position; its single item points at product 82011 seeded by
            // LogIn(8201).
            _db.Execute("INSERT INTO \"Bundle\" (\"Id\", \"BundleName\", \"BundlePrice\", \"Inactive\") VALUES (82011, 'Old kit 8201', 9, true);" +
                        "INSERT INTO \"BundleItem\" (\"Id\", \"BundleId\", \"ProductId\", \"ItemPrice\", \"Quantity\") VALUES (82011, 82011, 82011, 4.5, 2);");
            using (var form = new Bundle.ManageBundles())
            {
                form.Show();
                var view = Field<GridView>(form, "gvBundles");
                // Waiting for both an idle fetch worker and at least one row guards against
                // reading the grid before the worker starts or before its results are bound.
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwFetchBundles").IsBusy && view.RowCount > 0);
                var row = Enumerable.Range(0, view.RowCount).Single(r => (string)view.GetRowCellValue(r, "BundleName") == "Old kit 8201");
                Assert.Equal("Old kit 8201:True", Row(view, row, "BundleName", "Inactive"));
                // Expanding the master row creates the detail view; GetDetailView(row, 0) then
                // returns the view of the first relation, the bundle's items.
                view.SetMasterRowExpanded(row, true);
                Assert.Equal("WID1:Widget:4.5:2", Row((GridView)view.GetDetailView(row, 0), 0, "SkuExtended", "Description", "ItemPrice", "Quantity"));
            }
        }

        // Products > Manage Bundles > edit a bundle of 9.00 holding WID1 ×2: the line shows its extended price, and the bundle stays inactive.
        [Fact]
        public void EditBundleShowsExtendedPriceAndInactive()
        {
            LogIn(8207);
            _db.Execute("INSERT INTO \"Bundle\" (\"Id\", \"BundleName\", \"BundlePrice\", \"Inactive\") VALUES (82071, 'Kit 8207', 9, true);" +
                        "INSERT INTO \"BundleItem\" (\"Id\", \"BundleId\", \"ProductId\", \"ItemPrice\", \"Quantity\") VALUES (82071, 82071, 82071, 4.5, 2);");
            // The bundle is fetched straight from the data source and handed to the edit form,
            // which is read right after Show, so its item grid must be bound on open.
            var bundle = GlobalPM.Instance.PersistenceManager.GetEntities<RT2_5.Models.Bundle>(QueryStrategy.DataSourceOnly).Single(b => b.Id == 82071);
            using (var form = new Bundle.AddOrUpdateBundle(bundle))
            {
                form.Show();
                // ExtPrice 9 is ItemPrice 4.5 times Quantity 2.
                Assert.Equal("WID1:4.5:2:9", Row(Field<GridView>(form, "gvBundleItems"), 0, "SkuExtended", "ItemPrice", "Quantity", "ExtPrice"));
                Assert.True(Field<DevExpress.XtraEditors.CheckEdit>(form, "chkInactive").Checked);
            }
        }

        // Products > Manage Defective, a product whose store-quantity row has another id: its row shows the Sku and primary vendor, and its
        // open defective item (comment "cracked") hangs under it.
        [Fact]
        public void ManageDefectiveRowsShowSkuVendorAndTheirItems()
        {
            LogIn(8202);
            // The store-quantity row has id 82029 while the product and store are 82021, so the
            // row can only be matched by product, not by its own id. The Quantity of 1 expected
            // below equals DeffectiveQuantity, not StoreQuantity 4.
            _db.Execute("INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"ProductId\", \"InvGroupId\", \"SkuExtended\", \"StoreQuantity\", \"DeffectiveQuantity\") VALUES (82029, 8202, 82021, 82021, 'WID1', 4, 1);" +
                        "INSERT INTO \"DefectiveItem\" (\"Id\", \"ProductId\", \"InvGroupId\", \"Processed\", \"Comment\") VALUES (82021, 82021, 82021, false, 'cracked');");
            // The user control is placed on a host form and shown so its handle is created and its
            // load logic runs.
            using (var host = new Form())
            using (var screen = new RTV.ManageDefectiveProducts())
            {
                host.Controls.Add(screen);
                host.Show();
                var view = Field<GridView>(screen, "gvDefectiveItems");
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(screen, "bgwLoadData").IsBusy && view.RowCount > 0);
                Assert.Equal("W1:WID1:Acme:1", Row(view, 0, "Sku", "SkuExtended", "PrimaryVendor", "Quantity"));
                view.SetMasterRowExpanded(0, true);
                // The detail row repeats the master's Sku, SkuExtended and primary vendor beside
                // the item's own comment.
                var details = (GridView)view.GetDetailView(0, 0);
                Assert.Equal("W1:WID1:Acme:cracked", Row(details, 0, "Sku", "SkuExtended", "PrimaryVendor", "Comment"));
            }
        }

        // Products > Product Catalog (paged): the row shows the product's price and last cost; its Vendors tab shows the vendor line's cost,
        // item number and the product's description.
        [Fact]
        public void ProductCatalogShowsPriceLastCostAndVendorLines()
        {
            LogIn(8203);
            // Granted after login, so the session holds this permission by the time the product
            // list is built.
            GlobalPM.Instance.EmployeePermissions.Add("CAN_SEE_PRODUCT_COST");
            _db.Execute("INSERT INTO \"ProductVendor\" (\"Id\", \"CompanyCode\", \"VendorId\", \"ProductId\", \"Cost\", \"VendorItemNum\", \"Inactive\") VALUES (82031, 8203, 82031, 82031, 2.75, 'AC-9', false);");
            using (var host = new Form())
            using (var list = new UserControls.Products.ProductListWrapper())
            {
                host.Controls.Add(list);
                host.Show();
                // Find with true searches the whole control tree of the host; exactly one
                // GridControl named gridProducts must exist in it.
                var view = (GridView)host.Controls.Find("gridProducts", true).Cast<DevExpress.XtraGrid.GridControl>().Single().MainView;
                // Uses "0.00" rather than Row's "0.##", so price 6 must read 6.00 and last cost
                // 2.5 reads 2.50.
                Assert.Equal("WID1:6.00:2.50", string.Format("{0}:{1:0.00}:{2:0.00}", view.GetRowCellValue(0, "SkuExtended"), view.GetRowCellValue(0, "Price"), view.GetRowCellValue(0, "LastCost")));
            }
            var product = GlobalPM.Instance.PersistenceManager.GetEntities<Product>(QueryStrategy.DataSourceOnly).Single(p => p.Id == 82031);
            using (var edit = new ProductEdit(product, false))
            {
                edit.Show();
                // The Vendors tab is selected only after the main load finishes, and its grid is
                // then awaited through its own worker.
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(edit, "bgwLoadData").IsBusy);
                Field<DevExpress.XtraTab.XtraTabControl>(edit, "tabControl").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(edit, "tabProductVendors");
                var view = Field<GridView>(edit, "gvProductVendors");
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(edit, "bgwLoadProductVendors").IsBusy && view.RowCount > 0);
                Assert.Equal("WID1:Widget:2.75:AC-9:Acme", string.Format("{0}:{1}:{2:0.00}:{3}:{4}", view.GetRowCellValue(0, "SkuExtended"), view.GetRowCellValue(0, "Description"),
                    view.GetRowCellValue(0, "Cost"), view.GetRowCellValue(0, "VendorItemNum"), view.GetRowCellValue(0, "Vendor")));
            }
        }

        // Products > Product Catalog (unpaged): the row shows when the product was last received, its department's short name and its
        // primary vendor's abbreviation.
        [Fact]
        public void ProductCatalogListShowsLastReceivedDeptShortAndVendorAbv()
        {
            LogIn(8206);
            using (var host = new Form())
            using (var catalog = new UserControls.ViewProducts { Dock = DockStyle.Fill })
            {
                host.Controls.Add(catalog);
                host.Show();
                // This screen is polled through its view-model list rather than a worker; the
                // expected last-received date, short name TL and abbreviation come from the rows
                // LogIn seeded.
                WaitFor(() => Field<System.Collections.Generic.List<EntityServices.ViewModels.ProductViewModel>>(catalog, "_productVMs").Count > 0);
                var view = Field<GridView>(catalog, "gvProducts");
                Assert.Equal("WID1:2025-03-04:TL:ACM", string.Format("{0}:{1:yyyy-MM-dd}:{2}:{3}", view.GetRowCellValue(0, "SkuExtended"), view.GetRowCellValue(0, "LastRcvd"),
                    view.GetRowCellValue(0, "DeptShortName"), view.GetRowCellValue(0, "PrimaryVendorAbvName")));
            }
        }

        // Products > Product Catalog > Create Product with a Shopify store: the mapping log lists each entry with its number.
        [Fact]
        public void CreateProductMappingLogShowsIndexAndMessage()
        {
            LogIn(8208);
            _db.Execute("INSERT INTO \"WebStoreProvider\" (\"Id\", \"CompanyCode\", \"Name\") VALUES (82081, 8208, 'Shopify');");
            using (var form = new ProductCreation.CreateProductWizard(null))
            {
                form.Show();
                // AddLog is a private delegate field, read through the wizard's own type and
                // called with DynamicInvoke, so it must accept one string argument.
                var log = (MulticastDelegate)typeof(ProductCreation.CreateProductWizard).GetField("AddLog", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                log.DynamicInvoke("2 Total SKU Groups");
                log.DynamicInvoke("Data Retrieved from Shopify");
                // Row 1 holds the second message with Index 1, so the log numbers its entries from
                // zero.
                Assert.Equal("1:Data Retrieved from Shopify", Row(Field<GridView>(form, "gvMapItemsLogging"), 1, "Index", "Message"));
            }
        }

        // Customers > a customer > Addresses: the list shows the customer's primary address as primary, and, after Add, beside the new one.
        [Fact]
        public void CustomerAddressListShowsPrimary()
        {
            LogIn(8209);
            _db.Execute("INSERT INTO \"Customer\" (\"Id\", \"CompanyCode\", \"CustomerCode\", \"FirstName\", \"LastName\", \"CustomerId\") VALUES (82091, 8209, 82091, 'Ann', 'Lee', 'C1');" +
                        "INSERT INTO \"CustomerAddress\" (\"Id\", \"CustomerCode\", \"CustomerId\", \"Address1\", \"City\", \"IsPrimary\") VALUES (82091, 82091, 82091, '1 Oak St', 'Salem', true);");
            var customer = GlobalPM.Instance.PersistenceManager.GetEntities<Customer>(QueryStrategy.DataSourceOnly).Single(c => c.CustomerCode == 82091);
            using (var form = new CustomerForms.AddOrUpdateCustomer(customer, false))
            {
                form.Show();
                var view = Field<GridView>(form, "gvCustomerAddress");
                Assert.Equal("1 Oak St:Salem:True", Row(view, 0, "Address1", "City", "IsPrimary"));
                // The Add handler is called directly with a null sender; afterwards row 0 must
                // still be the primary address and row 1 a blank address that isn't primary.
                form.GetType().GetMethod("btnAddNewAddress_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal("1 Oak St:Salem:True|::False", Row(view, 0, "Address1", "City", "IsPrimary") + "|" + Row(view, 1, "Address1", "City", "IsPrimary"));
            }
        }

        // Customers > a customer > Transactions and Products, Apply Filters: today's sale T-1 at Main by u8210 shows its dates, store, status
        // and cashier; the product list shows WID1 with the quantity bought; the Estimates tab shows estimate E-1 with its customer, notes
        // and taxes.
        [Fact]
        public void CustomerHistoryListsShowTransactionsAndProducts()
        {
            LogIn(8210);
            // The cashier id is taken from the employee the login put in the session, so
            // CashierUsername is expected to read u8210.
            var cashier = GlobalPM.Instance.Employee.Id;
            _db.Execute("INSERT INTO \"Customer\" (\"Id\", \"CompanyCode\", \"CustomerCode\", \"FirstName\", \"LastName\", \"FullName\", \"CustomerId\") VALUES (82101, 8210, 82101, 'Ann', 'Lee', 'Ann Lee', 'C1');" +
                        "INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"CustomerCode\", \"TransactionNumber\", \"TransactionTypeId\", \"InvGroupId\", \"WorkstationId\", \"Cashier\", \"TransactionStatus\", \"StartDate\", \"EndDate\", \"Total\", \"IsVoided\") " +
                        $"VALUES (82101, 8210, 82101, 'T-1', 1, 82101, 82101, {cashier}, 'Completed', now(), now(), 12, false);" +
                        "INSERT INTO \"TransactionDetail\" (\"Id\", \"CompanyCode\", \"TransactionId\", \"InvGroupId\", \"ProductId\", \"Quantity\", \"UnitPrice\") VALUES (82101, 8210, 82101, 82101, 82101, 2, 6);" +
                        "INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"CustomerCode\", \"TransactionNumber\", \"TransactionTypeId\", \"InvGroupId\", \"Notes1\", \"Taxes\", \"StartDate\", \"IsVoided\") " +
                        "VALUES (82102, 8210, 82101, 'E-1', 7, 82101, 'call first', 0.5, now(), false);");
            var customer = GlobalPM.Instance.PersistenceManager.GetEntities<Customer>(QueryStrategy.DataSourceOnly).Single(c => c.CustomerCode == 82101);
            using (var form = new CustomerForms.AddOrUpdateCustomer(customer, false))
            {
                form.Show();
                // Each filter handler is invoked and its worker awaited before the next handler
                // runs, so the two loads never overlap.
                foreach (var (button, worker) in new[] { ("btnApplyFiltersTransactions_Click", "bgwTransactions"), ("btnAplyFilters_Click", "bgwProducts") })
                {
                    form.GetType().GetMethod(button, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(form, worker).IsBusy);
                }
                var sales = Field<GridView>(form, "gridView1");
                // StartDate and EndDate were set by now() at insert, so the expectation is built
                // from today's date; the store name Main comes from InvGroup 82101.
                Assert.Equal($"T-1:{DateTime.Today:yyyy-MM-dd}:{DateTime.Today:yyyy-MM-dd}:Main:Completed:u8210", string.Format("{0}:{1:yyyy-MM-dd}:{2:yyyy-MM-dd}:{3}:{4}:{5}",
                    sales.GetRowCellValue(0, "TransactionNumber"), sales.GetRowCellValue(0, "StartDate"), sales.GetRowCellValue(0, "EndDate"), sales.GetRowCellValue(0, "InvGroupName"),
                    sales.GetRowCellValue(0, "TransactionStatus"), sales.GetRowCellValue(0, "CashierUsername")));
                // Quantity 2 comes from the sale's single TransactionDetail line.
                Assert.Equal("W1:WID1:Widget:2", Row(Field<GridView>(form, "gvProducts"), 0, "ProductSku", "ProductSkuExtended", "ProductDescription", "Quantity"));
                // The Estimates tab is selected before bgwEstimates is awaited; E-1 supplies the
                // notes and taxes 0.5, and CustomerName reads the customer's FullName.
                Field<DevExpress.XtraTab.XtraTabControl>(form, "tabControl").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(form, "tabPageEstimates");
                var estimates = Field<GridView>(form, "gvEstimates");
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwEstimates").IsBusy && estimates.RowCount > 0);
                Assert.Equal("E-1:Ann Lee:Main:call first:0.5", Row(estimates, 0, "TransactionNumber", "CustomerName", "InvGroupName", "Notes1", "Taxes"));
            }
        }

        // Customers > a customer > Work Orders, Apply Filters: today's open work order WO-1 shows its number, status, customer, notes and start.
        [Fact]
        public void CustomerWorkOrderHistoryShowsWorkOrderHeader()
        {
            LogIn(8211);
            _db.Execute("INSERT INTO \"Customer\" (\"Id\", \"CompanyCode\", \"CustomerCode\", \"FirstName\", \"LastName\", \"FullName\", \"CustomerId\") VALUES (82111, 8211, 82111, 'Ann', 'Lee', 'Ann Lee', 'C1');" +
                        "INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"CustomerCode\", \"TransactionNumber\", \"InvGroupId\", \"NotesLong\", \"StartDate\") VALUES (82111, 8211, 82111, 'WO-1', 82111, 'new chain', now());" +
                        "INSERT INTO \"TransactionDetail\" (\"Id\", \"CompanyCode\", \"TransactionId\", \"ProductId\", \"Quantity\", \"UnitPrice\") VALUES (82111, 8211, 82111, 82111, 2, 6);" +
                        "INSERT INTO \"WorkOrder\" (\"Id\", \"TransactionId\", \"CustomerCode\") VALUES (82111, 82111, 82111);");
            var customer = GlobalPM.Instance.PersistenceManager.GetEntities<Customer>(QueryStrategy.DataSourceOnly).Single(c => c.CustomerCode == 82111);
            using (var form = new CustomerForms.AddOrUpdateCustomer(customer, false))
            {
                form.Show();
                // The range runs from seven days back to today, which covers the work order's
                // transaction started by now().
                Field<DevExpress.XtraEditors.DateEdit>(form, "dateEditWOHistory_Start").DateTime = DateTime.Today.AddDays(-7);
                Field<DevExpress.XtraEditors.DateEdit>(form, "dateEditWOHistory_End").DateTime = DateTime.Today;
                form.GetType().GetMethod("btnWOHistory_ApplyFilters_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwFetchWOData").IsBusy);
                var view = Field<GridView>(form, "gvWOHistory");
                // SubTotal 12 equals Quantity 2 times UnitPrice 6 on the detail line; OPEN is
                // expected although the WorkOrder row is inserted without any status column.
                Assert.Equal($"WO-1:OPEN:Ann Lee:new chain:{DateTime.Today:yyyy-MM-dd}:12", string.Format("{0}:{1}:{2}:{3}:{4:yyyy-MM-dd}:{5:0.##}", view.GetRowCellValue(0, "WorkOrderNumber"),
                    view.GetRowCellValue(0, "WorkOrderStatus"), view.GetRowCellValue(0, "WO_CustomerName"), view.GetRowCellValue(0, "WO_Notes"), view.GetRowCellValue(0, "WO_StartDate"), view.GetRowCellValue(0, "SubTotal")));
            }
        }

        // Products > Misc Product Updates > Product Detail Change: the catalog rows show each product's brand, department and category.
        [Fact]
        public void ProductDetailChangeCatalogShowsBrandDepartmentAndCategory()
        {
            LogIn(8212);
            using (var form = new Wizards.ProductDetailChangeWizard())
            {
                form.Show();
                var view = Field<GridView>(form, "gvProductCatalog");
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwLoadProductCatalog").IsBusy && view.RowCount > 0);
                // Brand, Department and Category must show names, while the product stores brand
                // id 82121, department code 3 and category code 4.
                Assert.Equal("WID1:Fleet:Tools:Hand", Row(view, 0, "SkuExtended", "Brand", "Department", "Category"));
            }
        }

        // Product > Serial Numbers: a sold serial number's Sold box is ticked.
        [Fact]
        public void SerialNumberManagerShowsSoldSerials()
        {
            LogIn(8204);
            _db.Execute("INSERT INTO \"SerialNumber\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"ProductId\", \"SerialNumber\", \"IsSold\", \"CreateDate\") VALUES (82041, 8204, 82041, 82041, 'SN-1', true, now());");
            using (var form = new SerialNumbers.SerialNumberManager())
            {
                form.Show();
                // The product is loaded after Show, and the wait below covers that load; StoreName
                // Main comes from the serial's store 82041.
                form.LoadByProductId(82041, "WID1", "Widget");
                var view = Field<GridView>(form, "gvSerialNumbers");
                WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwLoadData").IsBusy && view.RowCount > 0);
                Assert.Equal("SN-1:Main:True", Row(view, 0, "SerialNumber", "StoreName", "IsSold"));
            }
        }

        // Products > Sku Group Configuration > Add from catalog: the picked product's row shows its department and category.
        [Fact]
        public void SkuGroupRowsFromCatalogShowDepartmentAndCategory()
        {
            LogIn(8205);
            // The timer ticks on this UI thread, so it still fires while btnAddFromCatalog_Click
            // runs its picker; the assertion right after the handler needs the picked row already
            // added.
            using (var timer = new Timer { Interval = 50 })
            using (var form = new SkuGroupConfiguration())
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot so the loop doesn't enumerate OpenForms while a
                    // picker closes and leaves it.
                    foreach (var pick in Application.OpenForms.OfType<Prompts.SearchProductsPagedForm>().ToList())
                    {
                        Field<DevExpress.XtraEditors.TextEdit>(pick, "search").Text = "WID1";
                        // Find is declared on SearchProductCatalogFlexible, so it is looked up on
                        // that type and invoked on the picker to fill list with matches for WID1.
                        typeof(RT_CoreUi.Forms.SearchProductCatalogFlexible).GetMethod("Find", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(pick, null);
                        var list = Field<ListView>(pick, "list");
                        list.Items[0].Selected = true;
                        // Setting DialogResult ends a form shown with ShowDialog and returns OK
                        // with the first match selected.
                        pick.DialogResult = DialogResult.OK;
                    }
                };
                form.Show();
                timer.Start();
                // The timer must already be running when the handler opens the picker; it is
                // stopped afterwards so later ticks touch no other forms.
                form.GetType().GetMethod("btnAddFromCatalog_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                timer.Stop();
                // The added row must show the department and category names, Tools and Hand, for
                // codes 3 and 4.
                Assert.Equal("WID1:Tools:Hand", Row(Field<GridView>(form, "gvItems"), 0, "SkuExtended", "Department", "Category"));
            }
        }
    }
}
