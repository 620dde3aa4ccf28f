/*
 * Checks two set-up screens where the choice of row or a Cancel decides what gets written: a
 * security group's permission removed and then cancelled, and a speed menu deleted from a
 * re-sorted grid. Each test seeds its company through ScreenSavesTests.Behind, opens the form,
 * sets the grid's focused row and calls private click handlers by reflection. The outcome is read
 * back through a fresh PersistenceManager. Dispose clears the shared GlobalPM's IsLoggedIn after
 * every test, so no later test starts logged in.
 */
using System;
using System.Linq;
using System.Reflection;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    // Set-up screens whose edits are undone or applied to the row the user picked.
    [Collection("db")]
    public class SetupScreenEditsTests : IDisposable
    {
        readonly TestDatabase _db;

        public SetupScreenEditsTests(TestDatabase db) { _db = db; }

        public void Dispose() => GlobalPM.Instance.IsLoggedIn = false;

        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Reads a private instance field of the object's own runtime type; a name that isn't found
        /// gives a null FieldInfo and a NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        /// <summary>
        /// Invokes a private event handler with a null sender and empty EventArgs, the (object,
        /// EventArgs) shape of a click handler.
        /// </summary>
        static void Call(object o, string method) => o.GetType().GetMethod(method, Any).Invoke(o, new object[] { null, EventArgs.Empty });

        // Settings → Security Groups → Clerks (CAN_VOID_9801): the permission removed, then Cancel; the next save elsewhere
        // keeps the permission.
        [Fact]
        public void CancelledPermissionRemovalIsNotSavedLater()
        {
            // Behind seeds company 9801 with the given SQL and returns the GlobalPM used below;
            // the permission, group and link rows share id 98011 so each can be found by it.
            var g = new ScreenSavesTests(_db).Behind(9801, "INSERT INTO \"AppPermission\" (\"Id\", \"Display\") VALUES (98011, 'CAN_VOID_9801');" +
                "INSERT INTO \"SecurityGroup\" (\"Id\", \"CompanyCode\", \"GroupName\") VALUES (98011, 9801, 'Clerks');" +
                "INSERT INTO \"SecurityGroupPermission\" (\"Id\", \"CompanyCode\", \"SecurityGroupId\", \"AppPermissionId\", \"PermissionId\") VALUES (98011, 9801, 98011, 98011, 98011);");
            var group = g.PersistenceManager.GetEntities<SecurityGroup>(QueryStrategy.DataSourceOnly).Single(s => s.Id == 98011);
            using (var form = new SecurityGroupScreens.AddOrUpdateSecurityGroup(group))
            {
                form.Show();
                // Row handle 0 is the group's only permission, the one the remove button acts on.
                Field<GridView>(form, "gvSecurityGroupPermissions").FocusedRowHandle = 0;
                Call(form, "btnRemoveSelected_Click");
                Call(form, "btnCancel_Click");
            }
            // Saving through the shared manager after the form is gone is the step that would
            // write the removal if Cancel had left it pending.
            g.SaveEntitiesSafely(EntityServices.Services.LoggingService.Instance, g.LoggingLevel);
            Assert.Contains(new PersistenceManager(true, string.Empty).GetEntities<SecurityGroupPermission>(QueryStrategy.DataSourceOnly), p => p.Id == 98011);
        }

        // Company Setup → Speed Menus (Drinks, Snacks) sorted Z to A, Snacks (the first row) → Delete, Yes: Snacks is gone,
        // Drinks stays.
        [Fact]
        public void DeleteRemovesTheFocusedSpeedMenuOfASortedList()
        {
            // Two active speed menus; in insertion order Drinks comes first.
            new ScreenSavesTests(_db).Behind(9802, "INSERT INTO \"SpeedMenu\" (\"Id\", \"CompanyCode\", \"DisplayName\", \"Inactive\") VALUES (98021, 9802, 'Drinks', false), (98022, 9802, 'Snacks', false);");
            using (var form = new Setup.CompanySetup())
            {
                form.Show();
                // The Save button is polled until enabled, and that is taken as the sign that the
                // screen has loaded its data.
                ScreenSavesTests.Until(() => Field<DevExpress.XtraEditors.SimpleButton>(form, "btnSave").Enabled);
                // With a descending sort on display name the visible order becomes Snacks, Drinks,
                // so handle 0 no longer matches the list's first item.
                Field<DevExpress.XtraGrid.Columns.GridColumn>(form, "colDisplayName").SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                var view = Field<GridView>(form, "gvSpeedMenus");
                view.FocusedRowHandle = 0;
                // Confirms that handle 0 is Snacks after sorting, so a delete that used the
                // underlying list index would remove Drinks and fail the final assert.
                Assert.Equal("Snacks", view.GetRowCellValue(0, "DisplayName"));
                // The delete handler raises a confirmation; Answering runs the click while that
                // dialog is handled, and the empty action does nothing more to it.
                ScreenSavesTests.Answering(() => Call(form, "btnDeleteSpeedMenu_Click"), f => { });
            }
            Assert.Equal(new[] { "Drinks" }, new PersistenceManager(true, string.Empty).GetEntities<RT2_5.Models.SpeedMenu>(QueryStrategy.DataSourceOnly).Where(s => s.CompanyCode == 9802).Select(s => s.DisplayName));
        }
    }
}
