/*
 * Seeds two products, one bundle and three bundle items straight into the shared database, then
 * loads the bundle through an id query that goes to the data source only. It checks two things:
 * the editor view model lists only that bundle's items, and the display view model totals their
 * quantities.
 */
using System.Linq;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class ViewModelTests
    {
        readonly TestDatabase _db;

        public ViewModelTests(TestDatabase db) { _db = db; }

        [Fact]
        public void BundleEditorHoldsTheItemsOfItsBundle()
        {
            // The third item belongs to bundle 9199. If it, or its quantity 5, shows up in the
            // results, the items were not filtered by bundle.
            _db.Execute(@"INSERT INTO ""Product"" (""Id"", ""SkuExtended"", ""Description"", ""Price"") VALUES (9101, 'TEE-RED-M', 'Tee', 12.5), (9102, 'CAP-BLU', 'Cap', 8);
INSERT INTO ""Bundle"" (""Id"", ""BundleName"", ""BundlePrice"") VALUES (9100, 'Summer', 18);
INSERT INTO ""BundleItem"" (""BundleId"", ""ProductId"", ""ItemPrice"", ""Quantity"") VALUES (9100, 9101, 11, 2), (9100, 9102, 7, 1), (9199, 9102, 7, 5);");
            var query = new RdbQuery(typeof(RT2_5.Models.Bundle));
            query.AddClause(BundleDataRow.IdEntityColumn, EntityQueryOp.EQ, 9100L);
            var bundle = new PersistenceManager(true).GetEntity<RT2_5.Models.Bundle>(query, QueryStrategy.DataSourceOnly);

            var vm = new AddOrUpdateBundleViewModel(bundle);

            // The strings are sorted before comparing, so item order does not matter. The price
            // shown is the product's Price (12.5 shown as 12.5000), not the bundle item's
            // ItemPrice of 11.
            Assert.Equal(new[] { "CAP-BLU 8.0000 x1", "TEE-RED-M 12.5000 x2" },
                vm.BundleItems.Select(i => $"{i.SkuExtended} {i.CatalogPrice} x{i.Quantity:0}").OrderBy(s => s));
            // The quantities 2 and 1 of bundle 9100 make 3; the 5 of bundle 9199 must not be
            // counted.
            Assert.Equal(3m, new BundleViewModel(bundle).TotalItemsInBundle);
        }
    }
}
