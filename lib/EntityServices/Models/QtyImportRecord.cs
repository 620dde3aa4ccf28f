using System;

namespace EntityServices.Models
{
    public class QtyImportRecord
    {
        public string BinInfo { get; set; }
        public string Date { get; set; }
        public string DateTime { get; set; }
        public decimal Quantity { get; set; }
        public string SkuExtended { get; set; }
        public string Time { get; set; }
        public string Udf1 { get; set; }
    }
}
