// Stand-in for the DevExpress pivot grid control: groups its DataSource rows by the row- and column-area fields,
// summarises the data-area fields and shows the result in a DataGridView, raising the pivot events on the way.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraPivotGrid.Customization;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPivotGrid.Localization;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotDataProcessingEngine { Default, Legacy, LegacyOptimized, Optimized }
    public enum PivotRowTotalsLocation { Near, Far, Tree }
    public enum PivotGridScrolling { CellsArea, Control }
    public enum PivotGridHitTest { None, Value, Cell, HeadersArea }

    public class PivotGridOptionsView
    {
        public int RowTreeWidth { get; set; }
        public int RowTreeOffset { get; set; }
        public bool ShowRowGrandTotals { get; set; } = true;
        public bool ShowRowGrandTotalHeader { get; set; } = true;
        public bool ShowColumnGrandTotals { get; set; } = true;
        public bool ShowColumnGrandTotalHeader { get; set; } = true;
        public bool ShowRowTotals { get; set; } = true;
        public bool ShowColumnTotals { get; set; } = true;
        public PivotRowTotalsLocation RowTotalsLocation { get; set; } = PivotRowTotalsLocation.Far;
    }

    public class PivotGridOptionsDataField { public int RowHeaderWidth { get; set; } }
    public class PivotGridOptionsLayout { public DevExpress.Utils.OptionsColumnLayout Columns { get; } = new DevExpress.Utils.OptionsColumnLayout(); public bool StoreAppearance { get; set; } public bool StoreLayoutOptions { get; set; } public bool StoreAllOptions { get; set; } }
    public class PivotGridOptionsPrint { public bool UsePrintAppearance { get; set; } public bool MergeRowFieldValues { get; set; } = true; public DevExpress.XtraPrinting.PrintPageSettings PageSettings { get; } = new DevExpress.XtraPrinting.PrintPageSettings(); }
    public class PivotGridOptionsData { public PivotDataProcessingEngine DataProcessingEngine { get; set; } }
    public class PivotGridOptionsBehavior { public bool ApplyBestFitOnFieldDragging { get; set; } public PivotGridScrolling HorizontalScrolling { get; set; } }
    public class PivotGridOptionsCustomization { public bool AllowEdit { get; set; } = true; public bool AllowDrag { get; set; } = true; public bool AllowDragInCustomizationForm { get; set; } = true; public bool AllowCustomizationForm { get; set; } = true; }
    public class PivotGridOptionsMenu { public bool EnableHeaderMenu { get; set; } = true; public bool EnableHeaderAreaMenu { get; set; } = true; }

    public class PivotGridCells
    {
        readonly PivotGridControl owner;
        internal PivotGridCells(PivotGridControl owner) { this.owner = owner; }
        public Point FocusedCell { get { return owner.FocusedCell; } set { owner.FocusedCell = value; } }
        public int RowCount => owner.Result?.Rows.Count ?? 0;
        public int ColumnCount => owner.Result?.Cells.GetLength(1) ?? 0;
    }

    public class PivotGridHitInfo
    {
        internal PivotGridHitInfo(PivotGridHitTest hitTest, PivotCellEventArgs cellInfo) { HitTest = hitTest; CellInfo = cellInfo; }
        public PivotGridHitTest HitTest { get; }
        public PivotCellEventArgs CellInfo { get; }
    }

    public class PivotGridControl : Control, ISupportInitialize
    {
        /// <summary>
        /// This stub shows the pivot as a plain DataGridView, with one read-only text column per
        /// row-area field and one column per column header and data field. The library draws its
        /// own field headers, field value cells and expand buttons instead.
        /// </summary>
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.CellSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None
        };
        object dataSource;
        IList list;
        PropertyDescriptorCollection properties;
        bool initializing, collapsed, refreshPending;

        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection(this);
            Cells = new PivotGridCells(this);
            Controls.Add(grid);
            grid.CellFormatting += OnCellFormatting;
            grid.CellPainting += OnCellPainting;
            grid.CellClick += (s, e) => { var c = GridCell(e.ColumnIndex, e.RowIndex); if (c != null) CellClick?.Invoke(this, new PivotCellEventArgs(this, c)); };
            grid.CellBeginEdit += OnCellBeginEdit;
            grid.CellEndEdit += OnCellEndEdit;
            grid.MouseDown += (s, e) => OnMouseDown(e);
        }

        public PivotGridFieldCollection Fields { get; }
        public PivotGridCells Cells { get; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<PivotGridFormatRule> FormatRules { get; } = new List<PivotGridFormatRule>();
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public PivotGridOptionsDataField OptionsDataField { get; } = new PivotGridOptionsDataField();
        public PivotGridOptionsLayout OptionsLayout { get; } = new PivotGridOptionsLayout();
        public PivotGridOptionsPrint OptionsPrint { get; } = new PivotGridOptionsPrint();
        public PivotGridOptionsData OptionsData { get; } = new PivotGridOptionsData();
        public PivotGridOptionsBehavior OptionsBehavior { get; } = new PivotGridOptionsBehavior();
        public PivotGridOptionsCustomization OptionsCustomization { get; } = new PivotGridOptionsCustomization();
        public PivotGridOptionsMenu OptionsMenu { get; } = new PivotGridOptionsMenu();
        public Form CustomizationForm { get; private set; }
        internal ViewInfo.PivotGridViewInfo ViewInfo { get; } = new ViewInfo.PivotGridViewInfo();
        PivotResult result;
        internal PivotResult Result { get { if (refreshPending && !initializing) RefreshData(); return result; } }

        public event PivotGridCustomSummaryEventHandler CustomSummary;
        public event PivotGridCustomFieldSortEventHandler CustomFieldSort;
        public event PivotFieldEventHandler FieldAreaChanged, FieldWidthChanged, FieldVisibleChanged, FieldAreaIndexChanged;
        public event PivotFieldDisplayTextEventHandler FieldValueDisplayText;
        public event EventHandler<PivotCellValueEventArgs> CustomCellValue;
        public event PivotCellDisplayTextEventHandler CustomCellDisplayText;
        public event PivotCustomAppearanceEventHandler CustomAppearance;
        public event PivotCustomDrawCellEventHandler CustomDrawCell;
        public event PivotCellEventHandler CellClick;
        public event EditValueChangedEventHandler EditValueChanged;
        public event EventHandler<CancelPivotCellEditEventArgs> ShowingEditor;
        public event EventHandler<PivotCellEditEventArgs> ShownEditor;
        public event EventHandler ActiveFilterCriteriaChanged, ShowCustomizationForm, HideCustomizationForm;

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is IBindingList old) old.ListChanged -= OnListChanged;
                dataSource = value;
                if (dataSource is IBindingList bl) bl.ListChanged += OnListChanged;
                RefreshData();
            }
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; RefreshData(); }

        public List<PivotGridField> GetFieldsByArea(PivotArea area) =>
            Fields.Where(f => f.Visible && f.Area == area).OrderBy(f => f.AreaIndex < 0 ? int.MaxValue : f.AreaIndex).ThenBy(f => Fields.IndexOf(f)).ToList();

        public void RefreshData()
        {
            refreshPending = false;
            if (initializing) return;
            list = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
            properties = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            var records = Enumerable.Range(0, list?.Count ?? 0);
            var r = new PivotResult
            {
                RowFields = GetFieldsByArea(PivotArea.RowArea),
                ColumnFields = GetFieldsByArea(PivotArea.ColumnArea),
                DataFields = GetFieldsByArea(PivotArea.DataArea).Where(f => f.Options.ShowValues).ToList()
            };
            // Near and Tree take the same path in this stub, because the last argument is true for
            // both. The library lays out Tree as a compact tree of row values.
            r.Rows = PivotResult.Headers(this, r.RowFields, records, OptionsView.ShowRowTotals, OptionsView.ShowRowGrandTotals && r.RowFields.Count > 0, OptionsView.RowTotalsLocation != PivotRowTotalsLocation.Far);
            r.Columns = PivotResult.Headers(this, r.ColumnFields, records, OptionsView.ShowColumnTotals, OptionsView.ShowColumnGrandTotals && r.ColumnFields.Count > 0, false);
            int nd = r.DataFields.Count;
            r.Cells = new PivotCell[r.Rows.Count, r.Columns.Count * nd];
            var inColumn = new Dictionary<int, List<int>>();
            for (int c = 0; c < r.Columns.Count; c++)
                foreach (int rec in r.Columns[c].Records)
                {
                    if (!inColumn.TryGetValue(rec, out var cs)) inColumn[rec] = cs = new List<int>();
                    cs.Add(c);
                }
            for (int y = 0; y < r.Rows.Count; y++)
            {
                var byColumn = new List<int>[r.Columns.Count];
                foreach (int rec in r.Rows[y].Records)
                    if (inColumn.TryGetValue(rec, out var cs))
                        foreach (int c in cs) (byColumn[c] ?? (byColumn[c] = new List<int>())).Add(rec);
                for (int c = 0; c < r.Columns.Count; c++)
                    for (int d = 0; d < nd; d++)
                    {
                        var cell = new PivotCell { Row = r.Rows[y], Column = r.Columns[c], DataField = r.DataFields[d], Records = byColumn[c] ?? new List<int>(), X = c * nd + d, Y = y };
                        cell.Value = Summarize(cell);
                        r.Cells[y, cell.X] = cell;
                    }
            }
            ApplyDisplayTypes(r);
            if (CustomCellValue != null)
                foreach (var cell in r.Cells)
                {
                    var e = new PivotCellValueEventArgs(this, cell);
                    CustomCellValue(this, e);
                    cell.Value = e.Value;
                }
            result = r;
            ShowResult();
        }

        /// <summary>
        /// The collapsed flag is set only here and is never cleared, so every later refresh in this
        /// stub stays collapsed. The library collapses field values one by one, and each can be
        /// expanded again.
        /// </summary>
        public void CollapseAll() { collapsed = true; RefreshData(); }
        public void BestFit() => grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        public void BestFitRowArea() { for (int i = 0; i < (Result?.RowFields.Count ?? 0); i++) grid.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells); }
        public void BestFitColumnArea() { for (int i = Result?.RowFields.Count ?? 0; i < grid.Columns.Count; i++) grid.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells); }
        public void PostEditor() => grid.EndEdit();

        public PivotDrillDownDataSource CreateDrillDownDataSource() => new PivotDrillDownDataSource(this, Enumerable.Range(0, list?.Count ?? 0));
        public PivotDrillDownDataSource CreateDrillDownDataSource(int columnIndex, int rowIndex) =>
            new PivotDrillDownDataSource(this, Result?.Cell(columnIndex, rowIndex)?.Records ?? new List<int>());

        public object GetCellValue(int columnIndex, int rowIndex) => Result?.Cell(columnIndex, rowIndex)?.Value;

        /// <summary>
        /// This stub returns only four hit kinds. Cell is for data cells, Value for any other grid
        /// cell (such as a row-field cell), HeadersArea for a grid column header, and None for
        /// anything else. The library reports further areas and fills in field and value details.
        /// </summary>
        public PivotGridHitInfo CalcHitInfo(Point point)
        {
            var hit = grid.HitTest(point.X - grid.Left, point.Y - grid.Top);
            var cell = hit.Type == DataGridViewHitTestType.Cell ? GridCell(hit.ColumnIndex, hit.RowIndex) : null;
            if (cell != null) return new PivotGridHitInfo(PivotGridHitTest.Cell, new PivotCellEventArgs(this, cell));
            return new PivotGridHitInfo(hit.Type == DataGridViewHitTestType.ColumnHeader ? PivotGridHitTest.HeadersArea : hit.Type == DataGridViewHitTestType.Cell ? PivotGridHitTest.Value : PivotGridHitTest.None, null);
        }

        public void FieldsCustomization()
        {
            if (CustomizationForm != null) { CustomizationForm.Activate(); return; }
            CustomizationForm = new CustomizationForm(this) { Owner = FindForm() };
            CustomizationForm.FormClosed += (s, e) => { CustomizationForm = null; HideCustomizationForm?.Invoke(this, EventArgs.Empty); };
            CustomizationForm.Show();
            ShowCustomizationForm?.Invoke(this, EventArgs.Empty);
        }

        public void HideCustomization() => CustomizationForm?.Close();

        internal Point FocusedCell
        {
            get
            {
                var c = grid.CurrentCell;
                return c == null || Result == null ? Point.Empty : new Point(Math.Max(0, c.ColumnIndex - Result.RowFields.Count), c.RowIndex);
            }
            set
            {
                int x = value.X + (Result?.RowFields.Count ?? 0);
                if (value.Y >= 0 && value.Y < grid.Rows.Count && x < grid.Columns.Count) grid.CurrentCell = grid[x, value.Y];
            }
        }

        internal bool IsCollapsed(PivotGridField[] fields, object[] values) => collapsed && values.Length == 1 && fields.Length > 1;

        internal object GetListValue(int record, string column)
        {
            var pd = column == null ? null : properties?.Find(column, true);
            return pd == null || record < 0 || record >= list.Count ? null : pd.GetValue(list[record]);
        }

        internal void SetListValue(int record, string column, object value)
        {
            var pd = properties?.Find(column, true);
            if (pd == null || pd.IsReadOnly) return;
            var type = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            pd.SetValue(list[record], value == null || type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type));
        }

        readonly Dictionary<string, PivotExpression> expressions = new Dictionary<string, PivotExpression>();

        PivotExpression Expression(PivotGridField field)
        {
            if (field.Expression == null) return null;
            if (!expressions.TryGetValue(field.Expression, out var e)) expressions[field.Expression] = e = new PivotExpression(this, field.Expression);
            return e;
        }

        // A field's value in one list row: its column's, or its expression's over that row alone.
        internal object FieldValue(int record, PivotGridField field)
        {
            var e = Expression(field);
            return e == null ? GetListValue(record, field.ColumnName) : e.Eval(new List<int> { record }, record);
        }

        internal object ReferenceValue(string name, int record)
        {
            var f = Fields.FirstOrDefault(x => x.Caption == name) ?? Fields.FirstOrDefault(x => x.FieldName == name || x.Name == name);
            return f != null ? FieldValue(record, f) : GetListValue(record, name);
        }

        internal object[] GetUniqueValues(PivotGridField field)
        {
            var values = Enumerable.Range(0, list?.Count ?? 0).Select(r => field.Group(FieldValue(r, field))).Where(v => v != null && !(v is DBNull)).Distinct().ToList();
            values.Sort((a, b) => CompareFieldValues(field, a, b));
            return values.ToArray();
        }

        // The values the field shows now (after its top-N cut), or all its values when it is in no row or column area.
        internal List<object> GetVisibleValues(PivotGridField field)
        {
            var headers = Result == null ? null : Result.Rows.Concat(Result.Columns).Where(h => h.ValueType == PivotGridValueType.Value && Array.IndexOf(h.Fields, field) >= 0).ToList();
            if (headers == null || headers.Count == 0) return GetUniqueValues(field).ToList();
            return headers.Select(h => h.Values[Array.IndexOf(h.Fields, field)]).Where(v => v != null && !PivotResult.OthersValue.Equals(v)).Distinct().ToList();
        }

        internal object SummaryOf(PivotGridField dataField, List<int> records)
        {
            var all = new PivotHeader { Values = new object[0], Fields = new PivotGridField[0], ValueType = PivotGridValueType.GrandTotal };
            return Summarize(new PivotCell { Row = all, Column = all, DataField = dataField, Records = records });
        }

        internal object GetFieldValue(PivotCell cell, PivotGridField field)
        {
            int i = Array.IndexOf(cell.Row.Fields, field);
            if (i >= 0) return i < cell.Row.Values.Length ? cell.Row.Values[i] : null;
            i = Array.IndexOf(cell.Column.Fields, field);
            return i >= 0 && i < cell.Column.Values.Length ? cell.Column.Values[i] : null;
        }

        internal object GetCellValue(int x, int y, PivotGridField dataField)
        {
            var cell = Result?.Cell(x, y);
            if (cell == null) return null;
            int d = Result.DataFields.IndexOf(dataField);
            return d < 0 ? null : Result.Cell(x - x % Result.DataFields.Count + d, y)?.Value;
        }

        internal void OnFieldChanged(PivotGridField field, string what)
        {
            if (initializing) return;
            if (what != "Width") BeginRefresh();
            var e = new PivotFieldEventArgs(field);
            switch (what)
            {
                case "Area": FieldAreaChanged?.Invoke(this, e); break;
                case "AreaIndex": FieldAreaIndexChanged?.Invoke(this, e); break;
                case "Visible": FieldVisibleChanged?.Invoke(this, e); break;
                case "Width": FieldWidthChanged?.Invoke(this, e); return;
            }
        }

        internal int CompareFieldValues(PivotGridField field, object a, object b)
        {
            int r;
            PivotGridCustomFieldSortEventArgs e = null;
            if (field.SortMode == PivotSortMode.Custom && CustomFieldSort != null)
                CustomFieldSort(this, e = new PivotGridCustomFieldSortEventArgs(field, a, b));
            if (e != null && e.Handled) r = e.Result;
            else if (field.SortMode == PivotSortMode.DisplayText) r = string.Compare(ValueText(field, a, PivotGridValueType.Value), ValueText(field, b, PivotGridValueType.Value), StringComparison.CurrentCulture);
            else r = CompareValues(a, b);
            return field.SortOrder == PivotSortOrder.Descending ? -r : r;
        }

        internal static int CompareValues(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        static bool IsNumber(object v) => v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte;

        object Summarize(PivotCell cell)
        {
            var f = cell.DataField;
            if (cell.Records.Count == 0) return null;
            if (f.SummaryType == PivotSummaryType.Custom)
            {
                var e = new PivotGridCustomSummaryEventArgs(this, cell);
                CustomSummary?.Invoke(this, e);
                return e.CustomValue;
            }
            var expression = Expression(f);
            if (expression != null && expression.HasAggregates && (f.DataBinding is ExpressionDataBinding || f.UnboundExpressionMode == UnboundExpressionMode.UseAggregateFunctions))
                return expression.Eval(cell.Records, -1);
            var values = cell.Records.Select(r => FieldValue(r, f)).Where(v => v != null && !(v is DBNull)).ToList();
            switch (f.SummaryType)
            {
                case PivotSummaryType.Count: return values.Count;
                case PivotSummaryType.CountDistinct: return values.Distinct().Count();
                case PivotSummaryType.Min: return values.Count == 0 ? null : values.OrderBy(v => v, Comparer<object>.Create(CompareValues)).First();
                case PivotSummaryType.Max: return values.Count == 0 ? null : values.OrderBy(v => v, Comparer<object>.Create(CompareValues)).Last();
            }
            var numbers = values.Where(IsNumber).Select(Convert.ToDecimal).ToList();
            if (f.SummaryType == PivotSummaryType.Sum) return numbers.Sum();
            if (numbers.Count == 0) return null;
            decimal mean = numbers.Average();
            switch (f.SummaryType)
            {
                case PivotSummaryType.Average: return mean;
                case PivotSummaryType.Median:
                    var s = numbers.OrderBy(n => n).ToList();
                    return s.Count % 2 == 1 ? s[s.Count / 2] : (s[s.Count / 2 - 1] + s[s.Count / 2]) / 2;
                case PivotSummaryType.Mode: return numbers.GroupBy(n => n).OrderByDescending(g => g.Count()).First().Key;
            }
            bool population = f.SummaryType == PivotSummaryType.StdDevp || f.SummaryType == PivotSummaryType.Varp;
            int n2 = population ? numbers.Count : numbers.Count - 1;
            if (n2 <= 0) return null;
            double variance = (double)numbers.Sum(n => (n - mean) * (n - mean)) / n2;
            return f.SummaryType == PivotSummaryType.StdDev || f.SummaryType == PivotSummaryType.StdDevp ? (decimal)Math.Sqrt(variance) : (decimal)variance;
        }

        static void ApplyDisplayTypes(PivotResult r)
        {
            int nd = r.DataFields.Count, rows = r.Rows.Count, cols = r.Columns.Count;
            var raw = new object[rows, cols * nd];
            foreach (var c in r.Cells) raw[c.Y, c.X] = c.Value;
            decimal? Num(object v) => v != null && IsNumber(v) ? Convert.ToDecimal(v) : (decimal?)null;
            object Ratio(decimal? a, decimal? b) => a == null || b == null || b == 0 ? null : (object)(a.Value / b.Value);
            int grandRow = r.Rows.FindIndex(h => h.ValueType == PivotGridValueType.GrandTotal);
            int grandCol = r.Columns.FindIndex(h => h.ValueType == PivotGridValueType.GrandTotal);
            foreach (var cell in r.Cells)
            {
                decimal? v = Num(raw[cell.Y, cell.X]);
                int d = cell.X % nd, col = cell.X / nd;
                // Only the percent and variation display types are computed in this stub. Any
                // other SummaryDisplayType leaves the plain summary in the cell.
                switch (cell.DataField.SummaryDisplayType)
                {
                    case PivotSummaryDisplayType.PercentOfColumn: cell.Value = grandRow < 0 ? null : Ratio(v, Num(raw[grandRow, cell.X])); break;
                    case PivotSummaryDisplayType.PercentOfRow: cell.Value = grandCol < 0 ? null : Ratio(v, Num(raw[cell.Y, grandCol * nd + d])); break;
                    case PivotSummaryDisplayType.PercentOfGrandTotal: cell.Value = grandRow < 0 || grandCol < 0 ? null : Ratio(v, Num(raw[grandRow, grandCol * nd + d])); break;
                    case PivotSummaryDisplayType.AbsoluteVariation:
                    case PivotSummaryDisplayType.PercentVariation:
                        int prev = PreviousColumn(r.Columns, col);
                        decimal? p = prev < 0 ? null : Num(raw[cell.Y, prev * nd + d]);
                        cell.Value = p == null || v == null ? null : cell.DataField.SummaryDisplayType == PivotSummaryDisplayType.AbsoluteVariation ? (object)(v - p) : Ratio(v - p, p);
                        break;
                }
            }
        }

        static int PreviousColumn(List<PivotHeader> columns, int col)
        {
            var h = columns[col];
            if (h.ValueType == PivotGridValueType.GrandTotal) return -1;
            for (int i = col - 1; i >= 0; i--)
            {
                var o = columns[i];
                if (o.ValueType == h.ValueType && o.Values.Length == h.Values.Length)
                    return o.Values.Take(h.Values.Length - 1).SequenceEqual(h.Values.Take(h.Values.Length - 1)) ? i : -1;
            }
            return -1;
        }

        FormatInfo CellFormat(PivotCell cell)
        {
            var f = cell.DataField;
            bool grand = cell.Row.ValueType == PivotGridValueType.GrandTotal || cell.Column.ValueType == PivotGridValueType.GrandTotal;
            bool total = grand || cell.Row.ValueType == PivotGridValueType.Total || cell.Column.ValueType == PivotGridValueType.Total;
            if (grand && f.GrandTotalCellFormat.FormatType != FormatType.None) return f.GrandTotalCellFormat;
            if (total && f.TotalCellFormat.FormatType != FormatType.None) return f.TotalCellFormat;
            return f.CellFormat;
        }

        internal string CellText(PivotCell cell)
        {
            string text = CellFormat(cell).GetDisplayText(cell.Value);
            if (CustomCellDisplayText == null) return text;
            var e = new PivotCellDisplayTextEventArgs(this, cell, text);
            CustomCellDisplayText(this, e);
            return e.DisplayText;
        }

        string ValueText(PivotGridField field, object value, PivotGridValueType type)
        {
            var format = type == PivotGridValueType.Total && field.TotalValueFormat.FormatType != FormatType.None ? field.TotalValueFormat : field.ValueFormat;
            string text = format.GetDisplayText(value);
            if (FieldValueDisplayText == null) return text;
            var e = new PivotFieldDisplayTextEventArgs(field, value, type, text);
            FieldValueDisplayText(this, e);
            return e.DisplayText;
        }

        string HeaderText(PivotHeader h, int level)
        {
            if (h.ValueType == PivotGridValueType.GrandTotal) return level == 0 ? PivotGridLocalizer.GrandTotal : "";
            if (level >= h.Values.Length) return "";
            string text = ValueText(h.Fields[level], h.Values[level], PivotGridValueType.Value);
            return h.ValueType == PivotGridValueType.Total && level == h.Values.Length - 1 ? text + " " + PivotGridLocalizer.Total : text;
        }

        // The shown table as text: a header line, then one line per row header.
        internal List<string[]> ShownText()
        {
            var lines = new List<string[]>();
            if (Result == null) return lines;
            lines.Add(grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray());
            for (int y = 0; y < Result.Rows.Count; y++)
                lines.Add(Result.RowFields.Select((f, i) => HeaderText(Result.Rows[y], i))
                    .Concat(Enumerable.Range(0, Result.Cells.GetLength(1)).Select(x => CellText(Result.Cells[y, x]))).ToArray());
            return lines;
        }

        void ShowResult()
        {
            var r = Result;
            grid.Columns.Clear();
            grid.Rows.Clear();
            foreach (var f in r.RowFields)
                grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = f.HeaderText, Width = f.Width, ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable });
            int nd = r.DataFields.Count;
            for (int x = 0; x < r.Columns.Count * nd; x++)
            {
                var h = r.Columns[x / nd];
                var f = r.DataFields[x % nd];
                var parts = Enumerable.Range(0, Math.Max(1, h.Values.Length)).Select(i => HeaderText(h, i)).Where(t => t != "").ToList();
                if (nd > 1 || parts.Count == 0) parts.Add(f.HeaderText);
                bool editable = f.FieldEdit != null && f.Options.AllowEdit && !f.Options.ReadOnly && OptionsCustomization.AllowEdit;
                grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = string.Join(" | ", parts), Width = f.Width, ReadOnly = !editable, SortMode = DataGridViewColumnSortMode.NotSortable });
            }
            if (grid.Columns.Count > 0) foreach (var line in ShownText().Skip(1)) grid.Rows.Add(line);
        }

        PivotCell GridCell(int column, int row) => Result?.Cell(column - Result.RowFields.Count, row);

        void OnListChanged(object sender, ListChangedEventArgs e) => BeginRefresh();

        // Recomputes once on the next message, or when the result is next read.
        internal void BeginRefresh()
        {
            if (initializing || refreshPending) return;
            refreshPending = true;
            if (IsHandleCreated) BeginInvoke((Action)(() => { if (refreshPending) RefreshData(); }));
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var cell = GridCell(e.ColumnIndex, e.RowIndex);
            if (cell == null) return;
            // The colours of each value rule of the cell's measure whose condition the cell's value fits.
            foreach (var r in FormatRules)
                if (r.Measure == cell.DataField && r.Rule is DevExpress.XtraEditors.FormatConditionRuleValue v && v.IsFit(cell.Value))
                {
                    // This stub never reads the rule's Settings. Total and grand total cells are
                    // therefore coloured like ordinary cells, whatever ApplyToTotalCell or
                    // ApplyToGrandTotalCell say. Only FormatConditionRuleValue rules take effect,
                    // and only their back and fore colours.
                    if (!v.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = v.Appearance.BackColor;
                    if (!v.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = v.Appearance.ForeColor;
                }
            if (CustomAppearance == null) return;
            var appearance = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor };
            CustomAppearance(this, new PivotCustomAppearanceEventArgs(this, cell, appearance));
            e.CellStyle.BackColor = appearance.BackColor;
            e.CellStyle.ForeColor = appearance.ForeColor;
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var cell = GridCell(e.ColumnIndex, e.RowIndex);
            if (cell == null || CustomDrawCell == null) return;
            var appearance = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor };
            var args = new PivotCustomDrawCellEventArgs(this, cell, new GraphicsCache(e.Graphics), e.CellBounds, appearance, e.FormattedValue?.ToString());
            CustomDrawCell(this, args);
            // If the handler does not set Handled, any changes it makes to the appearance are
            // dropped in this stub, and the grid paints the cell as usual. The library draws an
            // unhandled cell with the changed appearance.
            e.Handled = args.Handled;
        }

        void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var cell = GridCell(e.ColumnIndex, e.RowIndex);
            if (cell == null) return;
            var args = new CancelPivotCellEditEventArgs(this, cell);
            ShowingEditor?.Invoke(this, args);
            e.Cancel = args.Cancel;
            if (!e.Cancel) ShownEditor?.Invoke(this, new PivotCellEditEventArgs(this, cell));
        }

        void OnCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var cell = GridCell(e.ColumnIndex, e.RowIndex);
            if (cell == null) return;
            // The handler receives a new TextEdit that holds the grid cell's raw value, not the
            // field's repository editor. This stub writes nothing back to the data source here; it
            // only schedules a recompute.
            var editor = new DevExpress.XtraEditors.TextEdit { EditValue = grid[e.ColumnIndex, e.RowIndex].Value };
            EditValueChanged?.Invoke(this, new EditValueChangedEventArgs(this, cell, editor));
            BeginRefresh();
        }
    }

    public class PivotGridFormatRule
    {
        public string Name { get; set; }
        public PivotGridField Measure { get; set; }
        public DevExpress.XtraEditors.FormatConditionRuleBase Rule { get; set; }
        public FormatRuleTotalTypeSettings Settings { get; set; }
    }

    public class FormatRuleTotalTypeSettings
    {
        public bool ApplyToCell { get; set; } = true;
        public bool ApplyToTotalCell { get; set; } = true;
        public bool ApplyToGrandTotalCell { get; set; } = true;
        public bool ApplyToCustomTotalCell { get; set; } = true;
    }
}

namespace DevExpress.XtraPivotGrid.ViewInfo
{
    /// <summary>
    /// Empty in this stub, unlike the library's view info, which holds the layout and drawing state
    /// of the control.
    /// </summary>
    public class PivotGridViewInfo { }
}

namespace DevExpress.XtraPivotGrid.Customization
{
    // The field list: checking a field shows it, unchecking hides it.
    internal class CustomizationForm : Form
    {
        /// <summary>
        /// The library's customization form lists fields by area and lets them be dragged between
        /// areas. This stub only toggles a field's Visible flag and leaves its Area and AreaIndex
        /// as they were.
        /// </summary>
        public CustomizationForm(PivotGridControl pivot)
        {
            Text = "PivotGrid Field List";
            Size = new Size(260, 400);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            var box = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            foreach (var f in pivot.Fields.Where(f => f.Options.ShowInCustomizationForm)) box.Items.Add(f, f.Visible);
            box.ItemCheck += (s, e) => { ((PivotGridField)box.Items[e.Index]).Visible = e.NewValue == CheckState.Checked; pivot.BeginRefresh(); };
            Controls.Add(box);
        }
    }
}

namespace DevExpress.XtraPivotGrid.Localization
{
    /// <summary>
    /// This stub uses fixed English texts, whereas the library's localizer returns each text by
    /// string id and can be replaced to translate them.
    /// </summary>
    internal static class PivotGridLocalizer
    {
        public const string GrandTotal = "Grand Total", Total = "Total", Others = "Others";
    }
}
