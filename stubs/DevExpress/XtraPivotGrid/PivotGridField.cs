// Stand-in for the DevExpress pivot grid: fields, their options and the enums that the forms set.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    [Flags] public enum PivotGridAllowedAreas { All = 0, RowArea = 1, ColumnArea = 2, FilterArea = 4, DataArea = 8, GroupArea = RowArea | ColumnArea | FilterArea }
    public enum PivotSortOrder { Ascending, Descending }
    public enum PivotSortMode { Default, Value, DisplayText, Custom, None }
    public enum PivotGroupInterval { Default, Date, DateDay, DateDayOfWeek, DateDayOfYear, DateWeekOfMonth, DateWeekOfYear, DateMonth, DateQuarter, DateYear, Hour, Alphabetical, Numeric, Custom }
    public enum PivotTotalsVisibility { AutomaticTotals, CustomTotals, None }
    public enum PivotGridValueType { Value, Total, GrandTotal, CustomTotal }
    public enum UnboundExpressionMode { Default, UseSummaryValues, DataSource, UseAggregateFunctions }

    public abstract class DataBindingBase { }

    public class DataSourceColumnBinding : DataBindingBase
    {
        public string ColumnName { get; set; }
    }

    public class ExpressionDataBinding : DataBindingBase
    {
        public ExpressionDataBinding(string expression) { Expression = expression; }
        public string Expression { get; set; }
    }

    public class PivotGridFieldAppearances
    {
        public AppearanceObject Value { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject Cell { get; } = new AppearanceObject();
    }

    public class PivotGridFieldOptionsEx
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowFilter { get; set; }
        public DefaultBoolean AllowDrag { get; set; }
        public DefaultBoolean AllowExpand { get; set; }
        public DefaultBoolean AllowFilterBySummary { get; set; }
        public DefaultBoolean AllowHide { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowSortBySummary { get; set; }
        public bool ShowCustomTotals { get; set; } = true;
        public bool ShowGrandTotal { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowTotals { get; set; } = true;
        public bool ShowValues { get; set; } = true;
    }

    public class PivotGridFieldSortBySummaryInfo
    {
        public PivotSummaryType SummaryType { get; set; }
        public PivotGridField Field { get; set; }
        public List<object> Conditions { get; } = new List<object>();
    }

    public class PivotGridField
    {
        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) { FieldName = fieldName; Area = area; }
        internal PivotGridControl Owner;
        PivotArea area;
        int areaIndex = -1, width = 100;
        bool visible = true;

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string UnboundFieldName { get; set; }
        public DataBindingBase DataBinding { get; set; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public UnboundExpressionMode UnboundExpressionMode { get; set; }
        public string UnboundExpression { get; set; }
        public int TopValueCount { get; set; }
        public bool TopValueShowOthers { get; set; }
        public PivotGridFieldAppearances Appearance { get; } = new PivotGridFieldAppearances();
        public string Caption { get; set; }
        public PivotArea Area { get { return area; } set { if (area == value) return; area = value; Owner?.OnFieldChanged(this, "Area"); } }
        public int AreaIndex { get { return areaIndex; } set { if (areaIndex == value) return; areaIndex = value; Owner?.OnFieldChanged(this, "AreaIndex"); } }
        public bool Visible { get { return visible; } set { if (visible == value) return; visible = value; Owner?.OnFieldChanged(this, "Visible"); } }
        public int Width { get { return width; } set { if (width == value) return; width = value; Owner?.OnFieldChanged(this, "Width"); } }
        public int MinWidth { get; set; }
        public PivotGridAllowedAreas AllowedAreas { get; set; }
        public PivotSummaryType SummaryType { get; set; } = PivotSummaryType.Sum;
        public PivotSummaryDisplayType SummaryDisplayType { get; set; }
        public PivotSortOrder SortOrder { get; set; }
        public PivotSortMode SortMode { get; set; }
        public PivotGroupInterval GroupInterval { get; set; }
        public PivotTotalsVisibility TotalsVisibility { get; set; }
        public int ColumnValueLineCount { get; set; } = 1;
        public DefaultBoolean UseNativeFormat { get; set; }
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        public FormatInfo TotalCellFormat { get; } = new FormatInfo();
        public FormatInfo TotalValueFormat { get; } = new FormatInfo();
        public FormatInfo GrandTotalCellFormat { get; } = new FormatInfo();
        public DevExpress.XtraEditors.Repository.RepositoryItem FieldEdit { get; set; }
        public PivotGridFieldOptionsEx Options { get; } = new PivotGridFieldOptionsEx();
        public PivotGridFieldSortBySummaryInfo SortBySummaryInfo { get; } = new PivotGridFieldSortBySummaryInfo();

        internal string ColumnName => (DataBinding as DataSourceColumnBinding)?.ColumnName ?? FieldName;
        internal string Expression => (DataBinding as ExpressionDataBinding)?.Expression ?? (string.IsNullOrEmpty(UnboundExpression) ? null : UnboundExpression);

        public object[] GetUniqueValues() => Owner?.GetUniqueValues(this) ?? new object[0];
        public List<object> GetVisibleValues() => Owner?.GetVisibleValues(this) ?? new List<object>();
        internal string HeaderText => Caption ?? FieldName ?? Name;

        /// <summary>
        /// Only DateTime values are grouped in this stub. Alphabetical, Numeric and Custom
        /// intervals, and every non-DateTime value, come back unchanged. DevExpress instead groups
        /// Alphabetical values by their first character and Numeric values into ranges.
        /// </summary>
        internal object Group(object value)
        {
            if (!(value is DateTime d)) return value;
            switch (GroupInterval)
            {
                case PivotGroupInterval.Date: return d.Date;
                case PivotGroupInterval.DateDay: return d.Day;
                case PivotGroupInterval.DateDayOfWeek: return d.DayOfWeek;
                case PivotGroupInterval.DateDayOfYear: return d.DayOfYear;
                case PivotGroupInterval.DateWeekOfMonth: return (d.Day - 1) / 7 + 1;
                case PivotGroupInterval.DateWeekOfYear: return System.Globalization.CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(d, System.Globalization.CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                case PivotGroupInterval.DateMonth: return d.Month;
                case PivotGroupInterval.DateQuarter: return (d.Month - 1) / 3 + 1;
                case PivotGroupInterval.DateYear: return d.Year;
                case PivotGroupInterval.Hour: return d.Hour;
                default: return value;
            }
        }

        public override string ToString() => HeaderText;
    }

    public class PivotGridFieldCollection : Collection<PivotGridField>
    {
        readonly PivotGridControl owner;
        internal PivotGridFieldCollection(PivotGridControl owner) { this.owner = owner; }

        public void AddRange(PivotGridField[] fields) { foreach (var f in fields) Add(f); }
        public PivotGridField this[string name] => this.FirstOrDefault(f => f.Name == name) ?? this.FirstOrDefault(f => f.FieldName == name);

        protected override void InsertItem(int index, PivotGridField item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
        }
    }
}
