using System;

namespace HeadOffice2_5.QBDesktopClasses
{
    /// <summary>
    /// Values for one QuickBooks Desktop history row: when an operation on a type last ran.
    /// </summary>
    public class BOLHistory
    {
        public int? ID { get; set; }
        public string Type { get; set; }
        public string Operation { get; set; }
        public DateTime? SyncDate { get; set; }
    }
}
