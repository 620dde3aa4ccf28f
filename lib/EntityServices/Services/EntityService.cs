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
        protected static readonly EntityColumn[] Columns = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)
            .Where(f => f.FieldType == typeof(EntityColumn)).Select(f => (EntityColumn)f.GetValue(null)).Where(c => c != null)
            .GroupBy(c => c.ColumnName).Select(g => g.First()).ToArray();

        protected static EntityColumn Column(string name) =>
            Columns.FirstOrDefault(c => string.Equals(c.ColumnName, name, StringComparison.OrdinalIgnoreCase));

        protected static EntityColumn KeyColumn => Columns.FirstOrDefault(c => c.IsPrimaryKey) ?? Column("Id");

        public void Dispose() { }

        public EntityList<T> ToEntityList(PersistenceManager pm, ILoggingService log, IEntityQuery query, QueryStrategy strategy, string loggingLevel)
        {
            try
            {
                return pm.GetEntities<T>(query, strategy);
            }
            catch (Exception ex)
            {
                log?.LogException(ex, loggingLevel);
                return new EntityList<T>();
            }
        }

        public EntityList<T> ToEntityList(PersistenceManager pm, ILoggingService log, IEntityQuery query, QueryStrategy strategy, ExCoreInfo exCoreInfo) =>
            ToEntityList(pm, log, query, strategy, exCoreInfo?.LoggingLevel);

        public EntityList<T> ToEntityListPaged(PersistenceManager pm, ILoggingService log, PagedRdbQuery query, QueryStrategy strategy, string loggingLevel) =>
            ToEntityList(pm, log, query, strategy, loggingLevel);

        // Rows whose column holds one of the values (all rows of none when the list is empty).
        protected EntityList<T> ByColumn(PersistenceManager pm, string column, IEnumerable values, ILoggingService log, QueryStrategy strategy, string loggingLevel, long companyCode = 0)
        {
            var list = values.Cast<object>().Distinct().ToArray();
            if (list.Length == 0) return new EntityList<T>();
            var q = new RdbQuery(typeof(T));
            q.AddClause(Column(column) ?? throw new ArgumentException(typeof(T).Name + " has no column " + column), list.Length == 1 ? EntityQueryOp.EQ : EntityQueryOp.In, list);
            if (companyCode != 0 && Column("CompanyCode") != null)
            {
                q.AddClause(Column("CompanyCode"), EntityQueryOp.EQ, companyCode);
                q.AddOperator(EntityBooleanOp.And);
            }
            return ToEntityList(pm, log, q, strategy, loggingLevel);
        }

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

        public EntityList<T> GetByCompanyCode(PersistenceManager pm, long companyCode, ILoggingService log, QueryStrategy strategy, string loggingLevel) =>
            ByColumn(pm, "CompanyCode", new[] { companyCode }, log, strategy, loggingLevel);

        public EntityList<T> SearchBy(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, ExCoreInfo exCoreInfo) =>
            SearchBy(pm, criteria, log, strategy, exCoreInfo?.LoggingLevel);

        public EntityList<T> SearchBy(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string loggingLevel, ExCoreInfo exCoreInfo) =>
            SearchBy(pm, criteria, log, strategy, loggingLevel);

        // A proc* type runs its database function with the criteria's set values as named arguments; any other type is
        // filtered on each set criterion whose name is a column (a list: the column in the list; XStart/XFrom and XEnd/XTo: a range on X).
        public virtual EntityList<T> SearchBy(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string loggingLevel)
        {
            var set = (criteria?.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance) ?? new PropertyInfo[0])
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0).Select(p => (p.Name, Value: p.GetValue(criteria))).Where(p => IsSet(p.Value)).ToList();
            if (typeof(T).Name.StartsWith("proc"))
            {
                var sp = new StoredProcRdbQuery("dbo", typeof(T).Name, typeof(T));
                foreach (var p in set) sp.Parameters.Add(new RdbParameter("@" + p.Name, DbType.Object) { Value = p.Value });
                return ToEntityList(pm, log, sp, strategy, loggingLevel);
            }
            var q = new RdbQuery(typeof(T));
            var clauses = 0;
            foreach (var (name, value) in set)
            {
                EntityColumn col;
                EntityQueryOp op;
                object[] args;
                if (value is IEnumerable e && !(value is string))
                {
                    var items = e.Cast<object>().Distinct().ToArray();
                    col = Column(name) ?? Column(Strip(name, "List", "IdList", "s")) ?? (name.EndsWith("IdList") ? Column(name.Substring(0, name.Length - 4)) : null);
                    op = EntityQueryOp.In;
                    args = items;
                }
                else if ((col = Column(Strip(name, "Start", "From", "Begin", "Min"))) != null && col.ColumnName != name) { op = EntityQueryOp.GE; args = new[] { value }; }
                else if ((col = Column(Strip(name, "End", "To", "Max"))) != null && col.ColumnName != name) { op = EntityQueryOp.LE; args = new[] { value }; }
                else { col = Column(name); op = EntityQueryOp.EQ; args = new[] { value }; }
                if (col == null) continue;
                q.AddClause(col, op, args);
                if (++clauses > 1) q.AddOperator(EntityBooleanOp.And);
            }
            return ToEntityList(pm, log, q, strategy, loggingLevel);
        }

        static string Strip(string name, params string[] suffixes)
        {
            foreach (var s in suffixes)
                if (name.Length > s.Length && name.EndsWith(s)) return name.Substring(0, name.Length - s.Length);
            return null;
        }

        static bool IsSet(object value)
        {
            switch (value)
            {
                case null: return false;
                case string s: return s.Length > 0;
                case bool b: return b;
                case DateTime d: return d != default(DateTime);
                case Enum _: return true;
                case IEnumerable e: return e.Cast<object>().Any();
                case IConvertible c when value.GetType().IsPrimitive || value is decimal: return Convert.ToDecimal(c) != 0;
                default: return false;
            }
        }
    }
}
