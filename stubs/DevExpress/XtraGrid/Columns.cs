// Stand-in for DevExpress.XtraGrid.Columns and the grid's summary, sort and format-rule holders: a column names its
// data field, caption, place, editor and sort; the view (Views/ColumnView.cs) uses them to lay out and order its rows.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        /// <summary>
        /// The showInGroupColumnFooter argument is ignored in this stub, while DevExpress keeps it
        /// as the item's ShowInGroupColumnFooter, which places the summary under that column in the
        /// group footer.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class GridFormatRule
    {
        public string Name { get; set; }
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public DevExpress.XtraEditors.FormatConditionRuleBase Rule { get; set; }
    }

    public class GridFormatRuleCollection : DXCollectionBase<GridFormatRule> { }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }
    public enum ColumnFilterType { None, Custom, Value, AutoFilter }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
    }

    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { }
        /// <summary>
        /// Only the parsed filter string is kept in this stub; the type, value and display text are
        /// dropped, while DevExpress keeps all of them on the column's filter info.
        /// </summary>
        public ColumnFilterInfo(ColumnFilterType type, object value, string filterString, string displayText)
        {
            Criteria = CriteriaOperator.Parse(filterString);
        }

        internal CriteriaOperator Criteria { get; }
    }

    public class GridColumn : Component
    {
        string fieldName = "";
        int visibleIndex = -1, width = 75, sortIndex = -1;
        ColumnSortOrder sortOrder;
        ColumnFilterInfo filterInfo = new ColumnFilterInfo();
        RepositoryItem columnEdit;

        public ColumnView View { get; internal set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Caption { get; set; }
        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public FixedStyle Fixed { get; set; }
        /// <summary>
        /// GroupIndex is internal in this stub and only the view's ApplyGrouping sets it, while in
        /// DevExpress callers set it on the column to group by that column.
        /// </summary>
        internal int GroupIndex { get; set; } = -1;
        public ColumnSortMode SortMode { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public Type UnboundDataType { get; set; }
        public string UnboundExpression { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridSummaryItemCollection Summary { get; } = new GridSummaryItemCollection();
        internal int AbsoluteIndex { get { return View?.Columns.IndexOf(this) ?? -1; } }

        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; View?.OnColumnChanged(this); } }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; View?.OnColumnChanged(this); } }
        public int Width { get { return width; } set { width = value; } }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set { if (value == Visible) return; visibleIndex = value ? (View?.Columns.Count(c => c.Visible) ?? 0) : -1; View?.OnColumnPositionChanged(); }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { if (value == visibleIndex) return; visibleIndex = value < 0 ? -1 : value; View?.OnColumnPositionChanged(); }
        }

        // A person dragged the column: the grid already shows it there.
        internal void MovedTo(int index) { visibleIndex = index; }

        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set
            {
                if (value == sortOrder) return;
                sortOrder = value;
                if (value == ColumnSortOrder.None) sortIndex = -1;
                else if (sortIndex < 0) sortIndex = View?.Columns.Count(c => c.sortIndex >= 0) ?? 0;
                View?.OnColumnSortChanged();
            }
        }

        public int SortIndex { get { return sortIndex; } set { sortIndex = value; if (value < 0) sortOrder = ColumnSortOrder.None; else if (sortOrder == ColumnSortOrder.None) sortOrder = ColumnSortOrder.Ascending; View?.OnColumnSortChanged(); } }

        public ColumnFilterInfo FilterInfo
        {
            get { return filterInfo; }
            set { filterInfo = value ?? new ColumnFilterInfo(); View?.OnColumnFilterChanged(); }
        }

        public string GetCaption() { return !string.IsNullOrEmpty(Caption) ? Caption : fieldName; }
        public override string ToString() { return GetCaption(); }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        internal GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); view.OnColumnPositionChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.OnColumnPositionChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); view.OnColumnPositionChanged(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }

        public void AddRange(GridColumnSortInfo[] sortInfos) { foreach (var s in sortInfos) Add(s); }

        protected override void InsertItem(int index, GridColumnSortInfo item)
        {
            base.InsertItem(index, item);
            item.Column.SortOrder = ColumnSortOrder.None;
            item.Column.SortOrder = item.SortOrder;
            if (view.GroupedSorts > 0) view.ApplyGrouping();
        }

        protected override void ClearItems() { foreach (var s in this) s.Column.SortOrder = ColumnSortOrder.None; base.ClearItems(); }
    }
}
