// The catalogue rows that the web screens work from, as the persistence manager's cache holds them: each read goes
// through the cache, so later reads (and the newest modify date) see every row read so far.
using System;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.Services
{
    public class viewProductCatalogQueue
    {
        public static viewProductCatalogQueue Instance { get; } = new viewProductCatalogQueue();

        public EntityList<viewProductCatalog> GetEntities(PersistenceManager pm) => pm.GetEntities<viewProductCatalog>(QueryStrategy.CacheOnly);

        public EntityList<viewProductCatalog> GetEntities(PersistenceManager pm, RdbQuery query, QueryStrategy strategy) => pm.GetEntities<viewProductCatalog>(query, strategy);

        public EntityList<viewProductCatalog> GetEntities(PersistenceManager pm, PagedRdbQuery query, QueryStrategy strategy, ILoggingService log, string level)
        {
            using (var service = new viewProductCatalogService())
                return service.ToEntityListPaged(pm, log, query, strategy, level);
        }

        public DateTime? GetMaxModifyDate(PersistenceManager pm)
        {
            var cached = GetEntities(pm);
            return cached.Count == 0 ? (DateTime?)null : cached.Max(p => p.ModifyDate);
        }
    }
}
