// Queues web-store quantity pushes: one WebQtyPushRequest row per store quantity, written at once.
using System.Collections.Generic;
using IdeaBlade.Persistence;
using RT2_5.Models.Unmapped;

namespace RT2_5.Models.RpcClasses
{
    public static class WebQuantityPushRequestRPC
    {
        /// <summary>
        /// Creates one push request per element, using the given company code and the element's
        /// group, store quantity and product ids, each stamped with local time; returns the number
        /// created, which is 0 for an empty sequence.
        /// </summary>
        public static RPCResult WebQtyPushRequests_CreateRPC(PersistenceManager manager, IEnumerable<WebQtyPushRequestParams> requests, long companyCode)
        {
            return RPCResult.Run(pm =>
            {
                int count = 0;
                foreach (var r in requests)
                {
                    WebQtyPushRequest.Create(pm, companyCode, r.InvGroupId, r.InvStoreQtyId, r.ProductId).CreateDate = System.DateTime.Now;
                    count++;
                }
                return count;
            });
        }
    }
}
