// Stand-in for the DevExpress.XtraEditors editor base: a container that hosts a Windows Forms control and keeps EditValue.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : BaseControl
    {
        object editValue;
        RepositoryItem properties;
        protected bool Updating;

        public BaseEdit() { SetStyle(ControlStyles.Selectable, true); }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        public RepositoryItem Properties
        {
            get
            {
                if (properties == null) { properties = CreateRepositoryItem(); properties.OwnerEdit = this; properties.Attach(this); }
                return properties;
            }
        }

        public virtual object EditValue { get { return editValue; } set { SetEditValue(value); } }

        // An editor that a grid hands out for a cell takes its column's repository item as its settings.
        internal void ShareProperties(RepositoryItem item) { properties = item; }
        public string ErrorText { get; set; }
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }

        public event EventHandler EditValueChanged { add { Properties.EditValueChanged += value; } remove { Properties.EditValueChanged -= value; } }
        public event ChangingEventHandler EditValueChanging { add { Properties.EditValueChanging += value; } remove { Properties.EditValueChanging -= value; } }
        public event CustomDisplayTextEventHandler CustomDisplayText { add { Properties.CustomDisplayText += value; } remove { Properties.CustomDisplayText -= value; } }

        // Changes the value: EditValueChanging may cancel it, EditValueChanged follows it.
        protected bool SetEditValue(object value)
        {
            // An empty bound member arrives as DBNull from Mono's Binding (null under .NET): it is no value.
            if (value is DBNull) value = null;
            if (Equals(value, editValue)) return true;
            var e = new ChangingEventArgs(editValue, value);
            if (!Properties.RaiseChanging(this, e)) { RefreshDisplay(); return false; }
            editValue = e.NewValue;
            RefreshDisplay();
            Properties.RaiseChanged(this);
            OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged() { }

        public virtual string DisplayText { get { return Properties.GetDisplayText(EditValue); } }
        public override string Text { get { return DisplayText; } set { EditValue = value; } }

        internal void OnPropertiesChanged() { RefreshDisplay(); }

        void RefreshDisplay()
        {
            if (Updating) return;
            Updating = true;
            try { UpdateDisplay(); } finally { Updating = false; }
        }

        // Shows EditValue in the hosted control.
        protected virtual void UpdateDisplay() { Invalidate(); }

        public virtual void Reset() { EditValue = null; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            var a = Properties.Appearance;
            if (a.Options.UseFont) Font = a.Font;
            // The editor lets a transparent back colour show its parent; a hosted control keeps its own then.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            foreach (Control c in new Control[] { this }.Concat(Controls.Cast<Control>().Take(1)))
            {
                if (a.Options.UseBackColor && !a.BackColor.IsEmpty && (c == this || a.BackColor.A == 255)) c.BackColor = a.BackColor;
                if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            }
            RefreshDisplay();
        }

        // Lets the hosted control's keys, clicks and focus reach the editor's own handlers.
        protected void Host(Control inner)
        {
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Controls.Count > 0) Controls[0].Focus();
        }
    }
}
