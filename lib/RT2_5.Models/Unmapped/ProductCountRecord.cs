// A store's quantities of one product, as the vendor product lists show them.
namespace RT2_5.Models.Unmapped
{
    public class ProductCountRecord
    {
        public long InvStoreQtyId { get; set; }
        public decimal StoreQty { get; set; }
        public decimal UOMStoreQty { get; set; }
        public decimal OnOrderQty { get; set; }
        public decimal Min { get; set; }
        public decimal Max { get; set; }
    }
}
