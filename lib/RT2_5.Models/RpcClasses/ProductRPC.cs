// Bulk product updates run as one server call: catalog price changes with their audits, primary vendor costs.
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models.Unmapped;

namespace RT2_5.Models.RpcClasses
{
    public static class ProductRPC
    {
        public static RPCResult ProcessPriceChangesRPC(PersistenceManager manager, IEnumerable<PriceChangeAuditPreview> changes)
        {
            return RPCResult.Run(pm =>
            {
                // The changes are enumerated twice, once for the ids and once to apply them, so
                // they are materialized once here.
                var list = changes.ToList();
                // All products are fetched in one query, and Products passes distinct ids, so the
                // dictionary gets at most one entry per id.
                var products = Products(pm, list.Select(c => c.ProductId)).ToDictionary(p => p.Id);
                foreach (var change in list)
                {
                    // A change whose product was not returned gets neither a price update nor an
                    // audit, but it is still counted in the result.
                    if (!products.TryGetValue(change.ProductId, out var product))
                        continue;
                    // Changes are applied in list order, so two changes to the same field of one
                    // product leave the last value.
                    product[PriceColumn(change.ModifiedField)] = change.ResultingFieldValue;
                    PriceChangeAudit.Create(pm, change);
                }
                return list.Count;
            });
        }

        public static RPCResult CheckPrimaryVendorCost_RPC(PersistenceManager manager)
        {
            return RPCResult.Run(pm =>
            {
                var query = new RdbQuery(typeof(ProductVendor));
                query.AddClause(ProductVendorDataRow.IsPrimaryVendorEntityColumn, EntityQueryOp.EQ, true);
                // If a product has several primary vendor rows, First picks one of them in query
                // order.
                var primaries = pm.GetEntities<ProductVendor>(query).GroupBy(v => v.ProductId).ToDictionary(g => g.Key, g => g.First());
                int updated = 0;
                foreach (var product in Products(pm, primaries.Keys))
                {
                    // This lookup can't miss, because the products were fetched by exactly these
                    // keys.
                    var vendor = primaries[product.Id];
                    if (product.PrimaryVendorId == vendor.VendorId && product.PrimaryVendorCost == vendor.Cost)
                        continue;
                    product.PrimaryVendorId = vendor.VendorId;
                    product.PrimaryVendorCost = vendor.Cost;
                    updated++;
                }
                return updated;
            });
        }

        // the Product column that an audit's field name stands for
        static string PriceColumn(string field)
        {
            // Spaces and case are ignored, so "Wholesale Price" becomes WHOLESALEPRICE and maps to
            // WholesalePrice; null and any unmatched name fall back to the Price column.
            switch ((field ?? string.Empty).Replace(" ", string.Empty).ToUpperInvariant())
            {
                case "WHOLESALEPRICE": return "WholesalePrice";
                case "MINADVERTISEDPRICE": return "MinAdvertisedPrice";
                case "VARIABLEMINPRICE": return "VariableMinPrice";
                case "VARIABLEMAXPRICE": return "VariableMaxPrice";
                case "MSRP": return "Msrp";
                default: return "Price";
            }
        }

        static IEnumerable<Product> Products(PersistenceManager pm, IEnumerable<long> ids)
        {
            // Ids are boxed to object for the In clause; when there are none, no query is sent and
            // an empty sequence comes back.
            var idList = ids.Distinct().Cast<object>().ToArray();
            if (idList.Length == 0)
                return Enumerable.Empty<Product>();
            var query = new RdbQuery(typeof(Product));
            query.AddClause(ProductDataRow.IdEntityColumn, EntityQueryOp.In, idList);
            return pm.GetEntities<Product>(query);
        }
    }
}
