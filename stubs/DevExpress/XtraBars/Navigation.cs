// Stand-in for DevExpress.XtraBars.Navigation (not the vendor's code): a frame that shows one of its pages at a
// time, and an accordion that lists its elements as expandable headers.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public enum ExpandElementMode { Single, Multiple }
    public enum ScrollBarMode { Default, Auto, Fluent, Touch, Hidden }

    public class NavigationPageBase : Panel
    {
        public string Caption { get; set; }
    }

    public class NavigationPage : NavigationPageBase { }

    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
    }

    public class NavigationFrame : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        NavigationPageBase selected;
        public NavigationPageCollection Pages { get; } = new NavigationPageCollection();

        public NavigationPageBase SelectedPage
        {
            get => selected ?? Pages.FirstOrDefault();
            set
            {
                selected = value;
                foreach (var page in Pages)
                {
                    if (page.Parent != this) Controls.Add(page);
                    page.Dock = DockStyle.Fill;
                    page.Visible = page == value;
                }
            }
        }

        public void SelectNextPage() { int i = Pages.IndexOf(SelectedPage); if (i < Pages.Count - 1) SelectedPage = Pages[i + 1]; }
        public void SelectPrevPage() { int i = Pages.IndexOf(SelectedPage); if (i > 0) SelectedPage = Pages[i - 1]; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            SelectedPage = SelectedPage;
        }
    }

    public class AccordionElementCollection : Collection<AccordionControlElement>
    {
        public void AddRange(AccordionControlElement[] elements) { foreach (var e in elements) Add(e); }
    }

    public class AccordionControlElement : Component
    {
        public string Text { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Expanded { get; set; }
        public AccordionElementCollection Elements { get; } = new AccordionElementCollection();
    }

    public class AccordionControl : FlowLayoutPanel, ISupportInitialize
    {
        int updates;
        public AccordionControl() { FlowDirection = FlowDirection.TopDown; WrapContents = false; AutoScroll = true; }
        public AccordionElementCollection Elements { get; } = new AccordionElementCollection();
        /// <summary>
        /// ExpandElementMode is never read, so expanding one element never collapses the others,
        /// even in Single mode; in DevExpress, Single mode keeps only one element expanded at a
        /// time.
        /// </summary>
        public ExpandElementMode ExpandElementMode { get; set; }
        public ScrollBarMode ScrollBarMode { get; set; }

        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();
        public void BeginUpdate() => updates++;
        public void EndUpdate() { if (--updates <= 0) { updates = 0; Rebuild(); } }

        public void ExpandAll()
        {
            void Expand(AccordionElementCollection list) { foreach (var e in list) { e.Expanded = true; Expand(e.Elements); } }
            Expand(Elements);
            Rebuild();
        }

        // Each visible element is a header; an expanded one shows its child elements below it.
        void Rebuild()
        {
            SuspendLayout();
            Controls.Clear();
            void Add(AccordionElementCollection list, int depth)
            {
                foreach (var element in list.Where(e => e.Visible))
                {
                    var header = new Label { Text = element.Text, AutoSize = true, Margin = new Padding(4 + 12 * depth, 4, 4, 2), Font = new Font(Font, element.Elements.Count > 0 ? FontStyle.Bold : FontStyle.Regular) };
                    header.Click += (s, e) => { element.Expanded = !element.Expanded; Rebuild(); };
                    Controls.Add(header);
                    if (element.Expanded) Add(element.Elements, depth + 1);
                }
            }
            Add(Elements, 0);
            ResumeLayout();
        }
    }
}
