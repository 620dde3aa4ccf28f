using System;

namespace HeadOffice2_5.QBDesktopClasses
{
    // One QuickBooks Desktop sync-history row as BALHistory sends it to SP_QBD_History.
    public class BOLHistory
    {
        public int ID { get; set; }
        public string Type { get; set; }
        public string Operation { get; set; }
        public DateTime? SyncDate { get; set; }
    }
}
