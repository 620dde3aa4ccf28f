// Check-list widgets;
// GeneralListSelectWidget lists whatever lookup items its caller hands it. Each ticks items' Selected.
using DevExpress.XtraEditors;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RT_CoreUi.Widgets
{
    /// <summary>
    /// A check list over items of type T, with an All box, inside a titled group. The caller
    /// supplies three functions: one for the display text, one that reads an item's selected flag
    /// and one that writes it. Fill loads items and ticks them from the flag. Ticking an item, or
    /// All, writes the flag back through the setter, so the items themselves carry the selection.
    /// GeneralListSelectWidget binds this to lookup items' Display and Selected.
    /// </summary>
    public class CheckListWidget<T> : XtraUserControl where T : class
    {
        readonly GroupControl group = new GroupControl { Dock = DockStyle.Fill };
        /// <summary>
        /// CheckOnClick ticks an item on the first click instead of needing a second click after
        /// selecting it.
        /// </summary>
        readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false, FormattingEnabled = true };
        readonly CheckBox all = new CheckBox { Text = "All", Dock = DockStyle.Top };
        readonly System.Func<T, string> text;
        readonly System.Func<T, bool> getSelected;
        readonly System.Action<T, bool> setSelected;
        bool filling;

        protected CheckListWidget(string header, System.Func<T, string> text, System.Func<T, bool> getSelected, System.Action<T, bool> setSelected)
        {
            this.text = text;
            this.getSelected = getSelected;
            this.setSelected = setSelected;
            group.Text = header;
            group.Controls.Add(list);
            group.Controls.Add(all);
            Controls.Add(group);
            Size = new Size(200, 160);
            // Items are stored as T objects. Format shows the caller's text for each one instead
            // of ToString.
            list.Format += (s, e) => e.Value = text((T)e.ListItem);
            // ItemCheck fires before the state changes, so NewValue, not the list's current state,
            // is what gets written to the item.
            list.ItemCheck += (s, e) => { if (!filling) setSelected((T)list.Items[e.Index], e.NewValue == CheckState.Checked); };
            // Ticking or unticking All sets every item, and each change goes through ItemCheck to
            // update the item's flag.
            all.CheckedChanged += (s, e) => { if (!filling) for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, all.Checked); };
        }

        public void SetGroupHeader(string header) => group.Text = header;

        /// <summary>
        /// The filling flag stops item ticks and the All box from writing back while the list is
        /// loaded from the items' own flags. Null items give an empty list.
        /// </summary>
        protected void Fill(IEnumerable<T> items)
        {
            filling = true;
            list.Items.Clear();
            foreach (var item in items ?? Enumerable.Empty<T>()) list.Items.Add(item, getSelected(item));
            // All is ticked only when the list is not empty and every item is ticked: two of three
            // ticked leaves it clear.
            all.Checked = list.Items.Count > 0 && list.CheckedItems.Count == list.Items.Count;
            filling = false;
        }
    }

    public class GeneralListSelectWidget : CheckListWidget<GeneralLookupViewModel>
    {
        public GeneralListSelectWidget() : base("Select", g => g.Display, g => g.Selected, (g, v) => g.Selected = v) { }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ObservableCollection<GeneralLookupViewModel> SelectDataList { get; set; }

        /// <summary>
        /// The list is loaded only here. Replacing SelectDataList or changing it later shows
        /// nothing until RefreshData is called again.
        /// </summary>
        public void RefreshData() => Fill(SelectDataList);
    }
}
