/*
 * Checks that the receive-purchase-order view model turns receiving full-detail view rows into
 * per-receiving documents and a total received quantity. The test seeds a purchase order with
 * three receivings, queries the view through the IdeaBlade persistence layer filtered by company
 * name and inventory group, and loads the order itself. It then hands both to the view model and
 * reads back the total and the documents.
 */
using System.Linq;
using EntityServices.Services;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class ReceivingDocumentsTests
    {
        /// <summary>
        /// Shared database fixture; every class in the "db" collection gets the same instance, and
        /// xUnit runs them one at a time.
        /// </summary>
        readonly TestDatabase _db;

        public ReceivingDocumentsTests(TestDatabase db) { _db = db; }

        // The receive-purchase-order model, from the receiving full-detail view rows of the
        // company's store as the receiving printout asks for them: one document per receiving,
        // each line with its product's sku, the received quantity summed over all of them.
        [Fact]
        public void ReceivingFullDetailGivesThePurchaseOrdersReceivings()
        {
            // Receivings 7601 and 7602 are in inventory group 7600 and 7603 is in 7699, so the
            // group clause drops detail 7604 (quantity 9); the expected total is 3 + 4 + 5 = 12.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (7600, 'Recv Co');" +
                        "INSERT INTO \"Product\" (\"Id\", \"SkuExtended\") VALUES (7601, 'SKU-A'), (7602, 'SKU-B');" +
                        "INSERT INTO \"PurchaseOrder\" (\"Id\", \"CompanyCode\") VALUES (7600, 7600);" +
                        "INSERT INTO \"Receiving\" (\"Id\", \"CompanyCode\", \"POId\", \"InvGroupId\") VALUES (7601, 7600, 7600, 7600), (7602, 7600, 7600, 7600), (7603, 7600, 7600, 7699);" +
                        "INSERT INTO \"ReceivingDetail\" (\"Id\", \"ReceivingId\", \"ProductId\", \"Quantity\") VALUES " +
                        "(7601, 7601, 7601, 3), (7602, 7601, 7602, 4), (7603, 7602, 7601, 5), (7604, 7603, 7601, 9);");
            var pm = new PersistenceManager(true, string.Empty);
            var query = new RdbQuery(typeof(viewReceivingFullDetail));
            query.AddClause(viewReceivingFullDetailDataRow.CompanyNameEntityColumn, EntityQueryOp.EQ, "Recv Co");
            query.AddClause(viewReceivingFullDetailDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, 7600L);
            // DataSourceOnly reads from the database rather than the entity cache, so the rows
            // inserted just above are seen.
            var rows = new viewReceivingFullDetailService().ToEntityList(pm, LoggingService.Instance, query, QueryStrategy.DataSourceOnly, (string)null);
            var po = pm.GetEntities<PurchaseOrder>(QueryStrategy.DataSourceOnly).Single(p => p.Id == 7600);

            var vm = new ReceivePurchaseOrderViewModel(po, rows, true, "c", null);

            Assert.Equal(12, vm.ReceivedQty);
            // The ids are sorted before comparing because the test does not rely on the order of
            // the documents.
            Assert.Equal(new[] { 7601L, 7602L }, vm.ReceivingDocs.Select(d => d.ReceivingId).OrderBy(i => i));
            var first = vm.ReceivingDocs.Single(d => d.ReceivingId == 7601);
            Assert.Equal("Recv Co", first.CompanyName);
            Assert.Equal(new[] { "SKU-A:3", "SKU-B:4" }, first.Details.Select(d => d.SkuExtended + ":" + d.Quantity).OrderBy(s => s));
        }
    }
}
