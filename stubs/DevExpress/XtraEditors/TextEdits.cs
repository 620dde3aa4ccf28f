// Stand-in for the DevExpress.XtraEditors text editors: TextEdit hosts a TextBox; ButtonEdit adds editor buttons; SpinEdit steps a number.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox Box = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        bool typing;
        // In buffered mode the typed text becomes the value once typing pauses for EditValueChangedDelay, or on leaving.
        readonly Timer buffer = new Timer();

        public TextEdit()
        {
            Host(Box);
            Box.TextChanged += (s, e) =>
            {
                if (!Updating)
                {
                    typing = true;
                    try
                    {
                        if (Properties.EditValueChangedFiringMode == EditValueChangedFiringMode.Default) Commit();
                        else if (Properties.EditValueChangedDelay > 0) { buffer.Interval = Properties.EditValueChangedDelay; buffer.Stop(); buffer.Start(); }
                    }
                    finally { typing = false; }
                }
                OnTextChanged(e);
            };
            buffer.Tick += (s, e) => { buffer.Stop(); typing = true; try { Commit(); } finally { typing = false; } };
            Box.Leave += (s, e) => { buffer.Stop(); Commit(); UpdateDisplay(); };
            Box.Enter += (s, e) => { if (!Box.ReadOnly) { Updating = true; Box.Text = EditText; Updating = false; } };
            Size = new Size(100, 20);
        }

        protected override void Dispose(bool disposing) { if (disposing) buffer.Dispose(); base.Dispose(disposing); }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>
        /// When the hosted box is read-only, Commit skips text set here, so EditValue keeps its old
        /// value; in DevExpress, ReadOnly stops only the user, and code can still change the value.
        /// </summary>
        public override string Text { get { return Box.Text; } set { Box.Text = value ?? ""; Commit(); } }
        public int SelectionStart { get { return Box.SelectionStart; } set { Box.SelectionStart = value; } }
        public void SelectAll() { Box.SelectAll(); }
        public void DeselectAll() { Box.DeselectAll(); }

        // The text shown while the editor has focus: the edit format, else the display text.
        protected virtual string EditText
        {
            get { return Properties.EditFormat.FormatType != Utils.FormatType.None ? Properties.EditFormat.GetDisplayText(EditValue) : DisplayText; }
        }

        // Takes the typed text as the value.
        protected void Commit()
        {
            if (Box.ReadOnly && !typing) return;
            object v = Properties.RaiseParse(this, Properties.ParseText(Box.Text));
            if (v == null && Box.Text.Length > 0 && !(Properties is RepositoryItemLookUpEditBase)) return;
            SetEditValue(v);
        }

        protected override void UpdateDisplay()
        {
            Box.ReadOnly = Properties.ReadOnly;
            if (Properties.MaxLength > 0) Box.MaxLength = Properties.MaxLength;
            if (!typing) Box.Text = Box.Focused ? EditText : DisplayText;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Box.Multiline = true; Box.AcceptsReturn = true; Box.ScrollBars = ScrollBars.Vertical; Box.WordWrap = true; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        public string[] Lines { get { return Box.Lines; } set { Box.Lines = value; } }
    }

    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };

        public ButtonEdit()
        {
            Controls.Add(buttons);
            Properties.Buttons.CollectionChanged += (s, e) => BuildButtons();
            BuildButtons();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }

        void BuildButtons()
        {
            buttons.Controls.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                var eb = b;
                var btn = new GlyphButton(b) { Width = b.Width > 0 ? b.Width : 20, Height = Height, Margin = Padding.Empty, Enabled = b.Enabled };
                btn.Click += (s, e) => PerformClick(eb);
                buttons.Controls.Add(btn);
            }
        }

        protected override void OnCreateControl() { BuildButtons(); base.OnCreateControl(); }

        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            Box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor) Box.ReadOnly = true;
        }

        // Presses an editor button: a subclass acts on its own kinds, then ButtonClick fires.
        public void PerformClick(EditorButton button)
        {
            if (button == null || !Enabled) return;
            OnButtonPressed(button);
            Properties.RaiseButtonClick(this, button);
        }

        protected virtual void OnButtonPressed(EditorButton button) { }

        // An editor button drawn as a small push button with its image or glyph in the middle.
        sealed class GlyphButton : Control
        {
            readonly EditorButton button;
            bool pressed;
            public GlyphButton(EditorButton button) { this.button = button; SetStyle(ControlStyles.Selectable, false); SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true); }
            protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
            protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }
            protected override void OnPaint(PaintEventArgs e)
            {
                ControlPaint.DrawButton(e.Graphics, ClientRectangle, pressed ? ButtonState.Pushed : Enabled ? ButtonState.Normal : ButtonState.Inactive);
                var image = button.ImageOptions.Image;
                if (image != null) e.Graphics.DrawImage(image, (Width - image.Width) / 2, (Height - image.Height) / 2, image.Width, image.Height);
                else TextRenderer.DrawText(e.Graphics, button.Glyph, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            }
        }
    }

    public class SpinEdit : ButtonEdit
    {
        public SpinEdit()
        {
            Properties.Buttons.Clear();
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.SpinUp) { Caption = "▴" });
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.SpinDown) { Caption = "▾" });
            EditValue = 0m;
            // Only the Up and Down keys step the value in this stub; DevExpress's SpinEdit also
            // spins it with the mouse wheel.
            Box.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Up) { Step(true); e.Handled = true; }
                else if (e.KeyCode == Keys.Down) { Step(false); e.Handled = true; }
            };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value
        {
            get { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); }
            set { EditValue = Properties.Clamp(value); }
        }

        public event SpinEventHandler Spin { add { Properties.Spin += value; } remove { Properties.Spin -= value; } }

        protected override void OnButtonPressed(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.SpinUp) Step(true);
            else if (button.Kind == ButtonPredefines.SpinDown) Step(false);
        }

        void Step(bool up)
        {
            if (Properties.ReadOnly || !Properties.RaiseSpin(this, up)) return;
            Value = Value + (up ? Properties.Increment : -Properties.Increment);
        }
    }

}
