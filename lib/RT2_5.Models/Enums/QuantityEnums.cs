// Which stock quantity an audit row changed, and why.
namespace RT2_5.Models
{
    public enum QuantityTypeEnums
    {
        Units = 1, StoreQty = 1, Store = 1, StockQuantity = 1, ProductQuantityType = 1,
        OnOrder = 2, OnOrderQty = 2,
        SalesAllocatedAmount = 3, SALES_ORDER = 3
    }

    public enum QuantityChangedReasonEnums
    {
        Receiving = 1, ItemReceived = 2, PO_Item = 3, OrderCanceled = 4, Transfer = 5, ReceivedTransfer = 6, SalesOrderUOM = 7
    }
}
