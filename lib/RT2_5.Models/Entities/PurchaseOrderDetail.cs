// A purchase order line made from its gathered values.
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace RT2_5.Models
{
    public partial class PurchaseOrderDetail
    {
        /// <summary>
        /// Passes the manager, logger and logging object to EntityFactory.Add with a lambda that
        /// fills the new line's columns from p, and returns what Add returns.
        /// </summary>
        public static PurchaseOrderDetail Create(PersistenceManager manager, PurchaseOrderDetailParams p, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<PurchaseOrderDetail>(manager, logger, logging, e =>
            {
                e.CompanyCode = p.CompanyCode; e.WorkstationId = p.WorkstationId; e.CreatedBy = p.CreatedBy; e.PurchaseOrderId = p.PurchaseOrderId;
                // ProductVendorId must be set before ProductId, because ProductId is read from the
                // ProductVendor parent, which is found through that id.
                e.ProductVendorId = p.ProductVendorId; e.ProductId = e.ProductVendor.ProductId; e.VendorItemNum = p.VendorItemNum; e.Description = p.Description; e.SkuExtended = p.SkuExtended;
                // Qty, UomQty and Cost go to OrderQuantity, UOMOrderQuantity and UnitCost under
                // different names.
                e.OrderQuantity = p.Qty; e.UOMOrderQuantity = p.UomQty; e.UnitCost = p.Cost; e.Notes1 = p.Notes1; e.Notes2 = p.Notes2;
            });
        }
    }
}
