// Company-wide quantity on hand per product (all stores summed), refreshed from the rows changed since the last read.
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models.Unmapped;

namespace RT2_5.Models.RpcClasses
{
    public class CompanyQtyResultSet
    {
        public Dictionary<long, decimal> Dictionary { get; set; }
        public DateTime MaxModifyDate { get; set; }
    }

    public static class InvStoreQtyUtil
    {
        public static CompanyQtyResultSet RetrieveCompanyQuantities(PersistenceManager manager, QueryStrategy strategy, Dictionary<long, decimal> known,
            DateTime modifiedSince, bool forceFull, ExCoreInfo exCoreInfo)
        {
            bool full = forceFull || known == null || known.Count == 0;
            var result = new CompanyQtyResultSet { Dictionary = full ? new Dictionary<long, decimal>() : new Dictionary<long, decimal>(known), MaxModifyDate = modifiedSince };
            var query = new RdbQuery(typeof(InvStoreQty));
            query.AddClause(InvStoreQtyDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, exCoreInfo.CompanyCode);
            if (!full)
                query.AddClause(InvStoreQtyDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, modifiedSince);
            var changed = manager.GetEntities<InvStoreQty>(query, strategy).ToList();
            var rows = changed;
            if (!full && changed.Count > 0)
            {
                var all = new RdbQuery(typeof(InvStoreQty));
                all.AddClause(InvStoreQtyDataRow.ProductIdEntityColumn, EntityQueryOp.In, changed.Select(q => (object)q.ProductId).Distinct().ToArray());
                rows = manager.GetEntities<InvStoreQty>(all, strategy).ToList();
            }
            foreach (var product in rows.GroupBy(q => q.ProductId))
                result.Dictionary[product.Key] = product.Sum(q => q.StoreQuantity);
            foreach (var q in changed.Where(q => q.ModifyDate > result.MaxModifyDate))
                result.MaxModifyDate = q.ModifyDate.Value;
            return result;
        }
    }
}
