// Stand-in for DevExpress.Utils.Layout: TablePanel lays its children out on rows and columns, StackPanel in a line.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Base;

namespace DevExpress.Utils.Base
{
    public class XtraCollection<T> : System.Collections.ObjectModel.Collection<T>
    {
        public event EventHandler CollectionChanged;
        public void AddRange(T[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle { Absolute, Relative, AutoSize, Auto }
    public enum StackPanelLayoutDirection { LeftToRight, RightToLeft, TopDown, BottomUp }

    public abstract class TablePanelEntity
    {
        protected TablePanelEntity(TablePanelEntityStyle style, float size) { Style = style; Size = size; }
        public TablePanelEntityStyle Style { get; set; }
        protected float Size { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class TablePanelColumn : TablePanelEntity
    {
        public TablePanelColumn(TablePanelEntityStyle style, float width) : base(style, width) { }
        public float Width { get { return Size; } set { Size = value; } }
    }

    public class TablePanelRow : TablePanelEntity
    {
        public TablePanelRow(TablePanelEntityStyle style, float height) : base(style, height) { }
        public float Height { get { return Size; } set { Size = value; } }
    }

    public class TablePanelColumnCollection : XtraCollection<TablePanelColumn> { }
    public class TablePanelRowCollection : XtraCollection<TablePanelRow> { }

    public class XtraLayoutPanelBase : Panel
    {
        public bool UseSkinIndents { get; set; }
        public new XtraEditors.Controls.BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == XtraEditors.Controls.BorderStyles.NoBorder || value == XtraEditors.Controls.BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        XtraEditors.Controls.BorderStyles borderStyle;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); }

        sealed class Engine : System.Windows.Forms.Layout.LayoutEngine
        {
            public override bool Layout(object container, LayoutEventArgs e) { ((XtraLayoutPanelBase)container).Arrange(); return false; }
        }
        static readonly Engine engine = new Engine();
        public override System.Windows.Forms.Layout.LayoutEngine LayoutEngine { get { return engine; } }

        protected virtual void Arrange() { }

        protected Rectangle Inner
        {
            get { var r = DisplayRectangle; return new Rectangle(r.X + Padding.Left, r.Y + Padding.Top, r.Width - Padding.Horizontal, r.Height - Padding.Vertical); }
        }

        // Places a control in a box: stretched where it is docked to fill or anchored on both sides, else by its anchor.
        protected static void Place(Control c, Rectangle box, AnchorStyles a)
        {
            box = new Rectangle(box.X + c.Margin.Left, box.Y + c.Margin.Top, Math.Max(0, box.Width - c.Margin.Horizontal), Math.Max(0, box.Height - c.Margin.Vertical));
            bool fill = c.Dock == DockStyle.Fill;
            bool l = (a & AnchorStyles.Left) != 0, r = (a & AnchorStyles.Right) != 0, t = (a & AnchorStyles.Top) != 0, b = (a & AnchorStyles.Bottom) != 0;
            int w = fill || (l && r) ? box.Width : Math.Min(c.Width, box.Width);
            int h = fill || (t && b) ? box.Height : Math.Min(c.Height, box.Height);
            int x = fill || l ? box.X : r ? box.Right - w : box.X + (box.Width - w) / 2;
            int y = fill || t ? box.Y : b ? box.Bottom - h : box.Y + (box.Height - h) / 2;
            c.Bounds = new Rectangle(x, y, w, h);
        }
    }

    public class TablePanel : XtraLayoutPanelBase
    {
        sealed class Cell { public int Row, Column, RowSpan = 1, ColumnSpan = 1; }
        readonly Dictionary<Control, Cell> cells = new Dictionary<Control, Cell>();

        public TablePanel()
        {
            Columns.CollectionChanged += (s, e) => PerformLayout();
            Rows.CollectionChanged += (s, e) => PerformLayout();
        }

        public TablePanelColumnCollection Columns { get; } = new TablePanelColumnCollection();
        public TablePanelRowCollection Rows { get; } = new TablePanelRowCollection();

        Cell CellOf(Control c) { if (!cells.TryGetValue(c, out var cell)) cells[c] = cell = new Cell(); return cell; }
        public void SetRow(Control control, int row) { CellOf(control).Row = row; PerformLayout(); }
        public void SetColumn(Control control, int column) { CellOf(control).Column = column; PerformLayout(); }
        public void SetRowSpan(Control control, int span) { CellOf(control).RowSpan = Math.Max(1, span); PerformLayout(); }
        public void SetColumnSpan(Control control, int span) { CellOf(control).ColumnSpan = Math.Max(1, span); PerformLayout(); }
        public int GetRow(Control control) { return CellOf(control).Row; }
        public int GetColumn(Control control) { return CellOf(control).Column; }

        protected override void OnControlRemoved(ControlEventArgs e) { cells.Remove(e.Control); base.OnControlRemoved(e); }

        // Sizes: absolute as given, auto-size to the largest single-span control, relative shares of what is left.
        static int[] Sizes(IList<TablePanelEntity> entities, int total, Func<Cell, int> index, Func<Cell, int> span, Func<Control, int> measure, IEnumerable<KeyValuePair<Control, Cell>> placed)
        {
            var sizes = new int[entities.Count];
            float relative = 0;
            for (int i = 0; i < entities.Count; i++)
            {
                var e = entities[i];
                if (!e.Visible) continue;
                float size = e is TablePanelColumn col ? col.Width : ((TablePanelRow)e).Height;
                if (e.Style == TablePanelEntityStyle.Absolute) sizes[i] = (int)size;
                else if (e.Style == TablePanelEntityStyle.Relative) relative += size;
                else sizes[i] = placed.Where(p => p.Key.Visible && index(p.Value) == i && span(p.Value) == 1).Select(p => measure(p.Key)).DefaultIfEmpty((int)size).Max();
            }
            int rest = Math.Max(0, total - sizes.Sum());
            for (int i = 0; i < entities.Count; i++)
            {
                var e = entities[i];
                float size = e is TablePanelColumn col ? col.Width : ((TablePanelRow)e).Height;
                if (e.Visible && e.Style == TablePanelEntityStyle.Relative && relative > 0) sizes[i] = (int)(rest * size / relative);
            }
            return sizes;
        }

        protected override void Arrange()
        {
            if (Columns.Count == 0 || Rows.Count == 0) return;
            var area = Inner;
            var placed = Controls.Cast<Control>().Select(c => new KeyValuePair<Control, Cell>(c, CellOf(c))).ToList();
            var widths = Sizes(Columns.Cast<TablePanelEntity>().ToList(), area.Width, c => c.Column, c => c.ColumnSpan, c => c.Width + c.Margin.Horizontal, placed);
            var heights = Sizes(Rows.Cast<TablePanelEntity>().ToList(), area.Height, c => c.Row, c => c.RowSpan, c => c.Height + c.Margin.Vertical, placed);
            foreach (var p in placed)
            {
                var cell = p.Value;
                int col = Math.Min(cell.Column, widths.Length - 1), row = Math.Min(cell.Row, heights.Length - 1);
                int x = area.X + widths.Take(col).Sum(), y = area.Y + heights.Take(row).Sum();
                int w = widths.Skip(col).Take(cell.ColumnSpan).Sum(), h = heights.Skip(row).Take(cell.RowSpan).Sum();
                Place(p.Key, new Rectangle(x, y, w, h), p.Key.Anchor);
            }
        }
    }

    public class StackPanel : XtraLayoutPanelBase
    {
        StackPanelLayoutDirection direction;
        public StackPanelLayoutDirection LayoutDirection { get { return direction; } set { direction = value; PerformLayout(); } }

        // Lays the visible children one after another in the layout direction, each at its own size plus margins.
        protected override void Arrange()
        {
            var area = Inner;
            bool vertical = direction == StackPanelLayoutDirection.TopDown || direction == StackPanelLayoutDirection.BottomUp;
            bool reverse = direction == StackPanelLayoutDirection.RightToLeft || direction == StackPanelLayoutDirection.BottomUp;
            int pos = 0;
            foreach (Control c in Controls)
            {
                if (!c.Visible) continue;
                int length = vertical ? c.Height + c.Margin.Vertical : c.Width + c.Margin.Horizontal;
                int start = reverse ? (vertical ? area.Bottom : area.Right) - pos - length : (vertical ? area.Top : area.Left) + pos;
                var box = vertical ? new Rectangle(area.X, start, area.Width, length) : new Rectangle(start, area.Y, length, area.Height);
                var anchor = vertical ? (c.Anchor & (AnchorStyles.Left | AnchorStyles.Right)) | AnchorStyles.Top : c.Anchor & (AnchorStyles.Top | AnchorStyles.Bottom);
                if (anchor == AnchorStyles.Top) anchor |= AnchorStyles.Left;
                Place(c, box, anchor);
                pos += length;
            }
        }
    }
}
