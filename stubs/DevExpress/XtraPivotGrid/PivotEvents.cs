// Stand-in for the DevExpress pivot grid: event arguments and handlers, carrying the cell or field they concern.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraPivotGrid.Data;

namespace DevExpress.XtraPivotGrid
{
    public delegate void PivotFieldEventHandler(object sender, PivotFieldEventArgs e);
    public delegate void PivotGridCustomSummaryEventHandler(object sender, PivotGridCustomSummaryEventArgs e);
    public delegate void PivotGridCustomFieldSortEventHandler(object sender, PivotGridCustomFieldSortEventArgs e);
    public delegate void PivotCustomAppearanceEventHandler(object sender, PivotCustomAppearanceEventArgs e);
    public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);
    public delegate void PivotFieldDisplayTextEventHandler(object sender, PivotFieldDisplayTextEventArgs e);
    public delegate void PivotCustomDrawCellEventHandler(object sender, PivotCustomDrawCellEventArgs e);
    public delegate void PivotCellEventHandler(object sender, PivotCellEventArgs e);
    public delegate void PivotCellDisplayTextEventHandler(object sender, PivotCellDisplayTextEventArgs e);

    public class PivotFieldEventArgs : EventArgs
    {
        public PivotFieldEventArgs(PivotGridField field) { Field = field; }
        public PivotGridField Field { get; }
    }

    public class PivotGridCustomSummaryEventArgs : EventArgs
    {
        readonly PivotGridControl owner;
        readonly PivotCell cell;
        internal PivotGridCustomSummaryEventArgs(PivotGridControl owner, PivotCell cell) { this.owner = owner; this.cell = cell; }
        public PivotGridField DataField => cell.DataField;
        public string FieldName => cell.DataField.FieldName;
        public PivotGridField RowField => cell.Row.Field;
        public PivotGridField ColumnField => cell.Column.Field;
        public object RowFieldValue => cell.Row.Value;
        public object ColumnFieldValue => cell.Column.Value;
        public object CustomValue { get; set; }
        public PivotDrillDownDataSource CreateDrillDownDataSource() => new PivotDrillDownDataSource(owner, cell.Records);
    }

    public class PivotGridCustomFieldSortEventArgs : EventArgs
    {
        internal PivotGridCustomFieldSortEventArgs(PivotGridField field, object value1, object value2) { Field = field; Value1 = value1; Value2 = value2; }
        public PivotGridField Field { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public PivotSortOrder SortOrder => Field.SortOrder;
        public int Result { get; set; }
        public bool Handled { get; set; }
    }

    public class PivotCellEventArgs : EventArgs
    {
        internal readonly PivotGridControl Owner;
        internal readonly PivotCell Cell;
        internal PivotCellEventArgs(PivotGridControl owner, PivotCell cell) { Owner = owner; Cell = cell; }
        public PivotGridField DataField => Cell.DataField;
        public PivotGridField RowField => Cell.Row.Field;
        public PivotGridField ColumnField => Cell.Column.Field;
        public PivotGridValueType RowValueType => Cell.Row.ValueType;
        public PivotGridValueType ColumnValueType => Cell.Column.ValueType;
        public int ColumnIndex => Cell.X;
        public int RowIndex => Cell.Y;
        public object Value => Cell.Value;
        public object GetFieldValue(PivotGridField field) => Owner.GetFieldValue(Cell, field);
        public object GetCellValue(PivotGridField dataField) => Owner.GetCellValue(Cell.X, Cell.Y, dataField);
        public PivotDrillDownDataSource CreateDrillDownDataSource() => new PivotDrillDownDataSource(Owner, Cell.Records);
    }

    public class PivotCellValueEventArgs : PivotCellEventArgs
    {
        internal PivotCellValueEventArgs(PivotGridControl owner, PivotCell cell) : base(owner, cell) { Value = cell.Value; }
        public new object Value { get; set; }
    }

    public class PivotCellDisplayTextEventArgs : PivotCellEventArgs
    {
        internal PivotCellDisplayTextEventArgs(PivotGridControl owner, PivotCell cell, string text) : base(owner, cell) { DisplayText = text; }
        public string DisplayText { get; set; }
    }

    public class PivotCustomAppearanceEventArgs : PivotCellEventArgs
    {
        internal PivotCustomAppearanceEventArgs(PivotGridControl owner, PivotCell cell, AppearanceObject appearance) : base(owner, cell) { Appearance = appearance; }
        public AppearanceObject Appearance { get; set; }
    }

    public class PivotCustomDrawCellEventArgs : PivotCellEventArgs
    {
        internal PivotCustomDrawCellEventArgs(PivotGridControl owner, PivotCell cell, GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, string text)
            : base(owner, cell) { GraphicsCache = cache; Bounds = bounds; Appearance = appearance; DisplayText = text; }
        public GraphicsCache GraphicsCache { get; }
        public Graphics Graphics => GraphicsCache.Graphics;
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public string DisplayText { get; }
        public bool Handled { get; set; }
    }

    public class EditValueChangedEventArgs : PivotCellEventArgs
    {
        internal EditValueChangedEventArgs(PivotGridControl owner, PivotCell cell, DevExpress.XtraEditors.BaseEdit editor) : base(owner, cell) { Editor = editor; }
        public DevExpress.XtraEditors.BaseEdit Editor { get; }
    }

    public class PivotCellEditEventArgs : PivotCellEventArgs
    {
        internal PivotCellEditEventArgs(PivotGridControl owner, PivotCell cell) : base(owner, cell) { }
    }

    public class CancelPivotCellEditEventArgs : PivotCellEventArgs
    {
        internal CancelPivotCellEditEventArgs(PivotGridControl owner, PivotCell cell) : base(owner, cell) { }
        public bool Cancel { get; set; }
    }

    public class PivotFieldDisplayTextEventArgs : EventArgs
    {
        internal PivotFieldDisplayTextEventArgs(PivotGridField field, object value, PivotGridValueType valueType, string text) { Field = field; Value = value; ValueType = valueType; DisplayText = text; }
        public PivotGridField Field { get; }
        public object Value { get; }
        public PivotGridValueType ValueType { get; }
        public string DisplayText { get; set; }
    }
}
