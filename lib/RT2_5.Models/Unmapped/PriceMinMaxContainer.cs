// A store's price and min/max for one product, carried from a selection to the rows being changed.
namespace RT2_5.Models.Unmapped
{
    public class PriceMinMaxContainer
    {
        public PriceMinMaxContainer(long productId, decimal storePrice, bool useStorePrice, decimal min, decimal max)
        {
            ProductId = productId; StorePrice = storePrice; UseStorePrice = useStorePrice; Min = min; Max = max;
        }

        public long ProductId { get; }
        public decimal StorePrice { get; }
        public bool UseStorePrice { get; }
        public decimal Min { get; }
        public decimal Max { get; }
    }
}
