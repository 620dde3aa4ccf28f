// Type ids of the web-store order flow: the transaction type of an order taken from a web store, and
// the change types and caller of the stock audits that allocate its quantities.
namespace RT2_5.Models
{
    public enum TransactionTypeEnum
    {
        InternetSale = 4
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
