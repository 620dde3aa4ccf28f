/*
 * Exercises the customer edit, merge and history screens, the bundle editor and the security group
 * screens, and checks both what they show and what reaches the database. Setup goes through
 * ScreenSavesTests: Behind seeds a company, Answering runs a click and hands each form it opens to
 * a per-test handler, and Until is given a condition to wait for. Forms are driven through their
 * private fields and click handlers by reflection, and grid rows are compared as colon-joined
 * strings built by Row. Saved rows are read back through a fresh PersistenceManager from the data
 * source.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    // Customers' addresses and history, the bundle grid and a security group's permissions.
    [Collection("db")]
    public class CustomerBundleAndSecurityGroupTests : IDisposable
    {
        readonly TestDatabase _db;

        public CustomerBundleAndSecurityGroupTests(TestDatabase db) { _db = db; }

        public void Dispose() => GlobalPM.Instance.IsLoggedIn = false;

        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        static void Call(object o, string method) => o.GetType().GetMethod(method, Any).Invoke(o, new object[] { null, EventArgs.Empty });
        /// <summary>
        /// Cells are typed through the DataGridView hosted inside the named GridControl; Single
        /// throws unless exactly one is there, so a change in that layout fails the lookup at once.
        /// </summary>
        static DataGridView Grid(object form, string name) => Field<DevExpress.XtraGrid.GridControl>(form, name).Controls.OfType<DataGridView>().Single();
        /// <summary>
        /// Formats each field of a row with {0:0.##} and joins them with colons: a decimal 2.50
        /// prints 2.5, 6.00 prints 6 and 44.4444 prints 44.44, a bool prints True or False, and a
        /// null cell an empty string.
        /// </summary>
        static string Row(GridView view, int row, params string[] fields) => string.Join(":", fields.Select(f => string.Format("{0:0.##}", view.GetRowCellValue(row, f))));

        // Behind the licence check (company c, its store c1, workstation c BACK, employee e{c}), with its dialogs answered, as the saves tests set them up.
        GlobalPM Behind(long c, string sql) => new ScreenSavesTests(_db).Behind(c, sql);
        static void Answering(Action action, Action<Form> fill) => ScreenSavesTests.Answering(action, fill);
        static void Until(Func<bool> done) => ScreenSavesTests.Until(done);

        // The customer's address list, as Edit opens it on the customer read afresh.
        static List<string> Addresses(long customerCode)
        {
            // A new PersistenceManager reads the customer from the data source, so the form opens
            // on what was committed rather than on an entity another manager already holds.
            var customer = new PersistenceManager(true, string.Empty).GetEntities<Customer>(QueryStrategy.DataSourceOnly).Single(c => c.CustomerCode == customerCode);
            using (var form = new CustomerForms.AddOrUpdateCustomer(customer, false))
            {
                form.Show();
                var view = Field<GridView>(form, "gvCustomerAddress");
                // The rows are formatted with Row and sorted, so the comparison does not depend on
                // grid order; a customer with no address yields an empty list.
                return Enumerable.Range(0, view.RowCount).Select(r => Row(view, r, "Address1", "City", "State", "Zip")).OrderBy(a => a).ToList();
            }
        }

        // Customers → C100 → Edit → Add New Address, 5 Ash Rd / Elyria / OH / 44035 typed in, Update, Save: the address is saved
        // as C100's, and reopening C100 lists it.
        [Fact]
        public void NewAddressIsSavedAndListedOnReopening()
        {
            var g = Behind(6801, "INSERT INTO \"Customer\" (\"Id\", \"CompanyCode\", \"CustomerCode\", \"CustomerId\", \"FirstName\", \"LastName\") VALUES (68011, 6801, 68011, 'C100', 'Ann', 'Ames');");
            var customer = g.PersistenceManager.GetEntities<Customer>(QueryStrategy.DataSourceOnly).Single(c => c.CustomerCode == 68011);
            using (var form = new CustomerForms.AddOrUpdateCustomer(customer, false))
            {
                form.Show();
                // C100 has no address yet, so after Add New Address the row to fill is the first
                // one, Rows[0].
                Call(form, "btnAddNewAddress_Click");
                var grid = Grid(form, "gcCustomerAddress");
                foreach (var (column, text) in new[] { ("colAddress11", "5 Ash Rd"), ("colCity1", "Elyria"), ("colState1", "OH"), ("colZip1", "44035") })
                    grid.Rows[0].Cells[column].Value = text;
                Call(form, "btnUpdateAddress_Click");
                // PerformClick raises the button's Click, so whichever handler is wired to Save
                // runs; the form must then have closed with OK.
                Field<SimpleButton>(form, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            var saved = new PersistenceManager(true, string.Empty).GetEntities<CustomerAddress>(QueryStrategy.DataSourceOnly).Single(a => a.CustomerCode == 68011);
            // As the customer's only address, the new one is expected to be saved as primary.
            Assert.Equal(("5 Ash Rd", "Elyria", "OH", "44035", true), (saved.Address1, saved.City, saved.State, saved.Zip, saved.IsPrimary));
            Assert.Equal(new[] { "5 Ash Rd:Elyria:OH:44035" }, Addresses(68011));
        }

        // Customers → C100 focused → Merge, C102 ticked, Merge, Yes: C100's Edit form lists C102's 9 Oak St beside its own 1 Elm St.
        [Fact]
        public void MergedAddressIsListedUnderTheKeptCustomer()
        {
            // Two active customers of company 6802, C100 and C102, with zero store credit and AR
            // balance, each with one primary address; customer and address keys share the values
            // 68021 and 68023.
            var g = Behind(6802, "INSERT INTO \"Customer\" (\"Id\", \"CustomerCode\", \"CompanyCode\", \"CustomerId\", \"FirstName\", \"LastName\", \"StoreCredit\", \"ARBalance\", \"Inactive\") VALUES " +
                "(68021, 68021, 6802, 'C100', 'Ann', 'Ames', 0, 0, false), (68023, 68023, 6802, 'C102', 'Ann', 'Cole', 0, 0, false);" +
                "INSERT INTO \"CustomerAddress\" (\"Id\", \"CustomerCode\", \"CustomerId\", \"Address1\", \"City\", \"State\", \"Zip\", \"IsPrimary\") VALUES " +
                "(68021, 68021, 68021, '1 Elm St', 'Lorain', 'OH', '44052', true), (68023, 68023, 68023, '9 Oak St', 'Elyria', 'OH', '44035', true);");
            g.EmployeePermissions.Add("ALLOW_MERGE_DUPLICATE_CUSTOMERS");
            using (var screen = new CustomerForms.CustomerListWrapper())
            {
                var list = Field<CustomerForms.CustomerPagedListUC>(screen, "_uc");
                // C100's index in the control's visible customer list is used as the grid's row
                // handle, so the merge starts from C100 as the customer kept.
                Field<GridView>(list, "gvCustomers").FocusedRowHandle = list.GetVisibleCustomers_VMs().FindIndex(c => c.CustomerId == "C100");
                // OnClick is protected on Control, so it is reached by reflection; raising Click
                // this way runs every handler wired to the button, and the merge prompt that opens
                // gets C102 ticked and its Merge pressed.
                Answering(() => typeof(Control).GetMethod("OnClick", Any).Invoke(Field<SimpleButton>(screen, "btnMergeDuplicateCustomers"), new object[] { EventArgs.Empty }), prompt =>
                {
                    Field<ObservableCollection<ViewModels.CustomerViewModel>>(prompt, "_customers").Single(c => c.CustomerId == "C102").Selected = true;
                    Call(prompt, "btnMerge_Click");
                });
            }
            // Read back through a fresh Edit form on C100: its own address and C102's, sorted, so
            // the merged address must now belong to 68021.
            Assert.Equal(new[] { "1 Elm St:Lorain:OH:44052", "9 Oak St:Elyria:OH:44035" }, Addresses(68021));
        }

        // Customers → C100 → History: sale T-100 rung at workstation BACK, of type Sale, shows both; estimate E-100 shows BACK.
        [Fact]
        public void HistoryShowsWorkstationAndTransactionType()
        {
            // T-100 is a completed sale of type Sale; E-100 has no EndDate, and both ran at
            // workstation 6803, the BACK workstation Behind sets up.
            var g = Behind(6803, "INSERT INTO \"Customer\" (\"Id\", \"CompanyCode\", \"CustomerCode\", \"CustomerId\", \"FirstName\", \"LastName\", \"FullName\") VALUES (68031, 6803, 68031, 'C100', 'Ann', 'Ames', 'Ann Ames');" +
                "INSERT INTO \"TransactionType\" (\"Id\", \"Display\", \"CompanyCode\") VALUES (68031, 'Sale', 6803);" +
                "INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"CustomerCode\", \"TransactionNumber\", \"TransactionTypeId\", \"InvGroupId\", \"WorkstationId\", \"StartDate\", \"EndDate\", \"Total\", \"IsVoided\") VALUES " +
                "(68031, 6803, 68031, 'T-100', 68031, 68031, 6803, now(), now(), 12, false), (68032, 6803, 68031, 'E-100', 7, 68031, 6803, now(), NULL, 5, false);");
            var customer = g.PersistenceManager.GetEntities<Customer>(QueryStrategy.DataSourceOnly).Single(c => c.CustomerCode == 68031);
            using (var form = new CustomerForms.AddOrUpdateCustomer(customer, false))
            {
                form.Show();
                Call(form, "btnApplyFiltersTransactions_Click");
                // Row 0 is read only after bgwTransactions is no longer busy.
                Until(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwTransactions").IsBusy);
                Assert.Equal("T-100:BACK:Sale", Row(Field<GridView>(form, "gridView1"), 0, "TransactionNumber", "WorkstationName", "TransactionType"));
                Field<DevExpress.XtraTab.XtraTabControl>(form, "tabControl").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(form, "tabPageEstimates");
                var estimates = Field<GridView>(form, "gvEstimates");
                // Both conditions are needed: an idle worker alone is also true before the load
                // has started, so the row count guards against reading an empty grid.
                Until(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bgwEstimates").IsBusy && estimates.RowCount > 0);
                Assert.Equal("E-100:BACK", Row(estimates, 0, "TransactionNumber", "WorkstationName"));
            }
        }

        // Products → Manage Bundles → Edit "Mug and Plate" (9.00 for 2 mugs of catalog price 6.00, cost 2.50): the item shows its cost
        // 2.50, adjusted margin 2.00 (44.44%) and base margin 3.50 (58.33%).
        [Fact]
        public void BundleGridShowsCostAndMargins()
        {
            // MUG costs 2.50 and lists at 6.00; the bundle sells two at 4.50 each, 2 × 4.50 =
            // 9.00, its bundle price. The name carries the company code because Bundle has no
            // company column, and other tests' bundles share the table.
            Behind(6804, "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Price\", \"AverageCost\", \"IsUOM\", \"Inactive\") VALUES (68041, 6804, 'MUG', 'MUG', 'Mug', 6, 2.5, false, false);" +
                "INSERT INTO \"Bundle\" (\"Id\", \"BundleName\", \"BundlePrice\", \"Inactive\") VALUES (68041, 'Mug and Plate 6804', 9, false);" +
                "INSERT INTO \"BundleItem\" (\"Id\", \"BundleId\", \"ProductId\", \"ItemPrice\", \"Quantity\") VALUES (68041, 68041, 68041, 4.5, 2);");
            string shown = null;
            using (var manage = new Bundle.ManageBundles())
            {
                manage.Show();
                var view = Field<GridView>(manage, "gvBundles");
                // Waits for an idle bgwFetchBundles and at least one row, for the same reason as
                // the estimates wait.
                Until(() => !Field<System.ComponentModel.BackgroundWorker>(manage, "bgwFetchBundles").IsBusy && view.RowCount > 0);
                // Single over all rows: exactly one bundle of that name must be listed, whatever
                // else the shared table holds.
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(r => (string)view.GetRowCellValue(r, "BundleName") == "Mug and Plate 6804");
                Answering(() => Call(manage, "btnUpdateBundle_Click"), edit =>
                {
                    // The expected values follow from the seeded prices: adjusted margin 4.5 − 2.5
                    // = 2, and 2 / 4.5 = 44.44%; base margin 6 − 2.5 = 3.5, and 3.5 / 6 = 58.33%.
                    // Row's 0.## format drops trailing zeros, so 2.50 reads 2.5.
                    shown = Row(Field<GridView>(edit, "gvBundleItems"), 0, "SkuExtended", "Cost", "CatalogPrice", "ItemPrice", "AdjMarginAmt", "AdjMargin", "BaseMarginAmt", "BaseMargin");
                    edit.Close();
                });
            }
            Assert.Equal("MUG:2.5:6:4.5:2:44.44:3.5:58.33", shown);
        }

        // Settings → Security Groups → Edit Greeters (CAN_ACCESS_HO_DASHBOARD and CAN_CREATE_CUSTOMER, as Add saves them): both are
        // ticked; CAN_CREATE_CUSTOMER unticked and saved is removed, the other kept.
        [Fact]
        public void EditGroupTicksHeldPermissionsAndUntickingRemovesOne()
        {
            // Greeters holds both permissions, whose Ids 68051 and 68052 start with the company
            // code so this test's rows in the edit grid can be picked out below.
            var g = Behind(6805, "INSERT INTO \"AppPermission\" (\"Id\", \"Display\") VALUES (68051, 'CAN_ACCESS_HO_DASHBOARD'), (68052, 'CAN_CREATE_CUSTOMER');" +
                "INSERT INTO \"SecurityGroup\" (\"Id\", \"CompanyCode\", \"GroupName\") VALUES (68051, 6805, 'Greeters');" +
                "INSERT INTO \"SecurityGroupPermission\" (\"CompanyCode\", \"SecurityGroupId\", \"AppPermissionId\") VALUES (6805, 68051, 68051), (6805, 68051, 68052);");
            g.EmployeePermissions.Add("CAN_ACCESS_HO_DASHBOARD");
            g.EmployeePermissions.Add("CAN_CREATE_CUSTOMER");
            string ticked = null;
            using (var manage = new SecurityGroupScreens.ManageSecurityGroups())
            {
                manage.Show();
                var groups = Field<GridView>(manage, "gvItems");
                groups.FocusedRowHandle = Enumerable.Range(0, groups.RowCount).Single(r => (string)groups.GetRowCellValue(r, "GroupName") == "Greeters");
                Answering(() => Call(manage, "btnEdit_Click"), edit =>
                {
                    var view = Field<GridView>(edit, "gvSecurityGroupPermissions");
                    // Keeps rows whose PermissionId, divided as a long, gives 6805: 68051 / 10 =
                    // 6805 and 68052 / 10 = 6805, while 94011 / 10 = 9401 is dropped. Ordered by
                    // Id, rows[0] is CAN_ACCESS_HO_DASHBOARD and rows[1] CAN_CREATE_CUSTOMER.
                    var rows = Enumerable.Range(0, view.RowCount).Where(r => (long)view.GetRowCellValue(r, "PermissionId") / 10 == 6805).OrderBy(r => (long)view.GetRowCellValue(r, "PermissionId")).ToList();
                    ticked = string.Join("|", rows.Select(r => Row(view, r, "DisplayName", "Selected")));
                    view.FocusedRowHandle = rows[1];
                    Grid(edit, "gridControl1").Rows[rows[1]].Cells["colSelected"].Value = false;
                    Field<SimpleButton>(edit, "btnSave").PerformClick();
                });
            }
            Assert.Equal("CAN_ACCESS_HO_DASHBOARD:True|CAN_CREATE_CUSTOMER:True", ticked);
            // Only the link to 68051, CAN_ACCESS_HO_DASHBOARD, may remain for Greeters after the
            // save.
            Assert.Equal(new long?[] { 68051 }, new PersistenceManager(true, string.Empty).GetEntities<SecurityGroupPermission>(QueryStrategy.DataSourceOnly).Where(p => p.SecurityGroupId == 68051).Select(p => p.AppPermissionId));
        }

        // Settings → Security Groups → Clerks renamed Cashiers, Save, after another workstation deleted the group: the save
        // fails, and the dialog does not close as saved.
        [Fact]
        public void FailedGroupSaveDoesNotCloseAsSaved()
        {
            var g = Behind(7510, "INSERT INTO \"SecurityGroup\" (\"Id\", \"CompanyCode\", \"GroupName\") VALUES (75101, 7510, 'Clerks');");
            var group = g.PersistenceManager.GetEntities<SecurityGroup>(QueryStrategy.DataSourceOnly).Single(s => s.Id == 75101);
            // The group is loaded into g's manager first and only then deleted in the database, so
            // the form edits an entity whose row is gone when Save runs.
            _db.Execute("DELETE FROM \"SecurityGroup\" WHERE \"Id\" = 75101;");
            using (var form = new SecurityGroupScreens.AddOrUpdateSecurityGroup(group))
            {
                form.Show();
                Field<TextEdit>(form, "txtGroupName").EditValue = "Cashiers";
                Answering(() => Field<SimpleButton>(form, "btnSave").PerformClick(), f => { });
                // NotEqual rather than a fixed expected result: any DialogResult but OK means the
                // form did not close as saved.
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }

        // Settings → Security Groups → Add "Ushers" with no permission, Save: the group is saved and the dialog closes with OK.
        [Fact]
        public void GroupWithoutPermissionsSavesAndCloses()
        {
            Behind(7511, "");
            using (var form = new SecurityGroupScreens.AddOrUpdateSecurityGroup())
            {
                form.Show();
                Field<TextEdit>(form, "txtGroupName").EditValue = "Ushers";
                Answering(() => Field<SimpleButton>(form, "btnSave").PerformClick(), f => { });
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Contains(new PersistenceManager(true, string.Empty).GetEntities<SecurityGroup>(QueryStrategy.DataSourceOnly), s => s.CompanyCode == 7511 && s.GroupName == "Ushers");
        }

        // Settings → Security Groups (Admin) → Add "Porters" with CAN_CREATE_CUSTOMER, Save: Porters is listed at once;
        // Porters → Edit, renamed Doormen, Save: Doormen is listed in its place.
        [Fact]
        public void AddedAndRenamedGroupsAreListedAtOnce()
        {
            Behind(9401, "INSERT INTO \"AppPermission\" (\"Id\", \"Display\") VALUES (94011, 'CAN_CREATE_CUSTOMER');" +
                "INSERT INTO \"SecurityGroup\" (\"Id\", \"CompanyCode\", \"GroupName\") VALUES (94011, 9401, 'Admin');");
            using (var manage = new SecurityGroupScreens.ManageSecurityGroups())
            {
                manage.Show();
                var groups = Field<GridView>(manage, "gvItems");
                // Joins the GroupName of every row in grid order, so the assertions check both
                // which groups are listed and their order.
                Func<string> listed = () => string.Join("|", Enumerable.Range(0, groups.RowCount).Select(r => Row(groups, r, "GroupName")));
                // The handler is given both the add form and the SelectAppPermission picker that
                // its Add Permission click opens; on the picker it ticks 94011, confirms, and
                // returns early so the add form's steps are not applied to it.
                Answering(() => Call(manage, "btnAdd_Click"), form =>
                {
                    if (form is SecurityGroupScreens.SelectAppPermission select)
                    {
                        Field<List<ViewModels.AppPermissionViewModel>>(select, "_permissions").Single(p => p.Id == 94011).Selected = true;
                        Call(select, "btnSelect_Click");
                        return;
                    }
                    Field<TextEdit>(form, "txtGroupName").EditValue = "Porters";
                    Call(form, "btnAddPermission_Click");
                    Field<SimpleButton>(form, "btnSave").PerformClick();
                });
                // Checked straight after the dialog closes, with no reload by the test, so the
                // open list itself must show the new group.
                Assert.Equal("Admin|Porters", listed());
                groups.FocusedRowHandle = 1;
                Answering(() => Call(manage, "btnEdit_Click"), edit =>
                {
                    // The rename goes through the form's _properties object rather than a text
                    // box; the grid must then show Doormen where Porters was.
                    Field<SecurityGroupScreens.EditSecurityGroupProperties>(edit, "_properties").GroupName = "Doormen";
                    Field<SimpleButton>(edit, "btnSave").PerformClick();
                });
                Assert.Equal("Admin|Doormen", listed());
            }
        }
    }
}
