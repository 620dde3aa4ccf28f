using System;

namespace HeadOffice2_5.QBExportClasses {

    /// <summary>
    /// Calculated for QBFullExport results usually to obtain payment amounts
    /// but also for Store Credit Issued count
    /// Used in lieu of a custom or temporary database table
    /// </summary>
    public class QBExportLineData {
        /// <summary>
        /// No defaults are set: strings start null, Amount at zero and ExportDate at
        /// DateTime.MinValue until the export fills them.
        /// </summary>
        public string AccountName { get; set; }
        public string AccountNum { get; set; }
        public string SubName { get; set; }
        public string SubNumber { get; set; }
        public string QBAccountName { get; set; }
        public string QBVendName { get; set; }
        public decimal Amount { get; set; }
        public DateTime ExportDate { get; set; }
        public string StoreName { get; set; }
        public string StoreId { get; set; }
        public string DocName { get; set; }
        public string VendorListId { get; set; }
        public string VendorName { get; set; }
    }
}
