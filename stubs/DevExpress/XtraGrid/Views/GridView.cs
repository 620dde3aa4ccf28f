// Stand-in for DevExpress.XtraGrid.Views.Grid: GridView (the table view shown through the grid control's DataGridView),
// its option and appearance holders, row styling and per-row editors, hit testing, and the event arguments it raises.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Imitates the DevExpress grid view on a WinForms DataGridView. The option and appearance
    /// objects are read when the grid is configured and when cells are styled, and the style,
    /// editor, menu and master-row events are raised from DataGridView callbacks.
    /// </summary>
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMenuType { User, Summary, Column, Group, Row }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public DefaultBoolean AllowReadOnlyRowAppearance { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
        public string CheckBoxSelectorField { get; set; } = "";
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool ExpandAllGroups { get; set; } = true;
        public bool PrintDetails { get; set; }
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
    }

    public class GridOptionsEditForm
    {
        public int PopupEditFormWidth { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject HotTrackedRow { get; } = new AppearanceObject();
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        /// <summary>
        /// HighPriority is never read in this stub. In DevExpress it lets the row's colours take
        /// precedence over those of focused and selected rows.
        /// </summary>
        public bool HighPriority { get; set; }
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance, object cellValue) { RowHandle = rowHandle; Column = column; Appearance = appearance; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public object CellValue { get; }
    }

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem) { RowHandle = rowHandle; Column = column; RepositoryItem = repositoryItem; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, Point point) { MenuType = menuType; Point = point; }
        public GridMenuType MenuType { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }

    public class CustomMasterRowEventArgs : EventArgs
    {
        public CustomMasterRowEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
    }

    // Where a drag over a grid view would drop: before or after the row under the pointer (screen coordinates).
    public class DragOverGridEventArgs : DevExpress.Utils.DragDrop.DragOverEventArgs
    {
        public static DragOverGridEventArgs GetDragOverGridEventArgs(DevExpress.Utils.DragDrop.DragOverEventArgs e)
        {
            var a = new DragOverGridEventArgs { Source = e.Source, Target = e.Target, Data = e.Data, Location = e.Location, Cursor = Cursors.No };
            var view = e.Target as GridView;
            var g = view?.GridControl?.Grid;
            if (g == null) return a;
            var pt = g.PointToClient(e.Location);
            var hit = g.HitTest(pt.X, pt.Y);
            if (hit.RowIndex < 0) return a;
            var r = g.GetRowDisplayRectangle(hit.RowIndex, false);
            bool before = pt.Y < r.Top + r.Height / 2;
            a.InsertType = before ? DevExpress.Utils.DragDrop.InsertType.Before : DevExpress.Utils.DragDrop.InsertType.After;
            a.InsertIndicatorLocation = g.PointToScreen(new Point(r.Left, before ? r.Top : r.Bottom));
            a.Action = DevExpress.Utils.DragDrop.DragDropActions.Move;
            a.Cursor = Cursors.Default;
            return a;
        }
    }

    public class GridView : ColumnView
    {
        readonly Dictionary<int, GridView> details = new Dictionary<int, GridView>();
        readonly HashSet<int> expanded = new HashSet<int>();

        public GridView() { base.OptionsSelection = new GridOptionsSelection(); }
        public GridView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }

        public new GridOptionsSelection OptionsSelection { get { return (GridOptionsSelection)base.OptionsSelection; } }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        /// <summary>
        /// PaintAppearance is the same object as Appearance here, whereas in DevExpress it is a
        /// separate set holding the appearances actually used for painting.
        /// </summary>
        public GridViewAppearances PaintAppearance { get { return Appearance; } }
        public GridSummaryItemCollection GroupSummary { get; } = new GridSummaryItemCollection();
        public int RowHeight { get; set; } = -1;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public Rectangle CustomizationFormBounds { get; set; }
        public Form CustomizationForm { get; private set; }

        // The first GroupCount sort columns group the rows (which stay sorted by them; no group rows are drawn).
        public int GroupCount
        {
            get { return Columns.Count(c => c.GroupIndex >= 0); }
            set { GroupedSorts = value; ApplyGrouping(); }
        }

        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event CustomMasterRowEventHandler MasterRowCollapsed;
        public event EventHandler EndGrouping;
        public event EventHandler ShowCustomizationForm;
        public event EventHandler HideCustomizationForm;

        public int TopRowIndex
        {
            get { var g = GridControl?.Grid; return g != null && g.RowCount > 0 ? Math.Max(0, g.FirstDisplayedScrollingRowIndex) : 0; }
            set { var g = GridControl?.Grid; if (g != null && value >= 0 && value < g.RowCount) g.FirstDisplayedScrollingRowIndex = value; }
        }

        public void MakeColumnVisible(GridColumn column) { int i = ShownColumns.IndexOf(column); if (i >= 0 && GridControl.Grid.Columns[i].Visible) GridControl.Grid.FirstDisplayedScrollingColumnIndex = i; }
        /// <summary>
        /// Returns the given handle unchanged, whereas DevExpress gives the handle of the first
        /// data row in the group.
        /// </summary>
        public int GetDataRowHandleByGroupRowHandle(int groupRowHandle) { return groupRowHandle; }
        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, which expands every group row.
        /// </summary>
        public void ExpandAllGroups() { }

        // ---- master-detail: a detail view is a copy of the level's template bound to the row's relation list ----

        public void SetMasterRowExpanded(int rowHandle, bool expand)
        {
            if (!IsValidRowHandle(rowHandle) || expanded.Contains(rowHandle) == expand) return;
            if (expand) expanded.Add(rowHandle); else expanded.Remove(rowHandle);
            (expand ? MasterRowExpanded : MasterRowCollapsed)?.Invoke(this, new CustomMasterRowEventArgs(rowHandle, 0));
        }

        public void CollapseAllDetails() { foreach (var h in expanded.ToList()) SetMasterRowExpanded(h, false); }

        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            if (!expanded.Contains(rowHandle)) return null;
            if (details.TryGetValue(rowHandle, out var v)) return v;
            var node = GridControl?.LevelTree.Nodes.ElementAtOrDefault(relationIndex);
            if (!(node?.LevelTemplate is GridView template) || GetRow(rowHandle) == null) return null;
            var relation = TypeDescriptor.GetProperties(GetRow(rowHandle)).Find(node.RelationName ?? "", true);
            var detail = new GridView { Name = template.Name };
            foreach (var c in template.Columns) detail.Columns.Add(new GridColumn { FieldName = c.FieldName, Caption = c.Caption, Name = c.Name, VisibleIndex = c.VisibleIndex, Width = c.Width });
            detail.DetailSource = relation?.GetValue(GetRow(rowHandle));
            detail.Bind();
            details[rowHandle] = detail;
            return detail;
        }

        // ---- customization form: a list of the hidden columns, shown beside the grid ----

        public void ShowCustomization()
        {
            if (CustomizationForm != null || GridControl == null) return;
            var f = new Form { Text = "Customization", FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual };
            if (!CustomizationFormBounds.IsEmpty) f.Bounds = CustomizationFormBounds; else f.Size = new Size(220, 260);
            var box = new ListBox { Dock = DockStyle.Fill };
            foreach (var c in Columns.Where(c => !c.Visible && c.OptionsColumn.ShowInCustomizationForm)) box.Items.Add(c);
            box.DoubleClick += (s, e) => { if (box.SelectedItem is GridColumn c) { c.Visible = true; box.Items.Remove(c); } };
            f.Controls.Add(box);
            f.FormClosed += (s, e) => { CustomizationFormBounds = f.Bounds; CustomizationForm = null; HideCustomizationForm?.Invoke(this, EventArgs.Empty); };
            CustomizationForm = f;
            f.Show(GridControl.FindForm());
            ShowCustomizationForm?.Invoke(this, EventArgs.Empty);
        }

        public void HideCustomization() { CustomizationForm?.Close(); }

        // ---- hit testing ----

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new GridHitInfo { View = this };
            var g = GridControl?.Grid;
            if (g == null) return hi;
            var t = g.HitTest(pt.X - g.Left, pt.Y - g.Top);
            if (t.ColumnIndex >= 0 && t.ColumnIndex < ShownColumns.Count) hi.Column = ShownColumns[t.ColumnIndex];
            switch (t.Type)
            {
                case DataGridViewHitTestType.Cell: hi.HitTest = GridHitTest.RowCell; hi.RowHandle = t.RowIndex; break;
                case DataGridViewHitTestType.RowHeader: hi.HitTest = GridHitTest.RowIndicator; hi.RowHandle = t.RowIndex; break;
                case DataGridViewHitTestType.ColumnHeader: hi.HitTest = GridHitTest.Column; break;
                case DataGridViewHitTestType.None: hi.HitTest = GridHitTest.EmptyRow; break;
                default: hi.HitTest = GridHitTest.None; break;
            }
            return hi;
        }

        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        public GridViewInfo GetViewInfo()
        {
            var info = new GridViewInfo();
            var g = GridControl?.Grid;
            if (g != null) foreach (DataGridViewRow r in g.Rows) if (r.Displayed) info.RowsInfo.Add(new GridRowInfo { RowHandle = r.Index, Bounds = g.GetRowDisplayRectangle(r.Index, false) });
            return info;
        }

        // ---- the DataGridView ----

        protected override bool AllowNewRow { get { return OptionsView.NewItemRowPosition != NewItemRowPosition.None; } }
        protected override bool CheckSelect { get { return OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; } }
        protected override string SelectorField { get { return OptionsSelection.CheckBoxSelectorField; } }

        protected override bool AllowSort(GridColumn c) { return OptionsCustomization.AllowSort && base.AllowSort(c); }

        protected override void ConfigureGrid(DataGridView g)
        {
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.AllowUserToResizeRows = OptionsCustomization.AllowRowSizing;
            g.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            if (RowHeight > 0) g.RowTemplate.Height = RowHeight;
            // A picture column's editor may ask for taller rows.
            int pictures = ShownColumns.Select(c => (c.ColumnEdit as RepositoryItemPictureEdit)?.CustomHeight ?? 0).DefaultIfEmpty().Max();
            if (pictures > g.RowTemplate.Height) g.RowTemplate.Height = pictures;
            g.ScrollBars = VertScrollVisibility == ScrollVisibility.Never ? ScrollBars.Horizontal : ScrollBars.Both;
            if (!Appearance.Row.BackColor.IsEmpty) g.DefaultCellStyle.BackColor = Appearance.Row.BackColor;
            // Odd rows get one fixed colour here, while DevExpress takes that colour from the
            // view's odd-row appearance.
            if (OptionsView.EnableAppearanceOddRow) g.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(245, 245, 250);
            var sel = OptionsSelection.EnableAppearanceFocusedRow;
            g.DefaultCellStyle.SelectionBackColor = sel ? SystemColors.Highlight : g.DefaultCellStyle.BackColor;
            g.DefaultCellStyle.SelectionForeColor = sel ? SystemColors.HighlightText : SystemColors.WindowText;
            for (int i = 0; i < ShownColumns.Count; i++)
            {
                var c = ShownColumns[i];
                g.Columns[i].Frozen = c.Fixed == FixedStyle.Left;
                g.Columns[i].Resizable = c.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
                if (c.MinWidth > 0) g.Columns[i].MinimumWidth = c.MinWidth;
                if (!string.IsNullOrEmpty(c.ToolTip)) g.Columns[i].ToolTipText = c.ToolTip;
            }
        }

        // Gives a cell, as it is drawn, the colours that RowStyle and RowCellStyle set, then those of each value rule
        // that its column's value in the row fits, on the rule's cell or on the whole row.
        protected override void StyleCell(int rowHandle, GridColumn column, DataGridViewCellStyle style)
        {
            var a = new AppearanceObject();
            // RowStyle is raised for every cell as it is drawn, not once per row as in DevExpress.
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, a));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, a, GetRowCellValue(rowHandle, column)));
            Apply(a, style);
            foreach (var r in FormatRules)
                if (r.Enabled && r.Rule is DevExpress.XtraEditors.FormatConditionRuleValue v && (r.ApplyToRow || column == (r.ColumnApplyTo ?? r.Column)) && v.IsFit(GetRowCellValue(rowHandle, r.Column)))
                    Apply(v.Appearance, style);
        }

        static void Apply(AppearanceObject a, DataGridViewCellStyle style)
        {
            if (!a.BackColor.IsEmpty) style.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            if (a.Options.UseFont) style.Font = a.Font;
        }

        // The footer line: each visible column's summaries over the rows shown, as their display formats write them.
        protected override void RowsShown()
        {
            // Summaries are joined into one line of text in the footer panel, rather than drawn in
            // footer cells under their columns as DevExpress does.
            var items = VisibleColumns.SelectMany(c => c.Summary.Select(s => new { c, s })).ToList();
            var footer = GridControl.Footer;
            footer.Visible = OptionsView.ShowFooter && items.Count > 0;
            if (!footer.Visible) return;
            footer.Text = string.Join("    ", items.Select(i =>
            {
                var values = FieldValues(string.IsNullOrEmpty(i.s.FieldName) ? i.c.FieldName : i.s.FieldName).Where(v => v != null && !(v is DBNull)).ToList();
                var numbers = values.Where(v => v is IConvertible && !(v is string) && !(v is DateTime) && !(v is bool)).Select(v => Convert.ToDecimal(v)).ToList();
                object value;
                switch (i.s.SummaryType)
                {
                    case DevExpress.Data.SummaryItemType.Count: value = values.Count; break;
                    case DevExpress.Data.SummaryItemType.Sum: value = numbers.Sum(); break;
                    case DevExpress.Data.SummaryItemType.Min: value = numbers.Count > 0 ? numbers.Min() : (object)null; break;
                    case DevExpress.Data.SummaryItemType.Max: value = numbers.Count > 0 ? numbers.Max() : (object)null; break;
                    case DevExpress.Data.SummaryItemType.Average: value = numbers.Count > 0 ? numbers.Average() : (object)null; break;
                    default: return "";
                }
                var format = string.IsNullOrEmpty(i.s.DisplayFormat) ? "{0}" : i.s.DisplayFormat.Contains("{0") ? i.s.DisplayFormat : "{0:" + i.s.DisplayFormat + "}";
                return string.Format(System.Globalization.CultureInfo.CurrentCulture, format, value);
            }));
        }

        protected override void HookMore(DataGridView g)
        {
            // CustomRowCellEdit is raised only when a cell starts editing, and the chosen editor
            // matters only through its ReadOnly flag. DevExpress raises it for every cell to pick
            // the editor that displays and edits it.
            g.CellBeginEdit += (s, e) =>
            {
                if (GridControl?.MainView != this || CustomRowCellEdit == null || e.ColumnIndex >= ShownColumns.Count) return;
                var c = ShownColumns[e.ColumnIndex];
                var ce = new CustomRowCellEditEventArgs(e.RowIndex, c, c.ColumnEdit);
                CustomRowCellEdit(this, ce);
                if (ce.RepositoryItem != null && ce.RepositoryItem.ReadOnly) e.Cancel = true;
            };
            g.MouseUp += (s, e) =>
            {
                if (GridControl?.MainView != this || e.Button != MouseButtons.Right) return;
                var pt = new Point(e.X + g.Left, e.Y + g.Top);
                var hi = CalcHitInfo(pt);
                if (hi.InRow) FocusedRowHandle = hi.RowHandle;
                var type = hi.InRow ? GridMenuType.Row : hi.HitTest == GridHitTest.Column ? GridMenuType.Column : GridMenuType.User;
                var pe = new PopupMenuShowingEventArgs(type, pt);
                PopupMenuShowing?.Invoke(this, pe);
                if (pe.Allow && GridControl.ContextMenuStrip != null && g.ContextMenuStrip == null) GridControl.ContextMenuStrip.Show(GridControl, pt);
            };
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, RowIndicator, Column, EmptyRow, Row }

    public class GridHitInfo
    {
        public GridView View { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        internal bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator; } }
        public bool IsValid { get { return View != null; } }
    }

    public class GridRowInfo
    {
        public int RowHandle { get; internal set; }
        public Rectangle Bounds { get; internal set; }
    }

    public class GridViewInfo
    {
        public List<GridRowInfo> RowsInfo { get; } = new List<GridRowInfo>();
    }
}
