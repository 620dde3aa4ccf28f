// A receiving line as the receiving screen works it through: quantities, cost, spread freight and discount, price update.
namespace RT2_5.Models.Unmapped
{
    /// <summary>
    /// A plain mutable holder with no logic of its own: every value starts at zero, false or null,
    /// and nothing keeps the quantity, cost and spread fields consistent with each other.
    /// </summary>
    public class ReceivingDetailPOCO
    {
        public long ProductId { get; set; }
        public long ProductVendorId { get; set; }
        /// <summary>
        /// Null when the line is not tied to a purchase order detail; the other ids can never be
        /// null.
        /// </summary>
        public long? PurchaseOrderDetailId { get; set; }
        public string SkuExtended { get; set; }
        public decimal OrderQuantity { get; set; }
        public decimal QuantityReceived { get; set; }
        public decimal UOMQuantityReceived { get; set; }
        public decimal TotalQtyReceived { get; set; }
        public decimal Cost { get; set; }
        public decimal FreightSpreadAmount { get; set; }
        public decimal FreightSpreadPercent { get; set; }
        public decimal DiscountSpreadAmount { get; set; }
        public decimal DiscountSpreadPercent { get; set; }
        public bool PriceUpdated { get; set; }
        public bool IsVariablePrice { get; set; }
        public decimal NewPrice { get; set; }
        public string Notes { get; set; }
        public string Comment { get; set; }
    }
}
