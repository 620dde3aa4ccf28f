// The web quantity push queue of one store (inventory group): stock rows are queued, then each becomes a
// WebQtyPushRequest row, saved at once, for the web store's quantity push to send.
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
    /// <summary>
    /// One shared instance whose queue lasts until ProcessAll succeeds. SetInvGroupId has to be
    /// called before ProcessAll, because queued rows of any other store are skipped and then
    /// cleared with the rest.
    /// </summary>
    public class WebQtyPushUtility
    {
        public static WebQtyPushUtility Instance { get; } = new WebQtyPushUtility();

        /// <summary>
        /// Ids may repeat here; ProcessAll removes duplicates before querying.
        /// </summary>
        readonly List<long> _invStoreQtyIds = new List<long>();
        /// <summary>
        /// Stays 0 until SetInvGroupId is called.
        /// </summary>
        long _invGroupId;

        public void SetInvGroupId(long invGroupId) => _invGroupId = invGroupId;

        public void AddRequest(long invStoreQtyId) => _invStoreQtyIds.Add(invStoreQtyId);

        public void ProcessAll(PersistenceManager pm, ILoggingService log, ExCoreInfo info)
        {
            try
            {
                var query = new RdbQuery(typeof(InvStoreQty));
                query.AddClause(InvStoreQty.IdEntityColumn, EntityQueryOp.In, _invStoreQtyIds.Distinct().ToList());
                var requests = new List<Entity>();
                foreach (var qty in pm.GetEntities<InvStoreQty>(query).Where(q => q.InvGroupId == _invGroupId))
                {
                    var r = pm.CreateEntity<WebQtyPushRequest>();
                    // Local time, not UTC.
                    r.CreateDate = DateTime.Now;
                    r.CompanyCode = qty.CompanyCode;
                    r.InvGroupId = qty.InvGroupId;
                    r.InvStoreQtyId = qty.Id;
                    r.ProductId = qty.ProductId;
                    pm.AddEntity(r);
                    requests.Add(r);
                }
                // Only the new requests are saved.
                if (requests.Count > 0) pm.SaveChanges(requests);
                // The queue is cleared only after a successful save. On failure the ids remain for
                // the next call, and the requests already created stay pending in the manager.
                _invStoreQtyIds.Clear();
            }
            catch (Exception ex)
            {
                log?.LogException(ex, info, false);
            }
        }
    }
}
