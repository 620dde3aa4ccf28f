// Replacement for IdeaBlade DevForce persistence (written from its callers): fetching from PostgreSQL into the manager's cache, and queries on the cache.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Npgsql;

namespace IdeaBlade.Persistence
{
    public partial class PersistenceManager
    {
        public bool IsConnected { get; private set; }

        public event EventHandler<EntityFetchingEventArgs> Fetching;
        public event EventHandler<PersistenceServerErrorEventArgs> PersistenceServerError;
        public event EventHandler<GetEntitiesCompletedEventArgs> GetEntitiesCompleted;

        internal NpgsqlConnection Open()
        {
            var c = new NpgsqlConnection(IdeaBladeConfig.Instance.RdbKeys.FirstOrDefault()?.Connection);
            c.Open();
            return c;
        }

        public void Connect()
        {
            try
            {
                using (Open()) IsConnected = true;
            }
            catch (Exception ex)
            {
                IsConnected = false;
                throw new PersistenceServerException("Unable to connect to the database: " + ex.Message, ex);
            }
        }

        public void Disconnect() => IsConnected = false;

        public EntityList<T> GetEntities<T>(QueryStrategy strategy) where T : Entity => GetEntities<T>(new RdbQuery(typeof(T)), strategy);
        public EntityList<T> GetEntities<T>(IEntityQuery query) where T : Entity => GetEntities<T>(query, DefaultQueryStrategy);
        public EntityList<T> GetEntities<T>(IEntityQuery query, QueryStrategy strategy) where T : Entity
            => new EntityList<T>(Query(query, strategy).Cast<T>());

        public T GetEntity<T>(IEntityQuery query) where T : Entity => GetEntity<T>(query, DefaultQueryStrategy);
        public T GetEntity<T>(IEntityQuery query, QueryStrategy strategy) where T : Entity
            => (T)Query(query, strategy).FirstOrDefault() ?? GetNullEntity<T>();

        public void GetEntitiesAsync<T>(IEntityQuery query, QueryStrategy strategy, object userState) where T : Entity
        {
            var context = SynchronizationContext.Current ?? new SynchronizationContext();
            ThreadPool.QueueUserWorkItem(_ =>
            {
                Exception error = null;
                try { GetEntities<T>(query, strategy); }
                catch (Exception ex) { error = ex; }
                context.Post(s => GetEntitiesCompleted?.Invoke(this, new GetEntitiesCompletedEventArgs(error, userState)), null);
            });
        }

        internal IEnumerable<Entity> CachedRows(Type type)
            => TableOf(type).Rows.Cast<Entity>().Where(r => r.RowState != DataRowState.Deleted).ToList();

        List<Entity> Query(IEntityQuery query, QueryStrategy strategy)
        {
            lock (_tables) return QueryLocked(query, strategy);
        }

        List<Entity> QueryLocked(IEntityQuery query, QueryStrategy strategy)
        {
            var rq = query as RdbQuery;
            List<Entity> fetched = null;
            // Any strategy but CacheOnly queries the database on every call in this stub, whereas
            // DevForce answers a query it has already run under the Normal strategy from its
            // cache.
            if (strategy != QueryStrategy.CacheOnly || rq == null)
            {
                var e = new EntityFetchingEventArgs();
                Fetching?.Invoke(this, e);
                if (!e.Cancel) fetched = Fetch(query);
            }
            if (rq == null || fetched != null && strategy == QueryStrategy.DataSourceOnly) return fetched ?? new List<Entity>();
            // The database's rows, and the cache's pending rows that match; on the cache alone, every cached row that matches.
            IEnumerable<Entity> rows = fetched == null ? CachedRows(rq.EntityType).Where(rq.Matches)
                : fetched.Union(CachedRows(rq.EntityType).Where(r => r.RowState != DataRowState.Unchanged && rq.Matches(r)));
            IOrderedEnumerable<Entity> sorted = null;
            foreach (var o in rq.OrderBy)
            {
                Func<Entity, object> key = r => r.Value(o.Key.ColumnName) is DBNull ? null : r.Value(o.Key.ColumnName);
                var cmp = Comparer<object>.Create(Clause.Compare);
                sorted = o.Value == ListSortDirection.Descending
                    ? (sorted == null ? rows.OrderByDescending(key, cmp) : sorted.ThenByDescending(key, cmp))
                    : (sorted == null ? rows.OrderBy(key, cmp) : sorted.ThenBy(key, cmp));
            }
            rows = sorted ?? rows;
            return (rq.Top > 0 ? rows.Take(rq.Top) : rows).ToList();
        }

        List<Entity> Fetch(IEntityQuery query)
        {
            var b = new SqlBuilder();
            string sql;
            var rq = query as RdbQuery;
            var paged = query as PagedRdbQuery;
            if (rq != null) sql = rq.Sql(b, rq.Top);
            else if (paged != null) sql = paged.Sql(b);
            else if (query is StoredProcRdbQuery sp) sql = sp.Sql(b);
            else sql = Passthru(((PassthruRdbQuery)query).SqlText);
            var rows = Run(query.EntityType, sql, b.Parameters);
            if (paged != null) paged.IsLastPage = rows.Count < paged.PageSize;
            foreach (var span in (rq ?? paged?.Query)?.Spans ?? new List<EntityRelation>())
                FetchSpan(query.EntityType, rows, span);
            return rows;
        }

        // A pass-through call written for SQL Server ("DECLARE @r int EXEC @r = [dbo].[procX] @a = 1, @b = N'x'") runs as the
        // PostgreSQL function of that name with the same arguments by name; other pass-through SQL runs in PostgreSQL's terms (TSql).
        string Passthru(string sql)
        {
            var call = Regex.Match(sql, @"^\s*(?:DECLARE\s+@\w+\s+\w+\s+)?EXEC\s+(?:@\w+\s*=\s*)?(?:\[?dbo\]?\.)?\[?(\w+)\]?(.*)$",
                RegexOptions.Singleline | RegexOptions.IgnoreCase);
            if (!call.Success) return TSql.ToPostgres(sql, Catalog());
            var args = Regex.Matches(call.Groups[2].Value, @"@(\w+)\s*=\s*(N?'(?:[^']|'')*'|[^,\s]+)")
                .Cast<Match>()
                .Select(a => "\"" + a.Groups[1].Value + "\" => " + (a.Groups[2].Value.StartsWith("N'") ? a.Groups[2].Value.Substring(1) : a.Groups[2].Value));
            return "SELECT * FROM \"" + call.Groups[1].Value + "\"(" + string.Join(", ", args) + ")";
        }

        static Dictionary<string, Dictionary<string, string>> _catalog;

        // The schema's tables and views, each with its columns' names and types.
        Dictionary<string, Dictionary<string, string>> Catalog()
        {
            if (_catalog != null) return _catalog;
            var tables = new Dictionary<string, Dictionary<string, string>>();
            using (var c = Open())
            using (var cmd = new NpgsqlCommand("SELECT table_name, column_name, data_type FROM information_schema.columns WHERE table_schema = 'public'", c))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                {
                    if (!tables.TryGetValue(r.GetString(0), out var columns)) tables[r.GetString(0)] = columns = new Dictionary<string, string>();
                    columns[r.GetString(1)] = r.GetString(2);
                }
            return _catalog = tables;
        }

        void FetchSpan(Type type, List<Entity> rows, EntityRelation span)
        {
            var fromParent = span.ParentEntityType == type;
            var from = fromParent ? span.ParentColumns : span.ChildColumns;
            var to = fromParent ? span.ChildColumns : span.ParentColumns;
            var target = fromParent ? span.ChildEntityType : span.ParentEntityType;
            var keys = rows.Select(r => from.Select(c => r.Value(c.ColumnName)).ToArray()).Where(k => !k.Any(v => v is DBNull)).ToList();
            for (var i = 0; i < keys.Count; i += 1000)
            {
                var q = new RdbQuery(target);
                var chunk = keys.Skip(i).Take(1000).ToList();
                if (to.Length == 1) q.AddClause(to[0], EntityQueryOp.In, chunk.Select(k => k[0]).Distinct().ToArray());
                else
                    foreach (var k in chunk)
                    {
                        for (var c = 0; c < to.Length; c++) q.AddClause(to[c], EntityQueryOp.EQ, k[c]);
                        for (var c = 1; c < to.Length; c++) q.AddOperator(EntityBooleanOp.And);
                        if (k != chunk[0]) q.AddOperator(EntityBooleanOp.Or);
                    }
                Fetch(q);
            }
        }

        List<Entity> Run(Type type, string sql, List<NpgsqlParameter> parameters)
        {
            try
            {
                using (var c = Open())
                using (var cmd = new NpgsqlCommand(sql, c))
                {
                    cmd.Parameters.AddRange(parameters.ToArray());
                    using (var r = cmd.ExecuteReader()) return Load(TableOf(type), r);
                }
            }
            catch (Exception ex)
            {
                PersistenceServerError?.Invoke(this, new PersistenceServerErrorEventArgs(ex));
                throw new PersistenceServerException("Query failed: " + ex.Message, ex);
            }
        }

        // Rows merge into the cache by primary key; pending changes in the cache are kept. A type with no key
        // (a view, a function, a dynamic type) reuses a cached row with the same values.
        List<Entity> Load(EntityTable table, DbDataReader r)
        {
            var dt = (DataTable)table;
            var names = Enumerable.Range(0, r.FieldCount).Select(r.GetName).ToArray();
            if (table.Columns.Length == 0)
                for (var i = 0; i < names.Length; i++)
                    if (!dt.Columns.Contains(names[i])) dt.Columns.Add(names[i], r.GetFieldType(i));
            var map = names.Select(n => dt.Columns.Contains(n) ? dt.Columns[n] : null).ToArray();
            var keyed = dt.PrimaryKey.Length > 0;
            var result = new List<Entity>();
            while (r.Read())
            {
                var values = new object[dt.Columns.Count];
                for (var i = 0; i < values.Length; i++) values[i] = DBNull.Value;
                for (var i = 0; i < map.Length; i++)
                    if (map[i] != null) values[map[i].Ordinal] = ToColumn(r.GetValue(i), map[i].DataType);
                var valueKey = keyed ? null : string.Join("\u0001", values);
                var row = keyed ? (Entity)dt.Rows.Find(dt.PrimaryKey.Select(k => values[k.Ordinal]).ToArray())
                    : table.ByValues.TryGetValue(valueKey, out var same) && same.RowState == DataRowState.Unchanged ? same : null;
                if (row == null)
                {
                    row = (Entity)dt.LoadDataRow(values, LoadOption.OverwriteChanges);
                    if (!keyed) table.ByValues[valueKey] = row;
                }
                else if (row.RowState == DataRowState.Unchanged) { row.ItemArray = values; row.AcceptChanges(); }
                if (row.RowState != DataRowState.Deleted) result.Add(row);
            }
            return result;
        }

        static object ToColumn(object v, Type type)
        {
            if (v is DBNull || type.IsInstanceOfType(v) || type == typeof(object)) return v;
            if (type == typeof(string)) return v.ToString();
            try { return Convert.ChangeType(v, type); } catch (Exception) { return v; }
        }
    }

    public class EntityFetchingEventArgs : CancelEventArgs { }

    public class PersistenceServerErrorEventArgs : EventArgs
    {
        public PersistenceServerErrorEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; }
    }

    public class GetEntitiesCompletedEventArgs : AsyncCompletedEventArgs
    {
        public GetEntitiesCompletedEventArgs(Exception error, object userState) : base(error, false, userState) { }
    }

    public class PersistenceServerException : Exception
    {
        public PersistenceServerException(string message, Exception inner = null) : base(message, inner) { }
    }
}
