// The audit row written for every change of a store's stock quantity: before, change and after.
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace RT2_5.Models
{
    public partial class InvStoreQtyAudit
    {
        /// <summary>
        /// Packs the loose arguments into an InvStoreQtyAuditParams and hands off to the params
        /// overload, so every audit row is built by one method.
        /// </summary>
        public static InvStoreQtyAudit Create(PersistenceManager manager, long companyCode, long invGroupId, long workstationId, long productId, long? productVendorId,
            long invStoreQtyId, decimal quantity, decimal previousQty, bool increment, long qtyType, long createdBy, long reasonId, string docType,
            decimal averageCost, decimal catalogPrice, ILoggingService logger = null, object logging = null)
        {
            // The UOM quantities are not set here, so this path writes whatever
            // InvStoreQtyAuditParams holds for them.
            return Create(manager, new InvStoreQtyAuditParams(companyCode)
            {
                InvGroupId = invGroupId, WorkstationId = workstationId, ProductId = productId, ProductVendorId = productVendorId, InvStoreQtyId = invStoreQtyId,
                Quantity = quantity, PreviousQty = previousQty, Increment = increment, QtyType = qtyType, CreatedBy = createdBy, ReasonId = reasonId,
                DocType = docType, AverageCost = averageCost, CatalogPrice = catalogPrice
            }, logger, logging);
        }

        // An audit with no cost or price, as the web-store allocation writes it: the flag says whether the quantity was added.
        public static InvStoreQtyAudit Create(PersistenceManager manager, long companyCode, long invGroupId, long workstationId, long productId, long? productVendorId,
            long invStoreQtyId, decimal quantity, decimal previousQty, bool override_StoreQuantityChange, long qtyType, long createdBy, long reasonId, string docType,
            ILoggingService logger = null, object logging = null) =>
            Create(manager, companyCode, invGroupId, workstationId, productId, productVendorId, invStoreQtyId, quantity, previousQty, override_StoreQuantityChange,
                qtyType, createdBy, reasonId, docType, 0, 0, logger, logging);

        public static InvStoreQtyAudit Create(PersistenceManager manager, InvStoreQtyAuditParams p, ILoggingService logger = null, object logging = null)
        {
            // Quantity arrives as a magnitude and Increment gives its direction; this sign applies
            // that direction to both the whole-unit and UOM results.
            int sign = p.Increment ? 1 : -1;
            return EntityFactory.Add<InvStoreQtyAudit>(manager, logger, logging, e =>
            {
                e.CompanyCode = p.CompanyCode; e.InvGroupId = p.InvGroupId; e.WorkstationId = p.WorkstationId; e.ProductId = p.ProductId;
                e.ProductVendorId = p.ProductVendorId; e.InvStoreQtyId = p.InvStoreQtyId; e.Increment = p.Increment; e.QtyTypeId = p.QtyType;
                e.CreatedBy = p.CreatedBy; e.ReasonId = p.ReasonId; e.DocType = p.DocType; e.AverageCost = p.AverageCost; e.CatalogPrice = p.CatalogPrice;
                // Each value is truncated to int on its own, with the result summed before
                // truncating. For example, previous 10.5 plus 2.5 stores 10, 2 and 13, so initial
                // plus changed need not equal resulting. A value outside int range throws
                // OverflowException.
                e.InitialQty = (int)p.PreviousQty; e.QuantityChanged = (int)p.Quantity; e.ResultingQty = (int)(p.PreviousQty + sign * p.Quantity);
                // The UOM columns keep full decimal precision and use the same sign rule: previous
                // 4.25 minus 1.5 gives 2.75.
                e.UOMInitialQty = p.UOM_PreviousQty; e.UOMQtyChanged = p.UOM_Quantity; e.UOMResultingQTY = p.UOM_PreviousQty + sign * p.UOM_Quantity;
                // The stamp is the machine's local time, not UTC.
                e.CreateDate = System.DateTime.Now;
            });
        }
    }
}
