// Stand-in for the DevExpress.XtraEditors tile control: groups of tiles drawn as click-able boxes in a scrolling flow panel.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Base;

namespace DevExpress.XtraEditors
{
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemImageScaleMode { Default, NoScale, Squeeze, Stretch, ZoomInside, ZoomOutside, AlwaysScale }
    public enum TileItemContentShowMode { Default, Always, Hover, Never }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class TileItemElementImageOptions : ImageOptions
    {
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
    }

    public class TileItemElement
    {
        public string Text { get; set; } = "";
        public TileItemContentAlignment TextAlignment { get; set; }
        public Point TextLocation { get; set; }
        public int MaxWidth { get; set; }
        public int Height { get; set; }
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
    }

    public class TileItemElementCollection : XtraCollection<TileItemElement> { }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; }
    }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItemDragEventArgs : TileItemEventArgs
    {
        public TileItemDragEventArgs(TileItem item) : base(item) { }
    }
    public delegate void TileItemDragEventHandler(object sender, TileItemDragEventArgs e);

    public class TileItem : Component
    {
        bool visible = true, enabled = true;
        public TileItem() { Elements.CollectionChanged += (s, e) => Changed(); }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public TileItemSize ItemSize { get; set; }
        public string Text { get { return Elements.Count > 0 ? Elements[0].Text : ""; } set { if (Elements.Count == 0) Elements.Add(new TileItemElement()); Elements[0].Text = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        /// <summary>
        /// Kept but never shown here. DevExpress shows it as the tile's tooltip.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        /// <summary>
        /// Stored only: element text is always drawn as plain text here, whereas DevExpress reads
        /// simple HTML tags in it when this is on.
        /// </summary>
        public DefaultBoolean AllowHtmlText { get; set; }
        /// <summary>
        /// Stored only: text is drawn whatever this says, unlike DevExpress, where Hover or Never
        /// hides it.
        /// </summary>
        public TileItemContentShowMode TextShowMode { get; set; }
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public TileGroup Group { get; internal set; }
        public TileControl Control { get { return Group?.Control; } }
        public event TileItemClickEventHandler ItemClick;

        internal void Changed() { Control?.Rebuild(); }
        public void PerformItemClick() { if (Control != null) Control.ClickTile(this); else ItemClick?.Invoke(this, new TileItemEventArgs(this)); }
        internal void RaiseClick() { ItemClick?.Invoke(this, new TileItemEventArgs(this)); }
    }

    public class TileItemCollection : XtraCollection<TileItem> { }

    public class TileGroup : Component
    {
        public TileGroup() { Items.CollectionChanged += (s, e) => { foreach (var i in Items) i.Group = this; Control?.Rebuild(); }; }
        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public TileItemCollection Items { get; } = new TileItemCollection();
        public TileControl Control { get; internal set; }
    }

    public class TileGroupCollection : XtraCollection<TileGroup> { }

    public class TileControl : FlowLayoutPanel
    {
        const int Cell = 150, Gap = 8;
        TileItem dragged;

        public TileControl()
        {
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Groups.CollectionChanged += (s, e) => { foreach (var g in Groups) g.Control = this; Rebuild(); };
        }

        public TileGroupCollection Groups { get; } = new TileGroupCollection();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public int MaxId { get; set; }
        /// <summary>
        /// Stored only, like RowCount below: Rebuild puts every tile into one wrapping flow.
        /// DevExpress TileControl lays tiles out along Orientation, up to RowCount rows.
        /// </summary>
        public Orientation Orientation { get; set; }
        public int RowCount { get; set; }
        public bool AllowItemHover { get; set; } = true;
        public int Position { get { return -AutoScrollPosition.X; } set { AutoScrollPosition = new Point(value, 0); } }
        public bool AllowDrag { get; set; }
        public bool AllowDragTilesBetweenGroups { get; set; }
        public TileItemContentShowMode TextShowMode { get; set; }
        public event TileItemClickEventHandler ItemClick;
        public event TileItemDragEventHandler EndItemDragging;

        static Size SizeOf(TileItemSize size)
        {
            switch (size)
            {
                case TileItemSize.Small: return new Size(Cell / 2 - Gap / 2, Cell / 2 - Gap / 2);
                case TileItemSize.Wide: return new Size(Cell * 2 + Gap, Cell);
                case TileItemSize.Large: return new Size(Cell * 2 + Gap, Cell * 2 + Gap);
                default: return new Size(Cell, Cell);
            }
        }

        // Lays out one box a visible tile, group after group.
        internal void Rebuild()
        {
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().ToList()) c.Dispose();
            Controls.Clear();
            foreach (var group in Groups.Where(g => g.Visible))
                foreach (var item in group.Items.Where(i => i.Visible))
                {
                    var box = new TileBox(this, item) { Size = SizeOf(item.ItemSize), Margin = new Padding(Gap / 2) };
                    Controls.Add(box);
                }
            ResumeLayout();
        }

        internal void ClickTile(TileItem item)
        {
            if (!item.Enabled) return;
            item.RaiseClick();
            ItemClick?.Invoke(this, new TileItemEventArgs(item));
        }

        // Moves a dragged tile to the place of the tile it is dropped on.
        void Drop(TileItem target)
        {
            var item = dragged;
            dragged = null;
            if (item == null || target == null || item == target) return;
            if (item.Group != target.Group && !AllowDragTilesBetweenGroups) return;
            var from = item.Group;
            var to = target.Group;
            from.Items.Remove(item);
            to.Items.Insert(to.Items.IndexOf(target), item);
            EndItemDragging?.Invoke(this, new TileItemDragEventArgs(item));
        }

        sealed class TileBox : Control
        {
            readonly TileControl owner;
            readonly TileItem item;
            bool hovered;
            Point down;

            public TileBox(TileControl owner, TileItem item)
            {
                this.owner = owner;
                this.item = item;
                SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
                Enabled = item.Enabled;
                AllowDrop = owner.AllowDrag;
                Cursor = Cursors.Hand;
            }

            AppearanceObject Look(TileItemAppearances own, TileItemAppearances shared)
            {
                var a = !item.Enabled ? own.Disabled : hovered ? own.Hovered : own.Normal;
                var b = !item.Enabled ? shared.Disabled : hovered ? shared.Hovered : shared.Normal;
                return a.BackColor.IsEmpty && b.BackColor.IsEmpty ? own.Normal : a.BackColor.IsEmpty ? b : a;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                var look = Look(item.AppearanceItem, owner.AppearanceItem);
                var back = look.BackColor.IsEmpty ? Color.FromArgb(0x2D, 0x7C, 0xD6) : look.BackColor;
                if (hovered && owner.AllowItemHover) back = ControlPaint.Light(back, 0.2f);
                using (var brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, ClientRectangle);
                var fore = look.ForeColor.IsEmpty ? Color.White : look.ForeColor;
                if (item.ImageOptions.Image != null) e.Graphics.DrawImage(item.ImageOptions.Image, Place(item.ImageOptions.Image.Size, item.ImageOptions.ImageAlignment, Point.Empty));
                foreach (var element in item.Elements)
                {
                    if (element.Image != null) e.Graphics.DrawImage(element.Image, Place(element.Image.Size, element.ImageOptions.ImageAlignment, Point.Empty));
                    if (string.IsNullOrEmpty(element.Text)) continue;
                    var font = element.Appearance.Normal.Options.UseFont ? element.Appearance.Normal.Font : Font;
                    int width = element.MaxWidth > 0 ? Math.Min(element.MaxWidth, Width - 16) : Width - 16;
                    var size = TextRenderer.MeasureText(e.Graphics, element.Text, font, new Size(width, Height), TextFormatFlags.WordBreak);
                    var r = Place(new Size(Math.Min(size.Width, width), size.Height), element.TextAlignment, element.TextLocation);
                    TextRenderer.DrawText(e.Graphics, element.Text, font, r, element.Appearance.Normal.ForeColor.IsEmpty ? fore : element.Appearance.Normal.ForeColor,
                        TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
                }
            }

            Rectangle Place(Size size, TileItemContentAlignment alignment, Point location)
            {
                const int pad = 8;
                if (alignment == TileItemContentAlignment.Manual) return new Rectangle(new Point(pad + location.X, pad + location.Y), size);
                int a = alignment == TileItemContentAlignment.Default ? (int)TileItemContentAlignment.BottomLeft - 1 : (int)alignment - 1;
                int col = a % 3, row = a / 3;
                int x = col == 0 ? pad : col == 1 ? (Width - size.Width) / 2 : Width - pad - size.Width;
                int y = row == 0 ? pad : row == 1 ? (Height - size.Height) / 2 : Height - pad - size.Height;
                return new Rectangle(x, y, size.Width, size.Height);
            }

            protected override void OnMouseEnter(EventArgs e) { hovered = true; Invalidate(); base.OnMouseEnter(e); }
            protected override void OnMouseLeave(EventArgs e) { hovered = false; Invalidate(); base.OnMouseLeave(e); }
            protected override void OnMouseDown(MouseEventArgs e) { down = e.Location; base.OnMouseDown(e); }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);
                if (owner.AllowDrag && e.Button == MouseButtons.Left && (Math.Abs(e.X - down.X) > 6 || Math.Abs(e.Y - down.Y) > 6))
                {
                    owner.dragged = item;
                    DoDragDrop(item, DragDropEffects.Move);
                }
            }

            protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); if (e.Button == MouseButtons.Left) owner.ClickTile(item); }
            protected override void OnDragEnter(DragEventArgs e) { e.Effect = owner.dragged != null ? DragDropEffects.Move : DragDropEffects.None; }
            protected override void OnDragDrop(DragEventArgs e) { owner.Drop(item); }
        }
    }
}
