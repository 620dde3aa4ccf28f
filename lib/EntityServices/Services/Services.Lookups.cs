/*
 * Adds queries to entity services declared as partial classes: lookups by lists of keys, narrower
 * SearchBy overrides and thin wrappers. Most members build criteria and pass them to the inherited
 * Where, SearchBy or ToEntityList, which run the query with the given strategy and logging level.
 * Some overrides build an RdbQuery by hand because the DTO needs OR logic or a comparison other
 * than equality. Others only rename DTO properties so that the inherited search matches them. The
 * dashboard service reuses one generic helper to run a differently typed search for each period.
 */
using System.Collections.Generic;
using System.Linq;
using EntityServices.DTO;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.Services
{
    public partial class SalesArchiveService
    {
        // The first and last transaction dates of the archive; null when it is empty.
        public SalesArchiveSearchDTO GetMaxDateRange(PersistenceManager pm, ILoggingService log, QueryStrategy strategy, ExCoreInfo info)
        {
            // Every transaction date is loaded, and the minimum and maximum are taken in memory
            // rather than by the database; a null info passes a null logging level.
            var dates = Where(pm, log, strategy, info?.LoggingLevel).Select(a => a.TransactionDate).ToList();
            // The empty check is needed because Min and Max throw on an empty sequence; given
            // three dates, the earliest becomes TransactionDate_Start and the latest
            // TransactionDate_End.
            return dates.Count == 0 ? null : new SalesArchiveSearchDTO { TransactionDate_Start = dates.Min(), TransactionDate_End = dates.Max() };
        }
    }

    public partial class viewCustomerReportDataService
    {
        // Positive store credit only: the customers whose store credit is above zero; otherwise every customer.
        public override EntityList<viewCustomerReportData> SearchBy(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string loggingLevel)
        {
            var query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(viewCustomerReportData));
            // The `as` cast with `?.` and `== true` means null criteria, criteria of another type
            // or an unset flag all leave the query with no clauses, so every row is returned; 0m
            // makes the compared value a decimal.
            if ((criteria as viewCustomerReportDataSearchDTO)?.PositiveStoreCreditOnly == true)
                query.AddClause(viewCustomerReportDataDataRow.StoreCreditEntityColumn, EntityQueryOp.GT, 0m);
            return ToEntityList(pm, log, query, strategy, loggingLevel);
        }
    }

    public partial class viewProductVendorSimpleService
    {
        /// <summary>
        /// Both filters go to Where as name and value pairs, the product ids as one whole list.
        /// </summary>
        public EntityList<viewProductVendorSimple> GetByProductIdListAndVendor(PersistenceManager pm, long companyCode, List<long> productIds, long vendorId, ILoggingService log, QueryStrategy strategy, string level) =>
            Where(pm, log, strategy, level, ("ProductId", productIds), ("VendorId", vendorId));
    }

    public partial class VendorService
    {
        public EntityList<Vendor> GetByAbvNameList(PersistenceManager pm, List<string> abvNames, ILoggingService log, QueryStrategy strategy, ExCoreInfo info) =>
            Where(pm, log, strategy, info?.LoggingLevel, ("AbvName", abvNames));

        // A vendor named so (Vendor): its name, display name or company name is the one asked for.
        public override EntityList<Vendor> SearchBy(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string loggingLevel)
        {
            // Falls back to the inherited search when the criteria are not a VendorSearchDTO or
            // carry no vendor name, so the generic filters still apply then.
            if (!(criteria is DTO.VendorSearchDTO dto) || string.IsNullOrEmpty(dto.Vendor)) return base.SearchBy(pm, criteria, log, strategy, loggingLevel);
            var q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Vendor));
            q.AddClause(VendorDataRow.NameEntityColumn, EntityQueryOp.EQ, dto.Vendor);
            // DisplayName and CompanyName default to the vendor name, so a DTO with only Vendor
            // set matches that one value in all three columns.
            q.AddClause(VendorDataRow.DisplayNameEntityColumn, EntityQueryOp.EQ, dto.DisplayName ?? dto.Vendor);
            // Each AddOperator joins the clauses added before it: this one makes Name OR
            // DisplayName, and the next adds CompanyName to that OR, so the whole name match is
            // built before any AND.
            q.AddOperator(EntityBooleanOp.Or);
            q.AddClause(VendorDataRow.CompanyNameEntityColumn, EntityQueryOp.EQ, dto.CompanyName ?? dto.Vendor);
            q.AddOperator(EntityBooleanOp.Or);
            // A company code of zero adds no filter; otherwise the AND binds the code to the whole
            // name match, not just to the company name clause.
            if (dto.CompanyCode != 0)
            {
                q.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, dto.CompanyCode);
                q.AddOperator(EntityBooleanOp.And);
            }
            // Only an explicit true drops inactive vendors; false or null keeps them.
            if (dto.ExcludeInactive == true)
            {
                q.AddClause(VendorDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                q.AddOperator(EntityBooleanOp.And);
            }
            return ToEntityList(pm, log, q, strategy, loggingLevel);
        }
    }

    public partial class WebStoreProviderService
    {
        // The provider by its name (DisplayName).
        public override EntityList<WebStoreProvider> SearchBy(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string loggingLevel) =>
            base.SearchBy(pm, criteria is DTO.WebStoreProviderSearchDTO dto ? new { dto.CompanyCode, Name = dto.DisplayName, dto.Selected } : criteria, log, strategy, loggingLevel);
    }

    public partial class viewPurchaseOrderFullDetailService
    {
        /// <summary>
        /// The PO numbers go to Where as one list value; a null info passes a null logging level.
        /// </summary>
        public EntityList<viewPurchaseOrdersFullDetail> GetByPoNumList(PersistenceManager pm, List<string> poNumbers, ILoggingService log, QueryStrategy strategy, ExCoreInfo info) =>
            Where(pm, log, strategy, info?.LoggingLevel, ("PONumber", poNumbers));
    }

    public partial class procRetailOrbitDataService
    {
        // The month's Retail Orbit figures of the listed stores (ids joined by commas).
        public EntityList<procRetailOrbitData> SearchBy(PersistenceManager pm, long companyCode, int month, int year, string invGroupIds, string option, ILoggingService log, QueryStrategy strategy, string level) =>
            SearchBy(pm, new { CompanyCode = companyCode, Month = month, Year = year, InvGroupIds = invGroupIds, Option = option }, log, strategy, level);
    }

    public partial class procStockSizeDataService
    {
        /// <summary>
        /// Runs the inherited search and wraps each row in a view model, returning a plain
        /// materialised list rather than an EntityList.
        /// </summary>
        public List<EntityServices.ViewModels.procStockSizeDataViewModel> SearchBySql(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string level) =>
            SearchBy(pm, criteria, log, strategy, level).Select(r => new EntityServices.ViewModels.procStockSizeDataViewModel(r)).ToList();
    }

    // The dashboard's sales comparisons: each period's database function run with the same criteria.
    public partial class procDashboardSalesCompService
    {
        /// <summary>
        /// An empty subclass that lets the generic EntityService be created for any row type, since
        /// this service itself is bound to procDashboardSalesComp.
        /// </summary>
        class Period<TRow> : EntityService<TRow> where TRow : Entity { }

        static EntityList<TRow> Run<TRow>(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string level) where TRow : Entity
        {
            // The helper service lives for one search and is disposed afterwards; each call builds
            // a new one, so no state passes between periods.
            using (var service = new Period<TRow>())
                return service.SearchBy(pm, criteria, log, strategy, level);
        }

        /// <summary>
        /// The SearchBy_ methods differ only in the row type, and so in the function queried; the
        /// criteria object is passed to each unchanged.
        /// </summary>
        public EntityList<procDashboardSalesTodayYest> SearchBy_Today(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string level) =>
            Run<procDashboardSalesTodayYest>(pm, criteria, log, strategy, level);

        public EntityList<procDashboardSalesMtd> SearchBy_Mtd(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string level) =>
            Run<procDashboardSalesMtd>(pm, criteria, log, strategy, level);

        public EntityList<procDashboardSalesMtdLY> SearchBy_MtdLY(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string level) =>
            Run<procDashboardSalesMtdLY>(pm, criteria, log, strategy, level);

        public EntityList<procDashboardSalesQtd> SearchBy_Qtd(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string level) =>
            Run<procDashboardSalesQtd>(pm, criteria, log, strategy, level);

        public EntityList<procDashboardSalesQtdLY> SearchBy_QtdLY(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string level) =>
            Run<procDashboardSalesQtdLY>(pm, criteria, log, strategy, level);

        public EntityList<procDashboardSalesYtd> SearchBy_Ytd(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string level) =>
            Run<procDashboardSalesYtd>(pm, criteria, log, strategy, level);

        public EntityList<procDashboardSalesYtdLY> SearchBy_YtdLY(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string level) =>
            Run<procDashboardSalesYtdLY>(pm, criteria, log, strategy, level);
    }
}
