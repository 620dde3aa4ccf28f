namespace HeadOffice2_5.Imports.Models
{
    // One receipt line of a 1.3 sales file: the receipt's own columns repeat on each of its lines.
    public class ReceiptDetailImportRecord1_3
    {
        public string ReceiptNum { get; set; }
        public string StoreName { get; set; }
        public string TransactionType { get; set; }
        public string TransactionStatus { get; set; }
        public string CustomerId { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }
        public string CashierUserName { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string Notes1 { get; set; }
        public string Notes2 { get; set; }
        public string Notes3 { get; set; }
        public string Notes4 { get; set; }
        public string NotesLong { get; set; }
        public string TenderType { get; set; }
        public string TenderTimeStamp { get; set; }
        public string Sku { get; set; }
        public string SkuExtended { get; set; }
        public string ProductDescription { get; set; }
        public string DetailDiscReason { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Total { get; set; }
        public decimal Tax { get; set; }
        public decimal TaxEstimatedRate { get; set; }
        public decimal WholeReceiptDisc { get; set; }
        public decimal TenderTotal { get; set; }
        public decimal Cost { get; set; }
        public decimal DetailQuantity { get; set; }
        public decimal DetailReturnQty { get; set; }
        public decimal DetailOrigPrice { get; set; }
        public decimal DetailPrice { get; set; }
        public decimal DetailDiscPerc { get; set; }
        public decimal DetailTax { get; set; }
        public bool DetailIsArPayment { get; set; }
        public bool DetailIsPriceLevelUsed { get; set; }
        public bool IsFlashItem { get; set; }
    }
}
