// Replacement for IdeaBlade DevForce persistence (written from its callers): the manager, its entity cache and its PostgreSQL link.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IdeaBlade.Persistence.Rdb;

namespace IdeaBlade.Persistence
{
    public partial class PersistenceManager
    {
        static PersistenceManager _default;
        readonly Dictionary<Type, EntityTable> _tables = new Dictionary<Type, EntityTable>();
        readonly HashSet<string> _navigated = new HashSet<string>();
        long _tempId;

        public PersistenceManager(bool shouldConnect) : this(shouldConnect, null) { }
        /// <summary>
        /// dataSourceExtension is ignored in this stub, so every manager connects to the same
        /// database, unlike DevForce, where the extension picks which data source the manager
        /// connects to.
        /// </summary>
        public PersistenceManager(bool shouldConnect, string dataSourceExtension)
        {
            if (shouldConnect) Connect();
            if (_default == null) _default = this;
        }

        // The first manager made.
        public static PersistenceManager DefaultManager => _default ?? new PersistenceManager(true);

        public QueryStrategy DefaultQueryStrategy { get; set; } = QueryStrategy.Normal;

        internal EntityTable TableOf(Type type)
        {
            lock (_tables)
            {
                if (!_tables.TryGetValue(type, out var t)) _tables[type] = t = new EntityTable(this, type);
                return t;
            }
        }

        public T CreateEntity<T>() where T : Entity => (T)TableOf(typeof(T)).NewRow();

        public void AddEntity(Entity entity)
        {
            var table = TableOf(entity.GetType());
            foreach (var c in table.Columns.Where(c => c.IsAutoIncrement))
            {
                var v = entity[c.ColumnName];
                if (v is DBNull || Convert.ToInt64(v) == 0)
                    entity[c.ColumnName] = Convert.ChangeType(--_tempId, ((DataTable)table).Columns[c.ColumnName].DataType);
            }
            if (entity.RowState == DataRowState.Detached) table.Rows.Add(entity);
        }

        public T GetNullEntity<T>() where T : Entity
        {
            var table = TableOf(typeof(T));
            if (table.Null == null)
            {
                table.Null = (Entity)table.NewRow();
                table.Null.NullEntity = true;
            }
            return (T)table.Null;
        }

        // A parent by its key is looked up in the cache first, then in the database.
        internal T FindRelated<T>(Entity from, EntityRelation relation, bool toParent) where T : Entity
        {
            var table = (DataTable)TableOf(typeof(T));
            var to = toParent ? relation.ParentColumns : relation.ChildColumns;
            var fromCols = toParent ? relation.ChildColumns : relation.ParentColumns;
            if (table.PrimaryKey.Length == to.Length && table.PrimaryKey.All(k => to.Any(c => c.ColumnName == k.ColumnName)))
            {
                var key = table.PrimaryKey.Select(k => from.Value(fromCols[Array.FindIndex(to, c => c.ColumnName == k.ColumnName)].ColumnName)).ToArray();
                if (!key.Any(v => v is DBNull) && table.Rows.Find(key) is T found && found.RowState != DataRowState.Deleted) return found;
            }
            return FindByColumns<T>(from, fromCols, to, true).FirstOrDefault();
        }

        internal EntityList<T> FindChildren<T>(Entity from, EntityRelation relation) where T : Entity
            => new EntityList<T>(FindByColumns<T>(from, relation.ParentColumns, relation.ChildColumns, from.RowState != DataRowState.Added));

        IEnumerable<T> FindByColumns<T>(Entity from, EntityColumn[] fromCols, EntityColumn[] toCols, bool fromDatabase) where T : Entity
        {
            var values = fromCols.Select(c => from.Value(c.ColumnName)).ToArray();
            if (values.Any(v => v is DBNull)) return Enumerable.Empty<T>();
            return FetchRelated<T>(toCols, values, fromDatabase);
        }

        // Navigation: the database is asked (once per key under the Normal strategy), then the cache answers.
        IEnumerable<T> FetchRelated<T>(EntityColumn[] toCols, object[] values, bool fromDatabase) where T : Entity
        {
            var key = typeof(T).Name + ":" + string.Join(",", toCols.Select(c => c.ColumnName)) + "=" + string.Join(",", values);
            lock (_tables)
            {
                if (fromDatabase && DefaultQueryStrategy != QueryStrategy.CacheOnly && (DefaultQueryStrategy != QueryStrategy.Normal || _navigated.Add(key)))
                {
                    var q = new RdbQuery(typeof(T));
                    for (var i = 0; i < toCols.Length; i++) q.AddClause(toCols[i], EntityQueryOp.EQ, values[i]);
                    try { Fetch(q); }
                    catch (PersistenceServerException) { _navigated.Remove(key); }
                }
                return CachedRows(typeof(T)).Where(r => toCols.Select((c, i) => Clause.Compare(r.Value(c.ColumnName), values[i]) == 0).All(m => m)).Cast<T>().ToList();
            }
        }
    }

    public enum QueryStrategy { Normal, CacheOnly, DataSourceOnly, DataSourceThenCache }
}
