// Start-up data upkeep: the company has a work-order detail status row for each status the program relies on.
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace RT2_5.Models.RpcClasses
{
    public static class DatabaseUpdateRPC
    {
        /// <summary>
        /// Loads every WorkOrderDetailStatus of the company, then creates one for each required
        /// name that is not already present, and returns how many were created; when all already
        /// exist it returns 0 and creates nothing.
        /// </summary>
        public static RPCResult CheckDefaultWebOrderDetailStatuses_RPC(PersistenceManager manager, List<string> requiredStatuses, long companyCode)
        {
            return RPCResult.Run(pm =>
            {
                var query = new RdbQuery(typeof(WorkOrderDetailStatus));
                query.AddClause(WorkOrderDetailStatusDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
                // Names are compared with the HashSet's default ordinal comparison, so a stored
                // "open" does not cover a required "Open".
                var existing = new HashSet<string>(pm.GetEntities<WorkOrderDetailStatus>(query).Select(s => s.Name));
                int added = 0;
                foreach (var name in requiredStatuses.Where(n => !existing.Contains(n)))
                {
                    var status = pm.CreateEntity<WorkOrderDetailStatus>();
                    status.CompanyCode = companyCode;
                    status.Name = name;
                    pm.AddEntity(status);
                    added++;
                }
                return added;
            });
        }
    }
}
