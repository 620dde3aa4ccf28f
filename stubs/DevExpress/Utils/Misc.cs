// Stand-in for smaller DevExpress.Utils members that the callers in src/ name: drag-drop events, HTML templates, filtering UI, behaviours, context buttons.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils.Base;

namespace DevExpress.Utils
{
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused, DoubleClick }
    public enum ContextItemVisibility { Auto, Visible, Hidden }

    public class DXCollectionBase<T> : XtraCollection<T> { }

    // How a restored layout treats columns: kept when the grid has them but the layout does not, dropped when only the layout has them.
    public class OptionsColumnLayout
    {
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
    }

    public class ContextItemImageOptions
    {
        public ImageOptions ItemNormal { get; } = new ImageOptions();
    }

    public class ContextItemClickEventArgs : EventArgs
    {
        public ContextItemClickEventArgs(ContextItem item) { Item = item; }
        public ContextItem Item { get; }
    }
    public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);

    public abstract class ContextItem
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public ContextItemVisibility Visibility { get; set; }
        public ContextItemImageOptions ImageOptionsCollection { get; } = new ContextItemImageOptions();
        public event ContextItemClickEventHandler Click;
        internal void RaiseClick(object sender) { Click?.Invoke(sender, new ContextItemClickEventArgs(this)); }
    }

    public class ContextButton : ContextItem { }

    public class ContextItemCollection : XtraCollection<ContextItem> { }
}

namespace DevExpress.Utils.Html
{
    public class HtmlTemplate
    {
        public string Name { get; set; } = "";
        public string Template { get; set; } = "";
        public string Styles { get; set; } = "";
        public void Assign(HtmlTemplate source) { Name = source.Name; Template = source.Template; Styles = source.Styles; }
    }

    public class HtmlTemplateCollection : XtraCollection<HtmlTemplate> { }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.DragDrop
{
    public enum InsertType { None, Before, After, AsChild }
    [Flags] public enum DragDropActions { None = 0, Copy = 1, Move = 2, Link = 4, All = 7 }

    public class DXDragEventArgs : EventArgs
    {
        public object Source { get; set; }
        public object Target { get; set; }
        public object Data { get; set; }
        public DragDropActions Action { get; set; }
        public Cursor Cursor { get; set; }
        public Point Location { get; set; }
        public bool Handled { get; set; }
        public T GetData<T>() { return Data is T t ? t : default(T); }
    }

    public class DragOverEventArgs : DXDragEventArgs
    {
        public InsertType InsertType { get; set; }
        public Point InsertIndicatorLocation { get; set; }
    }
    public delegate void DragOverEventHandler(object sender, DragOverEventArgs e);

    public class DragDropEventArgs : DXDragEventArgs
    {
        public InsertType InsertType { get; set; }
    }
    public delegate void DragDropEventHandler(object sender, DragDropEventArgs e);

    public class EndDragDropEventArgs : DXDragEventArgs { }
    public delegate void EndDragDropEventHandler(object sender, EndDragDropEventArgs e);

    // Carries the drag-drop events of the controls it is attached to.
    public class DragDropEvents : Component
    {
        public DragDropEvents() { }
        public DragDropEvents(IContainer container) { container?.Add(this); }
        public event DragOverEventHandler DragOver;
        public event DragDropEventHandler DragDrop;
        public event EndDragDropEventHandler EndDragDrop;
        internal void RaiseDragOver(DragOverEventArgs e) { DragOver?.Invoke(this, e); }
        internal void RaiseDragDrop(DragDropEventArgs e) { DragDrop?.Invoke(this, e); }
        internal void RaiseEndDragDrop(EndDragDropEventArgs e) { EndDragDrop?.Invoke(this, e); }
    }
}

namespace DevExpress.Utils.Filtering
{
    public class FilteringUIFieldRetrievingEventArgs : EventArgs
    {
        public FilteringUIFieldRetrievingEventArgs(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; }
        public bool Cancel { get; set; }
    }

    public class FilteringUIFieldRetrievedEventArgs : EventArgs
    {
        public FilteringUIFieldRetrievedEventArgs(string propertyName, object item) { PropertyName = propertyName; Item = item; }
        public string PropertyName { get; }
        public object Item { get; }
    }

    // Asks the client's columns for their field names and announces one filter field for each, as an element under the
    // first element of its accordion control.
    public class FilteringUIContext : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public FilteringUIContext() { }
        public FilteringUIContext(IContainer container) { container?.Add(this); }
        public object Client { get; set; }
        public Control Control { get; set; }
        public event EventHandler<FilteringUIFieldRetrievedEventArgs> FieldRetrieved;

        public void RetrieveFields()
        {
            var columns = Client == null ? null : TypeDescriptor.GetProperties(Client).Find("Columns", false)?.GetValue(Client) as IEnumerable;
            if (columns == null) return;
            var accordion = Control as XtraBars.Navigation.AccordionControl;
            accordion?.BeginUpdate();
            if (accordion != null && accordion.Elements.Count == 0) accordion.Elements.Add(new XtraBars.Navigation.AccordionControlElement { Text = "Filters", Expanded = true });
            var fields = accordion?.Elements[0].Elements;
            fields?.Clear();
            foreach (var column in columns)
            {
                string name = Convert.ToString(TypeDescriptor.GetProperties(column).Find("Name", false)?.GetValue(column));
                var item = accordion == null ? null : new XtraBars.Navigation.AccordionControlElement { Text = column.ToString() };
                fields?.Add(item);
                FieldRetrieved?.Invoke(this, new FilteringUIFieldRetrievedEventArgs(name, item));
            }
            accordion?.EndUpdate();
        }

        public void ResetBindings() { }
    }
}

namespace DevExpress.Utils
{
    // The types that layout deserialization trusts.
    public static class DeserializationSettings
    {
        static readonly System.Collections.Generic.HashSet<Type> Trusted = new System.Collections.Generic.HashSet<Type>();
        /// <summary>
        /// The type is only added to a set that nothing in this stub reads, so registering it
        /// changes no behaviour; in DevExpress, a registered type is then accepted when a saved
        /// layout is deserialized.
        /// </summary>
        public static void RegisterTrustedClass(Type type) { lock (Trusted) Trusted.Add(type); }
    }
}
