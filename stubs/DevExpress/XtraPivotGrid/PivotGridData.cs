// Stand-in for the DevExpress pivot grid: the grouped headers and cells it computes, and the drill-down rows behind a cell.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraPivotGrid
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

    public class PivotDrillDownDataRow
    {
        readonly PivotGridControl owner;
        internal PivotDrillDownDataRow(PivotGridControl owner, int index) { this.owner = owner; ListSourceRowIndex = index; }
        public int ListSourceRowIndex { get; }
        public object this[string fieldName] => owner.GetListValue(ListSourceRowIndex, (owner.Fields[fieldName]?.ColumnName) ?? fieldName);
        public object this[PivotGridField field] => owner.GetListValue(ListSourceRowIndex, field.ColumnName);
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

    // Groups the list rows by row and column fields and summarises the data fields, as the control shows them.
    internal class PivotResult
    {
        public List<PivotGridField> RowFields, ColumnFields, DataFields;
        public List<PivotHeader> Rows, Columns;
        public PivotCell[,] Cells;

        public PivotCell Cell(int x, int y) => y >= 0 && y < Rows.Count && x >= 0 && x < Cells.GetLength(1) ? Cells[y, x] : null;

        public static List<PivotHeader> Headers(PivotGridControl pivot, List<PivotGridField> fields, IEnumerable<int> records, bool totals, bool grand)
        {
            var result = new List<PivotHeader>();
            var all = records.ToList();
            Build(pivot, fields.ToArray(), new object[0], all, totals, result);
            if (grand || fields.Count == 0)
                result.Add(new PivotHeader { Values = new object[0], Fields = fields.ToArray(), ValueType = PivotGridValueType.GrandTotal, Records = all });
            return result;
        }

        static void Build(PivotGridControl pivot, PivotGridField[] fields, object[] prefix, List<int> records, bool totals, List<PivotHeader> result)
        {
            int level = prefix.Length;
            if (level == fields.Length) return;
            var field = fields[level];
            var groups = new Dictionary<object, List<int>>();
            var nullGroup = new List<int>();
            foreach (int r in records)
            {
                object v = field.Group(pivot.GetListValue(r, field.ColumnName));
                if (v == null || v is DBNull) { nullGroup.Add(r); continue; }
                if (!groups.TryGetValue(v, out var list)) groups[v] = list = new List<int>();
                list.Add(r);
            }
            var keys = groups.Keys.ToList();
            keys.Sort((a, b) => pivot.CompareFieldValues(field, a, b));
            var ordered = keys.Select(k => new KeyValuePair<object, List<int>>(k, groups[k])).ToList();
            if (nullGroup.Count > 0) ordered.Insert(0, new KeyValuePair<object, List<int>>(null, nullGroup));
            foreach (var g in ordered)
            {
                var values = prefix.Concat(new[] { g.Key }).ToArray();
                bool leaf = values.Length == fields.Length;
                if (!pivot.IsCollapsed(fields, values))
                    Build(pivot, fields, values, g.Value, totals, result);
                if (leaf || pivot.IsCollapsed(fields, values) || (totals && field.Options.ShowTotals && field.TotalsVisibility != PivotTotalsVisibility.None))
                    result.Add(new PivotHeader { Values = values, Fields = fields, ValueType = leaf || pivot.IsCollapsed(fields, values) ? PivotGridValueType.Value : PivotGridValueType.Total, Records = g.Value });
            }
        }
    }
}
