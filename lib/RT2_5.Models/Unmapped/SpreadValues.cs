// One received line's share of the freight and discount spread, with the average cost before and after, for the receiving audit grid.
namespace RT2_5.Models.Unmapped
{
    /// <summary>
    /// All values are set once in the constructor and are read-only after that.
    /// </summary>
    public class SpreadValues
    {
        /// <summary>
        /// The parameters run in a different order from the properties, with quantity and average
        /// cost last, so positional calls must follow this list.
        /// </summary>
        public SpreadValues(string skuExtended, decimal companyQty, decimal previousAverageCost, decimal origCost, decimal discountSpreadAmount,
            decimal discountSpreadPercent, decimal freightSpreadAmount, decimal freightSpreadPercent, decimal quantity, decimal averageCost)
        {
            SkuExtended = skuExtended; CompanyQty = companyQty; PreviousAverageCost = previousAverageCost; OrigCost = origCost;
            DiscountSpreadAmount = discountSpreadAmount; DiscountSpreadPercent = discountSpreadPercent; FreightSpreadAmount = freightSpreadAmount;
            FreightSpreadPercent = freightSpreadPercent; Quantity = quantity; AverageCost = averageCost;
        }

        public string SkuExtended { get; }
        public decimal CompanyQty { get; }
        public decimal Quantity { get; }
        public decimal OrigCost { get; }
        public decimal PreviousAverageCost { get; }
        public decimal DiscountSpreadAmount { get; }
        public decimal DiscountSpreadPercent { get; }
        public decimal FreightSpreadAmount { get; }
        public decimal FreightSpreadPercent { get; }
        public decimal AverageCost { get; }
        /// <summary>
        /// Derived on each read from the two amounts only, with the percents playing no part: an
        /// original cost of 10.00 with a 0.50 discount and a 1.25 freight share gives 10.75.
        /// </summary>
        public decimal NewCost => OrigCost - DiscountSpreadAmount + FreightSpreadAmount;
    }
}
