/*
 * Checks the Retail Orbit monthly figures for two stores of company 8100. It seeds a department, a
 * product priced 50, two purchase orders into Main and a transfer from Main to North. It then runs
 * procRetailOrbitDataService.SearchBy for March 2026 over the store list "8101,8102" and wraps
 * each row in RetailOrbitDataViewModel. Only order 8101, with status 1, counts: it ordered 5 and
 * received 2, so 3 are still due, which is 60 at cost 20 and 150 at price 50. Order 8102, with
 * status 5, adds nothing.
 */
using System.Linq;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using Xunit;

namespace HeadOffice2_5.Tests
{
    /// <summary>
    /// Shares the TestDatabase fixture of the "db" collection, so xUnit does not run these tests in
    /// parallel with the other classes that use that database.
    /// </summary>
    [Collection("db")]
    public class RetailOrbitDataTests
    {
        readonly TestDatabase _db;

        public RetailOrbitDataTests(TestDatabase db) { _db = db; }

        // The Retail Orbit month of the listed stores, as the module asks for it and wraps each row: what the open purchase
        // order still awaits (at cost and at price), and a transfer shipped from one store and received at the other.
        [Fact]
        public void RetailOrbitDataGivesEachStoresMonthFromItsOrdersAndTransfers()
        {
            _db.Execute("INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (8101, 8100, 'Orbit Main'), (8102, 8100, 'Orbit North');" +
                        "INSERT INTO \"Department\" (\"Id\", \"CompanyCode\", \"Description\", \"DepartmentCode\") VALUES (8101, 8100, 'Shoes', 81);" +
                        "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"DepartmentCode\", \"CategoryCode\", \"Price\") VALUES (8101, 8100, 81, 82, 50);" +
                        "INSERT INTO \"PurchaseOrder\" (\"Id\", \"CompanyCode\", \"DestinationInvGroupId\", \"OrderStatusId\", \"OrderDate\") VALUES (8101, 8100, 8101, 1, '2026-03-02'), (8102, 8100, 8101, 5, '2026-03-02');" +
                        "INSERT INTO \"PurchaseOrderDetail\" (\"Id\", \"PurchaseOrderId\", \"ProductId\", \"OrderQuantity\", \"QuantityReceived\", \"UnitCost\") VALUES (8101, 8101, 8101, 5, 2, 20), (8102, 8102, 8101, 9, 0, 20);" +
                        "INSERT INTO \"Transfer\" (\"Id\", \"CompanyCode\", \"SourceInvGroupId\", \"DestinationInvGroupId\", \"IsShipped\", \"ShipTimeStamp\", \"IsReceived\", \"ReceiveTimeStamp\") VALUES (8101, 8100, 8101, 8102, true, '2026-03-03', true, '2026-03-04');" +
                        "INSERT INTO \"TransferDetail\" (\"Id\", \"TransferId\", \"ProductId\", \"QtyShipped\", \"QuantityReceived\") VALUES (8101, 8101, 8101, 4, 4);");
            var pm = new PersistenceManager(true, string.Empty);

            // Arguments in order are the company code 8100, month 3, year 2026 and the store ids
            // as one comma-separated string. DataSourceOnly makes the query read the database
            // rather than the manager's cache.
            var rows = new procRetailOrbitDataService().SearchBy(pm, 8100, 3, 2026, "8101,8102", "1", LoggingService.Instance, QueryStrategy.DataSourceOnly, (string)null)
                .Select(r => new RetailOrbitDataViewModel(r)).OrderBy(r => r.LocationName).ToList();

            // Rows are sorted by LocationName, so Main comes first. The 4 shipped by Main shows as
            // its TransferredOut, and the 4 received at North shows as North's TransferredIn.
            Assert.Equal(new[] { "Orbit Main:2:60.0000:150:0:4", "Orbit North:1:0.0000:0:4:0" },
                rows.Select(r => $"{r.LocationName}:{r.RecordType}:{r.OnOrderCost}:{r.OnOrderPrice}:{r.TransferredIn}:{r.TransferredOut}"));
        }
    }
}
