// Type ids of the web-store order flow: the transaction types (a web-store order is an InternetSale), and
// the change types and caller of the stock audits that allocate its quantities.
namespace RT2_5.Models
{
    public enum TransactionTypeEnum
    {
        PointOfSale = 1, PointOfSaleReturn = 2, SalesOrder = 3, InternetSale = 4, SalesInvoice = 5, Estimate = 7
    }

    public enum eTransactionType
    {
        WebOrder = 4
    }

    public enum InvQtyAuditChangeTypeEnum
    {
        WebStoreAllocation = 20, WebStoreAllocationA = 21
    }

    public enum InvAuditCallerEnum
    {
        WebModule = 10
    }
}
