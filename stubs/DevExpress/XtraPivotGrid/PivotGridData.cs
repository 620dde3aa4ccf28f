// Stand-in for the DevExpress pivot grid: the drill-down rows behind a cell, the grouped headers and cells it computes,
// and the expressions of expression-bound and unbound fields.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.XtraPivotGrid.Data;

namespace DevExpress.XtraPivotGrid
{
    public class PivotDrillDownDataRow
    {
        readonly PivotGridControl owner;
        internal PivotDrillDownDataRow(PivotGridControl owner, int index) { this.owner = owner; ListSourceRowIndex = index; }
        public int ListSourceRowIndex { get; }
        public object this[string fieldName]
        {
            get { return owner.GetListValue(ListSourceRowIndex, (owner.Fields[fieldName]?.ColumnName) ?? fieldName); }
            set { owner.SetListValue(ListSourceRowIndex, (owner.Fields[fieldName]?.ColumnName) ?? fieldName, value); }
        }

        public object this[PivotGridField field]
        {
            get { return owner.GetListValue(ListSourceRowIndex, field.ColumnName); }
            set { owner.SetListValue(ListSourceRowIndex, field.ColumnName, value); }
        }
    }

    public class PivotDrillDownDataSource : ReadOnlyCollection<PivotDrillDownDataRow>
    {
        readonly PivotGridControl owner;
        internal PivotDrillDownDataSource(PivotGridControl owner, IEnumerable<int> records)
            : base(records.Select(r => new PivotDrillDownDataRow(owner, r)).ToList()) { this.owner = owner; }
        public int RowCount => Count;
        public void SetValue(int rowIndex, PivotGridField field, object value) => owner.SetListValue(this[rowIndex].ListSourceRowIndex, field.ColumnName, value);
        public void SetValue(int rowIndex, string fieldName, object value) => owner.SetListValue(this[rowIndex].ListSourceRowIndex, (owner.Fields[fieldName]?.ColumnName) ?? fieldName, value);
    }
}

namespace DevExpress.XtraPivotGrid.Data
{
    internal class PivotHeader
    {
        public object[] Values;
        public PivotGridField[] Fields;
        public PivotGridValueType ValueType;
        public List<int> Records = new List<int>();
        public PivotGridField Field => Values.Length == 0 ? null : Fields[Values.Length - 1];
        public object Value => Values.Length == 0 ? null : Values[Values.Length - 1];
    }

    internal class PivotCell
    {
        public PivotHeader Row, Column;
        public PivotGridField DataField;
        public List<int> Records = new List<int>();
        public object Value;
        public int X, Y;
    }

    // Groups the list rows by row and column fields and summarises the data fields, as the control shows them.
    internal class PivotResult
    {
        public const string OthersValue = DevExpress.XtraPivotGrid.Localization.PivotGridLocalizer.Others;
        public List<PivotGridField> RowFields, ColumnFields, DataFields;
        public List<PivotHeader> Rows, Columns;
        public PivotCell[,] Cells;

        public PivotCell Cell(int x, int y) => y >= 0 && y < Rows.Count && x >= 0 && x < Cells.GetLength(1) ? Cells[y, x] : null;

        public static List<PivotHeader> Headers(PivotGridControl pivot, List<PivotGridField> fields, IEnumerable<int> records, bool totals, bool grand, bool totalsFirst)
        {
            var result = new List<PivotHeader>();
            var all = records.ToList();
            Build(pivot, fields.ToArray(), new object[0], all, totals, totalsFirst, result);
            if (grand || fields.Count == 0)
                result.Add(new PivotHeader { Values = new object[0], Fields = fields.ToArray(), ValueType = PivotGridValueType.GrandTotal, Records = all });
            return result;
        }

        static void Build(PivotGridControl pivot, PivotGridField[] fields, object[] prefix, List<int> records, bool totals, bool totalsFirst, List<PivotHeader> result)
        {
            int level = prefix.Length;
            if (level == fields.Length) return;
            var field = fields[level];
            var groups = new Dictionary<object, List<int>>();
            var nullGroup = new List<int>();
            foreach (int r in records)
            {
                object v = field.Group(pivot.FieldValue(r, field));
                if (v == null || v is DBNull) { nullGroup.Add(r); continue; }
                if (!groups.TryGetValue(v, out var list)) groups[v] = list = new List<int>();
                list.Add(r);
            }
            var keys = groups.Keys.ToList();
            var byData = field.SortBySummaryInfo.Field;
            if (byData != null)
            {
                var sums = keys.ToDictionary(k => k, k => pivot.SummaryOf(byData, groups[k]));
                keys = keys.OrderBy(k => sums[k], Comparer<object>.Create(PivotGridControl.CompareValues)).ToList();
                if (field.SortOrder == PivotSortOrder.Descending) keys.Reverse();
            }
            else keys.Sort((a, b) => pivot.CompareFieldValues(field, a, b));
            if (field.TopValueCount > 0 && keys.Count > field.TopValueCount)
            {
                var others = keys.Skip(field.TopValueCount).SelectMany(k => groups[k]).ToList();
                keys = keys.Take(field.TopValueCount).ToList();
                if (field.TopValueShowOthers) { groups[OthersValue] = others; keys.Add(OthersValue); }
            }
            var ordered = keys.Select(k => new KeyValuePair<object, List<int>>(k, groups[k])).ToList();
            if (nullGroup.Count > 0) ordered.Insert(0, new KeyValuePair<object, List<int>>(null, nullGroup));
            foreach (var g in ordered)
            {
                var values = prefix.Concat(new[] { g.Key }).ToArray();
                bool leaf = values.Length == fields.Length, collapsed = pivot.IsCollapsed(fields, values);
                var header = leaf || collapsed || (totals && field.Options.ShowTotals && field.TotalsVisibility != PivotTotalsVisibility.None)
                    ? new PivotHeader { Values = values, Fields = fields, ValueType = leaf || collapsed ? PivotGridValueType.Value : PivotGridValueType.Total, Records = g.Value }
                    : null;
                if (header != null && totalsFirst) result.Add(header);
                if (!collapsed) Build(pivot, fields, values, g.Value, totals, totalsFirst, result);
                if (header != null && !totalsFirst) result.Add(header);
            }
        }
    }

    // An expression over the list rows: [Field] references, numbers, 'text', + - * /, comparisons, and the
    // functions Iif, ToDecimal, ToDouble, Abs, Round and the aggregates Sum, Avg, Min, Max, Count.
    internal class PivotExpression
    {
        readonly string text;
        int pos;
        readonly PivotGridControl pivot;
        public readonly Func<List<int>, int, object> Eval;
        public bool HasAggregates;

        public PivotExpression(PivotGridControl pivot, string text)
        {
            this.pivot = pivot;
            this.text = text;
            Eval = Comparison();
            if (Skip() < text.Length) throw new FormatException("Unexpected text in expression: " + text.Substring(pos));
        }

        int Skip() { while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++; return pos; }
        bool Take(string s)
        {
            Skip();
            if (string.Compare(text, pos, s, 0, s.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
            pos += s.Length;
            return true;
        }

        /// <summary>
        /// Only one comparison is parsed at this level, and there are no And, Or or Not operators,
        /// which the DevExpress criteria language has, so any text after a first comparison is
        /// rejected.
        /// </summary>
        Func<List<int>, int, object> Comparison()
        {
            var left = Additive();
            foreach (var op in new[] { "<>", "!=", "<=", ">=", "==", "=", "<", ">" })
                if (Take(op))
                {
                    var right = Additive();
                    return (rs, r) =>
                    {
                        object a = left(rs, r), b = right(rs, r);
                        int c = PivotGridControl.CompareValues(a, b);
                        switch (op) { case "<>": case "!=": return c != 0; case "<=": return c <= 0; case ">=": return c >= 0; case "<": return c < 0; case ">": return c > 0; default: return c == 0; }
                    };
                }
            return left;
        }

        Func<List<int>, int, object> Additive()
        {
            var left = Multiplicative();
            while (true)
            {
                if (Take("+")) { var l = left; var r2 = Multiplicative(); left = (rs, r) => Arith(l(rs, r), r2(rs, r), '+'); }
                else if (Take("-")) { var l = left; var r2 = Multiplicative(); left = (rs, r) => Arith(l(rs, r), r2(rs, r), '-'); }
                else return left;
            }
        }

        Func<List<int>, int, object> Multiplicative()
        {
            var left = Unary();
            while (true)
            {
                if (Take("*")) { var l = left; var r2 = Unary(); left = (rs, r) => Arith(l(rs, r), r2(rs, r), '*'); }
                else if (Take("/")) { var l = left; var r2 = Unary(); left = (rs, r) => Arith(l(rs, r), r2(rs, r), '/'); }
                else return left;
            }
        }

        Func<List<int>, int, object> Unary()
        {
            if (Take("-")) { var e = Unary(); return (rs, r) => Arith(0m, e(rs, r), '-'); }
            return Primary();
        }

        static object Arith(object a, object b, char op)
        {
            if (a == null || b == null || a is DBNull || b is DBNull) return null;
            if (op == '+' && (a is string || b is string)) return a.ToString() + b;
            decimal x = Convert.ToDecimal(a), y = Convert.ToDecimal(b);
            switch (op) { case '+': return x + y; case '-': return x - y; case '*': return x * y; default: return y == 0 ? (object)null : x / y; }
        }

        Func<List<int>, int, object> Primary()
        {
            Skip();
            if (Take("("))
            {
                var e = Comparison();
                if (!Take(")")) throw new FormatException("Missing ) in expression: " + text);
                return e;
            }
            if (pos < text.Length && text[pos] == '[')
            {
                int end = text.IndexOf(']', pos);
                string name = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                return (rs, r) => pivot.ReferenceValue(name, r);
            }
            if (pos < text.Length && text[pos] == '\'')
            {
                int end = text.IndexOf('\'', pos + 1);
                string s = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                return (rs, r) => s;
            }
            int start = pos;
            while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '.' || text[pos] == '_')) pos++;
            string word = text.Substring(start, pos - start);
            if (word.Length == 0) throw new FormatException("Unexpected text in expression: " + text.Substring(start));
            if (char.IsDigit(word[0])) { decimal n = decimal.Parse(word, System.Globalization.CultureInfo.InvariantCulture); return (rs, r) => n; }
            if (word.Equals("True", StringComparison.OrdinalIgnoreCase)) return (rs, r) => true;
            if (word.Equals("False", StringComparison.OrdinalIgnoreCase)) return (rs, r) => false;
            var args = new List<Func<List<int>, int, object>>();
            if (!Take("(")) throw new FormatException("Unknown name in expression: " + word);
            if (!Take(")"))
            {
                do args.Add(Comparison()); while (Take(","));
                if (!Take(")")) throw new FormatException("Missing ) in expression: " + text);
            }
            return Function(word.ToLowerInvariant(), args);
        }

        /// <summary>
        /// Any name outside the listed functions throws a FormatException here, while the
        /// DevExpress criteria language accepts many more functions, such as Concat, Len and
        /// IsNull.
        /// </summary>
        Func<List<int>, int, object> Function(string name, List<Func<List<int>, int, object>> a)
        {
            Func<List<int>, IEnumerable<decimal>> numbers = rs => rs.Select(r => a[0](rs, r)).Where(v => v != null && !(v is DBNull)).Select(Convert.ToDecimal);
            switch (name)
            {
                case "iif": return (rs, r) => true.Equals(a[0](rs, r)) ? a[1](rs, r) : a[2](rs, r);
                case "todecimal": return (rs, r) => { var v = a[0](rs, r); return v == null ? null : (object)Convert.ToDecimal(v); };
                case "todouble": return (rs, r) => { var v = a[0](rs, r); return v == null ? null : (object)Convert.ToDouble(v); };
                case "abs": return (rs, r) => { var v = a[0](rs, r); return v == null ? null : (object)Math.Abs(Convert.ToDecimal(v)); };
                case "round": return (rs, r) => { var v = a[0](rs, r); return v == null ? null : (object)Math.Round(Convert.ToDecimal(v), a.Count > 1 ? Convert.ToInt32(a[1](rs, r)) : 0); };
            }
            HasAggregates = true;
            switch (name)
            {
                case "sum": return (rs, r) => numbers(rs).Sum();
                case "avg": return (rs, r) => { var n = numbers(rs).ToList(); return n.Count == 0 ? null : (object)n.Average(); };
                case "min": return (rs, r) => { var n = numbers(rs).ToList(); return n.Count == 0 ? null : (object)n.Min(); };
                case "max": return (rs, r) => { var n = numbers(rs).ToList(); return n.Count == 0 ? null : (object)n.Max(); };
                case "count": return (rs, r) => rs.Count;
            }
            throw new FormatException("Unknown function in expression: " + name);
        }
    }
}
