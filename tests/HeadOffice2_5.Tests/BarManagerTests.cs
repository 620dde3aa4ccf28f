/*
 * Builds by hand a form with a DevExpress BarManager, one top-docked bar and two button items, one
 * of them set to Visibility Never. It then checks three things: the bar is rendered as a ToolStrip
 * inside the top dock control, the hidden item's strip entry is not available, and clicking the
 * visible entry raises ItemClick with that same BarButtonItem.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;

namespace HeadOffice2_5.Tests
{
    public class BarManagerTests
    {
        // A form wired the way MainView.Designer wires its bar: the click on the strip item must reach ItemClick.
        [Fact]
        public void BarButtonClickRaisesItemClick()
        {
            using (var form = new Form())
            {
                var manager = new BarManager();
                var bar = new Bar();
                var open = new BarButtonItem { Caption = "Product", Name = "btnProduct" };
                var hidden = new BarButtonItem { Caption = "Web", Visibility = BarItemVisibility.Never };
                var top = new BarDockControl { Dock = DockStyle.Top };
                // Bars, dock control, form and items are all attached between BeginInit and
                // EndInit. The strip is looked for only after EndInit has run.
                manager.BeginInit();
                manager.Bars.AddRange(new[] { bar });
                manager.DockControls.Add(top);
                manager.Form = form;
                manager.Items.AddRange(new BarItem[] { open, hidden });
                bar.DockStyle = BarDockStyle.Top;
                bar.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(open), new LinkPersistInfo(hidden) });
                BarItem clicked = null;
                open.ItemClick += (s, e) => clicked = e.Item;
                form.Controls.Add(top);
                manager.EndInit();

                var strip = top.Controls.OfType<ToolStrip>().Single();
                var item = strip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Product");
                // Index 1 is the Web item, the second link added; it has a strip entry, but that
                // entry must not be Available.
                Assert.False(strip.Items[1].Available);
                item.PerformClick();
                Assert.Same(open, clicked);
            }
        }
    }
}
