// A transaction's type by its TransactionType id (the ids of RT2_5.Models.Enums.TranactionTypes), as documents and receipts name it.
namespace RT2_5.Models
{
    public enum TransactionTypeEnum
    {
        PointOfSale = 1, PointOfSaleReturn = 2, SalesOrder = 3, SalesInvoice = 5, Estimate = 7, InternetSale = 8
    }
}
