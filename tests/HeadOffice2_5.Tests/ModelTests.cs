/*
 * Round-trips entities through the database. Each test builds a product or a bundle with its
 * related rows in one persistence manager and saves them all together. It then queries the parent
 * back through a second manager and checks the related rows through its navigation properties.
 */
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class ModelTests
    {
        public ModelTests(TestDatabase db) { }

        [Fact]
        public void ProductSavedWithVendorAndBarcodeReadsBackWithItsRelations()
        {
            var pm = new PersistenceManager(true);
            var product = Product.Create(pm, "Blue shirt", "SH1", "SH1-M", 7, 1, false, 0);
            var vendor = Vendor.Create(pm, 7, "Acme Apparel", "ACME");
            ProductVendor.Create(pm, 7, product.Id, vendor.VendorId, "AC-100", 12.5m, true);
            ProductBarcode.Create(pm, 7, product.Id, "0123456789012");
            // All four new entities are written by this one save; the link and the barcode refer
            // to product.Id and vendor.VendorId, which were read before it.
            Assert.True(pm.SaveChanges().Ok);

            var query = new RdbQuery(typeof(Product));
            query.AddClause(ProductDataRow.SkuExtendedEntityColumn, EntityQueryOp.EQ, "SH1-M");
            // A fresh manager starts with an empty cache, so the product and its relations come
            // from the database rather than from pm.
            var back = new PersistenceManager(true).GetEntity<Product>(query);
            var productVendor = back.ProductVendors.Single();
            Assert.Equal(("Acme Apparel", "AC-100", 12.5m, true), (productVendor.Vendor.Name, productVendor.VendorItemNum, productVendor.Cost, productVendor.IsPrimaryVendor));
            Assert.Equal("0123456789012", back.ProductBarcodes.Single().Barcode);
        }

        [Fact]
        public void BundleReadsBackItsItemsThroughItsRelation()
        {
            var pm = new PersistenceManager(true);
            var bundle = RT2_5.Models.Bundle.Create(pm, "Gift set", 30m, 1);
            BundleItem.Create(pm, bundle.Id, 11, 10m, 1, 1);
            BundleItem.Create(pm, bundle.Id, 12, 20m, 1, 2);
            Assert.True(pm.SaveChanges().Ok);

            var query = new RdbQuery(typeof(RT2_5.Models.Bundle));
            query.AddClause(BundleDataRow.IdEntityColumn, EntityQueryOp.EQ, bundle.Id);
            var back = new PersistenceManager(true).GetEntity<RT2_5.Models.Bundle>(query);
            // Sorting the product ids makes the check hold whichever order the relation returns
            // the two items in.
            Assert.Equal(new[] { 11L, 12L }, back.BundleItems.Select(i => i.ProductId).OrderBy(i => i));
        }
    }
}
