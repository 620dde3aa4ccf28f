// Stand-in for DevExpress.XtraNavBar (not the vendor's code): a side panel listing each group's caption and its
// item links as link labels; clicking a link raises its item's LinkClicked.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }

    public class NavList<T> : Collection<T>
    {
        public void AddRange(T[] items) { foreach (var i in items) Add(i); }
    }

    public class NavBarImageOptions
    {
        public Image SmallImage { get; set; }
    }

    public class NavBarItem : Component
    {
        string caption;
        bool enabled = true;
        internal LinkLabel Label;
        public event NavBarLinkEventHandler LinkClicked;
        public event EventHandler ItemChanged;
        public string Name { get; set; }
        public NavBarImageOptions ImageOptions { get; } = new NavBarImageOptions();
        public string Caption { get => caption; set { caption = value; if (Label != null) Label.Text = value; ItemChanged?.Invoke(this, EventArgs.Empty); } }
        public bool Enabled { get => enabled; set { enabled = value; if (Label != null) Label.Enabled = value; ItemChanged?.Invoke(this, EventArgs.Empty); } }
        internal void OnLinkClicked(NavBarItemLink link) { if (enabled) LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
    }

    public class NavBarGroup : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Expanded is stored but never read, so every group's links always show.
        /// </summary>
        public bool Expanded { get; set; }
        public NavList<NavBarItemLink> ItemLinks { get; } = new NavList<NavBarItemLink>();
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
    }

    public class NavBarControl : FlowLayoutPanel, ISupportInitialize
    {
        public NavBarControl() { FlowDirection = FlowDirection.TopDown; WrapContents = false; AutoScroll = true; }
        public NavList<NavBarGroup> Groups { get; } = new NavList<NavBarGroup>();
        public NavList<NavBarItem> Items { get; } = new NavList<NavBarItem>();
        public NavBarGroup ActiveGroup { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();

        /// <summary>
        /// This does nothing here. The panel is built only in EndInit, so groups or links added
        /// afterwards stay hidden until EndInit runs again, unlike DevExpress, which shows them at
        /// once.
        /// </summary>
        public void BeginInit() { }

        public void EndInit()
        {
            Controls.Clear();
            foreach (var group in Groups)
            {
                Controls.Add(new Label { Text = group.Caption, AutoSize = true, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(4, 8, 4, 4) });
                foreach (var link in group.ItemLinks)
                {
                    var item = link.Item;
                    var label = new LinkLabel { Text = item.Caption, AutoSize = true, Enabled = item.Enabled, Image = item.ImageOptions.SmallImage, ImageAlign = ContentAlignment.MiddleLeft, Padding = new Padding(item.ImageOptions.SmallImage?.Width ?? 0, 2, 0, 2) };
                    label.LinkClicked += (s, e) => item.OnLinkClicked(link);
                    item.Label = label;
                    Controls.Add(label);
                }
            }
        }
    }
}
