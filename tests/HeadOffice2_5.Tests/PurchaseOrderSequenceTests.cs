/*
 * Checks that purchase-order sequence numbers advance per inventory group: two calls for one group
 * return consecutive numbers, and a group not used before starts at 1001.
 */
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class PurchaseOrderSequenceTests
    {
        public PurchaseOrderSequenceTests(TestDatabase db) { }

        [Fact]
        public void PurchaseOrderNumbersAdvancePerInventoryGroup()
        {
            // The manager is constructed before the sequence calls and is not kept.
            new PersistenceManager(true);
            var first = ApplicationCommands.GetAndIncrementNextPurchaseOrderSequenceNum(90301);
            Assert.Equal(first + 1, ApplicationCommands.GetAndIncrementNextPurchaseOrderSequenceNum(90301));
            Assert.Equal(1001, ApplicationCommands.GetAndIncrementNextPurchaseOrderSequenceNum(90302));
        }
    }
}
