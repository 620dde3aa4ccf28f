/*
 * Carries one sync entry for BALSyncHistory.Insert; SyncToken is a nullable integer, unlike the
 * string fields.
 */
using System;

namespace QBConsole.BOL
{
    public class BOLSyncHistory
    {
        public string Mode { get; set; }
        public string PkId { get; set; }
        public string TxnID { get; set; }
        public int? SyncToken { get; set; }
        public string Type { get; set; }
    }
}
