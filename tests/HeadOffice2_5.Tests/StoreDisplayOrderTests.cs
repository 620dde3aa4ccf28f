/*
 * Checks that the store display order screen saves what it shows, against the shared test
 * database. The test seeds stores and column settings, shows the form, waits for its grid and
 * reads the order shown. It then presses Save and reads the saved columns back through a fresh
 * PersistenceManager.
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
    [Collection("db")]
    public class StoreDisplayOrderTests : IDisposable
    {
        readonly TestDatabase _db;

        public StoreDisplayOrderTests(TestDatabase db) { _db = db; }

        public void Dispose() => GlobalPM.Instance.IsLoggedIn = false;

        // Stores North, South and West, the bulk-creation settings placing only West, in column 2: the display order screen
        // lists North, West, South, and Save stores the columns in that order.
        [Fact]
        public void StoreDisplayOrderSavesTheOrderShown()
        {
            HomeAndSettingsScreensTests.Behind(_db, 9710);
            // Store 9712 is put in column 2 with ShowCol2 set, and no other column is set.
            _db.Execute("INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (9712, 9710, 'West');" +
                        "INSERT INTO \"BELRELIOSettings\" (\"CompanyCode\", \"Col2InvGroupId\", \"ShowCol2\") VALUES (9710, 9712, true);");
            using (var form = new ProductCreation.DefineInvGroupDisplayOrderForm())
            {
                form.Show();
                var grid = HomeAndSettingsScreensTests.Field<GridView>(form, "gvOrder");
                ScreenSavesTests.Until(() => grid.DataRowCount == 3);
                // GetFilteredData reads rows in the grid's current order, so the assertion checks
                // what the user sees.
                var shown = ProductCreation.DefineInvGroupDisplayOrderForm.GetFilteredData<ViewModels.InvGroupDisplayOrderViewModel>(grid).Select(r => r.StoreName);
                Assert.Equal("North West South", string.Join(" ", shown));
                HomeAndSettingsScreensTests.Field<DevExpress.XtraEditors.SimpleButton>(form, "btnSave").PerformClick();
            }
            var saved = new PersistenceManager(true, string.Empty).GetEntities<BELRELIOSettings>(QueryStrategy.DataSourceOnly).Single(b => b.CompanyCode == 9710);
            // The shown order maps to ids by position: 9710, 9712 and 9711 land in Col1, Col2 and
            // Col3.
            Assert.Equal("9710 9712 9711", $"{saved.Col1InvGroupId} {saved.Col2InvGroupId} {saved.Col3InvGroupId}");
        }
    }
}
