using System.Linq;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class Src4Tests
    {
        readonly TestDatabase _db;

        public Src4Tests(TestDatabase db) { _db = db; }

        // The defective-transfer screen lists only the transfers sent to this store, newest first.
        [Fact]
        public void DefectiveTransfersAreThisStoresNewestFirst()
        {
            _db.Execute("INSERT INTO \"viewTransferDefective\" (\"Id\", \"TransferDefectiveId\", \"DestinationInvGroup\", \"CreateDate\", \"TransferDefectiveNumber\") VALUES " +
                        "(1, 11, 3, '2026-01-01', 'TD-OLD'), (2, 12, 4, '2026-03-01', 'TD-OTHER'), (3, 13, 3, '2026-02-01', 'TD-NEW');");
            GlobalPM.Instance.PersistenceManager = new PersistenceManager(true, string.Empty);

            var vm = new ViewDefectiveTransfersViewModel();
            vm.GetDefectiveTransfersForInvGroup(3, 77);

            Assert.Equal(new[] { "TD-NEW", "TD-OLD" }, vm.DefectiveTransfers.Select(t => t.TransferNum));
            Assert.Equal(13L, vm.SelectedTransfer.Id);
        }
    }
}
