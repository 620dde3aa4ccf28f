// Stand-in for the DevExpress.XtraEditors drop-down editors: the Combo button opens a drop-down whose choice becomes EditValue.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }

    public abstract class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;

        protected PopupBaseEdit()
        {
            Box.KeyDown += (s, e) => { if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowPopup(); e.Handled = true; } };
            Box.MouseDown += (s, e) => { if (Box.ReadOnly && !Properties.ReadOnly) ShowPopup(); };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        public event CloseUpEventHandler CloseUp { add { Properties.CloseUp += value; } remove { Properties.CloseUp -= value; } }
        public event EventHandler Popup { add { Properties.Popup += value; } remove { Properties.Popup -= value; } }
        bool IsPopupOpen { get { return dropDown != null && dropDown.Visible; } }

        protected override void OnButtonPressed(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) ShowPopup();
        }

        // The control the drop-down shows; it calls ClosePopup with the chosen value.
        protected abstract Control CreatePopupControl();

        internal void ShowPopup()
        {
            if (Properties.ReadOnly || IsPopupOpen) return;
            Properties.RaiseBeforePopup(this);
            var content = CreatePopupControl();
            if (Properties.AppearanceDropDown.Options.UseFont) content.Font = Properties.AppearanceDropDown.Font;
            if (!Properties.PopupFormSize.IsEmpty) content.Size = Properties.PopupFormSize;
            else if (content.Width < Width) content.Width = Width;
            var host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size };
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(host);
            dropDown.Closed += (s, e) => { if (e.CloseReason != ToolStripDropDownCloseReason.CloseCalled) FinishPopup(null, false, PopupCloseMode.Cancel); };
            dropDown.Show(this, 0, Height);
            content.Focus();
            Properties.RaisePopup(this);
        }

        protected void ClosePopup(object value) { FinishPopup(value, true, PopupCloseMode.Normal); }
        protected void CancelPopup() { FinishPopup(null, false, PopupCloseMode.Cancel); }

        void FinishPopup(object value, bool accept, PopupCloseMode mode)
        {
            if (dropDown == null) return;
            var d = dropDown;
            dropDown = null;
            if (d.Visible) d.Close(ToolStripDropDownCloseReason.CloseCalled);
            var e = Properties.RaiseCloseUp(this, accept ? value : EditValue, accept, mode);
            if (e.AcceptValue) SetEditValue(e.Value);
            d.Dispose();
        }

        // A list drop-down that closes on a click or Enter with the chosen item.
        protected ListBox CreateList(IEnumerable<object> items, object selected, Func<object, object> valueOf)
        {
            var list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None, Font = Font };
            list.Height = Math.Min(Math.Max(items.Count(), 1), 7) * list.ItemHeight + 4;
            foreach (var i in items) list.Items.Add(i);
            if (selected != null) list.SelectedItem = selected;
            list.MouseClick += (s, e) => { if (list.SelectedItem != null) ClosePopup(valueOf(list.SelectedItem)); };
            list.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && list.SelectedItem != null) ClosePopup(valueOf(list.SelectedItem));
                else if (e.KeyCode == Keys.Escape) CancelPopup();
            };
            return list;
        }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        public event EventHandler SelectedIndexChanged { add { Properties.SelectedIndexChanged += value; } remove { Properties.SelectedIndexChanged -= value; } }

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        public object SelectedItem { get { return SelectedIndex >= 0 ? EditValue : null; } set { EditValue = value; } }

        protected override void OnEditValueChanged() { Properties.RaiseSelectedIndexChanged(this); }

        protected override Control CreatePopupControl() { return CreateList(Properties.Items, EditValue, v => v); }
    }

    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }
        internal object GetSelectedDataRow() { return Properties.GetRowByKeyValue(EditValue); }

        protected override Control CreatePopupControl()
        {
            var rows = Properties.GetRows().Cast<object>().ToList();
            var list = CreateList(rows.Select(r => (object)new Row(r, Convert.ToString(RepositoryItemLookUpEditBase.GetMemberValue(r, Properties.DisplayMember)))),
                null, r => RepositoryItemLookUpEditBase.GetMemberValue(((Row)r).Data, Properties.ValueMember));
            var current = GetSelectedDataRow();
            list.SelectedIndex = current == null ? -1 : rows.IndexOf(current);
            return list;
        }

        sealed class Row
        {
            public Row(object data, string text) { Data = data; this.text = text; }
            public object Data { get; }
            readonly string text;
            public override string ToString() { return text; }
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        System.Threading.CancellationTokenSource suggesting;

        public LookUpEdit() { Box.TextChanged += (s, e) => { if (!Updating && Box.Focused && Properties.SearchMode == SearchMode.AutoSuggest) Suggest(Box.Text); }; }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
        public event LookUpEditAutoSuggestEventHandler AutoSuggest;

        // Asks the AutoSuggest handlers for rows that match the typed text, then lists them.
        async void Suggest(string text)
        {
            suggesting?.Cancel();
            suggesting = new System.Threading.CancellationTokenSource();
            var token = suggesting.Token;
            var e = new LookUpEditAutoSuggestEventArgs(text, token);
            AutoSuggest?.Invoke(this, e);
            if (e.Cancel || e.QuerySuggestions == null) return;
            System.Collections.ICollection rows;
            try { rows = await e.QuerySuggestions; }
            catch (OperationCanceledException) { return; }
            if (token.IsCancellationRequested || IsDisposed) return;
            Updating = true;
            Properties.DataSource = rows;
            Updating = false;
            ShowPopup();
        }

        // Lists the rows under the visible columns of Properties.Columns, or by DisplayMember when none is set.
        protected override Control CreatePopupControl()
        {
            var columns = Properties.Columns.Where(c => c.Visible).ToList();
            if (columns.Count <= 1) return base.CreatePopupControl();
            var view = new ListView { View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, HeaderStyle = ColumnHeaderStyle.Nonclickable };
            foreach (var c in columns) view.Columns.Add(c.Caption ?? c.FieldName, Math.Max(c.Width, 60));
            var current = GetSelectedDataRow();
            foreach (var row in Properties.GetRows())
            {
                var cells = columns.Select(c => Cell(row, c)).ToArray();
                var item = new ListViewItem(cells) { Tag = row, Selected = row == current };
                view.Items.Add(item);
            }
            view.Size = new Size(Math.Max(Width, columns.Sum(c => Math.Max(c.Width, 60)) + 24), Math.Min(Math.Max(view.Items.Count, 1), 7) * 18 + 28);
            Action choose = () => { if (view.SelectedItems.Count > 0) ClosePopup(RepositoryItemLookUpEditBase.GetMemberValue(view.SelectedItems[0].Tag, Properties.ValueMember)); };
            view.ItemActivate += (s, e) => choose();
            view.MouseClick += (s, e) => choose();
            view.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) CancelPopup(); };
            return view;
        }

        static string Cell(object row, LookUpColumnInfo c)
        {
            var v = RepositoryItemLookUpEditBase.GetMemberValue(row, c.FieldName);
            return c.FormatType != Utils.FormatType.None && v is IFormattable f ? f.ToString(c.FormatString, CultureInfo.CurrentCulture) : Convert.ToString(v);
        }
    }

    // Lists the rows whose display text holds what is typed in the search box above them.
    public class SearchLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSearchLookUpEdit(); }
        public new RepositoryItemSearchLookUpEdit Properties { get { return (RepositoryItemSearchLookUpEdit)base.Properties; } }

        protected override Control CreatePopupControl()
        {
            // A flat list filtered on each row's display text stands in here for the grid view
            // with a find panel that DevExpress's SearchLookUpEdit shows, so column and search
            // settings play no part.
            var list = (ListBox)base.CreatePopupControl();
            var all = list.Items.Cast<object>().ToList();
            var search = new TextBox { Dock = DockStyle.Top };
            search.TextChanged += (s, e) =>
            {
                list.BeginUpdate();
                list.Items.Clear();
                foreach (var row in all.Where(r => r.ToString().IndexOf(search.Text, StringComparison.CurrentCultureIgnoreCase) >= 0)) list.Items.Add(row);
                list.EndUpdate();
            };
            search.KeyDown += (s, e) => { if (e.KeyCode == Keys.Down && list.Items.Count > 0) { list.Focus(); list.SelectedIndex = 0; } };
            list.Dock = DockStyle.Fill;
            var panel = new Panel { Size = new Size(Math.Max(Width, list.Width), list.Height + search.Height + 60) };
            panel.Controls.Add(list);
            panel.Controls.Add(search);
            panel.VisibleChanged += (s, e) => { if (panel.Visible) search.Focus(); };
            return panel;
        }
    }

    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        public DateTime DateTime { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }

        protected override Control CreatePopupControl()
        {
            // The drop-down is the plain WinForms MonthCalendar, without DevExpress's Today and
            // Clear buttons. Escape or a click outside leaves the value unchanged.
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d) cal.SetDate(d);
            if (Properties.MinValue > cal.MinDate) cal.MinDate = Properties.MinValue;
            if (Properties.MaxValue < cal.MaxDate) cal.MaxDate = Properties.MaxValue;
            cal.DateSelected += (s, e) => ClosePopup(EditValue is DateTime old ? e.Start.Date + old.TimeOfDay : e.Start.Date);
            cal.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) CancelPopup(); };
            return cal;
        }
    }

    public class MemoExEdit : PopupBaseEdit
    {
        public MemoExEdit() { Properties.TextEditStyle = TextEditStyles.DisableTextEditor; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoExEdit(); }
        public new RepositoryItemMemoExEdit Properties { get { return (RepositoryItemMemoExEdit)base.Properties; } }

        protected override void OnButtonPressed(EditorButton button) { ShowPopup(); }

        protected override Control CreatePopupControl()
        {
            var panel = new Panel { Size = new Size(Math.Max(Width, 250), 150) };
            var text = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Text = Convert.ToString(EditValue) };
            // Only this OK button closes with the text, whereas DevExpress's MemoExEdit popup also
            // has a Cancel button and a size grip. Here any other way of closing the drop-down
            // discards the edit.
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            ok.Click += (s, e) => ClosePopup(text.Text);
            panel.Controls.Add(text);
            panel.Controls.Add(ok);
            return panel;
        }
    }

    public class ColorPickEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorPickEdit(); }
        public new RepositoryItemColorPickEdit Properties { get { return (RepositoryItemColorPickEdit)base.Properties; } }
        public Color Color { get { return EditValue is Color c ? c : Color.Empty; } set { EditValue = value; } }

        // The Combo button opens the colour dialog in place of a drop-down.
        protected override void OnButtonPressed(EditorButton button)
        {
            // The Windows colour dialog opens modally here, not the palette drop-down that
            // DevExpress shows. BeforePopup, Popup and CloseUp are never raised for this button,
            // and the chosen colour goes straight into EditValue.
            using (var dialog = new ColorDialog { Color = Color })
                if (dialog.ShowDialog(this) == DialogResult.OK) Color = dialog.Color;
        }

        protected override Control CreatePopupControl() { return new Panel(); }
    }
}
