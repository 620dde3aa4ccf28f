/*
 * Checks that the style-items view model for a transfer lists one company's active products of a
 * sku, each with its stock in the source store and in the destination store.
 */
using System.Linq;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class TransferStyleItemsTests
    {
        readonly TestDatabase _db;

        public TransferStyleItemsTests(TestDatabase db) { _db = db; }

        // The transfer screen's items of a style: the company's active products of that sku, each with
        // its quantity in the sending store and in the receiving store (none there counts as 0).
        [Fact]
        public void TransferStyleItemsGiveEachItemsQuantityInBothStores()
        {
            // Only 8201 and 8202 should come back: 8203 is inactive and 8204 belongs to company
            // 8299. 8202 has no row in 8282, so its destination quantity reads 0.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (8200, 'Style Co');" +
                        "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Size1\", \"Inactive\") VALUES " +
                        "(8201, 8200, 'TEE82', 'TEE82-S', 'S', false), (8202, 8200, 'TEE82', 'TEE82-M', 'M', false), " +
                        "(8203, 8200, 'TEE82', 'TEE82-L', 'L', true), (8204, 8299, 'TEE82', 'TEE82-X', 'X', false);" +
                        "INSERT INTO \"InvStoreQty\" (\"Id\", \"ProductId\", \"InvGroupId\", \"StoreQuantity\") VALUES " +
                        "(8201, 8201, 8281, 5), (8202, 8201, 8282, 2), (8203, 8202, 8281, 7);");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 8200);

            // Sku TEE82, source store 8281 and destination store 8282; the list is then filled by
            // PopulateStyleItems.
            var vm = new GetTransferStyleItemsViewModel("TEE82", 8281, 8282);
            vm.PopulateStyleItems();

            // Sorting the rendered strings makes the check independent of the order in which the
            // items come back.
            Assert.Equal(new[] { "TEE82-M:7>0", "TEE82-S:5>2" },
                vm.StyleItems.Select(i => i.SkuExtended + ":" + i.StoreQty + ">" + i.DestinationStoreQty).OrderBy(s => s));
        }
    }
}
