// Type ids the program compares stored rows against: transaction types, SKU generation, quantity change sources and audit types, purchase order statuses.
namespace RT2_5.Models.Enums
{
    public enum TranactionTypes
    {
        PointOfSale = 1, PointOfSaleReturn = 2, SalesOrder = 3, SalesInvoice = 5, Estimate = 7
    }

    public enum Sku_Generation_Type : short
    {
        ManualEntry = 0
    }

    public enum ChangeSource
    {
        BELRELIO
    }

    public enum QuantityAuditTypes
    {
        Order = 3
    }

    public enum POStatuses
    {
        Closed = 5
    }
}
