// Stand-in for DevExpress.Utils.Layout: TablePanel lays its children out on rows and columns, StackPanel in a line.
using System;
using System.ComponentModel;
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
    public enum TablePanelEntityStyle { Absolute, AutoSize, Relative, Auto }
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

    public class XtraLayoutPanelBase : XtraEditors.XtraPanel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Stored only and read by no layout here, where DevExpress's panels take their indents
        /// from the skin when it is set.
        /// </summary>
        public bool UseSkinIndents { get; set; }
        public new XtraEditors.Controls.BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == XtraEditors.Controls.BorderStyles.NoBorder || value == XtraEditors.Controls.BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        XtraEditors.Controls.BorderStyles borderStyle;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Nothing here reads it; in DevExpress the panel paints with this look and feel's skin.
        /// </summary>
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// The colours and font are copied only once, when the control is created. Later changes to
        /// Appearance never reach the panel here, unlike DevExpress, where they take effect.
        /// </summary>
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

        // The size each child was given by its caller, which layout passes measure by and never overwrite.
        readonly Dictionary<Control, Size> desired = new Dictionary<Control, Size>();
        bool arranging;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            desired[e.Control] = e.Control.Size;
            e.Control.Resize += (s, a) => { if (!arranging) desired[(Control)s] = ((Control)s).Size; };
            base.OnControlAdded(e);
        }

        protected override void OnControlRemoved(ControlEventArgs e) { desired.Remove(e.Control); base.OnControlRemoved(e); }

        protected Size Desired(Control c) { return desired.TryGetValue(c, out var size) ? size : c.Size; }

        // A child counts as shown while this panel is not on screen yet, since Visible reads false until then.
        protected bool Shown(Control c) { return c.Visible || !Visible; }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); PerformLayout(); }

        // Places a control in a box, less its margins: stretched across, and down too unless it is an editor or a label
        // (which keep their height, centred); a control anchored on one side only keeps its width on that side.
        protected void Place(Control c, Rectangle box, bool stretchAcross = true)
        {
            box = new Rectangle(box.X + c.Margin.Left, box.Y + c.Margin.Top, Math.Max(0, box.Width - c.Margin.Horizontal), Math.Max(0, box.Height - c.Margin.Vertical));
            var size = Desired(c);
            var a = c.Anchor;
            bool oneSide = c.Dock != DockStyle.Fill && ((a & AnchorStyles.Left) == 0 || (a & AnchorStyles.Right) == 0) && a != (AnchorStyles.Top | AnchorStyles.Left);
            bool keepHeight = c.Dock != DockStyle.Fill && (c is XtraEditors.BaseEdit || c is Label || c is ButtonBase);
            int w = stretchAcross && !oneSide ? box.Width : Math.Min(size.Width, box.Width);
            int h = keepHeight ? Math.Min(size.Height, box.Height) : box.Height;
            int x = oneSide && (a & AnchorStyles.Right) != 0 ? box.Right - w : oneSide && (a & AnchorStyles.Left) == 0 ? box.X + (box.Width - w) / 2 : box.X;
            arranging = true;
            c.Bounds = new Rectangle(x, box.Y + (box.Height - h) / 2, w, h);
            arranging = false;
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

        // Absolute sizes follow the form's font scaling, as the controls in them do.
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            foreach (var c in Columns) if (c.Style == TablePanelEntityStyle.Absolute) c.Width *= factor.Width;
            foreach (var r in Rows) if (r.Style == TablePanelEntityStyle.Absolute) r.Height *= factor.Height;
        }

        public TablePanelColumnCollection Columns { get; } = new TablePanelColumnCollection();
        public TablePanelRowCollection Rows { get; } = new TablePanelRowCollection();

        Cell CellOf(Control c) { if (!cells.TryGetValue(c, out var cell)) cells[c] = cell = new Cell(); return cell; }
        public void SetRow(Control control, int row) { CellOf(control).Row = row; PerformLayout(); }
        public void SetColumn(Control control, int column) { CellOf(control).Column = column; PerformLayout(); }
        public void SetRowSpan(Control control, int span) { CellOf(control).RowSpan = Math.Max(1, span); PerformLayout(); }
        public void SetColumnSpan(Control control, int span) { CellOf(control).ColumnSpan = Math.Max(1, span); PerformLayout(); }

        protected override void OnControlRemoved(ControlEventArgs e) { cells.Remove(e.Control); base.OnControlRemoved(e); }

        // Sizes: absolute as given, auto-size to the largest single-span control, relative shares of what is left.
        int[] Sizes(IList<TablePanelEntity> entities, int total, Func<Cell, int> index, Func<Cell, int> span, Func<Control, int> measure, IEnumerable<KeyValuePair<Control, Cell>> placed)
        {
            var sizes = new int[entities.Count];
            float relative = 0;
            for (int i = 0; i < entities.Count; i++)
            {
                var e = entities[i];
                if (!e.Visible) continue;
                float size = e is TablePanelColumn col ? col.Width : ((TablePanelRow)e).Height;
                int fit = placed.Where(p => Shown(p.Key) && index(p.Value) == i && span(p.Value) == 1).Select(p => measure(p.Key)).DefaultIfEmpty(0).Max();
                // An absolute size still makes room for what it holds, so that no control is cut off.
                if (e.Style == TablePanelEntityStyle.Absolute) sizes[i] = Math.Max((int)size, fit);
                else if (e.Style == TablePanelEntityStyle.Relative) relative += size;
                else sizes[i] = fit > 0 ? fit : (int)size;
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
            var widths = Sizes(Columns.Cast<TablePanelEntity>().ToList(), area.Width, c => c.Column, c => c.ColumnSpan, c => Desired(c).Width + c.Margin.Horizontal, placed);
            var heights = Sizes(Rows.Cast<TablePanelEntity>().ToList(), area.Height, c => c.Row, c => c.RowSpan, c => Desired(c).Height + c.Margin.Vertical, placed);
            foreach (var p in placed)
            {
                var cell = p.Value;
                int col = Math.Min(cell.Column, widths.Length - 1), row = Math.Min(cell.Row, heights.Length - 1);
                int x = area.X + widths.Take(col).Sum(), y = area.Y + heights.Take(row).Sum();
                int w = widths.Skip(col).Take(cell.ColumnSpan).Sum(), h = heights.Skip(row).Take(cell.RowSpan).Sum();
                Place(p.Key, new Rectangle(x, y, w, h));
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
                if (!Shown(c)) continue;
                var size = Desired(c);
                int length = vertical ? size.Height + c.Margin.Vertical : size.Width + c.Margin.Horizontal;
                int start = reverse ? (vertical ? area.Bottom : area.Right) - pos - length : (vertical ? area.Top : area.Left) + pos;
                if (vertical) Place(c, new Rectangle(area.X, start, Math.Min(area.Width, size.Width + c.Margin.Horizontal), length), false);
                else Place(c, new Rectangle(start, area.Y, length, area.Height), false);
                pos += length;
            }
        }
    }
}
