// The values of one purchase order line, gathered before PurchaseOrderDetail.Create writes it.
namespace RT2_5.Models.Unmapped
{
    /// <summary>
    /// CompanyCode is set once by the constructor and can't change; all other values are filled in
    /// afterwards and default to zero or null.
    /// </summary>
    public class PurchaseOrderDetailParams
    {
        public PurchaseOrderDetailParams(long companyCode) { CompanyCode = companyCode; }

        public long CompanyCode { get; }
        public long WorkstationId { get; set; }
        public long CreatedBy { get; set; }
        public long PurchaseOrderId { get; set; }
        public long ProductVendorId { get; set; }
        public string VendorItemNum { get; set; }
        public string Description { get; set; }
        public string SkuExtended { get; set; }
        /// <summary>
        /// Qty takes whole numbers only, while UomQty is decimal and can hold fractions.
        /// </summary>
        public int Qty { get; set; }
        public decimal UomQty { get; set; }
        public decimal Cost { get; set; }
        public string Notes1 { get; set; }
        public string Notes2 { get; set; }
    }
}
