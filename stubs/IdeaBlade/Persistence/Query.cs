// Replacement for IdeaBlade DevForce persistence (written from its callers): query clauses, made into PostgreSQL SQL or evaluated on the cache.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;

namespace IdeaBlade.Persistence
{
    public interface IEntityQuery
    {
        Type EntityType { get; }
    }

    public enum EntityQueryOp { EQ, NE, GT, GE, LT, LE, In, Between, Like, StartsWith }

    public enum EntityBooleanOp { And, Or, Not }

    internal class SqlBuilder
    {
        internal readonly List<NpgsqlParameter> Parameters = new List<NpgsqlParameter>();
        int _alias;

        internal string Alias() => "t" + _alias++;

        internal string Param(object value)
        {
            var name = "p" + Parameters.Count;
            if (value is Enum) value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()));
            Parameters.Add(new NpgsqlParameter(name, value ?? DBNull.Value));
            return "@" + name;
        }

        internal static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
    }

    internal abstract class Predicate
    {
        internal abstract string Sql(SqlBuilder b, string alias);
        internal abstract bool Matches(Entity e);
    }

    internal class BoolPredicate : Predicate
    {
        readonly EntityBooleanOp _op;
        readonly Predicate _left, _right;

        internal BoolPredicate(EntityBooleanOp op, Predicate left, Predicate right) { _op = op; _left = left; _right = right; }

        internal override string Sql(SqlBuilder b, string alias) => _op == EntityBooleanOp.Not
            ? "(NOT " + _left.Sql(b, alias) + ")"
            : "(" + _left.Sql(b, alias) + (_op == EntityBooleanOp.Or ? " OR " : " AND ") + _right.Sql(b, alias) + ")";

        internal override bool Matches(Entity e) => _op == EntityBooleanOp.Not ? !_left.Matches(e)
            : _op == EntityBooleanOp.Or ? _left.Matches(e) || _right.Matches(e) : _left.Matches(e) && _right.Matches(e);
    }

    internal class Clause : Predicate
    {
        readonly EntityColumn _column;
        readonly EntityQueryOp _op;
        readonly object[] _values;

        internal Clause(EntityColumn column, EntityQueryOp op, object[] values)
        {
            _column = column; _op = op;
            var type = Nullable.GetUnderlyingType(column.DataType) ?? column.DataType;
            if (values == null) values = new object[] { null };
            if (values.Length == 1 && values[0] is IEnumerable list && !(values[0] is string))
                values = list.Cast<object>().ToArray();
            _values = values.Select(v => Coerce(v, type)).ToArray();
        }

        internal static object Coerce(object v, Type type)
        {
            if (v == null || v is DBNull) return null;
            if (type.IsInstanceOfType(v)) return v;
            try { return type.IsEnum ? Enum.ToObject(type, v) : Convert.ChangeType(v, type); }
            catch (Exception) { return v; }
        }

        internal override string Sql(SqlBuilder b, string alias)
        {
            var c = alias + "." + SqlBuilder.Quote(_column.ColumnName);
            var v = _values.FirstOrDefault();
            switch (_op)
            {
                case EntityQueryOp.EQ: return v == null ? c + " IS NULL" : c + " = " + b.Param(v);
                case EntityQueryOp.NE: return v == null ? c + " IS NOT NULL" : c + " <> " + b.Param(v);
                case EntityQueryOp.GT: return c + " > " + b.Param(v);
                case EntityQueryOp.GE: return c + " >= " + b.Param(v);
                case EntityQueryOp.LT: return c + " < " + b.Param(v);
                case EntityQueryOp.LE: return c + " <= " + b.Param(v);
                case EntityQueryOp.In:
                    return _values.Length == 0 ? "FALSE" : c + " IN (" + string.Join(", ", _values.Select(b.Param)) + ")";
                case EntityQueryOp.Between: return c + " BETWEEN " + b.Param(v) + " AND " + b.Param(_values.ElementAtOrDefault(1));
                case EntityQueryOp.Like: return c + " LIKE " + b.Param(v);
                default: return c + " LIKE " + b.Param(Regex.Replace(v?.ToString() ?? "", @"[\\%_]", @"\$0") + "%");
            }
        }

        internal override bool Matches(Entity e)
        {
            var x = e.Value(_column.ColumnName);
            if (x is DBNull) x = null;
            var v = _values.FirstOrDefault();
            switch (_op)
            {
                case EntityQueryOp.EQ: return Compare(x, v) == 0;
                case EntityQueryOp.NE: return v == null ? x != null : x != null && Compare(x, v) != 0;
                case EntityQueryOp.In: return x != null && _values.Any(i => Compare(x, i) == 0);
                case EntityQueryOp.Like: return x != null && v != null && Regex.IsMatch(x.ToString(),
                    "^" + string.Concat(v.ToString().Select(ch => ch == '%' ? ".*" : ch == '_' ? "." : Regex.Escape(ch.ToString()))) + "$", RegexOptions.Singleline);
                case EntityQueryOp.StartsWith: return x != null && v != null && x.ToString().StartsWith(v.ToString(), StringComparison.Ordinal);
            }
            if (x == null || v == null) return false;
            switch (_op)
            {
                case EntityQueryOp.GT: return Compare(x, v) > 0;
                case EntityQueryOp.GE: return Compare(x, v) >= 0;
                case EntityQueryOp.LT: return Compare(x, v) < 0;
                case EntityQueryOp.LE: return Compare(x, v) <= 0;
                default: return Compare(x, v) >= 0 && Compare(x, _values.ElementAtOrDefault(1)) <= 0;
            }
        }

        internal static int Compare(object x, object y)
        {
            if (x == null || y == null) return x == null && y == null ? 0 : x == null ? -1 : 1;
            if (x is string s) return string.CompareOrdinal(s, y.ToString());
            if (x.GetType() != y.GetType()) y = Coerce(y, x.GetType());
            return x is IComparable c && x.GetType() == y.GetType() ? c.CompareTo(y) : Equals(x, y) ? 0 : 1;
        }
    }
}
