// Stand-in for DevExpress.XtraTab (not the vendor's code): a Windows Forms TabControl whose page switches raise
// SelectedPageChanging (cancellable) and SelectedPageChanged, with hideable pages and headers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly TabControl.TabPageCollection pages;
        internal XtraTabPageCollection(TabControl.TabPageCollection pages) { this.pages = pages; }
        public int Count => pages.Count;
        public void Add(XtraTabPage page) => pages.Add(page);
        public void AddRange(XtraTabPage[] list) => pages.AddRange(list);
        public void Remove(XtraTabPage page) => pages.Remove(page);
        public void Clear() => pages.Clear();
        public IEnumerator<XtraTabPage> GetEnumerator() => pages.OfType<XtraTabPage>().GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        XtraTabPage current, pending;
        DefaultBoolean showTabHeader = DefaultBoolean.Default;
        TabHeaderLocation headerLocation;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(base.TabPages); }
        /// <summary>
        /// Hidden pages leave the base collection here, so Count, enumeration and
        /// SelectedTabPageIndex skip them, unlike DevExpress, where a page with PageVisible false
        /// stays in TabPages.
        /// </summary>
        public new XtraTabPageCollection TabPages { get; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; else pending = value; }
        }

        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }

        /// <summary>
        /// Stored but never applied here; in DevExpress it turns the header text horizontal or
        /// vertical.
        /// </summary>
        public TabOrientation HeaderOrientation { get; set; }

        public TabHeaderLocation HeaderLocation
        {
            get => headerLocation;
            set { headerLocation = value; Alignment = (TabAlignment)(int)value; }
        }

        // Hidden headers: a fixed, one-pixel header strip drawn flat, so the pages fill the control.
        public DefaultBoolean ShowTabHeader
        {
            get => showTabHeader;
            set
            {
                showTabHeader = value;
                bool hide = value == DefaultBoolean.False;
                Appearance = hide ? TabAppearance.FlatButtons : TabAppearance.Normal;
                SizeMode = hide ? TabSizeMode.Fixed : TabSizeMode.Normal;
                ItemSize = hide ? new Size(0, 1) : new Size(0, 18);
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XtraTabPage page && !pages.Contains(page)) pages.Add(page);
            if (e.Control == pending) { pending = null; SelectedTab = (TabPage)e.Control; }
            if (current == null) current = SelectedTabPage;
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            var page = e.TabPage as XtraTabPage;
            if (e.Cancel || page == current) return;
            var args = new TabPageChangingEventArgs(current, page);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var prev = current;
            current = SelectedTabPage;
            if (prev != current) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, current));
        }

        // A hidden page leaves TabPages and comes back at its place among the pages still shown.
        internal void ShowPage(XtraTabPage page, bool visible)
        {
            var shown = base.TabPages;
            if (visible == shown.Contains(page)) return;
            if (!visible)
            {
                shown.Remove(page);
                if (current == page) OnSelectedIndexChanged(EventArgs.Empty);
                return;
            }
            int index = pages.TakeWhile(p => p != page).Count(p => shown.Contains(p));
            shown.Insert(Math.Min(index, shown.Count), page);
        }
    }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        XtraTabControl owner;

        public PageAppearance Appearance { get; } = new PageAppearance();
        public bool FireScrollEventOnMouseWheel { get; set; }
        public bool PageEnabled { get => Enabled; set => Enabled = value; }

        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                pageVisible = value;
                owner = Parent as XtraTabControl ?? owner;
                owner?.ShowPage(this, value);
            }
        }
    }
}
