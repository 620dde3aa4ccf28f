/*
 * Gives every entity service its reads of T through an IdeaBlade PersistenceManager. Column
 * metadata is gathered by reflection once per entity type, and every lookup by name uses it. The
 * many Get overloads come down to three paths: ByColumn for key and company lookups, Where through
 * EntityTools.Find for named column filters, and SearchBy, which turns the set properties of a
 * criteria object into clauses or a stored procedure call. ByColumn and SearchBy both end in
 * ToEntityList, which logs any query failure and returns an empty list. A filter on a column that
 * T lacks throws ArgumentException while the query is being built, before that catch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Rdb;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.Services
{
    // What every XService does for its entity type T: run queries through the PersistenceManager and log what fails.
    public abstract class EntityService<T> : IDisposable where T : Entity
    {
        /// <summary>
        /// This is a static field in a generic class, so it is computed once per entity type. It
        /// holds the public static EntityColumn fields of T and its base types, drops nulls, and
        /// keeps one column per name when a name is declared more than once.
        /// </summary>
        protected static readonly EntityColumn[] Columns = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)
            .Where(f => f.FieldType == typeof(EntityColumn)).Select(f => (EntityColumn)f.GetValue(null)).Where(c => c != null)
            .GroupBy(c => c.ColumnName).Select(g => g.First()).ToArray();

        /// <summary>
        /// The match ignores case, so companycode finds CompanyCode; it returns null for a name
        /// that T lacks, which callers either test for or turn into an exception.
        /// </summary>
        protected static EntityColumn Column(string name) =>
            Columns.FirstOrDefault(c => string.Equals(c.ColumnName, name, StringComparison.OrdinalIgnoreCase));

        protected static EntityColumn KeyColumn => Columns.FirstOrDefault(c => c.IsPrimaryKey) ?? Column("Id");

        /// <summary>
        /// Releases nothing: instances hold no state, since every field is static.
        /// </summary>
        public void Dispose() { }

        /// <summary>
        /// Any exception from the query is logged at loggingLevel (nothing is logged when log is
        /// null) and swallowed, so to callers a failed read looks the same as a read with no rows.
        /// </summary>
        public EntityList<T> ToEntityList(PersistenceManager pm, ILoggingService log, IEntityQuery rdbQuery, QueryStrategy queryStrategy, string loggingLevel)
        {
            try
            {
                return pm.GetEntities<T>(rdbQuery, queryStrategy);
            }
            catch (Exception ex)
            {
                log?.LogException(ex, loggingLevel);
                return new EntityList<T>();
            }
        }

        public EntityList<T> ToEntityList(PersistenceManager pm, ILoggingService log, IEntityQuery query, QueryStrategy strategy, ExCoreInfo exCoreInfo) =>
            ToEntityList(pm, log, query, strategy, exCoreInfo?.LoggingLevel);

        /// <summary>
        /// Runs the query exactly as given; any paging has to be in the query already.
        /// </summary>
        public EntityList<T> ToEntityListPaged(PersistenceManager pm, ILoggingService log, IEntityQuery query, QueryStrategy strategy, string loggingLevel) =>
            ToEntityList(pm, log, query, strategy, loggingLevel);

        // Rows whose column holds one of the values (all rows of none when the list is empty).
        protected EntityList<T> ByColumn(PersistenceManager pm, string column, IEnumerable values, ILoggingService log, QueryStrategy strategy, string loggingLevel, long companyCode = 0)
        {
            var list = values.Cast<object>().Distinct().ToArray();
            if (list.Length == 0) return new EntityList<T>();
            var q = new RdbQuery(typeof(T));
            // One distinct value uses EQ and several use In, so the ids 5, 5, 7 query as In (5,
            // 7); an unknown column throws here, outside ToEntityList's catch.
            q.AddClause(Column(column) ?? throw new ArgumentException(typeof(T).Name + " has no column " + column), list.Length == 1 ? EntityQueryOp.EQ : EntityQueryOp.In, list);
            // A company code of 0 means no company filter, and types without a CompanyCode column
            // ignore the code.
            if (companyCode != 0 && Column("CompanyCode") != null)
            {
                q.AddClause(Column("CompanyCode"), EntityQueryOp.EQ, companyCode);
                // The And follows both clauses and joins the last two, giving key IN (...) AND
                // CompanyCode = code.
                q.AddOperator(EntityBooleanOp.And);
            }
            return ToEntityList(pm, log, q, strategy, loggingLevel);
        }

        /// <summary>
        /// A single id gives an equality on the key column; when no row matches, the result is the
        /// manager's null entity, not null, so callers must test for that.
        /// </summary>
        public T GetById(PersistenceManager pm, long id, ILoggingService log, QueryStrategy strategy, string loggingLevel) =>
            ByColumn(pm, KeyColumn.ColumnName, new[] { id }, log, strategy, loggingLevel).FirstOrDefault() ?? pm.GetNullEntity<T>();

        public EntityList<T> GetByIdList<TKey>(PersistenceManager pm, IEnumerable<TKey> ids, ILoggingService log, QueryStrategy strategy, string loggingLevel) =>
            ByColumn(pm, KeyColumn.ColumnName, ids, log, strategy, loggingLevel);

        public EntityList<T> GetByIdList<TKey>(PersistenceManager pm, IEnumerable<TKey> ids, ILoggingService log, QueryStrategy strategy, ExCoreInfo exCoreInfo) =>
            GetByIdList(pm, ids, log, strategy, exCoreInfo?.LoggingLevel);

        public EntityList<T> GetByIdList<TKey>(PersistenceManager pm, IEnumerable<TKey> ids, ILoggingService log, QueryStrategy strategy, string loggingLevel, ExCoreInfo exCoreInfo) =>
            GetByIdList(pm, ids, log, strategy, loggingLevel);

        public EntityList<T> GetByIdList<TKey>(PersistenceManager pm, long companyCode, IEnumerable<TKey> ids, ILoggingService log, QueryStrategy strategy, string loggingLevel) =>
            ByColumn(pm, KeyColumn.ColumnName, ids, log, strategy, loggingLevel, companyCode);

        /// <summary>
        /// The code is passed as the value list, not as ByColumn's companyCode argument, so only
        /// one CompanyCode clause is built; a code of 0 still filters to CompanyCode = 0.
        /// </summary>
        public EntityList<T> GetByCompanyCode(PersistenceManager pm, long companyCode, ILoggingService log, QueryStrategy strategy, string loggingLevel) =>
            ByColumn(pm, "CompanyCode", new[] { companyCode }, log, strategy, loggingLevel);

        public EntityList<T> SearchBy(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, ExCoreInfo exCoreInfo) =>
            SearchBy(pm, criteria, log, strategy, exCoreInfo?.LoggingLevel);

        public EntityList<T> SearchBy(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string loggingLevel, ExCoreInfo exCoreInfo) =>
            SearchBy(pm, criteria, log, strategy, loggingLevel);

        // Rows whose named columns hold the values (a list: one of them); see EntityTools.Find.
        protected static EntityList<T> Where(PersistenceManager pm, ILoggingService log, QueryStrategy strategy, string level, params (string, object)[] where) =>
            Utilities.EntityTools.Find<T>(pm, strategy, log, level, where);

        /// <summary>
        /// Lets the product-id lookups work on types that hold products directly: without a
        /// ProductId column, the ids are matched against the key column.
        /// </summary>
        static string ProductIdColumn => Column("ProductId") != null ? "ProductId" : KeyColumn.ColumnName;

        public EntityList<T> GetByProductIdList<TKey>(PersistenceManager pm, IEnumerable<TKey> productIds, ILoggingService log, QueryStrategy strategy, string level) =>
            Where(pm, log, strategy, level, (ProductIdColumn, productIds));

        public EntityList<T> GetByProductIdList<TKey>(PersistenceManager pm, IEnumerable<TKey> productIds, ILoggingService log, QueryStrategy strategy, ExCoreInfo info) =>
            GetByProductIdList(pm, productIds, log, strategy, info?.LoggingLevel);

        public EntityList<T> GetByProductIdList(PersistenceManager pm, IEnumerable<long> productIds, IEnumerable<long> invGroupIds, ILoggingService log, QueryStrategy strategy, string level) =>
            Where(pm, log, strategy, level, ("ProductId", productIds), ("InvGroupId", invGroupIds));

        public EntityList<T> GetByProductIdListInvGroupIdList(PersistenceManager pm, IEnumerable<long> productIds, IEnumerable<long> invGroupIds, ILoggingService log, QueryStrategy strategy, string level) =>
            GetByProductIdList(pm, productIds, invGroupIds, log, strategy, level);

        public EntityList<T> GetByProductIdListStore(PersistenceManager pm, IEnumerable<long> productIds, long invGroupId, ILoggingService loggingService, QueryStrategy queryStrategy, string loggingLevel) =>
            Where(pm, loggingService, queryStrategy, loggingLevel, ("ProductId", productIds), ("InvGroupId", invGroupId));

        public EntityList<T> getByIdListAndInvGroupId(PersistenceManager pm, IEnumerable<long> productIds, long invGroupId, ILoggingService log, QueryStrategy strategy, string level) =>
            GetByProductIdListStore(pm, productIds, invGroupId, log, strategy, level);

        // The same read, tried again up to attemptCount times while the database fails.
        public EntityList<T> getByIdListAndInvGroupId(PersistenceManager pm, IEnumerable<long> productIds, long invGroupId, ILoggingService log, QueryStrategy strategy, string level, int attemptCount)
        {
            // Attempts count from 1 and are retried at once, with no pause; with attemptCount 3
            // the third failure ends the loop, and a count of 0, 1 or less allows a single try.
            for (var attempt = 1; ; attempt++)
            {
                try
                {
                    // Calls EntityTools.Query rather than going through Where, so its exceptions
                    // reach the catch below, and that catch drives the retries.
                    return Utilities.EntityTools.Query<T>(pm, strategy, ("ProductId", productIds), ("InvGroupId", invGroupId));
                }
                catch (Exception ex)
                {
                    // Each failed attempt is logged, so three failures write three entries.
                    log?.LogException(ex, level);
                    // After the last attempt the failure is returned as an empty list, the same
                    // way ToEntityList reports one.
                    if (attempt >= attemptCount) return new EntityList<T>();
                }
            }
        }

        public EntityList<T> GetByProductIdAndVendorList(PersistenceManager pm, long vendorId, IEnumerable<long> productIds, ILoggingService log, QueryStrategy strategy, string level) =>
            Where(pm, log, strategy, level, ("VendorId", vendorId), ("ProductId", productIds));

        public EntityList<T> GetByProductIdListVendor(PersistenceManager pm, IEnumerable<long> productIds, long vendorId, ILoggingService log, QueryStrategy strategy, ExCoreInfo info) =>
            GetByProductIdAndVendorList(pm, vendorId, productIds, log, strategy, info?.LoggingLevel);

        public EntityList<T> GetByIsPrimaryVendor(PersistenceManager pm, ILoggingService log, QueryStrategy strategy, ExCoreInfo info) =>
            Where(pm, log, strategy, info?.LoggingLevel, ("IsPrimaryVendor", true));

        public EntityList<T> GetByIdList_SpanProduct(PersistenceManager pm, IEnumerable<long> ids, ILoggingService log, QueryStrategy strategy, string level) =>
            GetByIdList(pm, ids, log, strategy, level);

        public EntityList<T> GetByCustomerCodeList<TKey>(PersistenceManager pm, IEnumerable<TKey> customerCodes, ILoggingService log, QueryStrategy strategy, ExCoreInfo info) =>
            Where(pm, log, strategy, info?.LoggingLevel, ("CustomerCode", customerCodes));

        public EntityList<T> GetByTransactionId(PersistenceManager pm, long transactionId, ILoggingService log, QueryStrategy strategy, string level) =>
            Where(pm, log, strategy, level, ("TransactionId", transactionId));

        public EntityList<T> GetByTransactionIdList<TKey>(PersistenceManager pm, ILoggingService log, IEnumerable<TKey> transactionIds, QueryStrategy strategy, string level) =>
            Where(pm, log, strategy, level, ("TransactionId", transactionIds));

        // The rows of the transactions; with details, the transactions' detail rows are read into the manager with them.
        public EntityList<T> GetByTransactionIdList<TKey>(PersistenceManager pm, IEnumerable<TKey> transactionIds, bool withDetails, ILoggingService log, QueryStrategy strategy, ExCoreInfo info)
        {
            var rows = Where(pm, log, strategy, info?.LoggingLevel, ("TransactionId", transactionIds));
            // The list this read returns is dropped, so the answer holds only the transaction rows
            // found above, whatever this second read finds.
            if (withDetails) Utilities.EntityTools.Find<RT2_5.Models.TransactionDetail>(pm, strategy, log, info?.LoggingLevel, ("TransactionId", transactionIds));
            return rows;
        }

        public EntityList<T> GetByTransferId(PersistenceManager pm, long transferId, ILoggingService log, QueryStrategy strategy, string level) =>
            Where(pm, log, strategy, level, ("TransferId", transferId));

        public EntityList<T> GetByTransferDetailIdList(PersistenceManager pm, IEnumerable<long> transferDetailIds, ILoggingService log, QueryStrategy strategy, string level) =>
            Where(pm, log, strategy, level, ("TransferDetailId", transferDetailIds));

        public EntityList<T> GetByEmailList(PersistenceManager pm, long companyCode, IEnumerable<string> emails, ILoggingService log, QueryStrategy strategy, string level) =>
            Where(pm, log, strategy, level, ("CompanyCode", companyCode), ("Email", emails));

        public EntityList<T> GetBySkuList(PersistenceManager pm, long companyCode, IEnumerable<string> skus, ILoggingService log, QueryStrategy strategy, string level) =>
            Where(pm, log, strategy, level, ("CompanyCode", companyCode), ("Sku", skus));

        public EntityList<T> GetBySkuExtendedList(PersistenceManager pm, IEnumerable<string> skus, ILoggingService log, QueryStrategy strategy, string level) =>
            Where(pm, log, strategy, level, ("SkuExtended", skus));

        public EntityList<T> GetBySkuExtendedList(PersistenceManager pm, long companyCode, IEnumerable<string> skus, ILoggingService log, QueryStrategy strategy, string level) =>
            Where(pm, log, strategy, level, ("CompanyCode", companyCode), ("SkuExtended", skus));

        public EntityList<T> GetBySkuExtendedList(PersistenceManager pm, long companyCode, long vendorId, IEnumerable<string> skus, ILoggingService log, QueryStrategy strategy, string level) =>
            Where(pm, log, strategy, level, ("CompanyCode", companyCode), ("VendorId", vendorId), ("SkuExtended", skus));

        public EntityList<T> GetBySkuExtendedList(PersistenceManager pm, IEnumerable<string> skus, long invGroupId, ILoggingService log, QueryStrategy strategy, string level) =>
            Where(pm, log, strategy, level, ("SkuExtended", skus), ("InvGroupId", invGroupId));

        /// <summary>
        /// When several rows share the SKU, the first one the query returns is taken; when none
        /// match, the manager's null entity is returned.
        /// </summary>
        public T GetBySkuExtended(PersistenceManager pm, string skuExtended, ILoggingService log, QueryStrategy strategy, string level) =>
            Where(pm, log, strategy, level, ("SkuExtended", skuExtended)).FirstOrDefault() ?? pm.GetNullEntity<T>();

        public EntityList<T> GetByReferenceNumberList(PersistenceManager pm, IEnumerable<string> referenceNumbers, ILoggingService log, QueryStrategy strategy, ExCoreInfo info) =>
            Where(pm, log, strategy, info?.LoggingLevel, ("ReferenceNumber", referenceNumbers));

        public EntityList<T> GetByWebIdList<TKey>(PersistenceManager pm, IEnumerable<TKey> webIds, ILoggingService log, QueryStrategy strategy, string level) =>
            Where(pm, log, strategy, level, ("WebId", webIds));

        public EntityList<T> GetByWebVariantIdList<TKey>(PersistenceManager pm, long companyCode, IEnumerable<TKey> webVariantIds, ILoggingService log, QueryStrategy strategy, string level) =>
            Where(pm, log, strategy, level, ("CompanyCode", companyCode), ("WebVariantId", webVariantIds));

        public T GetByTransactionNumber(PersistenceManager pm, string transactionNumber, ILoggingService log, QueryStrategy strategy, string level) =>
            Where(pm, log, strategy, level, ("TransactionNumber", transactionNumber)).FirstOrDefault() ?? pm.GetNullEntity<T>();

        // The search with the criteria as the store's: what a screen filters to one inventory group.
        public EntityList<T> GetByInvGroupId(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string level, ExCoreInfo info) =>
            SearchBy(pm, criteria, log, strategy, level);

        public EntityList<T> SearchBy(PersistenceManager pm, ILoggingService log, QueryStrategy strategy, string level) => SearchBy(pm, null, log, strategy, level);

        /// <summary>
        /// Runs the search for T and keeps only the rows whose runtime type is TEntity or derives
        /// from it, so rows of other subtypes of T are dropped.
        /// </summary>
        public EntityList<TEntity> SearchBy<TEntity>(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string level) where TEntity : T =>
            new EntityList<TEntity>(SearchBy(pm, criteria, log, strategy, level).OfType<TEntity>());

        // A proc* fix-up: its database function run without arguments; its rows report what it changed.
        public EntityList<T> RunFix(PersistenceManager pm, ILoggingService log, QueryStrategy strategy, string level) => SearchBy(pm, null, log, strategy, level);

        public EntityList<T> RunFix_All(PersistenceManager pm, ILoggingService log, QueryStrategy strategy, string level) => RunFix(pm, log, strategy, level);

        // A proc* type runs its database function with the criteria's set values as named arguments. Any other type is filtered
        // on each set criterion (null leaves a criterion out; one on a column the type lacks throws): a column's name gives an equality (a list: the column in the list),
        // XStart/X_start/XFrom and XEnd/X_end/XTo a range on X, StartDate/EndDate a range on the type's date column, ExcludeInactive the active rows
        // (ExcludeX: the rows whose X or IsX is false; with a value, the rows whose X is not that value; IncludeX false as ExcludeX; OnlyNullX/XNullOnly: the rows without an X),
        // ResultsMax/TopCount/MaxResults/ResultsPerPage the number of rows.
        public virtual EntityList<T> SearchBy(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string loggingLevel)
        {
            // Collects the criteria's public, readable, non-indexed properties, inherited ones
            // included, with their values, and keeps those that IsSet accepts. Null criteria give
            // an empty set, which leads to an unfiltered query or to a procedure call without
            // arguments.
            var set = (criteria?.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance) ?? new PropertyInfo[0])
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0).Select(p => (p.Name, p.PropertyType, Value: ValueOf(p, criteria)))
                .Where(p => IsSet(p.PropertyType, p.Value)).ToList();
            // The test is on the type name and is case-sensitive, so only names that start with
            // lower-case proc take this path.
            if (typeof(T).Name.StartsWith("proc"))
            {
                var sp = new StoredProcRdbQuery("dbo", typeof(T).Name, typeof(T));
                // Each set property becomes a parameter of the same name with an @ prefix, the
                // row-limit names included, in the order reflection lists the properties.
                foreach (var p in set) sp.Parameters.Add(new RdbParameter("@" + p.Name, DbType.Object) { Value = p.Value });
                return ToEntityList(pm, log, sp, strategy, loggingLevel);
            }
            var q = new RdbQuery(typeof(T));
            var clauses = 0;
            foreach (var (name, _, value) in set)
            {
                // These names set the row limit instead of adding a clause; if several are set,
                // the last one listed wins, and a long such as 50 converts to 50.
                if (name == "ResultsMax" || name == "TopCount" || name == "MaxResults" || name == "ResultsPerPage")
                {
                    q.Top = Convert.ToInt32(value);
                    continue;
                }
                // Only values that IsSet kept get here, such as a bool? holding false: ExcludeX,
                // OnlyNullX or XNullOnly at false adds nothing, and IncludeX at true adds nothing
                // because nothing is left out.
                if ((name.StartsWith("Exclude") || name.StartsWith("OnlyNull") || name.EndsWith("NullOnly")) && false.Equals(value) || name.StartsWith("Include") && true.Equals(value)) continue;
                var (col, op, args) = Criterion(name, value);
                q.AddClause(col, op, args);
                // An And follows every clause after the first, so criteria a, b and c combine as
                // (a And b) And c; counting only real clauses keeps the row-limit and skipped
                // names from adding a stray And.
                if (++clauses > 1) q.AddOperator(EntityBooleanOp.And);
            }
            return ToEntityList(pm, log, q, strategy, loggingLevel);
        }

        static object ValueOf(PropertyInfo p, object criteria)
        {
            // A getter that throws is read as null, which IsSet drops, so that property never
            // filters.
            try { return p.GetValue(criteria); }
            catch (TargetInvocationException) { return null; }
        }

        static (EntityColumn, EntityQueryOp, object[]) Criterion(string name, object value)
        {
            // Any collection other than a string filters with In over its distinct values. The
            // column is the name itself, or else the name without List, _list, es or s, tried in
            // that order, so ProductIds finds ProductId and Statuses finds Status before Statuse
            // is tried. When none of these columns exists, the error names the name stripped of
            // List, _list or s.
            if (value is IEnumerable e && !(value is string))
                return (Column(name) ?? new[] { "List", "_list", "es", "s" }.Select(s => Column(Strip(name, s))).FirstOrDefault(c => c != null) ?? Need(Strip(name, "List", "_list", "s") ?? name),
                    EntityQueryOp.In, e.Cast<object>().Distinct().ToArray());
            // OnlyNullShipDate and ShipDateNullOnly both filter ShipDate equal to null; the prefix
            // form drops the 8 characters of OnlyNull.
            if (name.StartsWith("OnlyNull") || name.EndsWith("NullOnly")) return (Need(Strip(name, "NullOnly") ?? name.Substring(8)), EntityQueryOp.EQ, new object[] { null });
            // ExcludeX needs at least one character after the prefix, and IncludeX counts only
            // with a bool value; any other name falls through to the later rules.
            var excluded = name.StartsWith("Exclude") && name.Length > 7 ? name.Substring(7) : name.StartsWith("Include") && value is bool ? name.Substring(7) : null;
            // A flag picks column X, else IsX with one trailing s removed, else throws.
            // ExcludeVoids true on a type without a Voids column filters IsVoid = false, and
            // IncludeInactive false filters Inactive = false.
            if (excluded != null && value is bool) return (Column(excluded) ?? Column("Is" + (Strip(excluded, "s") ?? excluded)) ?? Need(excluded), EntityQueryOp.EQ, new object[] { false });
            // A value that is not a flag keeps the rows that differ from it: ExcludeStatus "Void"
            // gives Status not equal to Void.
            if (excluded != null) return (Need(excluded), EntityQueryOp.NE, new[] { value });
            // These exact names are tested before the suffix rules, so StartDate ranges over
            // DateColumn and never becomes an equality on a StartDate column of T.
            if (name == "StartDate" || name == "DateRangeStart") return (DateColumn ?? Need("date"), EntityQueryOp.GE, new[] { value });
            if (name == "EndDate" || name == "DateRangeEnd") return (DateColumn ?? Need("date"), EntityQueryOp.LE, new[] { value });
            // Strip removes only the first suffix in the list that matches, and the result counts
            // only if T has that column. With both Qty and QtyMin present, QtyMin 5 means Qty >=
            // 5; with no Qty column it falls through to QtyMin = 5.
            var from = Strip(name, "_start", "_Start", "Start", "From", "Min", "_GE");
            if (from != null && Column(from) != null) return (Column(from), EntityQueryOp.GE, new[] { value });
            var to = Strip(name, "_end", "_End", "End", "To", "Max", "_LE");
            if (to != null && Column(to) != null) return (Column(to), EntityQueryOp.LE, new[] { value });
            // Every other name is an equality on the column of that name, and the column must
            // exist.
            return (Need(name), EntityQueryOp.EQ, new[] { value });
        }

        // A filter on a column that the type lacks is a fault in the type or its view, never a filter to drop.
        static EntityColumn Need(string column) =>
            Column(column) ?? throw new ArgumentException(typeof(T).Name + " has no column " + column + " to filter on");

        /// <summary>
        /// Named date columns win, in this order, over any other DateTime column; on a type that
        /// has EndDate but none of the first three, StartDate also ranges over EndDate.
        /// </summary>
        static EntityColumn DateColumn =>
            new[] { "TransactionDate", "Date", "CreateDate", "EndDate", "ModifyDate" }.Select(Column).FirstOrDefault(c => c != null)
            ?? Columns.FirstOrDefault(c => c.DataType == typeof(DateTime) || c.DataType == typeof(DateTime?));

        static string Strip(string name, params string[] suffixes)
        {
            // The name must be longer than the suffix, so a bare Start gives null rather than an
            // empty string; the match is case-sensitive, and the first suffix that matches wins.
            foreach (var s in suffixes)
                if (name.Length > s.Length && name.EndsWith(s)) return name.Substring(0, name.Length - s.Length);
            return null;
        }

        // Null never filters; a value of a non-nullable value type filters unless it is its type's default.
        static bool IsSet(Type type, object value)
        {
            if (value == null) return false;
            // An empty string and an empty collection count as unset; strings are tested first so
            // that a string is not treated as a collection of characters.
            if (value is string s) return s.Length > 0;
            if (value is IEnumerable e) return e.Cast<object>().Any();
            // A Nullable that holds a value always counts, even 0 or false, so an int? of 0
            // filters on 0 where a plain int of 0 would not.
            if (Nullable.GetUnderlyingType(type) != null || !type.IsValueType) return type.IsValueType || value is Enum;
            // Compares the value with the type's default, so 0, false and DateTime.MinValue count
            // as unset.
            return !value.Equals(Activator.CreateInstance(type));
        }
    }
}
