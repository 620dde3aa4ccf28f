// Commands on the database that the screens call without a manager of their own; they use the default one.
using System;
using System.Data;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Rdb;

namespace RT2_5.Models
{
    public static class ApplicationCommands
    {
        // Takes and advances the purchase order number of the inventory group (the "NextId" counter
        // that the program's InvGroupNextId script keeps); the first is 1001.
        public static long GetAndIncrementNextPurchaseOrderSequenceNum(long invGroupId)
        {
            var q = new StoredProcRdbQuery("dbo", "procNextId", DynamicEntityTypeBuilder.CreateType("procNextIdResult", "default"));
            q.Parameters.Add(new RdbParameter("@Name", DbType.String) { Value = "PURCHASEORDER" });
            q.Parameters.Add(new RdbParameter("@Scope", DbType.String) { Value = "InvGroup:" + invGroupId });
            return Convert.ToInt64(PersistenceManager.DefaultManager.GetEntities<DynamicEntity>(q, QueryStrategy.DataSourceOnly)
                .Select(r => r["NextValue"]).First());
        }
    }
}
