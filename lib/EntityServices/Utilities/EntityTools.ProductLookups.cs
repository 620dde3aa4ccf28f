/*
 * Gathers EntityTools read helpers for products, stock, prices, printers and lookups. Most pass
 * column-value pairs to Find, whose result is a list, or to First, whose result is one entity.
 * Builders of store-quantity audit rows add entities to the manager without saving them, so the
 * caller's save writes them. The SKU fetch calls a database function and retries failed attempts.
 */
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
            // The name match is exact and case-sensitive. A company with no statuses at all gets
            // the manager's null entity, not null.
            return all.FirstOrDefault(s => s.Name == "Active") ?? all.FirstOrDefault() ?? pm.GetNullEntity<ProductStatus>();
        }

        /// <summary>
        /// The default department is the one whose description is the literal text "[DEFAULT]".
        /// </summary>
        public static Department GetDefaultDepartment(PersistenceManager pm, long companyCode, QueryStrategy strategy) =>
            First<Department>(pm, strategy, null, null, ("CompanyCode", companyCode), ("Description", "[DEFAULT]"));

        public static Coupon GetCouponById(PersistenceManager pm, long id, QueryStrategy strategy, ILoggingService log, string level) =>
            First<Coupon>(pm, strategy, log, level, ("Id", id));

        public static DefectiveItem GetDefectiveItemById(PersistenceManager pm, long id, ILoggingService log, QueryStrategy strategy, ExCoreInfo info) =>
            First<DefectiveItem>(pm, strategy, log, info?.LoggingLevel, ("Id", id));

        public static OTBPSDeptAllotment GetOTBPSDeptAllotmentById(PersistenceManager pm, long id, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            First<OTBPSDeptAllotment>(pm, strategy, log, info?.LoggingLevel, ("Id", id));

        /// <summary>
        /// The whole set of ids goes to Find as a single value, so all of them are fetched in one
        /// call.
        /// </summary>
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

        /// <summary>
        /// Without info the company code is 0.
        /// </summary>
        public static EntityList<viewInvGroupDetails> GetInvGroupDetails(PersistenceManager pm, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            Find<viewInvGroupDetails>(pm, strategy, log, info?.LoggingLevel, ("CompanyCode", info?.CompanyCode ?? 0));

        // The company's formulas for every product (no ProductId) and for this product.
        public static List<PriceLevelFormula> GetProductAndDefaultPriceLevelFormula(PersistenceManager pm, long companyCode, long productId, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            Find<PriceLevelFormula>(pm, strategy, log, info?.LoggingLevel, ("CompanyCode", companyCode)).Where(f => f.ProductId == null || f.ProductId == productId).ToList();

        /// <summary>
        /// Of the company's formulas at this level, the first with no ProductId is kept, which is
        /// the formula for every product. The level is passed as a decimal, so level 3 goes as 3m.
        /// </summary>
        public static PriceLevelFormula GetDefaultPriceLevelFormula(PersistenceManager pm, long companyCode, int priceLevel, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            Find<PriceLevelFormula>(pm, strategy, log, info?.LoggingLevel, ("CompanyCode", companyCode), ("PriceLevel", (decimal)priceLevel))
                .FirstOrDefault(f => f.ProductId == null) ?? pm.GetNullEntity<PriceLevelFormula>();

        /// <summary>
        /// This matches on ProductId as well, so it finds only a product's own formula; the
        /// company-wide one comes from GetDefaultPriceLevelFormula.
        /// </summary>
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
                // Counts are truncated toward zero, while Quantity keeps the decimal. Initial 10
                // decremented by 2.6 gives InitialQty 10, QuantityChanged 2, Quantity 2.6 and
                // ResultingQty 7, because 7.4 is truncated after the subtraction rather than
                // computed as 10 - 2.
                a.InitialQty = (int)initialQty;
                a.QuantityChanged = (int)quantity;
                a.Quantity = quantity;
                a.ResultingQty = (int)(increment ? initialQty + quantity : initialQty - quantity);
            });

        public static InvStoreQtyAudit CreateUOMQuantityAuditRecord(PersistenceManager pm, long companyCode, long invGroupId, long invStoreQtyId, long productId, long workstationId,
            long employeeId, long? productVendorId, decimal uomQuantity, decimal uomInitialQty, bool increment, long qtyTypeId, long reasonId, string docType, decimal? averageCost,
            decimal? catalogPrice, ILoggingService log, string level) =>
            NewAudit(pm, companyCode, invGroupId, invStoreQtyId, productId, workstationId, employeeId, productVendorId, increment, qtyTypeId, reasonId, docType, averageCost, catalogPrice, a =>
            {
                // Same arithmetic kept in decimals with nothing truncated, so 4.5 incremented by
                // 1.25 gives 5.75.
                a.UOMInitialQty = uomInitialQty;
                a.UOMQtyChanged = uomQuantity;
                a.UOMResultingQTY = increment ? uomInitialQty + uomQuantity : uomInitialQty - uomQuantity;
            });

        /// <summary>
        /// Shared by both builders: fills the common fields, lets the passed action set the
        /// quantities, and only then adds the row to the manager, so the row never sits there
        /// without its quantities.
        /// </summary>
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
            // A missing cost or catalog price is stored as 0, so a zero here can also mean the
            // value was not given.
            a.AverageCost = averageCost ?? 0;
            a.CatalogPrice = catalogPrice ?? 0;
            // Uses the local time of the machine running the code.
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
            // The result type is built once and reused on every attempt.
            var type = CreateType(typeof(string), "procNextAvailableSkuResult");
            // The loop has no exit condition: each pass either returns or, on the third failure,
            // lets the exception out because the filter no longer matches.
            for (var attempt = 1; ; attempt++)
            {
                try
                {
                    var q = new IdeaBlade.Persistence.Rdb.StoredProcRdbQuery("dbo", "procNextAvailableSku", type);
                    q.Parameters.Add(new IdeaBlade.Rdb.RdbParameter("@company_code", System.Data.DbType.Int64) { Value = companyCode });
                    q.Parameters.Add(new IdeaBlade.Rdb.RdbParameter("@take", System.Data.DbType.Boolean) { Value = increment });
                    // Always goes to the database, never the cache, since the next SKU changes
                    // between calls. A missing row or NextSku value gives empty text.
                    return pm.GetEntities<DynamicEntity>(q, QueryStrategy.DataSourceOnly).Select(r => r["NextSku"]?.ToString()).FirstOrDefault() ?? string.Empty;
                }
                catch (System.Exception ex) when (attempt < 3)
                {
                    // Attempts 1 and 2 are logged as traces and retried at once, with no pause.
                    log?.LogTrace($"Next SKU, attempt {attempt} failed: {ex.Message}", info?.LoggingLevel);
                }
            }
        }
    }
}

namespace EntityServices.Utilities
{
    public static partial class EntityTools
    {
        // The id of the company's product that already uses the code as a barcode or extended SKU, else 0.
        public static long GetProductIdByBarcode(PersistenceManager pm, QueryStrategy strategy, long companyCode, string code, ILoggingService log, ExCoreInfo info)
        {
            // The barcode table wins, so a code that is one product's barcode and another's
            // extended SKU gives the barcode's product.
            var barcode = Find<ProductBarcode>(pm, strategy, log, info?.LoggingLevel, ("CompanyCode", companyCode), ("Barcode", code)).FirstOrDefault();
            if (barcode != null) return barcode.ProductId;
            // A code found in neither place gives 0.
            return Find<Product>(pm, strategy, log, info?.LoggingLevel, ("CompanyCode", companyCode), ("SkuExtended", code)).FirstOrDefault()?.Id ?? 0;
        }

        // The product's quantity on hand at the store.
        public static int GetTotalProductCountById(PersistenceManager pm, QueryStrategy strategy, long productId, long invGroupId, ILoggingService log, string level) =>
            (int)Find<InvStoreQty>(pm, strategy, log, level, ("ProductId", productId), ("InvGroupId", invGroupId)).Sum(q => q.IsUOM ? q.UOMStoreQty : q.StoreQuantity);

        public static viewInvStoreQty GetViewInvStoreQtyPD(PersistenceManager pm, QueryStrategy strategy, long productId, long invGroupId, ILoggingService log, string level) =>
            First<viewInvStoreQty>(pm, strategy, log, level, ("ProductId", productId), ("InvGroupId", invGroupId));

        /// <summary>
        /// All four options go in together as conditions; no partial match is tried.
        /// </summary>
        public static EntityList<viewProductMinimal> GetViewProductMinimalBySkuAndOptions_Exact(PersistenceManager pm, QueryStrategy strategy, string sku, string color, string size1, string size2,
            ILoggingService log, ExCoreInfo info) =>
            Find<viewProductMinimal>(pm, strategy, log, info?.LoggingLevel, ("Sku", sku), ("Color", color), ("Size1", size1), ("Size2", size2));

        // Every row of the query, read a page of pageSize rows at a time.
        public static EntityList<viewProductListLite> GetViewProductListLitePaged(PersistenceManager pm, IdeaBlade.Persistence.Rdb.RdbQuery query, QueryStrategy strategy, int pageSize,
            ILoggingService log, string level)
        {
            // Created before the try, so rows already read survive a failure.
            var all = new EntityList<viewProductListLite>();
            try
            {
                // Pages through the caller's query, fetching pageSize rows per request.
                var paged = new IdeaBlade.Persistence.Rdb.PagedRdbQuery(query) { PageSize = pageSize };
                while (true)
                {
                    var page = pm.GetEntities<viewProductListLite>(paged, strategy);
                    all.AddRange(page);
                    // Stops on the last page, and also on an empty page, so the loop still ends if
                    // the last page is never flagged.
                    if (paged.IsLastPage || page.Count == 0) break;
                    paged.NextPage();
                }
            }
            catch (System.Exception ex)
            {
                // The error is logged and the rows read so far are returned, so the result may
                // hold only the earlier pages.
                log?.LogException(ex, level);
            }
            return all;
        }

        // RetailOrbitSetting has no company column: the database holds one client's settings.
        public static RetailOrbitSetting GetRetailOrbitSettings(PersistenceManager pm, long companyCode, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            First<RetailOrbitSetting>(pm, strategy, log, info?.LoggingLevel);

        // The first enabled layout of the purchase order printer.
        public static PrinterLayout GetPrinterLayout_PurchaseOrderPrinter(PersistenceManager pm, QueryStrategy strategy, ILoggingService log, ExCoreInfo info)
        {
            // Every printer type with exactly this name counts, so duplicate names still match.
            var types = Find<PrinterType>(pm, strategy, log, info?.LoggingLevel, ("TypeName", "Purchase Order Printer")).Select(t => t.Id).ToList();
            // Only layouts of those types are read. The first enabled one in the order returned
            // wins, otherwise the null entity.
            return Find<PrinterLayout>(pm, strategy, log, info?.LoggingLevel, ("PrinterTypeId", types)).FirstOrDefault(l => l.IsEnabled) ?? pm.GetNullEntity<PrinterLayout>();
        }
    }
}
