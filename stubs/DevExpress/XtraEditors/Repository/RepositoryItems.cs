// Stand-in for DevExpress.XtraEditors.Repository: editor settings holders that also carry the editors' events, as the callers in src/ use them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public object Tag { get; set; }
        internal BaseEdit OwnerEdit { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OwnerEdit?.OnPropertiesChanged(); } }
        bool readOnly;
        public string NullText { get; set; } = "";
        public bool AllowFocused { get; set; } = true;
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public bool UseReadOnlyAppearance { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event CancelEventHandler Validating;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event EventHandler Click;
        public event MouseEventHandler MouseUp;

        // Lets the handlers set here hear an editor of these settings.
        internal void Attach(Control editor)
        {
            editor.Enter += (s, e) => Enter?.Invoke(s, e);
            editor.Leave += (s, e) => Leave?.Invoke(s, e);
            editor.Click += (s, e) => Click?.Invoke(s, e);
            editor.MouseUp += (s, e) => MouseUp?.Invoke(s, e);
        }

        /// <summary>
        /// Both do nothing here, so property changes made between them take effect at once. In
        /// DevExpress, the item counts as loading until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        protected internal virtual BaseEdit CreateEditor() { return new TextEdit(); }

        protected virtual string FormatValue(object value)
        {
            return DisplayFormat.FormatType != FormatType.None ? DisplayFormat.GetDisplayText(value) : value == null || value is DBNull ? "" : value.ToString();
        }

        // The text an editor of these settings shows for a value.
        public virtual string GetDisplayText(object value)
        {
            string text = value == null || value is DBNull ? NullText : FormatValue(value);
            if (CustomDisplayText == null) return text;
            var e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(OwnerEdit ?? (object)this, e);
            return e.DisplayText;
        }

        // The value that typed text stands for.
        protected internal virtual object ParseText(string text) { return text; }

        internal object RaiseParse(object sender, object value)
        {
            if (ParseEditValue == null) return value;
            var e = new ConvertEditValueEventArgs(value);
            ParseEditValue(sender, e);
            return e.Value;
        }

        internal bool RaiseChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); return !e.Cancel; }
        internal void RaiseChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal bool RaiseValidating(object sender) { var e = new CancelEventArgs(); Validating?.Invoke(sender, e); return !e.Cancel; }
    }

    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer container) { container?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get { return Mask.Settings; } }
        public bool UseMaskAsDisplayFormat { get { return Mask.UseMaskAsDisplayFormat; } set { Mask.UseMaskAsDisplayFormat = value; } }
        public int MaxLength { get; set; }
        public string NullValuePrompt { get; set; }
        public bool BeepOnError { get; set; }

        protected internal override BaseEdit CreateEditor() { return new TextEdit(); }

        protected override string FormatValue(object value)
        {
            if (UseMaskAsDisplayFormat && value != null && !(value is DBNull) && Mask.IsFormatMask) return Mask.Format(value);
            return base.FormatValue(value);
        }

        protected internal override object ParseText(string text)
        {
            if (string.IsNullOrEmpty(text)) return Mask.IsFormatMask ? null : text;
            return Mask.IsFormatMask ? Mask.Parse(text) : text;
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        protected internal override BaseEdit CreateEditor() { return new MemoEdit(); }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.Add(new EditorButton(DefaultButtonKind)); }
        protected virtual ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Ellipsis; } }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        protected internal override BaseEdit CreateEditor() { return new ButtonEdit(); }
        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(sender, e);
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Combo; } }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool PopupSizeable { get; set; } = true;
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Popup;
        public event EventHandler BeforePopup;
        internal void RaiseBeforePopup(object sender) { BeforePopup?.Invoke(sender, EventArgs.Empty); }
        internal void RaisePopup(object sender) { Popup?.Invoke(sender, EventArgs.Empty); }
        internal CloseUpEventArgs RaiseCloseUp(object sender, object value, bool accept, PopupCloseMode mode)
        {
            var e = new CloseUpEventArgs(value, accept, mode);
            CloseUp?.Invoke(sender, e);
            return e;
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public event EventHandler SelectedIndexChanged;
        protected internal override BaseEdit CreateEditor() { return new ComboBoxEdit(); }
        protected internal override object ParseText(string text) { return text; }
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d"; EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d"; }
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
        protected internal override BaseEdit CreateEditor() { return new DateEdit(); }
        protected internal override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)) return d;
            return DateTime.TryParseExact(text, EditFormat.FormatString, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) ? d : (object)null;
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.SpinUp; } }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        public DefaultBoolean UseAdvancedMode { get; set; }
        public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; Mask.MaskType = MaskType.Numeric; } }
        public event SpinEventHandler Spin;
        protected internal override BaseEdit CreateEditor() { return new SpinEdit(); }
        // Keeps a value inside MinValue..MaxValue when a range is set.
        internal decimal Clamp(decimal value)
        {
            if (!IsFloatValue) value = Math.Round(value);
            if (MinValue == 0 && MaxValue == 0) return value;
            return Math.Max(MinValue, Math.Min(MaxValue, value));
        }
        protected internal override object ParseText(string text)
        {
            object v = base.ParseText(text);
            if (v is decimal d) return Clamp(d);
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? Clamp(d) : (object)null;
        }
        internal bool RaiseSpin(object sender, bool up) { var e = new SpinEventArgs(up); Spin?.Invoke(sender, e); return !e.Handled; }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Ellipsis; } }
        public bool ShowIcon { get; set; } = true;
        protected internal override BaseEdit CreateEditor() { return new MemoExEdit(); }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        // The editor shows its value's text again when the rows behind it change.
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is IBindingList old) old.ListChanged -= RowsChanged;
                dataSource = value;
                if (value is IBindingList list) list.ListChanged += RowsChanged;
                OwnerEdit?.OnPropertiesChanged();
            }
        }
        void RowsChanged(object sender, ListChangedEventArgs e) { OwnerEdit?.OnPropertiesChanged(); }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public SearchMode SearchMode { get; set; }

        // The rows of DataSource, whatever list shape it has.
        public IList GetRows()
        {
            object source = dataSource;
            if (source is IListSource ls) source = ls.GetList();
            if (source is IList list) return list;
            var rows = new List<object>();
            if (source is IEnumerable e) foreach (var r in e) rows.Add(r);
            return rows;
        }

        public static object GetMemberValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            if (row is System.Data.DataRowView drv) return drv.Row.Table.Columns.Contains(member) ? drv[member] : null;
            if (row is System.Data.DataRow dr) return dr.Table.Columns.Contains(member) ? dr[member] : null;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p?.GetValue(row);
        }

        internal object GetRowByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return null;
            foreach (var row in GetRows())
            {
                var v = GetMemberValue(row, ValueMember);
                if (Equals(v, keyValue) || (v != null && Convert.ToString(v, CultureInfo.InvariantCulture) == Convert.ToString(keyValue, CultureInfo.InvariantCulture) && IsNumber(v) == IsNumber(keyValue))) return row;
            }
            return null;
        }

        static bool IsNumber(object v) { return v is int || v is long || v is short || v is decimal || v is double || v is float || v is byte; }

        internal object GetKeyValueByDisplayText(string text)
        {
            foreach (var row in GetRows())
                if (Convert.ToString(GetMemberValue(row, DisplayMember)) == text) return GetMemberValue(row, ValueMember);
            return null;
        }

        public override string GetDisplayText(object value)
        {
            var row = GetRowByKeyValue(value);
            return row == null ? base.GetDisplayText(value is DBNull ? null : (dataSource == null ? value : null)) : base.GetDisplayText(GetMemberValue(row, DisplayMember));
        }

        protected internal override object ParseText(string text) { return GetKeyValueByDisplayText(text); }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        protected internal override BaseEdit CreateEditor() { return new LookUpEdit(); }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase
    {
        public XtraGrid.Views.Grid.GridView PopupView { get; set; }
        protected internal override BaseEdit CreateEditor() { return new SearchLookUpEdit(); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public ContextItemCollection ContextButtons { get; } = new ContextItemCollection();
        public int CustomHeight { get; set; }
        protected internal override BaseEdit CreateEditor() { return new PictureEdit(); }
    }

    public class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        public PictureSizeMode SizeMode { get; set; }
    }

    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; } = "";
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit
    {
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public int RadioGroupIndex { get; set; } = -1;
        public CheckStyles CheckStyle { get; set; }
        public bool AutoWidth { get; set; }
        protected internal override BaseEdit CreateEditor() { return new CheckEdit(); }

        /// <summary>
        /// Only Checked or Unchecked come out here, and ValueChecked alone decides, so null and any
        /// other value count as unchecked. DevExpress check editors also have a grayed state
        /// (AllowGrayed, ValueGrayed), which these settings lack.
        /// </summary>
        internal CheckState StateOf(object value)
        {
            if (Equals(value, ValueChecked) || (value is bool b && b && ValueChecked is bool)) return CheckState.Checked;
            return CheckState.Unchecked;
        }
        internal object ValueOf(CheckState state) { return state == CheckState.Checked ? ValueChecked : ValueUnchecked; }
        public override string GetDisplayText(object value) { return StateOf(value) == CheckState.Checked ? "Checked" : "Unchecked"; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        protected internal override BaseEdit CreateEditor() { return new RadioGroup(); }
        public override string GetDisplayText(object value)
        {
            int i = Items.GetItemIndexByValue(value);
            return i < 0 ? base.GetDisplayText(value) : Items[i].Description;
        }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        protected internal override BaseEdit CreateEditor() { return new MarqueeProgressBarControl(); }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
        public int SmallChange { get; set; } = 1;
        public int LargeChange { get; set; } = 5;
        public int TickFrequency { get; set; } = 1;
        public bool ShowLabels { get; set; }
        public Orientation Orientation { get; set; }
        public TrackBarLabelCollection Labels { get; } = new TrackBarLabelCollection();
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
        protected internal override BaseEdit CreateEditor() { return new TrackBarControl(); }
    }

    public class TrackBarLabel
    {
        public string Label { get; set; }
        public int Value { get; set; }
    }

    public class TrackBarLabelCollection : System.Collections.ObjectModel.Collection<TrackBarLabel>
    {
        public void AddRange(TrackBarLabel[] labels) { foreach (var l in labels) Add(l); }
    }

    public class RepositoryItemColorPickEdit : RepositoryItemPopupBase
    {
        public bool ShowWebSafeColors { get; set; } = true;
        public Color AutomaticColor { get; set; } = Color.Black;
        protected internal override BaseEdit CreateEditor() { return new ColorPickEdit(); }
    }

}
