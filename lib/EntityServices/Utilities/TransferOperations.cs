using System;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.Utilities
{
    // A transfer's lock: who edits or ships it, and where.
    public static class TransferOperations
    {
        // The lock cleared and saved at once, so other workstations may open the transfer.
        public static void UnLockTransfer(PersistenceManager pm, Transfer transfer, ILoggingService log, string level)
        {
            if (transfer == null || transfer.IsNullEntity) return;
            try
            {
                transfer.IsLocked = false;
                transfer.LockedByEmployeeId = null;
                transfer.LockedByWorkstationId = 0;
                transfer.LockedTimeStamp = null;
                pm.SaveChanges(new Entity[] { transfer });
                log?.LogInfo($"Transfer {transfer.Id} unlocked", level);
            }
            catch (Exception ex)
            {
                log?.LogException(ex, level);
            }
        }
    }
}
