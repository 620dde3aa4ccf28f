// Which stock quantity an audit row changed (1 units on hand, 2 allocated to sales orders, 3 on order), and why.
namespace RT2_5.Models
{
    public enum QuantityTypeEnums
    {
        Units = 1, StoreQty = 1, Store = 1, StockQuantity = 1, ProductQuantityType = 1,
        SalesAllocatedAmount = 2, SALES_ORDER = 2,
        OnOrder = 3, OnOrderQty = 3
    }

    public enum QuantityChangedReasonEnums
    {
        Receiving = 1, ItemReceived = 2, PO_Item = 3, OrderCanceled = 4, Transfer = 5, ReceivedTransfer = 6, SalesOrderUOM = 7
    }

    // The reason and origin a defective-stock audit is filed under.
    public enum AdjustmentReason { Transfer = 5 }

    public enum InventoryItemPointOfOrigin { InventoryAdjustment = 1 }
}
