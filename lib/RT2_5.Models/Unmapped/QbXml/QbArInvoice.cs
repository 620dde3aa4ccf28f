// The invoices that an AR payment paid, as the point of sale stores them (XML) on the payment's transaction.
namespace RT2_5.Models.Unmapped.QbXml
{
    public class QbArInvoice
    {
        public ArInvoiceInfo[] ArInvoiceInfo { get; set; }
    }

    public class ArInvoiceInfo
    {
        public string Id { get; set; }
        public decimal Amount { get; set; }
    }
}
