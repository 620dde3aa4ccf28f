/*
 * Gathers more EntityTools helpers: settings and lookup reads that pass column-value pairs to Find
 * or First, searches run through disposable stored-procedure services, and numbers drawn from
 * database functions. The number calls always query the database directly, since each call can
 * move the stored counter. The printer-layout overloads all end in one lookup, which loads the
 * workstation's layouts and filters them in memory, skipping any whose layout is the null entity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EntityServices.DTO;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.Utilities
{
    public static partial class EntityTools
    {
        public static CompanySettings GetCompanySettings(PersistenceManager pm, QueryStrategy strategy, long companyCode) =>
            First<CompanySettings>(pm, strategy, null, null, ("CompanyCode", companyCode));

        /// <summary>
        /// The company comes from info, and is 0 without it.
        /// </summary>
        public static BELRELIOSettings GetBELRELIOSettings(PersistenceManager pm, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            First<BELRELIOSettings>(pm, strategy, log, info?.LoggingLevel, ("CompanyCode", info?.CompanyCode ?? 0L));

        /// <summary>
        /// The codes are copied into a list first, so a lazy sequence is evaluated only once, here.
        /// </summary>
        public static EntityList<viewCustomerPrimaryDetail> GetViewCustomersByCustomerCodes(PersistenceManager pm, IEnumerable<long> customerCodes, ILoggingService log, QueryStrategy strategy, string level) =>
            Find<viewCustomerPrimaryDetail>(pm, strategy, log, level, ("CustomerCode", customerCodes.ToList()));

        /// <summary>
        /// No condition is passed, so every PromoTags row comes back whatever its company.
        /// </summary>
        public static EntityList<PromoTags> GetPromoTags(PersistenceManager pm, ILoggingService log, QueryStrategy strategy, ExCoreInfo info) =>
            Find<PromoTags>(pm, strategy, log, info?.LoggingLevel);

        public static EntityList<Comment> GetTransactionComments(PersistenceManager pm, QueryStrategy strategy, long transactionId, ILoggingService log, ExCoreInfo info) =>
            Find<Comment>(pm, strategy, log, info?.LoggingLevel, ("TransactionId", transactionId));

        // The row that holds the customer id the next new customer takes.
        public static NextCustomerIdSequence GetCurrentCustomerSequenceNumber(PersistenceManager pm, long companyCode, ILoggingService log, QueryStrategy strategy, ExCoreInfo info) =>
            First<NextCustomerIdSequence>(pm, strategy, log, info?.LoggingLevel);

        public static EntityList<ShopifyLocation> GetRTShopifyLocationsByStoreId(PersistenceManager pm, QueryStrategy strategy, long storeId) =>
            Find<ShopifyLocation>(pm, strategy, null, null, ("ShopifyStoreId", storeId));

        public static EntityList<procRetailOrbitData> GetRetailOrbitData(PersistenceManager pm, QueryStrategy strategy, ILoggingService log, ExCoreInfo info)
        {
            // The service lives only for this search and is disposed afterwards. Only the company
            // code goes in as the search object, and it is null when info is missing.
            using (var service = new procRetailOrbitDataService())
                return service.SearchBy(pm, new { info?.CompanyCode }, log, strategy, info?.LoggingLevel);
        }

        // Quantities sold of each of the vendor's products at the store between the dates.
        public static EntityList<procProductSalesByVendorInvGroupAndDate> GetInvStoreQtySalesData(PersistenceManager pm, long companyCode, long invGroupId, long vendorId, DateTime startDate, DateTime endDate, QueryStrategy strategy, ILoggingService log, ExCoreInfo info)
        {
            // Disposed as soon as the list is returned.
            using (var service = new procProductSalesByVendorInvGroupAndDateService())
                return service.SearchBy(pm, new procProductSalesByVendorInvGroupAndDateSearchDTO(companyCode, invGroupId, vendorId, startDate, endDate), log, strategy, info?.LoggingLevel);
        }

        // A new audit row of a serial number's change, to be saved with the serial number.
        public static SerialNumberAudit BuildSerialNumberAudit(PersistenceManager pm, long companyCode, long invGroupId, long employeeId, string actionType, string memo, SerialNumber serialNumber, ILoggingService log, ExCoreInfo info)
        {
            // Create starts the row from the serial number, and the fields set after it record
            // where, by whom, what and why; the caller still has to save it.
            var audit = SerialNumberAudit.Create(pm, serialNumber, companyCode, log, info);
            audit.InvGroupId = invGroupId;
            audit.EmployeeId = employeeId;
            audit.ActionType = actionType;
            audit.Memo = memo;
            return audit;
        }

        // Takes the next number of the name within the scope (database function procNextId); the first is 1001.
        public static long TakeNextId(PersistenceManager pm, string name, string scope)
        {
            // The result type has a single long column, and the query skips the cache because
            // every call moves the counter.
            var q = new StoredProcRdbQuery("dbo", "procNextId", CreateType(typeof(long), "procNextIdResult"));
            q.Parameters.Add(new RdbParameter("@Name", DbType.String) { Value = name });
            q.Parameters.Add(new RdbParameter("@Scope", DbType.String) { Value = scope });
            // First rather than FirstOrDefault, so an empty result throws. Convert.ToInt64 accepts
            // the value whatever numeric width the database returns.
            return Convert.ToInt64(pm.GetEntities<DynamicEntity>(q, QueryStrategy.DataSourceOnly).Select(r => r["NextValue"]).First());
        }

        // The company's next free SKUs, as many as asked (database function procGetNextAvailableSku); take advances past them.
        public static EntityList<procGetNextAvailableSku> GetNextAvailableSkus(PersistenceManager pm, int count, bool take, ILoggingService log, QueryStrategy strategy, ExCoreInfo info)
        {
            // Each returned row is a procGetNextAvailableSku entity. The company comes from info,
            // and is 0 without it.
            var q = new StoredProcRdbQuery("dbo", "procGetNextAvailableSku", typeof(procGetNextAvailableSku));
            q.Parameters.Add(new RdbParameter("@company_code", DbType.Int64) { Value = info?.CompanyCode ?? 0L });
            q.Parameters.Add(new RdbParameter("@sku_count", DbType.Int32) { Value = count });
            q.Parameters.Add(new RdbParameter("@take", DbType.Boolean) { Value = take });
            try
            {
                // Read from the database only. A failure is logged and gives an empty list, so a
                // caller asking for 5 SKUs should check how many came back.
                return pm.GetEntities<procGetNextAvailableSku>(q, QueryStrategy.DataSourceOnly);
            }
            catch (Exception ex)
            {
                log?.LogException(ex, info?.LoggingLevel);
                return new EntityList<procGetNextAvailableSku>();
            }
        }

        // The workstation's next transaction sequence number, taken.
        public static long GetNextTransactionSequenceFromView(PersistenceManager pm, long workstationId, QueryStrategy strategy, ILoggingService log, string level) =>
            TakeNextId(pm, "TRANSACTION", "Workstation:" + workstationId);

        // The workstation's layout for the printer type (102: the receiving printer, as the receiving screens name it), or null.
        public static WorkstationPrinterLayout GetMyWorkstationPrinterLayout(PersistenceManager pm, Workstation workstation, long printerTypeId, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            Find<WorkstationPrinterLayout>(pm, strategy, log, info?.LoggingLevel, ("WorkstationId", workstation?.WorkstationId ?? 0L))
                .FirstOrDefault(l => !l.PrinterLayout.IsNullEntity && l.PrinterLayout.PrinterTypeId == printerTypeId);

        /// <summary>
        /// Resolves to the Receiving layout type in every case.
        /// </summary>
        public static WorkstationPrinterLayout GetMyWorkstationPrinterLayout(PersistenceManager pm, Workstation workstation, PrinterLayout.PrintoutType printout, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            GetMyWorkstationPrinterLayout(pm, workstation, (long)HeadOfficeLayoutTypeEnum.Receiving, strategy, log, info);

        /// <summary>
        /// Uses the enum's numeric value as the printer type id.
        /// </summary>
        public static WorkstationPrinterLayout GetMyWorkstationPrinterLayout(PersistenceManager pm, Workstation workstation, HeadOfficeLayoutTypeEnum layoutType, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            GetMyWorkstationPrinterLayout(pm, workstation, (long)layoutType, strategy, log, info);

        // The product's request to push its price to the web stores, or the null entity.
        public static WebPricePushRequest GetWebPricePushRequestByProductId(PersistenceManager pm, long productId, QueryStrategy strategy) =>
            First<WebPricePushRequest>(pm, strategy, null, null, ("ProductId", productId));

        /// <summary>
        /// The web store's orders, line items, products and variants are each found by a single
        /// matching column.
        /// </summary>
        public static OctopusOrder GetOctopusOrderByOrderNumber(PersistenceManager pm, QueryStrategy strategy, long orderNumber) =>
            First<OctopusOrder>(pm, strategy, null, null, ("OrderNumber", orderNumber));

        public static EntityList<OctopusOrderLineItem> GetOctopusOrderLineItemsByOrderId(PersistenceManager pm, QueryStrategy strategy, long orderId) =>
            Find<OctopusOrderLineItem>(pm, strategy, null, null, ("OctopusOrderId", orderId));

        public static OctopusProduct GetOctopusProductBySku(PersistenceManager pm, string sku, QueryStrategy strategy, ILoggingService log, string level) =>
            First<OctopusProduct>(pm, strategy, log, level, ("Sku", sku));

        /// <summary>
        /// The title is matched against WebName.
        /// </summary>
        public static OctopusProduct GetOctopusProductByTitle(PersistenceManager pm, string title, QueryStrategy strategy, ILoggingService log, string level) =>
            First<OctopusProduct>(pm, strategy, log, level, ("WebName", title));

        // The product row of the web store's product id.
        public static OctopusProduct GetOctopusProductById(PersistenceManager pm, QueryStrategy strategy, long webProductId, ILoggingService log, string level) =>
            First<OctopusProduct>(pm, strategy, log, level, ("WebProductId", webProductId));

        /// <summary>
        /// The two overloads differ only in whether a logger and level are passed.
        /// </summary>
        public static OctopusVariant GetOctopusVariantBySkuExtedned(PersistenceManager pm, QueryStrategy strategy, string skuExtended) =>
            First<OctopusVariant>(pm, strategy, null, null, ("SkuExtended", skuExtended));

        public static OctopusVariant GetOctopusVariantBySkuExtedned(PersistenceManager pm, QueryStrategy strategy, string skuExtended, ILoggingService log, string level) =>
            First<OctopusVariant>(pm, strategy, log, level, ("SkuExtended", skuExtended));

        /// <summary>
        /// When the product has several variants, this gives only the first.
        /// </summary>
        public static OctopusVariant GetOctopusVariantByProductId(PersistenceManager pm, QueryStrategy strategy, long productId) =>
            First<OctopusVariant>(pm, strategy, null, null, ("ProductId", productId));
    }
}
