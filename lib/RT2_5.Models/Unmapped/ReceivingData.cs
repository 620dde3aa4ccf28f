// A product quantity to receive into one store from one vendor, gathered by bulk product creation before its receivings are made.
namespace RT2_5.Models.Unmapped
{
    public class ReceivingData
    {
        public ReceivingData(long invGroupId, long vendorCode, string vendorName, int quantity)
        {
            InvGroupId = invGroupId; VendorCode = vendorCode; VendorName = vendorName; Quantity = quantity;
        }

        public long InvGroupId { get; }
        public long VendorCode { get; }
        public string VendorName { get; }
        public int Quantity { get; set; }
        public long ProductId { get; set; }
        public string SkuExtended { get; set; }
        public decimal Price { get; set; }
        public decimal Cost { get; set; }
        public string VendorStyleGroup { get; set; }
        public string Comment { get; set; }
    }
}
