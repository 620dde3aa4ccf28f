/*
 * Holds one sync-history entry. SyncToken is nullable, and every property starts null until set.
 */
using System;

namespace HeadOffice2_5.QBDesktopClasses.BOL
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
