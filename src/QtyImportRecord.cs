namespace HeadOffice2_5
{
    // One line of a quantity file (SkuExtended,Quantity ...) as FileUtilities.ParseFile reads it; the
    // quantity importer, purchase orders and transfers import it.
    public class QtyImportRecord
    {
        public string SkuExtended { get; set; }
        public decimal Quantity { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string DateTime { get; set; }
        public string Udf1 { get; set; }
        public string BinInfo { get; set; }
    }
}
