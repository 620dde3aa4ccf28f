// Stand-in for DevExpress.XtraBars bars (not the vendor's code): a BarManager lays its bars out as ToolStrips
// in its BarDockControls; each linked bar item becomes a ToolStripItem whose click raises the item's ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class ItemList<T> : Collection<T>
    {
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) Add(i); }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public ItemList<Bar> Bars { get; } = new ItemList<Bar>();
        public ItemList<BarDockControl> DockControls { get; } = new ItemList<BarDockControl>();
        public ItemList<BarItem> Items { get; } = new ItemList<BarItem>();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit() { }
        /// <summary>
        /// Bars are laid out only here, so bars, links or dock controls added after EndInit stay
        /// hidden until EndInit runs again, whereas DevExpress updates its bars as they change.
        /// </summary>
        public void EndInit() => LayoutBars();

        // Puts each bar, built from its links, into the dock control on its side, rows in order.
        void LayoutBars()
        {
            foreach (var dock in DockControls)
            {
                var side = dock.Dock == DockStyle.Top ? BarDockStyle.Top : dock.Dock == DockStyle.Bottom ? BarDockStyle.Bottom
                    : dock.Dock == DockStyle.Left ? BarDockStyle.Left : BarDockStyle.Right;
                // Only Top, Bottom, Left and Right bars are placed. Floating, Standalone and None
                // bars never appear, and bars cannot be dragged, so CanDockStyle, FloatLocation
                // and Offset have no effect; DevExpress shows and moves all of these.
                var bars = Bars.Where(b => b.DockStyle == side && b.LinksPersistInfo.Count > 0).OrderBy(b => b.DockRow).ThenBy(b => b.DockCol).ToList();
                bool vertical = side == BarDockStyle.Left || side == BarDockStyle.Right;
                dock.SuspendLayout();
                dock.Controls.Clear();
                foreach (var bar in Enumerable.Reverse(bars))
                {
                    bar.Build();
                    bar.Dock = vertical ? DockStyle.Left : DockStyle.Top;
                    bar.LayoutStyle = vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
                    dock.Controls.Add(bar);
                }
                dock.ResumeLayout();
                dock.Fit();
            }
        }
    }

    public class BarDockControl : Panel
    {
        BarManager manager;

        // Sized to the bars it shows.
        internal void Fit()
        {
            var bars = Controls.OfType<Bar>().Where(b => b.Visible).ToList();
            if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = bars.Sum(b => b.PreferredSize.Width);
            else Height = bars.Sum(b => Math.Max(b.PreferredSize.Height, b.OptionsBar.MinHeight));
        }

        public BarManager Manager
        {
            get => manager;
            set { manager = value; if (value != null && !value.DockControls.Contains(this)) value.DockControls.Add(this); }
        }
    }

    public class OptionsBar
    {
        public bool DisableClose { get; set; }
        public int MinHeight { get; set; }
        public bool UseWholeRow { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class Bar : ToolStrip
    {
        bool shown = true;
        public Bar() { GripStyle = ToolStripGripStyle.Hidden; }

        // Kept apart from Control.Visible, which reads false while the form is not shown yet.
        public new bool Visible
        {
            get => shown;
            set { shown = value; base.Visible = value; (Parent as BarDockControl)?.Fit(); }
        }

        public string BarName { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public Point FloatLocation { get; set; }
        public int Offset { get; set; }
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public ItemList<LinkPersistInfo> LinksPersistInfo { get; } = new ItemList<LinkPersistInfo>();

        internal void Build()
        {
            SuspendLayout();
            Items.Clear();
            MinimumSize = new Size(0, OptionsBar.MinHeight);
            foreach (var link in LinksPersistInfo) Items.Add(link.Item.CreateStripItem(OptionsBar.MinHeight > 40));
            ResumeLayout();
        }
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
    }

    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public abstract class BarItem : Component
    {
        readonly List<ToolStripItem> strips = new List<ToolStripItem>();
        string caption;
        bool enabled = true;
        BarItemVisibility visibility;

        public event ItemClickEventHandler ItemClick;
        public event PaintEventHandler Paint;
        public string Name { get; set; }
        public int Id { get; set; }
        BarItemPaintStyle paintStyle;
        public BarItemPaintStyle PaintStyle { get => paintStyle; set { paintStyle = value; Sync(); } }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        public StateAppearances ItemInMenuAppearance { get; } = new StateAppearances();
        public SuperToolTip SuperTip { get; set; }
        public string Caption { get => caption; set { caption = value; Sync(); } }
        public bool Enabled { get => enabled; set { enabled = value; Sync(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Sync(); } }

        public void Refresh() { Sync(); foreach (var strip in strips) strip.Invalidate(); }

        protected virtual void OnClick()
        {
            if (enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        protected abstract ToolStripItem NewStripItem();

        internal ToolStripItem CreateStripItem(bool large)
        {
            var strip = NewStripItem();
            strip.Name = Name;
            if (large) { strip.ImageScaling = ToolStripItemImageScaling.None; strip.TextImageRelation = TextImageRelation.ImageAboveText; }
            strip.Click += (s, e) => OnClick();
            strip.Paint += (s, e) => Paint?.Invoke(this, e);
            strips.Add(strip);
            Sync();
            return strip;
        }

        protected void Sync()
        {
            foreach (var strip in strips)
            {
                strip.Text = caption;
                // In a bar, CaptionGlyph shows image and caption, Caption the caption alone, the others the image when there is one.
                var image = strip.ImageScaling == ToolStripItemImageScaling.None ? ImageOptions.LargeImage ?? ImageOptions.Image : ImageOptions.Image;
                strip.Image = paintStyle == BarItemPaintStyle.Caption ? null : image;
                strip.DisplayStyle = strip.Image == null ? ToolStripItemDisplayStyle.Text
                    : paintStyle == BarItemPaintStyle.CaptionGlyph ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
                strip.ToolTipText = SuperTip?.ToString();
                // Only the Normal appearance is copied to the strip item. The Hovered, Pressed and
                // Disabled appearances, and everything in ItemInMenuAppearance, are ignored,
                // unlike DevExpress, which applies each state's appearance.
                var normal = ItemAppearance.Normal;
                if (normal.Options.UseBackColor) strip.BackColor = normal.BackColor;
                if (normal.Options.UseForeColor) strip.ForeColor = normal.ForeColor;
                if (normal.Options.UseFont) strip.Font = normal.Font;
                strip.Enabled = enabled;
                strip.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
                SyncStrip(strip);
            }
        }

        protected virtual void SyncStrip(ToolStripItem strip) { }
    }

    public class BarButtonItem : BarItem
    {
        protected override ToolStripItem NewStripItem() => new ToolStripButton();
    }

    public class BarStaticItem : BarItem
    {
        protected override ToolStripItem NewStripItem() => new ToolStripLabel();
    }

    public class BarCheckItem : BarItem
    {
        bool check;
        public bool Checked
        {
            get => check;
            set { check = value; Sync(); }
        }

        protected override ToolStripItem NewStripItem() => new ToolStripButton();
        protected override void SyncStrip(ToolStripItem strip) => ((ToolStripButton)strip).Checked = check;

        protected override void OnClick()
        {
            if (Enabled) Checked = !Checked;
            base.OnClick();
        }
    }
}
