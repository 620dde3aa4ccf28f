using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.Api2Cart_v1_1
{
    public static class a2cUtilities
    {
        // A quantity push request for each new or changed store quantity of the list that a web store sells (it has a web variant),
        // added to the manager and to the list so that it is saved with them.
        public static void CreatePushRequests(PersistenceManager pm, IList<Entity> entities, ILoggingService log, ExCoreInfo info)
        {
            try
            {
                var changed = entities.OfType<InvStoreQty>()
                    .Where(q => (q.RowState == DataRowState.Added || q.RowState == DataRowState.Modified) && !string.IsNullOrWhiteSpace(q.WebVariantId))
                    .GroupBy(q => q.PrimaryKey).Select(g => g.First()).ToList();
                foreach (var q in changed)
                {
                    var r = pm.CreateEntity<WebQtyPushRequest>();
                    r.CreateDate = DateTime.Now;
                    r.CompanyCode = q.CompanyCode;
                    r.InvGroupId = q.InvGroupId;
                    r.InvStoreQtyId = q.Id;
                    r.ProductId = q.ProductId;
                    pm.AddEntity(r);
                    entities.Add(r);
                }
                log?.LogTrace($"Web quantity push requests: {changed.Count}", info?.LoggingLevel);
            }
            catch (Exception ex)
            {
                log?.LogException(ex, info, false);
            }
        }
    }
}
