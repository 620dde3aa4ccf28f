/*
 * Checks that the defective-transfer view model, given store 3, keeps only that store's transfers,
 * orders them newest first and selects the first one. Rows go straight into the shared test
 * database, and a fresh PersistenceManager reads them.
 */
using System.Linq;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class DefectiveTransfersTests
    {
        readonly TestDatabase _db;

        public DefectiveTransfersTests(TestDatabase db) { _db = db; }

        // The defective-transfer screen lists only the transfers sent to this store, newest first.
        [Fact]
        public void DefectiveTransfersAreThisStoresNewestFirst()
        {
            _db.Execute("INSERT INTO \"TransferDefective\" (\"Id\", \"DestinationInvGroup\", \"CreateDate\") VALUES " +
                        "(11, 3, '2026-01-01'), (12, 4, '2026-03-01'), (13, 3, '2026-02-01');");
            GlobalPM.Instance.PersistenceManager = new PersistenceManager(true, string.Empty);

            var vm = new ViewDefectiveTransfersViewModel();
            vm.GetDefectiveTransfersForInvGroup(3, 77);

            // Store 3 holds 11 and 13, and 13 has the later CreateDate, so it comes first and is
            // the one selected.
            Assert.Equal(new[] { "13", "11" }, vm.DefectiveTransfers.Select(t => t.TransferNum));
            Assert.Equal(13L, vm.SelectedTransfer.Id);
        }
    }
}
