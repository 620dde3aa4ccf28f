// One line of an imported receiving file: the item, its new price and the quantity received.
namespace RT2_5.Models.Unmapped
{
    public class PriceAndQtyChangeRecord
    {
        public string SkuExtended { get; set; }
        public decimal Price { get; set; }
        public decimal Quantity { get; set; }
    }
}
