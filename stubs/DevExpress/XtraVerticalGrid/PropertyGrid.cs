// Stand-in for DevExpress.XtraVerticalGrid (not the vendor's code): a Windows Forms PropertyGrid that shows and
// edits SelectedObject; rows are made per property (dotted names for nested ones) and can be hidden or made
// read-only; the property set passes through CustomPropertyDescriptors first.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public enum PropertySort { NoSort, Alphabetical, Categorized, CategorizedAlphabetical }
    public enum PropertyGridView { Classic, Office }
    public enum FindPanelVisibility { Default, Always, Never }

    public class PGridOptionsBehavior
    {
        public PropertySort PropertySort { get; set; } = PropertySort.Categorized;
        public bool Editable { get; set; } = true;
    }

    public class PGridOptionsView
    {
        /// <summary>
        /// Both options are stored but ignored here; in DevExpress the first lets read-only rows
        /// draw in a read-only style and the second keeps the row header panel's width fixed.
        /// </summary>
        public DefaultBoolean AllowReadOnlyRowAppearance { get; set; }
        public bool FixRowHeaderPanelWidth { get; set; }
    }

    public class FindOptions
    {
        public FindPanelVisibility Visibility { get; set; }
    }

    public class DefaultEditorCollection : List<KeyValuePair<Type, RepositoryItem>>
    {
        public void Add(Type type, RepositoryItem editor) => Add(new KeyValuePair<Type, RepositoryItem>(type, editor));
    }

    public class PropertyGridControl : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, HelpVisible = false };
        readonly Dictionary<string, BaseRow> rows = new Dictionary<string, BaseRow>();
        object selected;
        string filter;

        public event CustomPropertyDescriptorsEventHandler CustomPropertyDescriptors;
        public event CustomRowCreatedEventHandler CustomRowCreated;
        /// <summary>
        /// Raised here only when a category is expanded, always with ChildrenExpanded; DevExpress
        /// also raises it for other row changes, such as value, visibility and caption.
        /// </summary>
        public event RowChangedEventHandler RowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        /// <summary>
        /// Declared but never raised in this stub, unlike DevExpress, which raises it before a
        /// row's context menu shows; its args here carry no menu.
        /// </summary>
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CancelEventHandler ShowingEditor;
        internal event EventHandler FocusedRowChanged;

        public PropertyGridControl()
        {
            Controls.Add(grid);
            grid.PropertyValueChanged += (s, e) => CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.ChangedItem.Value));
            grid.SelectedGridItemChanged += (s, e) => { CheckExpanded(); FocusedRowChanged?.Invoke(this, EventArgs.Empty); };
            foreach (Control part in grid.Controls) part.Paint += (s, e) => CheckExpanded();
        }

        IEnumerable<GridItem> Categories()
        {
            var root = grid.SelectedGridItem;
            while (root?.Parent != null) root = root.Parent;
            return root == null ? Enumerable.Empty<GridItem>() : root.GridItems.Cast<GridItem>().Where(g => g.GridItemType == GridItemType.Category);
        }

        // A category the user has just opened raises RowChanged once the grid has drawn it.
        void CheckExpanded()
        {
            foreach (var item in Categories().ToList())
            {
                if (!rows.TryGetValue("category:" + item.Label, out var row) || row.Expanded == item.Expanded) continue;
                row.Expanded = item.Expanded;
                if (row.Expanded && IsHandleCreated) BeginInvoke((Action)(() => RowChanged?.Invoke(this, new RowChangedEventArgs(row, RowChangeTypeEnum.ChildrenExpanded))));
            }
        }

        public PGridOptionsBehavior OptionsBehavior { get; } = new PGridOptionsBehavior();
        public PGridOptionsView OptionsView { get; } = new PGridOptionsView();
        /// <summary>
        /// Its Visibility is ignored here, so no find panel ever shows, unlike DevExpress, which
        /// shows or hides a find panel by it; rows are filtered here only through FindFilterText.
        /// </summary>
        public FindOptions OptionsFind { get; } = new FindOptions();
        /// <summary>
        /// Stored but never applied here; in DevExpress it switches between the Classic and Office
        /// layouts.
        /// </summary>
        public PropertyGridView ActiveViewType { get; set; }
        public DefaultEditorCollection DefaultEditors { get; } = new DefaultEditorCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// Ignored here; in DevExpress it sets the width of the row header column.
        /// </summary>
        public int RowHeaderWidth { get; set; }

        // Shows only the rows whose caption holds the text.
        public string FindFilterText
        {
            get => filter;
            set { filter = value; RowStateChanged(); }
        }

        public object SelectedObject
        {
            get => selected;
            set { selected = value; RetrieveFields(); }
        }

        public BaseRow FocusedRow
        {
            get
            {
                var item = grid.SelectedGridItem;
                if (item == null) return null;
                if (item.GridItemType == GridItemType.Category) return rows.TryGetValue("category:" + item.Label, out var c) ? c : null;
                var path = new List<string>();
                for (var i = item; i != null && i.PropertyDescriptor != null; i = i.Parent) path.Insert(0, i.PropertyDescriptor.Name);
                return GetRowByFieldName(string.Join(".", path));
            }
        }

        public BaseRow GetRowByFieldName(string fieldName) => fieldName != null && rows.TryGetValue(fieldName, out var row) ? row : null;

        public PropertyDescriptor GetPropertyDescriptor(BaseRow row) => row?.Descriptor;

        // Builds a row for every property (and the properties of expandable ones), letting CustomRowCreated swap it.
        public void RetrieveFields()
        {
            rows.Clear();
            if (selected != null)
            {
                var all = Describe(selected);
                foreach (var category in all.Cast<PropertyDescriptor>().Select(p => p.Category).Distinct())
                    rows["category:" + category] = new CategoryRow { Grid = this, Properties = { Caption = category } };
                AddRows(all, "", selected, 0);
            }
            Show();
        }

        /// <summary>
        /// Nested rows are stored under dotted names, but only top-level properties pass through
        /// Shown, Locked and Converter, so Visible, ReadOnly and formats set on a nested row have
        /// no effect here, unlike DevExpress, where they apply to nested rows too.
        /// </summary>
        void AddRows(PropertyDescriptorCollection props, string prefix, object owner, int depth)
        {
            foreach (PropertyDescriptor pd in props)
            {
                if (!pd.IsBrowsable) continue;
                var name = prefix + pd.Name;
                BaseRow row = pd.PropertyType == typeof(Image) ? new PGridImageEditorRow()
                    : IsNumber(pd.PropertyType) ? new PGridNumericEditorRow()
                    : pd.PropertyType == typeof(string) ? new PGridTextEditorRow() : (BaseRow)new PGridEditorRow();
                row.Properties.FieldName = name;
                row.Properties.Caption = pd.DisplayName;
                var args = new CustomRowCreatedEventArgs(row);
                CustomRowCreated?.Invoke(this, args);
                row = args.Row;
                if (string.IsNullOrEmpty(row.Properties.FieldName)) row.Properties.FieldName = name;
                if (string.IsNullOrEmpty(row.Properties.Caption)) row.Properties.Caption = pd.DisplayName;
                row.Descriptor = pd;
                row.Grid = this;
                rows[name] = row;
                var value = owner == null ? null : pd.GetValue(owner);
                if (depth < 3 && value != null && pd.Converter.GetPropertiesSupported())
                    AddRows(pd.Converter.GetProperties(value) ?? new PropertyDescriptorCollection(null), name + ".", value, depth + 1);
            }
        }

        static bool IsNumber(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(decimal) || t == typeof(double) || t == typeof(float);
        }

        internal PropertyDescriptorCollection Describe(object source)
        {
            var args = new CustomPropertyDescriptorsEventArgs(source, TypeDescriptor.GetProperties(source));
            CustomPropertyDescriptors?.Invoke(this, args);
            return args.Properties;
        }

        // Sets the grid's object anew, which makes it read the properties again; collapsed categories stay collapsed.
        void Show()
        {
            var collapsed = Categories().Where(g => !g.Expanded).Select(g => g.Label).ToList();
            grid.PropertySort = (System.Windows.Forms.PropertySort)(int)OptionsBehavior.PropertySort;
            grid.SelectedObject = selected == null ? null : new RowView(this, selected);
            foreach (var item in Categories())
            {
                if (collapsed.Contains(item.Label)) item.Expanded = false;
                if (rows.TryGetValue("category:" + item.Label, out var row)) row.Expanded = item.Expanded;
            }
            var hidden = grid.SelectedGridItem?.Parent;
            if (hidden != null && hidden.GridItemType == GridItemType.Category && !hidden.Expanded) grid.SelectedGridItem = hidden;
        }

        // Top-level properties as the grid shows them: hidden rows left out, read-only rows and a read-only grid locked.
        internal PropertyDescriptor[] Shown(object source) => Describe(source).Cast<PropertyDescriptor>()
            .Where(pd => GetRowByFieldName(pd.Name)?.Visible != false)
            .Where(pd => string.IsNullOrEmpty(filter) || pd.DisplayName.IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0)
            .Select(pd => (PropertyDescriptor)new RowDescriptor(pd, this))
            .ToArray();

        internal bool Locked(PropertyDescriptor pd)
        {
            if (!OptionsBehavior.Editable || GetRowByFieldName(pd.Name)?.Properties.ReadOnly == true) return true;
            var args = new CancelEventArgs();
            ShowingEditor?.Invoke(this, args);
            return args.Cancel;
        }

        internal TypeConverter Converter(PropertyDescriptor pd)
        {
            var props = GetRowByFieldName(pd.Name)?.Properties;
            var spin = (props?.RowEdit ?? DefaultEditors.LastOrDefault(e => e.Key == pd.PropertyType).Value) as RepositoryItemSpinEdit;
            return props == null || (spin == null && props.DisplayFormat.FormatType == FormatType.None) ? pd.Converter : new RowConverter(pd, props, spin);
        }

        internal void RowStateChanged() { if (selected != null && grid.SelectedObject != null) Show(); }

        public void RefreshAllProperties() => RetrieveFields();
        public void UpdateData() => grid.Refresh();
        public void CollapseAllRows()
        {
            grid.CollapseAllGridItems();
            foreach (var item in Categories()) item.Expanded = false;
            CheckExpanded();
        }
        public override void Refresh() { base.Refresh(); grid.Refresh(); }
        internal string FocusedDescription => grid.SelectedGridItem?.PropertyDescriptor?.Description;

        class RowView : CustomTypeDescriptor
        {
            readonly PropertyGridControl owner;
            readonly object source;
            public RowView(PropertyGridControl owner, object source) : base(TypeDescriptor.GetProvider(source).GetTypeDescriptor(source)) { this.owner = owner; this.source = source; }
            public override PropertyDescriptorCollection GetProperties() => new PropertyDescriptorCollection(owner.Shown(source));
            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) => GetProperties();
            public override object GetPropertyOwner(PropertyDescriptor pd) => source;
        }

        class RowDescriptor : PropertyDescriptor
        {
            readonly PropertyDescriptor inner;
            readonly PropertyGridControl owner;
            public RowDescriptor(PropertyDescriptor inner, PropertyGridControl owner) : base(inner) { this.inner = inner; this.owner = owner; }
            public override Type ComponentType => inner.ComponentType;
            public override bool IsReadOnly => inner.IsReadOnly || owner.Locked(inner);
            public override Type PropertyType => inner.PropertyType;
            public override TypeConverter Converter => owner.Converter(inner);
            public override bool CanResetValue(object component) => false;
            public override object GetValue(object component) => inner.GetValue(component);
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) => inner.SetValue(component, value);
            public override bool ShouldSerializeValue(object component) => false;
        }
    }

    // Shows a value in the row's display format (or its spin editor's) and reads typed text through the spin
    // editor, so the value stays inside the editor's range; a typed percent sign divides by a hundred.
    class RowConverter : TypeConverter
    {
        readonly PropertyDescriptor pd;
        readonly RowProperties props;
        readonly RepositoryItemSpinEdit spin;
        public RowConverter(PropertyDescriptor pd, RowProperties props, RepositoryItemSpinEdit spin) { this.pd = pd; this.props = props; this.spin = spin; }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || pd.Converter.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string text && text.Contains("%") && decimal.TryParse(text.Replace("%", "").Trim(), NumberStyles.Any, culture, out var percent))
                value = (percent / 100).ToString(culture);
            if (value is string typed && decimal.TryParse(typed, NumberStyles.Any, culture, out var number))
                return Convert.ChangeType(spin?.Clamp(number) ?? number, Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType, culture);
            return pd.Converter.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null && props.DisplayFormat.FormatType != FormatType.None) return props.DisplayFormat.GetDisplayText(value);
            if (destinationType == typeof(string) && value != null && spin != null) return spin.GetDisplayText(value);
            return pd.Converter.ConvertTo(context, culture, value, destinationType);
        }
    }

    public class PropertyDescriptionControl : Label
    {
        PropertyGridControl grid;
        public PropertyGridControl PropertyGrid
        {
            get => grid;
            set { grid = value; if (value != null) value.FocusedRowChanged += (s, e) => Text = value.FocusedDescription; }
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        bool readOnly;
        internal BaseRow Row;
        public bool ReadOnly { get => readOnly; set { readOnly = value; Row?.Grid?.RowStateChanged(); } }
        public string FieldName { get; set; } = string.Empty;
        public string Caption { get; set; } = string.Empty;
        public RepositoryItem RowEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
    }

    public class BaseRow
    {
        bool visible = true;
        internal PropertyDescriptor Descriptor;
        internal PropertyGridControl Grid;
        public BaseRow() { Properties = new RowProperties { Row = this }; }
        public RowProperties Properties { get; }
        public bool Expanded { get; set; }
        /// <summary>
        /// Height and AppearanceCell are ignored here; in DevExpress they set the row's height and
        /// the look of its cell.
        /// </summary>
        public int Height { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public bool Visible { get => visible; set { visible = value; Grid?.RowStateChanged(); } }
    }

    public class CategoryRow : BaseRow { }
    public class EditorRow : BaseRow { }
    public class PGridEditorRow : EditorRow { }
    public class PGridNumericEditorRow : PGridEditorRow { }
    public class PGridTextEditorRow : PGridEditorRow { }
    public class PGridImageEditorRow : PGridEditorRow { }
    public class PGridEmptyRow : PGridEditorRow { }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public enum RowChangeTypeEnum { Value, Expanded, ChildrenExpanded, Visible, Caption }

    public delegate void CustomPropertyDescriptorsEventHandler(object sender, CustomPropertyDescriptorsEventArgs e);
    public class CustomPropertyDescriptorsEventArgs : EventArgs
    {
        public CustomPropertyDescriptorsEventArgs(object source, PropertyDescriptorCollection properties) { Source = source; Properties = properties; }
        public object Source { get; }
        public PropertyDescriptorCollection Properties { get; set; }
    }

    public delegate void CustomRowCreatedEventHandler(object sender, CustomRowCreatedEventArgs e);
    public class CustomRowCreatedEventArgs : EventArgs
    {
        public CustomRowCreatedEventArgs(BaseRow row) { Row = row; }
        public BaseRow Row { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void RowChangedEventHandler(object sender, RowChangedEventArgs e);
    public class RowChangedEventArgs : EventArgs
    {
        public RowChangedEventArgs(BaseRow row, RowChangeTypeEnum changeType) { Row = row; ChangeType = changeType; }
        public BaseRow Row { get; }
        public RowChangeTypeEnum ChangeType { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(object value) { Value = value; }
        public object Value { get; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public class PopupMenuShowingEventArgs : EventArgs { }
}
