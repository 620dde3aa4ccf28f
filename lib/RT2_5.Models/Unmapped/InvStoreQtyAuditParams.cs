// The values of one stock-quantity audit row, gathered before InvStoreQtyAudit.Create writes it.
namespace RT2_5.Models.Unmapped
{
    /// <summary>
    /// Only CompanyCode is fixed, by the constructor; every other value is set afterwards and stays
    /// at zero, false or null if the caller leaves it unset.
    /// </summary>
    public class InvStoreQtyAuditParams
    {
        public InvStoreQtyAuditParams(long companyCode) { CompanyCode = companyCode; }

        public long CompanyCode { get; }
        public long InvGroupId { get; set; }
        public long WorkstationId { get; set; }
        public long ProductId { get; set; }
        /// <summary>
        /// This is the only id that can be null, so an audit may carry no product vendor.
        /// </summary>
        public long? ProductVendorId { get; set; }
        public long InvStoreQtyId { get; set; }
        public decimal Quantity { get; set; }
        public decimal PreviousQty { get; set; }
        public decimal UOM_Quantity { get; set; }
        public decimal UOM_PreviousQty { get; set; }
        public bool Increment { get; set; }
        public long QtyType { get; set; }
        public long CreatedBy { get; set; }
        public long ReasonId { get; set; }
        public string DocType { get; set; }
        public decimal AverageCost { get; set; }
        public decimal CatalogPrice { get; set; }
    }
}
