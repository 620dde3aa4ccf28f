using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.Utilities
{
    public static partial class EntityTools
    {
        // The company's "Active" status, or its first one.
        public static ProductStatus GetDefaultProductStatus(PersistenceManager pm, long companyCode, QueryStrategy strategy)
        {
            var all = Find<ProductStatus>(pm, strategy, null, null, ("CompanyCode", companyCode));
            return all.FirstOrDefault(s => s.Name == "Active") ?? all.FirstOrDefault() ?? pm.GetNullEntity<ProductStatus>();
        }

        public static Department GetDefaultDepartment(PersistenceManager pm, long companyCode, QueryStrategy strategy) =>
            First<Department>(pm, strategy, null, null, ("CompanyCode", companyCode), ("Description", "[DEFAULT]"));

        public static Coupon GetCouponById(PersistenceManager pm, long id, QueryStrategy strategy, ILoggingService log, string level) =>
            First<Coupon>(pm, strategy, log, level, ("Id", id));

        public static DefectiveItem GetDefectiveItemById(PersistenceManager pm, long id, ILoggingService log, QueryStrategy strategy, ExCoreInfo info) =>
            First<DefectiveItem>(pm, strategy, log, info?.LoggingLevel, ("Id", id));

        public static OTBPSDeptAllotment GetOTBPSDeptAllotmentById(PersistenceManager pm, long id, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            First<OTBPSDeptAllotment>(pm, strategy, log, info?.LoggingLevel, ("Id", id));

        public static EntityList<OTBPSDeptAllotment> GetDepartmentAllotmentsByIds(PersistenceManager pm, IEnumerable<long> ids, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            Find<OTBPSDeptAllotment>(pm, strategy, log, info?.LoggingLevel, ("Id", ids));

        public static POInvoice GetPOInvoiceById(PersistenceManager pm, long id, ILoggingService log, QueryStrategy strategy, ExCoreInfo info) =>
            First<POInvoice>(pm, strategy, log, info?.LoggingLevel, ("Id", id));

        public static PoleDisplayInactiveImage GetPoleDisplayInactiveImageById(PersistenceManager pm, long id, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            First<PoleDisplayInactiveImage>(pm, strategy, log, info?.LoggingLevel, ("Id", id));

        public static EntityList<PurchaseOrder> GetPurchaseOrdersByIds(PersistenceManager pm, IEnumerable<long> ids, QueryStrategy strategy, ILoggingService log, string level) =>
            Find<PurchaseOrder>(pm, strategy, log, level, ("Id", ids));

        public static SerialNumber GetSerialNumber(PersistenceManager pm, QueryStrategy strategy, string serialNumber, long productId, ILoggingService log, ExCoreInfo info) =>
            First<SerialNumber>(pm, strategy, log, info?.LoggingLevel, ("SerialNumber", serialNumber), ("ProductId", productId));

        public static EntityList<viewVendorLookup> GetViewVendorByIds(PersistenceManager pm, QueryStrategy strategy, IEnumerable<long> ids, ILoggingService log, string level) =>
            Find<viewVendorLookup>(pm, strategy, log, level, ("Id", ids));

        public static EntityList<viewInvGroupDetails> GetInvGroupDetails(PersistenceManager pm, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            Find<viewInvGroupDetails>(pm, strategy, log, info?.LoggingLevel, ("CompanyCode", info?.CompanyCode ?? 0));

        // The company's formulas for every product (no ProductId) and for this product.
        public static List<PriceLevelFormula> GetProductAndDefaultPriceLevelFormula(PersistenceManager pm, long companyCode, long productId, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            Find<PriceLevelFormula>(pm, strategy, log, info?.LoggingLevel, ("CompanyCode", companyCode)).Where(f => f.ProductId == null || f.ProductId == productId).ToList();

        public static PriceLevelFormula GetDefaultPriceLevelFormula(PersistenceManager pm, long companyCode, int priceLevel, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            Find<PriceLevelFormula>(pm, strategy, log, info?.LoggingLevel, ("CompanyCode", companyCode), ("PriceLevel", (decimal)priceLevel))
                .FirstOrDefault(f => f.ProductId == null) ?? pm.GetNullEntity<PriceLevelFormula>();

        public static PriceLevelFormula GetProductPriceLevelFormula(PersistenceManager pm, long companyCode, int priceLevel, long productId, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            First<PriceLevelFormula>(pm, strategy, log, info?.LoggingLevel, ("CompanyCode", companyCode), ("PriceLevel", (decimal)priceLevel), ("ProductId", productId));
    }
}

namespace EntityServices.Utilities
{
    public static partial class EntityTools
    {
        // A new audit row (added to the manager, not saved) for a change of a store quantity: what it was, by how much and to what it changed, and why.
        public static InvStoreQtyAudit CreateQuantityAuditRecord(PersistenceManager pm, long companyCode, long invGroupId, long invStoreQtyId, long productId, long workstationId,
            long employeeId, long? productVendorId, decimal quantity, decimal initialQty, bool increment, long qtyTypeId, long reasonId, string docType, decimal? averageCost,
            decimal? catalogPrice, ILoggingService log, string level) =>
            NewAudit(pm, companyCode, invGroupId, invStoreQtyId, productId, workstationId, employeeId, productVendorId, increment, qtyTypeId, reasonId, docType, averageCost, catalogPrice, a =>
            {
                a.InitialQty = initialQty;
                a.QuantityChanged = quantity;
                a.Quantity = quantity;
                a.ResultingQty = increment ? initialQty + quantity : initialQty - quantity;
            });

        public static InvStoreQtyAudit CreateUOMQuantityAuditRecord(PersistenceManager pm, long companyCode, long invGroupId, long invStoreQtyId, long productId, long workstationId,
            long employeeId, long? productVendorId, decimal uomQuantity, decimal uomInitialQty, bool increment, long qtyTypeId, long reasonId, string docType, decimal? averageCost,
            decimal? catalogPrice, ILoggingService log, string level) =>
            NewAudit(pm, companyCode, invGroupId, invStoreQtyId, productId, workstationId, employeeId, productVendorId, increment, qtyTypeId, reasonId, docType, averageCost, catalogPrice, a =>
            {
                a.UOMInitialQty = uomInitialQty;
                a.UOMQtyChanged = uomQuantity;
                a.UOMResultingQTY = increment ? uomInitialQty + uomQuantity : uomInitialQty - uomQuantity;
            });

        static InvStoreQtyAudit NewAudit(PersistenceManager pm, long companyCode, long invGroupId, long invStoreQtyId, long productId, long workstationId, long employeeId,
            long? productVendorId, bool increment, long qtyTypeId, long reasonId, string docType, decimal? averageCost, decimal? catalogPrice, System.Action<InvStoreQtyAudit> quantities)
        {
            var a = pm.CreateEntity<InvStoreQtyAudit>();
            a.CompanyCode = companyCode;
            a.InvGroupId = invGroupId;
            a.InvStoreQtyId = invStoreQtyId;
            a.ProductId = productId;
            a.WorkstationId = workstationId;
            a.CreatedBy = employeeId;
            a.ProductVendorId = productVendorId;
            a.Increment = increment;
            a.QtyTypeId = qtyTypeId;
            a.ReasonId = reasonId;
            a.DocType = docType;
            a.AverageCost = averageCost ?? 0;
            a.CatalogPrice = catalogPrice ?? 0;
            a.CreateDate = System.DateTime.Now;
            quantities(a);
            pm.AddEntity(a);
            return a;
        }
    }
}

namespace EntityServices.Utilities
{
    public static partial class EntityTools
    {
        // The company's next SKU that no product uses (database function procNextAvailableSku); increment takes it. Tried three times.
        public static string GetNextAvailableSkuWithRetry(PersistenceManager pm, long companyCode, QueryStrategy strategy, bool increment, ILoggingService log, ExCoreInfo info)
        {
            var type = CreateType(typeof(string), "procNextAvailableSkuResult");
            for (var attempt = 1; ; attempt++)
            {
                try
                {
                    var q = new IdeaBlade.Persistence.Rdb.StoredProcRdbQuery("dbo", "procNextAvailableSku", type);
                    q.Parameters.Add(new IdeaBlade.Rdb.RdbParameter("@company_code", System.Data.DbType.Int64) { Value = companyCode });
                    q.Parameters.Add(new IdeaBlade.Rdb.RdbParameter("@take", System.Data.DbType.Boolean) { Value = increment });
                    return pm.GetEntities<DynamicEntity>(q, QueryStrategy.DataSourceOnly).Select(r => r["NextSku"]?.ToString()).FirstOrDefault() ?? string.Empty;
                }
                catch (System.Exception ex) when (attempt < 3)
                {
                    log?.LogTrace($"Next SKU, attempt {attempt} failed: {ex.Message}", info?.LoggingLevel);
                }
            }
        }
    }
}
