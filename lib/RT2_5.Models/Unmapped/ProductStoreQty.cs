// One store's stock and sales of a product over a date range, summed by the multi-store purchase order screen.
namespace RT2_5.Models.Unmapped
{
    public class ProductStoreQty
    {
        public ProductStoreQty(long productId, long invGroupId, long invStoreQtyId, decimal storeQty, decimal quantitySold, decimal uomStoreQty, decimal uomQtySold, bool isUOM)
        {
            ProductId = productId; InvGroupId = invGroupId; InvStoreQtyId = invStoreQtyId; StoreQty = storeQty; QuantitySold = quantitySold;
            UOMStoreQty = uomStoreQty; UOMQtySold = uomQtySold; IsUOM = isUOM;
        }

        public long ProductId { get; }
        public long InvGroupId { get; }
        public long InvStoreQtyId { get; }
        public decimal StoreQty { get; }
        public decimal QuantitySold { get; }
        public decimal UOMStoreQty { get; }
        public decimal UOMQtySold { get; }
        public bool IsUOM { get; }
    }
}
