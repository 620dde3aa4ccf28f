/*
 * Brings a company's data up to the shape the rest of the program relies on. Ensure looks for rows
 * that match column-and-value pairs and, when there are none, creates and saves one default row;
 * the ConfirmDefault methods each give it a factory and a filter. Other helpers build defective
 * items for store quantities not yet covered, give customers a primary address, log installed
 * ClickOnce folders, run a batched price-migration procedure and hold the receipt-printing
 * context. Most of them log failures and swallow them, so callers learn of a problem only from the
 * log or a returned message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EntityServices.Enums;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.Utilities
{
    // Checks run at log-in that put the company's required rows in place when they are missing.
    public static class TechnicianFunctions
    {
        /// <summary>
        /// Queries before creating, so a second run saves nothing. A row that the factory already
        /// attached (RowState not Detached) is not added again. Only the new row is saved, so other
        /// pending changes in the manager stay unsaved. Failures in the query, the factory or the
        /// save are logged without notifying the user and swallowed.
        /// </summary>
        static void Ensure<T>(PersistenceManager pm, QueryStrategy strategy, ILoggingService log, ExCoreInfo info, Func<T> create, params (string, object)[] where) where T : Entity
        {
            try
            {
                // A match on the filter is enough to skip creation. For example, any ProductStatus
                // of the company prevents the Active one from being made.
                if (EntityTools.Find<T>(pm, strategy, log, info?.LoggingLevel, where).Count > 0) return;
                var row = create();
                if (row.RowState == DataRowState.Detached) pm.AddEntity(row);
                pm.SaveChanges(new[] { (Entity)row });
                log?.LogInfo($"Created the default {typeof(T).Name}", info?.LoggingLevel);
            }
            catch (Exception ex)
            {
                log?.LogException(ex, info, false);
            }
        }

        // New defective items (added to the manager, not saved) for the store's defective quantities that no unprocessed item stands for yet:
        // one a unit, or one holding the units of measure.
        public static EntityList<DefectiveItem> BuildDefectiveItemsForDefectiveQuantities(PersistenceManager pm, long invGroupId, ILoggingService log, ExCoreInfo info)
        {
            var made = new EntityList<DefectiveItem>();
            var level = info?.LoggingLevel;
            // Keeps only rows with something defective: UOM rows by UOMDefectiveQty, and other
            // rows by DeffectiveQuantity.
            var quantities = EntityTools.Query<InvStoreQty>(pm, QueryStrategy.DataSourceThenCache, ("InvGroupId", invGroupId))
                .Where(q => q.IsUOM ? q.UOMDefectiveQty > 0 : q.DeffectiveQuantity > 0).ToList();
            // Only unprocessed items count as already covering a quantity. They are grouped by
            // product so that each quantity row can look up its own items.
            var existing = EntityTools.Query<DefectiveItem>(pm, QueryStrategy.DataSourceThenCache, ("InvGroupId", invGroupId), ("Processed", false))
                .GroupBy(d => d.ProductId).ToDictionary(g => g.Key, g => g.ToList());
            foreach (var q in quantities)
            {
                // TryGetValue leaves items null for a product that has no item yet, and the next
                // line turns that into an empty list.
                existing.TryGetValue(q.ProductId, out var items);
                items = items ?? new List<DefectiveItem>();
                // Counted rows get one item per unit. For example, a defective quantity of 3 with
                // one existing item gives two new items with UOMQty 0.
                if (q.IsUOM)
                {
                    // A UOM row gets a single item for the whole shortfall. For example, a
                    // defective 5 with existing items of 2 and 1 gives one new item of 2.
                    var missing = q.UOMDefectiveQty - items.Sum(d => d.UOMQty);
                    if (missing > 0) made.Add(NewDefective(pm, q, missing, info));
                }
                else
                    for (var n = items.Count; n < q.DeffectiveQuantity; n++) made.Add(NewDefective(pm, q, 0, info));
            }
            // The count is logged even when it is zero, and nothing here saves the items.
            log?.LogInfo($"Defective items to make at store {invGroupId}: {made.Count}", level);
            return made;
        }

        static DefectiveItem NewDefective(PersistenceManager pm, InvStoreQty q, decimal uomQty, ExCoreInfo info)
        {
            // The employee id falls back to 0 when info or its Employee is missing.
            var d = DefectiveItem.Create(pm, info?.Employee?.EmployeeId ?? 0, q.InvGroupId, q.ProductId, "Made from the store's defective quantity");
            d.UOMQty = uomQty;
            return d;
        }

        // Each of the company's customers with addresses but no primary one gets its first address as primary; answers what was done.
        public static string DefaultCustomersPrimaryAddress2(PersistenceManager pm, QueryStrategy strategy, ILoggingService log, ExCoreInfo info)
        {
            try
            {
                // A null info queries company code 0.
                var customers = EntityTools.Find<Customer>(pm, strategy, log, info?.LoggingLevel, ("CompanyCode", info?.CompanyCode ?? 0L)).Select(c => c.CustomerCode).ToList();
                // Within each customer's group, the lowest Id counts as the first address: with
                // Ids 12 and 7 and no primary, 7 becomes primary. Customers with no address at all
                // form no group and are left alone.
                var made = EntityTools.Find<CustomerAddress>(pm, strategy, log, info?.LoggingLevel, ("CustomerCode", customers))
                    .GroupBy(a => a.CustomerCode).Where(g => !g.Any(a => a.IsPrimary)).Select(g => g.OrderBy(a => a.Id).First()).ToList();
                made.ForEach(a => a.IsPrimary = true);
                // Only the changed addresses are saved, and nothing is saved when there are none.
                if (made.Count > 0) pm.SaveChanges(made);
                return $"{made.Count} customer(s) given a primary address.";
            }
            catch (Exception ex)
            {
                log?.LogException(ex, info?.LoggingLevel);
                // Failures come back as text beginning "Failed:" instead of as an exception.
                return "Failed: " + ex.Message;
            }
        }

        // Logs the program's installed ClickOnce versions (folders under the user's Apps\2.0 cache whose names start with the prefix), newest first.
        public static void CheckOldClickonceVersions2(ILoggingService log, ExCoreInfo info, string prefix)
        {
            // When the folder is missing, a count of 0 is logged.
            var root = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Apps", "2.0");
            // Matches folders at any depth whose names start with the prefix, newest write time
            // first.
            var found = System.IO.Directory.Exists(root)
                ? new System.IO.DirectoryInfo(root).GetDirectories(prefix + "*", System.IO.SearchOption.AllDirectories).OrderByDescending(d => d.LastWriteTimeUtc).ToList()
                : new List<System.IO.DirectoryInfo>();
            // Each folder adds a line with its local last-write time in the short general format
            // "g", followed by its full path.
            log?.LogInfo($"ClickOnce versions of {prefix}: {found.Count}" + string.Concat(found.Select(d => $"{Environment.NewLine}{d.LastWriteTime:g} {d.FullName}")), info?.LoggingLevel);
        }

        /// <summary>
        /// The default status allows sale, purchase, receiving, transfer, return and web. It is
        /// created only when the company has no status at all.
        /// </summary>
        public static void ConfrimDefaultProductStatus(PersistenceManager pm, long companyCode, long employeeId, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            Ensure(pm, strategy, log, info, () =>
            {
                var s = pm.CreateEntity<ProductStatus>();
                s.CompanyCode = companyCode;
                s.Name = "Active";
                s.Code = "ACTIVE";
                s.AllowSale = s.AllowPurchase = s.AllowReceive = s.AllowTransfer = s.AllowReturn = s.AllowWeb = true;
                return s;
            }, ("CompanyCode", companyCode));

        /// <summary>
        /// The sku is passed as both of Product.Create's code arguments. Existence is judged by
        /// SkuExtended alone within the company, so a product with that sku but another description
        /// still counts as present.
        /// </summary>
        static void EnsureProduct(PersistenceManager pm, long companyCode, long employeeId, string sku, string description, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            Ensure(pm, strategy, log, info, () => Product.Create(pm, description, sku, sku, companyCode, employeeId, false, 0, log), ("CompanyCode", companyCode), ("SkuExtended", sku));

        /// <summary>
        /// The three product defaults differ only in the sku and the description they pass on.
        /// </summary>
        public static void ConfirmDefaultArPaymentProduct(PersistenceManager pm, long companyCode, long employeeId, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            EnsureProduct(pm, companyCode, employeeId, "AR PAYMENT", "A/R Payment", strategy, log, info);

        public static void ConfirmDefaultLaborProduct(PersistenceManager pm, long companyCode, long employeeId, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            EnsureProduct(pm, companyCode, employeeId, "LABOR", "Labor", strategy, log, info);

        public static void ConfirmDefaultFlashItemProduct(PersistenceManager pm, long companyCode, long employeeId, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            EnsureProduct(pm, companyCode, employeeId, "FLASH ITEM", "Flash Item", strategy, log, info);

        /// <summary>
        /// The SMS config starts with no provider, and any config row of the company counts as
        /// present.
        /// </summary>
        public static void ConfirmDefaultSmsConfig(PersistenceManager pm, long companyCode, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            Ensure(pm, strategy, log, info, () =>
            {
                var c = pm.CreateEntity<SmsConfig>();
                c.CompanyCode = companyCode;
                c.ProviderId = (long)SmsProviderEnum.None;
                return c;
            }, ("CompanyCode", companyCode));

        /// <summary>
        /// This setting row starts with an empty access token and is made only when the company has
        /// none.
        /// </summary>
        public static void ConfirmDefaultShift4Setting(PersistenceManager pm, long companyCode, long employeeId, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            Ensure(pm, strategy, log, info, () =>
            {
                var s = pm.CreateEntity<Shift4Setting>();
                s.CompanyCode = companyCode;
                s.AccessToken = string.Empty;
                return s;
            }, ("CompanyCode", companyCode));
    }

    // Gives every store quantity row without a store price its product's price, a batch at a time, through the database function procStorePriceMigrate.
    public static class procStorePriceMigrateUtil
    {
        public static int MigrateStorePrices(PersistenceManager pm, int batchSize, ILoggingService log, QueryStrategy strategy, ExCoreInfo info)
        {
            var total = 0;
            try
            {
                // The result type is built once and reused by every batch's query.
                var type = EntityTools.CreateType(typeof(int), "procStorePriceMigrateResult");
                for (var batch = 0; batch < 10000; batch++)
                {
                    var q = new StoredProcRdbQuery("dbo", "procStorePriceMigrate", type);
                    q.Parameters.Add(new RdbParameter("@BatchSize", DbType.Int32) { Value = batchSize });
                    // DataSourceOnly sends every batch to the database instead of the cache, so
                    // each call sees what the previous one changed.
                    var row = pm.GetEntities<DynamicEntity>(q, QueryStrategy.DataSourceOnly).FirstOrDefault();
                    var count = row == null ? 0 : Convert.ToInt32(row["UpdateRowCount"]);
                    total += count;
                    if (count < batchSize) break;
                }
                log?.LogInfo($"Store prices migrated: {total}", info?.LoggingLevel);
            }
            catch (Exception ex)
            {
                log?.LogException(ex, info, false);
            }
            // After a failure, the rows migrated before it are still included in the returned
            // total.
            return total;
        }
    }

    // What a receipt printout needs of the company, store and workstation, loaded once after log-in.
    public class ReceiptPrintUtil
    {
        /// <summary>
        /// One shared instance. LoadRequiredData overwrites every property, so the data from the
        /// last call is what remains.
        /// </summary>
        public static ReceiptPrintUtil Instance { get; } = new ReceiptPrintUtil();

        public CompanyInfo CompanyInfo { get; private set; }
        public CompanySettings CompanySettings { get; private set; }
        public InvGroup InvGroup { get; private set; }
        public Workstation Workstation { get; private set; }
        public CompanyLabel CompanyLabel { get; private set; }
        /// <summary>
        /// Starts as an empty list, so readers never see null before loading.
        /// </summary>
        public EntityList<WorkstationPrinterLayout> PrinterLayouts { get; private set; } = new EntityList<WorkstationPrinterLayout>();

        public void LoadRequiredData(PersistenceManager pm, CompanyInfo companyInfo, CompanySettings companySettings, InvGroup invGroup, Workstation workstation,
            CompanyLabel companyLabel, ILoggingService log, QueryStrategy strategy, ExCoreInfo info)
        {
            CompanyInfo = companyInfo;
            CompanySettings = companySettings;
            InvGroup = invGroup;
            Workstation = workstation;
            CompanyLabel = companyLabel;
            // No workstation means an empty layout list rather than an error.
            PrinterLayouts = workstation == null ? new EntityList<WorkstationPrinterLayout>()
                : EntityTools.Find<WorkstationPrinterLayout>(pm, strategy, log, info?.LoggingLevel, ("WorkstationId", workstation.WorkstationId));
        }
    }
}
