// Stand-in for DevExpress.XtraGrid.Views.Base: BaseView and ColumnView. A ColumnView reads its grid's DataSource through
// System.ComponentModel property descriptors, filters and sorts the rows, maps row handles to data-source rows, and fills
// the grid control's DataGridView, whose clicks, focus and edits come back as the view's events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        public string Name { get; set; }
        public object Tag { get; set; }
        public string ViewCaption { get; set; }
        public int DetailHeight { get; set; }
        internal bool IsLoading { get; private set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set { gridControl = value; if (value != null && value.MainView == null) value.MainView = this; }
        }

        public void BeginInit() { IsLoading = true; }
        public void EndInit() { IsLoading = false; OnLoaded(); }
        protected virtual void OnLoaded() { }

        public virtual void RefreshData() { }
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }
        public virtual void BeginDataUpdate() { BeginUpdate(); }
        public virtual void EndDataUpdate() { EndUpdate(); }
        public void Focus() { GridControl?.Focus(); }
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;

        internal void RaiseMouse(int kind, MouseEventArgs e) { (kind == 0 ? MouseDown : kind == 1 ? MouseUp : MouseMove)?.Invoke(this, e); }
        public virtual void ExportToCsv(string filePath) { }
    }

    public class ColumnView : BaseView
    {
        IList list;
        PropertyDescriptorCollection props = new PropertyDescriptorCollection(null);
        readonly List<int> rows = new List<int>();
        readonly HashSet<int> selected = new HashSet<int>();
        int focused = GridControl.InvalidRowHandle, updates;
        bool filling, pushing;
        GridColumn focusedColumn;
        CriteriaOperator filter;
        string findText = "";
        IBindingList listened;
        List<GridColumn> shown = new List<GridColumn>();

        public ColumnView() { Columns = new GridColumnCollection(this); SortInfo = new GridColumnSortInfoCollection(this); }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public ColumnViewOptionsBehavior OptionsBehavior { get; protected set; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; protected set; } = new ColumnViewOptionsSelection();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        // While a cell is edited: an editor of its column's repository item, holding the cell's value and sharing the
        // item's settings, so that what a ShownEditor handler sets on its Properties rules the value typed in the cell.
        public DevExpress.XtraEditors.BaseEdit ActiveEditor { get; private set; }
        public bool IsEditing => Shown && GridControl.Grid.IsCurrentCellInEditMode;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler ColumnPositionChanged;
        public event ColumnEventHandler ColumnWidthChanged;
        public event EventHandler ColumnChanged;
        public event EventHandler SelectionChanged;

        // ---- data ----

        // Takes the grid control's DataSource up again: the list, its properties, and the columns if the view has none.
        internal void Bind()
        {
            if (listened != null) listened.ListChanged -= OnListChanged;
            listened = null;
            if (DetailSource == null && !Shown) return;
            var ds = DetailSource ?? GridControl.DataSource;
            list = ds == null ? null : ListBindingHelper.GetList(ds, DetailSource != null ? "" : GridControl.DataMember) as IList;
            props = list == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(list);
            listened = list as IBindingList;
            if (listened != null) listened.ListChanged += OnListChanged;
            if (list != null && Columns.Count == 0 && !IsLoading)
                foreach (PropertyDescriptor p in props)
                    if (p.IsBrowsable) Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, Visible = true });
            RefreshData();
        }

        // The rows of a detail view: the master row's relation list.
        internal object DetailSource { get; set; }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (pushing) return;
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0) { RefreshRow(GetRowHandle(e.NewIndex)); return; }
            if (e.ListChangedType != ListChangedType.ItemAdded && e.ListChangedType != ListChangedType.ItemDeleted && e.ListChangedType != ListChangedType.ItemMoved)
                props = ListBindingHelper.GetListItemProperties(list);
            RefreshData();
        }

        public override void BeginUpdate() { updates++; }
        public override void EndUpdate() { if (--updates <= 0) { updates = 0; RefreshData(); } }

        // Filters and sorts the data-source rows into row handles, keeps the focus on the same row, and fills the grid.
        public override void RefreshData()
        {
            if (updates > 0 || (GridControl?.Updating ?? false)) return;
            object focusedRow = GetFocusedRow();
            rows.Clear();
            if (list != null)
            {
                var criteria = new List<CriteriaOperator>();
                if (filter != null) criteria.Add(filter);
                foreach (var c in Columns) if (c.FilterInfo.Criteria != null) criteria.Add(c.FilterInfo.Criteria);
                var words = findText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < list.Count; i++)
                    if (criteria.All(k => k.Fit(f => ValueOf(i, f))) && words.All(w => VisibleColumns.Any(c => DisplayText(i, c).IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0)))
                        rows.Add(i);
                var sorts = Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex)
                    .Concat(Columns.Where(c => c.GroupIndex < 0 && c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex)).ToList();
                if (sorts.Count > 0)
                {
                    var keyed = rows.Select((r, n) => new { r, n }).ToList();
                    keyed.Sort((a, b) => { int c = CompareRows(a.r, b.r, sorts); return c != 0 ? c : a.n.CompareTo(b.n); });
                    rows.Clear(); rows.AddRange(keyed.Select(k => k.r));
                }
            }
            selected.RemoveWhere(h => h >= rows.Count);
            if (CheckSelect && !string.IsNullOrEmpty(SelectorField))
            {
                selected.Clear();
                for (int h = 0; h < rows.Count; h++) if (Walk(list[rows[h]], SelectorField) is bool on && on) selected.Add(h);
            }
            int h0 = focusedRow == null ? -1 : rows.FindIndex(r => Equals(list[r], focusedRow));
            Fill();
            int h1 = h0 >= 0 ? h0 : rows.Count > 0 ? Math.Max(0, Math.Min(focused, rows.Count - 1)) : GridControl.InvalidRowHandle;
            if (OptionsSelection.MultiSelect && !CheckSelect && selected.Count == 0 && IsValidRowHandle(h1)) selected.Add(h1);
            SetFocus(h1, !ReferenceEquals(focusedRow, GetRow(h1)));
        }

        int CompareRows(int a, int b, List<GridColumn> sorts)
        {
            foreach (var c in sorts)
            {
                int r;
                if (c.SortMode == ColumnSortMode.Custom && CustomColumnSort != null)
                {
                    var e = new CustomColumnSortEventArgs(c, GetListValue(a, c), GetListValue(b, c), c.SortOrder);
                    CustomColumnSort(this, e);
                    r = e.Handled ? e.Result : BinaryOperator.Compare(e.Value1, e.Value2, out _);
                }
                else if (c.SortMode == ColumnSortMode.DisplayText) r = string.Compare(DisplayText(a, c), DisplayText(b, c), StringComparison.CurrentCultureIgnoreCase);
                else r = BinaryOperator.Compare(GetListValue(a, c), GetListValue(b, c), out _);
                if (r != 0) return c.SortOrder == ColumnSortOrder.Descending ? -r : r;
            }
            return 0;
        }

        PropertyDescriptor Prop(string field) { return string.IsNullOrEmpty(field) ? null : props.Find(field, true); }

        // A field's value in a data-source row; a dotted name walks into nested objects.
        object ValueOf(int listIndex, string field)
        {
            var c = Columns.ColumnByFieldName(field);
            if (c != null) return GetListValue(listIndex, c);
            return Walk(list[listIndex], field);
        }

        object Walk(object row, string field)
        {
            var p = Prop(field);
            if (p != null) return p.GetValue(row);
            foreach (var part in field.Split('.'))
            {
                if (row == null) return null;
                var q = TypeDescriptor.GetProperties(row).Find(part, true);
                if (q == null) return null;
                row = q.GetValue(row);
            }
            return row;
        }

        bool IsUnbound(GridColumn c) { return c.UnboundType != UnboundColumnType.Bound || c.UnboundDataType != null || Prop(c.FieldName) == null && !(c.FieldName ?? "").Contains("."); }

        object GetListValue(int listIndex, GridColumn c)
        {
            if (list == null || listIndex < 0 || listIndex >= list.Count) return null;
            return IsUnbound(c) ? null : Walk(list[listIndex], c.FieldName);
        }

        void SetListValue(int listIndex, GridColumn c, object value)
        {
            if (IsUnbound(c)) return;
            var p = Prop(c.FieldName);
            var row = list[listIndex];
            if (p == null) { int dot = c.FieldName.LastIndexOf('.'); row = Walk(row, c.FieldName.Substring(0, dot)); p = row == null ? null : TypeDescriptor.GetProperties(row).Find(c.FieldName.Substring(dot + 1), true); }
            if (p == null || p.IsReadOnly) return;
            p.SetValue(row, ConvertTo(value, p.PropertyType));
        }

        static object ConvertTo(object value, Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || value as string == "" && t != typeof(string))
                return t.IsValueType && t == type ? Activator.CreateInstance(t) : type == typeof(object) ? value : (object)null;
            if (t.IsInstanceOfType(value)) return value;
            if (t.IsEnum) return value is string s ? Enum.Parse(t, s) : Enum.ToObject(t, value);
            if (value is string text) return TypeDescriptor.GetConverter(t).ConvertFromString(null, CultureInfo.CurrentCulture, text);
            return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
        }

        string DisplayText(int listIndex, GridColumn c)
        {
            var value = GetListValue(listIndex, c);
            if (c.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(c.DisplayFormat.FormatString)) return c.DisplayFormat.GetDisplayText(value);
            if (c.ColumnEdit != null) return c.ColumnEdit.GetDisplayText(value);
            return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        // ---- rows ----

        public int RowCount { get { return rows.Count; } }
        public int DataRowCount { get { return rows.Count; } }
        internal bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count; }
        public int GetDataSourceRowIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? rows[rowHandle] : -1; }
        public int GetFocusedDataSourceRowIndex() { return GetDataSourceRowIndex(focused); }
        public int GetRowHandle(int dataSourceIndex) { int h = rows.IndexOf(dataSourceIndex); return h >= 0 ? h : GridControl.InvalidRowHandle; }
        public int GetVisibleRowHandle(int rowVisibleIndex) { return IsValidRowHandle(rowVisibleIndex) ? rowVisibleIndex : GridControl.InvalidRowHandle; }
        public object GetRow(int rowHandle) { int i = GetDataSourceRowIndex(rowHandle); return i >= 0 && i < list.Count ? list[i] : null; }
        public object GetFocusedRow() { return GetRow(focused); }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetListValue(GetDataSourceRowIndex(rowHandle), column); }
        public object GetRowCellValue(int rowHandle, string fieldName) { var c = Columns.ColumnByFieldName(fieldName); return c != null ? GetRowCellValue(rowHandle, c) : IsValidRowHandle(rowHandle) ? Walk(GetRow(rowHandle), fieldName) : null; }
        public string GetFocusedDisplayText() { int i = GetFocusedDataSourceRowIndex(); return focusedColumn == null || i < 0 ? "" : DisplayText(i, focusedColumn); }

        internal void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            int i = GetDataSourceRowIndex(rowHandle);
            if (i < 0 || column == null) return;
            pushing = true;
            try { SetListValue(i, column, value); }
            finally { pushing = false; }
            RefreshRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetListValue(i, column)));
        }

        /// <summary>
        /// In this stub the new row is committed at once through NewRow and takes its filtered and
        /// sorted place, while DevExpress keeps it in the new item row until UpdateCurrentRow or
        /// leaving the row commits it.
        /// </summary>
        public void AddNewRow()
        {
            if (list == null) return;
            var row = list is IBindingList b && b.AllowNew ? NewRow() : null;
            RefreshData();
            int h = GetRowHandle(list.IndexOf(row));
            if (h >= 0) FocusedRowHandle = h;
        }

        // Adds a row through the data source and commits it (a DataView's row joins its table on EndEdit).
        object NewRow()
        {
            var row = ((IBindingList)list).AddNew();
            (row as IEditableObject)?.EndEdit();
            (list as ICancelAddNew)?.EndNew(list.IndexOf(row));
            return row;
        }

        // ---- focus and selection ----

        // In a multi-select view the row focused from code becomes the one selected row, as a click makes it.
        public int FocusedRowHandle
        {
            get { return focused; }
            set
            {
                SetFocus(value, false);
                if (OptionsSelection.MultiSelect && !CheckSelect && IsValidRowHandle(value) && !(selected.Count == 1 && selected.Contains(value))) { selected.Clear(); selected.Add(value); SyncSelection(); }
            }
        }

        // Moves the focus; FocusedRowChanged follows a new handle, or a new row object under the same handle.
        void SetFocus(int handle, bool rowChanged)
        {
            int old = focused;
            focused = handle;
            var g = Shown ? GridControl.Grid : null;
            if (g != null && IsValidRowHandle(handle) && g.ColumnCount > 0 && (g.CurrentCell == null || g.CurrentCell.RowIndex != handle))
            {
                filling = true;
                try { g.CurrentCell = g.Rows[handle].Cells[g.CurrentCell?.ColumnIndex ?? FirstVisibleCell(g)]; if (!OptionsSelection.MultiSelect) { g.ClearSelection(); g.Rows[handle].Selected = true; } }
                catch (InvalidOperationException) { }
                finally { filling = false; }
            }
            if (old != handle || rowChanged) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(old, handle));
        }

        static int FirstVisibleCell(DataGridView g) { foreach (DataGridViewColumn c in g.Columns) if (c.Visible) return c.Index; return 0; }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                focusedColumn = value;
                var g = Shown ? GridControl.Grid : null;
                int ci = value == null ? -1 : shown.IndexOf(value);
                if (g != null && ci >= 0 && IsValidRowHandle(focused) && g.CurrentCell?.ColumnIndex != ci) { filling = true; try { g.CurrentCell = g.Rows[focused].Cells[ci]; } catch (InvalidOperationException) { } finally { filling = false; } }
            }
        }

        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect) return IsValidRowHandle(focused) ? new[] { focused } : new int[0];
            return selected.OrderBy(h => h).ToArray();
        }

        public bool IsRowSelected(int rowHandle) { return OptionsSelection.MultiSelect ? selected.Contains(rowHandle) : rowHandle == focused && IsValidRowHandle(rowHandle); }
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle) && !selected.Contains(rowHandle)) { if (CheckSelect) Check(rowHandle, true); else selected.Add(rowHandle); SyncSelection(); } }
        public void UnselectRow(int rowHandle) { if (selected.Contains(rowHandle)) { if (CheckSelect) Check(rowHandle, false); else selected.Remove(rowHandle); SyncSelection(); } }

        void SyncSelection()
        {
            if (Shown)
            {
                filling = true;
                try { if (CheckSelect) GridControl.Grid.InvalidateColumn(shown.Count); else foreach (DataGridViewRow r in GridControl.Grid.Rows) r.Selected = selected.Contains(r.Index); }
                finally { filling = false; }
            }
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        // ---- filter ----

        public string ActiveFilterString
        {
            get { return filter?.ToString() ?? ""; }
            set { ActiveFilterCriteria = CriteriaOperator.Parse(value); }
        }

        public CriteriaOperator ActiveFilterCriteria
        {
            get { return filter; }
            set { filter = value; RefreshData(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        }

        public string FindFilterText
        {
            get { return findText; }
            set { findText = value ?? ""; RefreshData(); }
        }

        internal void OnColumnFilterChanged() { RefreshData(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        // Column changes made while the view loads (between BeginInit and EndInit) neither redraw nor raise events.
        internal void OnColumnChanged(GridColumn c) { shown = new List<GridColumn>(); if (IsLoading) return; if (Shown) Fill(); ColumnChanged?.Invoke(this, EventArgs.Empty); }
        internal void OnColumnSortChanged() { if (!IsLoading) RefreshData(); }
        internal void OnColumnPositionChanged() { if (IsLoading) return; if (Shown) Fill(); ColumnPositionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnLoaded() { if (Shown) Bind(); }

        internal int GroupedSorts { get; set; }

        /// <summary>
        /// In this stub the first GroupedSorts entries of SortInfo only lead the sort order and no
        /// group rows are made, while DevExpress shows a group row for each distinct value of a
        /// grouped column.
        /// </summary>
        internal void ApplyGrouping()
        {
            for (int i = 0; i < SortInfo.Count; i++) SortInfo[i].Column.GroupIndex = i < GroupedSorts ? i : -1;
            OnColumnSortChanged();
        }

        public void ClearSorting() { foreach (var c in Columns) c.SortOrder = ColumnSortOrder.None; RefreshData(); }

        // ---- editing ----

        public void ShowEditor() { if (Shown && GridControl.Grid.CurrentCell != null) GridControl.Grid.BeginEdit(true); }
        public void CloseEditor() { if (Shown && GridControl.Grid.IsCurrentCellInEditMode) GridControl.Grid.EndEdit(); }
        public bool PostEditor() { if (Shown && GridControl.Grid.IsCurrentCellInEditMode) return GridControl.Grid.EndEdit(); return true; }
        public bool UpdateCurrentRow() { PostEditor(); (list as ICancelAddNew)?.EndNew(GetFocusedDataSourceRowIndex()); return true; }

        public void RefreshRow(int rowHandle)
        {
            if (!Shown || !IsValidRowHandle(rowHandle) || rowHandle >= GridControl.Grid.RowCount) return;
            GridControl.Grid.InvalidateRow(rowHandle);
            RowsShown();
        }

        /// <summary>
        /// This stub widens columns to fit only the rows on screen, while DevExpress best fit
        /// measures all rows by default.
        /// </summary>
        public void BestFitColumns() { if (Shown) GridControl.Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); }

        internal IEnumerable<GridColumn> VisibleColumns { get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => c.AbsoluteIndex); } }

        // ---- export ----

        public override void ExportToCsv(string filePath)
        {
            var cols = VisibleColumns.ToList();
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(",", cols.Select(c => Csv(c.GetCaption()))));
            foreach (var r in rows) sb.AppendLine(string.Join(",", cols.Select(c => Csv(DisplayText(r, c)))));
            File.WriteAllText(filePath, sb.ToString(), Encoding.UTF8);
        }

        static string Csv(string s) { return s.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s; }

        // ---- the DataGridView ----

        bool Shown { get { return GridControl != null && GridControl.MainView == this; } }

        // What a DataGridView cell holds: a bool for a check box column, the picture for a picture column, else the text the view shows.
        object CellValue(int listIndex, GridColumn c, DataGridViewColumn dc)
        {
            if (dc is DataGridViewCheckBoxColumn) return GetListValue(listIndex, c) is bool b && b;
            if (dc is DataGridViewImageColumn) return GetListValue(listIndex, c) as Image;
            return DisplayText(listIndex, c);
        }

        // Lays the visible columns into the DataGridView, which then asks for each cell it draws (virtual mode).
        void Fill()
        {
            if (IsLoading || !Shown) return;
            var g = GridControl.Grid;
            Hook(g);
            filling = true;
            try
            {
                if (g.IsCurrentCellInEditMode) g.CancelEdit();
                var cols = VisibleColumns.ToList();
                g.Rows.Clear();
                if (!cols.SequenceEqual(shown) || g.ColumnCount != cols.Count + (CheckSelect ? 1 : 0))
                {
                    g.Columns.Clear();
                    foreach (var c in cols)
                    {
                        bool check = c.ColumnEdit is BaseRepositoryItemCheckEdit || c.ColumnEdit == null && (Nullable.GetUnderlyingType(Prop(c.FieldName)?.PropertyType ?? typeof(object)) ?? Prop(c.FieldName)?.PropertyType) == typeof(bool);
                        bool picture = !check && (c.ColumnEdit is RepositoryItemPictureEdit || c.ColumnEdit == null && typeof(Image).IsAssignableFrom(Prop(c.FieldName)?.PropertyType ?? typeof(object)));
                        var choices = check || picture ? null : Choices(c);
                        DataGridViewColumn dc = check ? new DataGridViewCheckBoxColumn() : picture ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom, DefaultCellStyle = { NullValue = null } } : choices != null ? new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                        dc.HeaderText = c.GetCaption();
                        dc.Name = c.Name ?? c.FieldName;
                        dc.Width = c.Width > 0 ? c.Width : 75;
                        dc.FillWeight = Math.Max(1, dc.Width / 10f);
                        dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                        dc.Frozen = false;
                        g.Columns.Add(dc);
                    }
                    shown = cols;
                    if (CheckSelect) g.Columns.Add(new DataGridViewCheckBoxColumn { Name = "__select", HeaderText = "", Width = 30, FillWeight = 3, SortMode = DataGridViewColumnSortMode.NotSortable });
                    if (CheckSelect) g.Columns["__select"].DisplayIndex = 0;
                }
                for (int i = 0; i < shown.Count; i++)
                {
                    var c = shown[i]; var dc = g.Columns[i];
                    dc.ReadOnly = !CanEdit(c);
                    if (dc is DataGridViewComboBoxColumn cb) { cb.Items.Clear(); cb.Items.AddRange(Choices(c).Concat(new[] { "" }).Distinct().ToArray()); }
                    dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : c.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                    if (c.AppearanceCell.Options.UseBackColor) dc.DefaultCellStyle.BackColor = c.AppearanceCell.BackColor;
                    if (c.AppearanceCell.Options.UseForeColor) dc.DefaultCellStyle.ForeColor = c.AppearanceCell.ForeColor;
                }
                g.MultiSelect = OptionsSelection.MultiSelect;
                g.AllowUserToAddRows = false;
                g.VirtualMode = true;
                ConfigureGrid(g);
                g.RowCount = rows.Count;
                if (OptionsSelection.MultiSelect && !CheckSelect) { g.ClearSelection(); foreach (var h in selected) g.Rows[h].Selected = true; }
                g.AllowUserToAddRows = AllowNewRow && list is IBindingList nb && nb.AllowNew && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
            }
            finally { filling = false; }
            RowsShown();
        }

        // The texts a lookup or combo box column offers; typed or picked text goes back through the editor's ParseText.
        static List<string> Choices(GridColumn c)
        {
            if (c.ColumnEdit is RepositoryItemLookUpEditBase lookup) return lookup.GetRows().Cast<object>().Select(r => lookup.GetDisplayText(RepositoryItemLookUpEditBase.GetMemberValue(r, lookup.ValueMember))).ToList();
            if (c.ColumnEdit is RepositoryItemComboBox combo) return combo.Items.Select(i => Convert.ToString(i, CultureInfo.CurrentCulture)).ToList();
            return null;
        }

        protected virtual void ConfigureGrid(DataGridView g) { }
        protected virtual bool AllowNewRow { get { return false; } }

        // A person typing into the grid's new-item row: the data source makes the row, which takes the next handle.
        void AddTypedRow()
        {
            pushing = true;
            try { rows.Add(list.IndexOf(NewRow())); }
            finally { pushing = false; }
            SetFocus(rows.Count - 1, false);
        }

        // Rows picked by check boxes: the selection follows the boxes, and the selector field when one is named.
        protected virtual bool CheckSelect { get { return false; } }
        protected virtual string SelectorField { get { return null; } }

        void Check(int rowHandle, bool on)
        {
            if (on) selected.Add(rowHandle); else selected.Remove(rowHandle);
            var p = string.IsNullOrEmpty(SelectorField) ? null : Prop(SelectorField);
            if (p != null && !p.IsReadOnly) { pushing = true; try { p.SetValue(list[rows[rowHandle]], on); } finally { pushing = false; } RefreshRow(rowHandle); }
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }
        protected virtual void RowsShown() { }

        // A field's values in the rows the view shows, in their order.
        internal IEnumerable<object> FieldValues(string field) { return rows.Select(r => ValueOf(r, field)); }
        protected virtual void StyleCell(int rowHandle, GridColumn column, DataGridViewCellStyle style) { }
        internal IList<GridColumn> ShownColumns { get { return shown; } }

        protected virtual bool CanEdit(GridColumn c) { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly; }

        DataGridView hooked;

        void Hook(DataGridView g)
        {
            if (hooked == g) return;
            hooked = g;
            g.CurrentCellChanged += (s, e) =>
            {
                if (filling || GridControl?.MainView != this || g.CurrentCell == null) return;
                int ci = g.CurrentCell.ColumnIndex;
                if (ci >= 0 && ci < shown.Count) FocusedColumn = shown[ci];
                if (g.CurrentCell.RowIndex < rows.Count) SetFocus(g.CurrentCell.RowIndex, false);
            };
            g.SelectionChanged += (s, e) =>
            {
                if (filling || GridControl?.MainView != this || !OptionsSelection.MultiSelect || CheckSelect) return;
                selected.Clear();
                foreach (DataGridViewRow r in g.SelectedRows) selected.Add(r.Index);
                foreach (DataGridViewCell c in g.SelectedCells) selected.Add(c.RowIndex);
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            };
            g.CellBeginEdit += (s, e) =>
            {
                if (GridControl?.MainView != this || e.ColumnIndex >= shown.Count) return;
                var ce = new CancelEventArgs();
                ShowingEditor?.Invoke(this, ce);
                e.Cancel = ce.Cancel;
            };
            g.EditingControlShowing += (s, e) =>
            {
                if (GridControl?.MainView != this) return;
                var item = g.CurrentCell != null && g.CurrentCell.ColumnIndex < shown.Count ? shown[g.CurrentCell.ColumnIndex].ColumnEdit : null;
                ActiveEditor = item?.CreateEditor();
                if (ActiveEditor != null) { ActiveEditor.EditValue = g.CurrentCell.Value; ActiveEditor.ShareProperties(item); }
                ShownEditor?.Invoke(this, EventArgs.Empty);
            };
            g.CellEndEdit += (s, e) => { ActiveEditor?.Dispose(); ActiveEditor = null; };
            g.CurrentCellDirtyStateChanged += (s, e) => { if (g.CurrentCell is DataGridViewCheckBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            g.CellValidating += (s, e) =>
            {
                if (filling || GridControl?.MainView != this || !g.IsCurrentCellInEditMode || ValidatingEditor == null) return;
                var ve = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(e.FormattedValue);
                ValidatingEditor(this, ve);
                if (!ve.Valid) { e.Cancel = true; g.Rows[e.RowIndex].ErrorText = ve.ErrorText; }
                else g.Rows[e.RowIndex].ErrorText = "";
            };
            g.CellValueNeeded += (s, e) =>
            {
                if (GridControl?.MainView != this || !IsValidRowHandle(e.RowIndex)) return;
                e.Value = e.ColumnIndex < shown.Count ? CellValue(rows[e.RowIndex], shown[e.ColumnIndex], g.Columns[e.ColumnIndex]) : selected.Contains(e.RowIndex);
            };
            g.CellFormatting += (s, e) =>
            {
                if (GridControl?.MainView == this && IsValidRowHandle(e.RowIndex) && e.ColumnIndex >= 0 && e.ColumnIndex < shown.Count) StyleCell(e.RowIndex, shown[e.ColumnIndex], e.CellStyle);
            };
            g.CellValuePushed += (s, e) =>
            {
                if (GridControl?.MainView != this || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (e.RowIndex == rows.Count && g.AllowUserToAddRows && list is IBindingList) AddTypedRow();
                if (!IsValidRowHandle(e.RowIndex)) return;
                if (e.ColumnIndex == shown.Count && CheckSelect) { Check(e.RowIndex, e.Value is bool on && on); return; }
                if (e.ColumnIndex >= shown.Count) return;
                var c = shown[e.ColumnIndex];
                object v = e.Value;
                if (v is string t && c.ColumnEdit != null) v = c.ColumnEdit.ParseText(t);
                // In this stub CellValueChanging is raised once, just before the typed or picked
                // value is written, while DevExpress raises it each time the editor's value
                // changes during editing.
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, c, v));
                try { SetRowCellValue(e.RowIndex, c, v); }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException || ex is NotSupportedException) { RefreshRow(e.RowIndex); }
            };
            g.DataError += (s, e) => e.ThrowException = false;
            g.UserAddedRow += (s, e) => { if (GridControl?.MainView == this && list is IBindingList && e.Row.Index - 1 == rows.Count) AddTypedRow(); };
            g.ColumnHeaderMouseClick += (s, e) =>
            {
                if (GridControl?.MainView != this || e.Button != MouseButtons.Left || e.ColumnIndex >= shown.Count || !AllowSort(shown[e.ColumnIndex])) return;
                var c = shown[e.ColumnIndex];
                var order = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
                if ((ModifierKeys & Keys.Shift) == 0) foreach (var o in Columns) if (o != c && o.GroupIndex < 0) o.SortOrder = ColumnSortOrder.None;
                c.SortOrder = order;
            };
            g.ColumnDisplayIndexChanged += (s, e) =>
            {
                if (filling || GridControl?.MainView != this || e.Column.Index >= shown.Count) return;
                var cols = shown;
                Action moved = () =>
                {
                    if (cols != shown) return;
                    var order = shown.Select((c, i) => new { c, d = g.Columns[i].DisplayIndex }).OrderBy(x => x.d).ToList();
                    for (int i = 0; i < order.Count; i++) order[i].c.MovedTo(i);
                    ColumnPositionChanged?.Invoke(this, EventArgs.Empty);
                };
                // The grid renumbers the other columns after this event; read the order once it has.
                if (g.IsHandleCreated) g.BeginInvoke(moved); else moved();
            };
            g.ColumnWidthChanged += (s, e) =>
            {
                if (filling || GridControl?.MainView != this || e.Column.Index >= shown.Count) return;
                shown[e.Column.Index].Width = e.Column.Width;
                ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(shown[e.Column.Index]));
            };
            HookMore(g);
        }

        static Keys ModifierKeys { get { return Control.ModifierKeys; } }
        protected virtual bool AllowSort(GridColumn c) { return c.OptionsColumn.AllowSort != DefaultBoolean.False; }
        protected virtual void HookMore(DataGridView g) { }
    }
}
