/*
 * Checks that the in-transit view model turns shipped transfers into one row per store, reading
 * through GlobalPM's manager, which must point at the seeded database before the fetch.
 */
using System.Linq;
using EntityServices.Services;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using Xunit;

namespace HeadOffice2_5.Tests
{
    /// <summary>
    /// Shares the "db" collection so it runs apart from the other tests on the same database.
    /// </summary>
    [Collection("db")]
    public class InTransitQuantitiesTests
    {
        readonly TestDatabase _db;

        public InTransitQuantitiesTests(TestDatabase db) { _db = db; }

        // The in-transit screen reads shipped, unreceived transfers from their base rows: one outbound
        // row for the source store and one inbound row for the destination; a transfer not yet shipped is left out.
        [Fact]
        public void ShippedTransfersShowAsInTransitForBothStores()
        {
            // Two transfers from North to South carry the same product: the shipped one with
            // QtyShipped 3 and UOMQtyShipped 2, the unshipped one with QtyShipped 9.
            _db.Execute("INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (7401, 7400, 'North'), (7402, 7400, 'South');" +
                        "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\") VALUES (7410, 7400, 'V74', 'V74-RED');" +
                        "INSERT INTO \"Transfer\" (\"Id\", \"CompanyCode\", \"SourceInvGroupId\", \"DestinationInvGroupId\", \"IsShipped\") VALUES (7420, 7400, 7401, 7402, true), (7421, 7400, 7401, 7402, false);" +
                        "INSERT INTO \"TransferDetail\" (\"Id\", \"CompanyCode\", \"TransferId\", \"ProductId\", \"QtyShipped\", \"UOMQtyShipped\") VALUES (7430, 7400, 7420, 7410, 3, 2), (7431, 7400, 7421, 7410, 9, 0);");
            GlobalPM.Instance.PersistenceManager = new PersistenceManager(true, string.Empty);

            // FetchTransferShipQuantities fills InTransitQuantities, which is then filtered to the
            // seeded Sku.
            var vm = new ViewInTransitQuantitiesViewModel(LoggingService.Instance, null);
            vm.FetchTransferShipQuantities();

            var rows = vm.InTransitQuantities.Where(r => r.Sku == "V74").ToList();
            // The expected 5 equals the shipped detail's 3 plus 2; counting the unshipped
            // transfer's 9 would change both stores' figures.
            Assert.Equal(5m, rows.Single(r => r.StoreName == "North").OutboundTransitQty);
            Assert.Equal(5m, rows.Single(r => r.StoreName == "South").InboundTransitQty);
        }
    }
}
