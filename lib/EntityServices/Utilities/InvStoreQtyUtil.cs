using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.Utilities
{
    // The company's quantity of each product (all stores) and when it was read.
    public class CompanyQtyResultSet
    {
        public Dictionary<long, decimal> Dictionary { get; set; } = new Dictionary<long, decimal>();
        public DateTime MaxModifyDate { get; set; }
    }

    // Store quantity rows: made for a product at a store, fetched (and made where missing) for a set of products, summed for the company.
    public static class InvStoreQtyUtil
    {
        // A new row (added to the manager, not saved) with nothing in stock and the given minimum and maximum.
        public static InvStoreQty CreateStoreQuantity(PersistenceManager pm, long companyCode, long invGroupId, long productId, string skuExtended, decimal min, decimal max,
            ILoggingService log, ExCoreInfo info)
        {
            var q = pm.CreateEntity<InvStoreQty>();
            q.CompanyCode = companyCode;
            q.InvGroupId = invGroupId;
            q.ProductId = productId;
            q.SkuExtended = skuExtended;
            q.Min = min;
            q.Max = max;
            pm.AddEntity(q);
            log?.LogTrace($"New store quantity for product {productId} ({skuExtended}) at store {invGroupId}", info?.LoggingLevel);
            return q;
        }

        // The rows of the products (id to SKU) at the store, one made for each product that has none.
        public static MethodResult<InvStoreQty> RetrieveQuantityRecords(PersistenceManager pm, Dictionary<long, string> productSkus, long invGroupId, ILoggingService log, ExCoreInfo info)
        {
            var result = new MethodResult<InvStoreQty>();
            try
            {
                var found = new List<InvStoreQty>();
                foreach (var batch in productSkus.Keys.Select((id, i) => (id, i)).GroupBy(p => p.i / 1000, p => p.id))
                    found.AddRange(EntityTools.Query<InvStoreQty>(pm, QueryStrategy.DataSourceThenCache, ("ProductId", batch.ToList()), ("InvGroupId", invGroupId)));
                var have = new HashSet<long>(found.Select(q => q.ProductId));
                foreach (var p in productSkus.Where(p => !have.Contains(p.Key)))
                {
                    found.Add(CreateStoreQuantity(pm, info?.CompanyCode ?? 0, invGroupId, p.Key, p.Value, 0, 0, log, info));
                }
                result.ResultList.AddRange(found);
            }
            catch (Exception ex)
            {
                log?.LogException(ex, info, false);
                result.ContinueOn = false;
                result.Exception = ex;
                result.Warn = true;
                result.WarningMessage = "The store quantities could not be read: " + ex.Message;
            }
            return result;
        }

        // Each product's quantity summed over the company's stores: all of them when asked or when nothing is known yet, else the known sums
        // with the products of the rows changed since the last read summed again.
        public static CompanyQtyResultSet RetrieveCompanyQuantities(PersistenceManager pm, QueryStrategy strategy, Dictionary<long, decimal> known, DateTime modifiedSince, bool reloadAll, ExCoreInfo info)
        {
            var full = reloadAll || known == null || known.Count == 0;
            var result = new CompanyQtyResultSet { Dictionary = full ? new Dictionary<long, decimal>() : new Dictionary<long, decimal>(known), MaxModifyDate = modifiedSince };
            var q = new RdbQuery(typeof(InvStoreQty));
            q.AddClause(InvStoreQtyDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, info?.CompanyCode ?? 0);
            if (!full)
            {
                q.AddClause(InvStoreQtyDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, modifiedSince);
                q.AddOperator(EntityBooleanOp.And);
            }
            var changed = pm.GetEntities<InvStoreQty>(q, strategy).ToList();
            var rows = full || changed.Count == 0 ? changed
                : EntityTools.Query<InvStoreQty>(pm, strategy, ("ProductId", changed.Select(c => c.ProductId).ToList())).ToList();
            foreach (var product in rows.GroupBy(r => r.ProductId))
                result.Dictionary[product.Key] = product.Sum(r => r.StoreQuantity);
            foreach (var c in changed.Where(c => c.ModifyDate > result.MaxModifyDate))
                result.MaxModifyDate = c.ModifyDate.Value;
            return result;
        }
    }
}
