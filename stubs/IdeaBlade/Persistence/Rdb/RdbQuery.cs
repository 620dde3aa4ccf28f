// Replacement for IdeaBlade DevForce persistence (written from its callers): the queries the callers build, turned into PostgreSQL SQL with parameters.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IdeaBlade.Rdb;

namespace IdeaBlade.Persistence.Rdb
{
    public class RdbQuery : IEntityQuery
    {
        readonly List<Predicate> _predicates = new List<Predicate>();
        internal readonly List<EntityRelation> Spans = new List<EntityRelation>();
        internal readonly List<KeyValuePair<EntityColumn, ListSortDirection>> OrderBy = new List<KeyValuePair<EntityColumn, ListSortDirection>>();

        public RdbQuery(Type entityType) { EntityType = entityType; }

        public Type EntityType { get; }
        public int Top { get; set; }

        public void AddClause(EntityColumn column, EntityQueryOp op, params object[] values) => _predicates.Add(new Clause(column, op, values));

        // An operator joins the last two clauses (Not negates the last one), as the callers expect.
        public void AddOperator(EntityBooleanOp op)
        {
            var n = op == EntityBooleanOp.Not ? 1 : 2;
            if (_predicates.Count < n) return;
            var last = _predicates[_predicates.Count - 1];
            var combined = n == 1 ? new BoolPredicate(op, last, null) : new BoolPredicate(op, _predicates[_predicates.Count - 2], last);
            _predicates.RemoveRange(_predicates.Count - n, n);
            _predicates.Add(combined);
        }

        public void AddSpan(EntityRelation relation) => Spans.Add(relation);

        public void AddOrderBy(EntityColumn column, ListSortDirection direction = ListSortDirection.Ascending)
            => OrderBy.Add(new KeyValuePair<EntityColumn, ListSortDirection>(column, direction));

        public RdbSubquery AddSubquery(EntityRelation relation)
        {
            var sub = new RdbSubquery(relation, EntityType);
            _predicates.Add(new SubqueryPredicate(sub));
            return sub;
        }

        internal Predicate Where => _predicates.Count == 0 ? null : _predicates.Aggregate((a, b) => new BoolPredicate(EntityBooleanOp.And, a, b));

        internal string WhereSql(SqlBuilder b, string alias)
        {
            var w = Where;
            return w == null ? "" : " WHERE " + w.Sql(b, alias);
        }

        internal string Sql(SqlBuilder b, int limit = 0, int offset = 0)
        {
            var a = b.Alias();
            var sql = "SELECT " + a + ".* FROM " + SqlBuilder.Quote(EntityType.Name) + " " + a + WhereSql(b, a);
            var order = OrderBy.Select(o => a + "." + SqlBuilder.Quote(o.Key.ColumnName) + (o.Value == ListSortDirection.Descending ? " DESC" : "")).ToList();
            if (offset > 0 || limit > 0)
                order.AddRange(EntityColumn.Of(EntityType).Where(c => c.IsPrimaryKey).Select(c => a + "." + SqlBuilder.Quote(c.ColumnName)));
            if (order.Count > 0) sql += " ORDER BY " + string.Join(", ", order);
            if (limit > 0) sql += " LIMIT " + limit;
            if (offset > 0) sql += " OFFSET " + offset;
            return sql;
        }

        internal bool Matches(Entity e) => Where?.Matches(e) ?? true;
    }

    // Rows of the related type along a relation, filtered by its own clauses: true when one exists.
    public class RdbSubquery : RdbQuery
    {
        internal readonly EntityColumn[] OuterColumns, InnerColumns;

        internal RdbSubquery(EntityRelation relation, Type outerType)
            : base(relation.ParentEntityType == outerType ? relation.ChildEntityType : relation.ParentEntityType)
        {
            var outerIsParent = relation.ParentEntityType == outerType;
            OuterColumns = outerIsParent ? relation.ParentColumns : relation.ChildColumns;
            InnerColumns = outerIsParent ? relation.ChildColumns : relation.ParentColumns;
        }
    }

    internal class SubqueryPredicate : Predicate
    {
        readonly RdbSubquery _sub;
        internal SubqueryPredicate(RdbSubquery sub) { _sub = sub; }

        internal override string Sql(SqlBuilder b, string alias)
        {
            var a = b.Alias();
            var join = string.Join(" AND ", _sub.InnerColumns.Select((c, i) => a + "." + SqlBuilder.Quote(c.ColumnName) + " = " + alias + "." + SqlBuilder.Quote(_sub.OuterColumns[i].ColumnName)));
            var where = _sub.Where;
            return "EXISTS (SELECT 1 FROM " + SqlBuilder.Quote(_sub.EntityType.Name) + " " + a + " WHERE " + join + (where == null ? "" : " AND " + where.Sql(b, a)) + ")";
        }

        internal override bool Matches(Entity e)
        {
            var values = _sub.OuterColumns.Select(c => e.Value(c.ColumnName)).ToArray();
            return e.PersistenceManager.CachedRows(_sub.EntityType)
                .Any(r => _sub.InnerColumns.Select((c, i) => Clause.Compare(r.Value(c.ColumnName), values[i]) == 0).All(m => m) && _sub.Matches(r));
        }
    }

    // One page of a query at a time; NextPage moves on, IsLastPage tells when a page came back short.
    public class PagedRdbQuery : IEntityQuery
    {
        public PagedRdbQuery(RdbQuery query) { Query = query; }

        internal RdbQuery Query { get; }
        public Type EntityType => Query.EntityType;
        public int PageSize { get; set; } = 100;
        public bool PagesShouldOverlap { get; set; }
        public int CurrentPage { get; private set; } = 1;
        public bool IsLastPage { get; internal set; }

        public void NextPage() => CurrentPage++;

        internal string Sql(SqlBuilder b)
        {
            var offset = (CurrentPage - 1) * PageSize - (PagesShouldOverlap && CurrentPage > 1 ? 1 : 0);
            return Query.Sql(b, PageSize, offset);
        }
    }

    // SQL text run as given; its rows become entities of the type named.
    public class PassthruRdbQuery : IEntityQuery
    {
        public PassthruRdbQuery(Type entityType, string sql) { EntityType = entityType; SqlText = sql; }
        public Type EntityType { get; }
        public string SqlText { get; }
    }

    // A database function (a proc* type) called with its parameters by name.
    public class StoredProcRdbQuery : IEntityQuery
    {
        public StoredProcRdbQuery(string schemaName, string procName, Type entityType) { ProcName = procName; EntityType = entityType; }
        public Type EntityType { get; }
        public string ProcName { get; }
        public List<RdbParameter> Parameters { get; } = new List<RdbParameter>();

        internal string Sql(SqlBuilder b) => "SELECT * FROM " + SqlBuilder.Quote(ProcName) + "("
            + string.Join(", ", Parameters.Select(p => SqlBuilder.Quote(p.ParameterName.TrimStart('@')) + " => " + b.Param(p.Value))) + ")";
    }

    public enum RdbSaveOptimization { None, Graph }
}
