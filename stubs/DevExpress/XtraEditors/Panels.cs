// Stand-in for the DevExpress.XtraEditors plain controls: LabelControl, SimpleButton, PanelControl, GroupControl, SplitContainerControl, XtraMessageBox, XtraInputBox.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        void ApplyAppearance() { Appearance.ApplyTo(this); TextAlign = Appearance.ContentAlignment; }
        protected override void OnCreateControl() { base.OnCreateControl(); ApplyAppearance(); }

        // A vertically sized label keeps its width and grows to fit its wrapped text.
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (autoSizeMode == LabelAutoSizeMode.Vertical) Height = GetPreferredSize(new Size(Width, 0)).Height;
        }
    }

    public class SimpleButtonImageOptions : ImageOptions { }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Changed += (s, e) => ApplyAppearance();
            ImageOptions = new SimpleButtonImageOptions();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }

        // The appearance seen through the style-control base, which a button of this stand-in does not derive from.
        public static explicit operator BaseStyleControl(SimpleButton button) { return new BaseStyleControl(button.Appearance); }

        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (!Appearance.BackColor.IsEmpty) UseVisualStyleBackColor = false;
        }

        protected override void OnCreateControl() { base.OnCreateControl(); ApplyAppearance(); }

        bool pressed;
        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

        // Drawn here, so that the caption shows at any height: face, border, image on the left, caption centred.
        protected override void OnPaint(PaintEventArgs e)
        {
            using (var back = new SolidBrush(BackColor)) e.Graphics.FillRectangle(back, ClientRectangle);
            ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, pressed ? Border3DStyle.Sunken : Border3DStyle.Raised);
            var text = ClientRectangle;
            var image = ImageOptions.Image ?? Image;
            if (image != null)
            {
                e.Graphics.DrawImage(image, 4, (Height - image.Height) / 2, image.Width, image.Height);
                text = new Rectangle(image.Width + 6, 0, Width - image.Width - 8, Height);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, text, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (Appearance.TextOptions.WordWrap == WordWrap.Wrap ? TextFormatFlags.WordBreak : 0));
            if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(ClientRectangle, -3, -3));
        }
    }

    public class XtraPanel : Panel { }

    public class PanelControl : XtraPanel, ISupportInitialize
    {
        /// <summary>
        /// Both calls do nothing in this stub, so properties set between them take effect one by
        /// one instead of being held until EndInit, as ISupportInitialize intends.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        BorderStyles borderStyle;
        public PanelControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            // Every style other than NoBorder maps to one flat single line here, whereas
            // DevExpress draws each BorderStyles value, such as Simple, Flat or Style3D, in its
            // own way.
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); }
    }

    // A panel with a caption bar along its top, its header buttons at the bar's right end: a click on a push button
    // raises CustomButtonClick, one on a check button turns it over and, when it becomes checked, raises CustomButtonChecked.
    public class GroupControl : PanelControl
    {
        /// <summary>
        /// The caption bar has this fixed height here, whatever the caption font, whereas in
        /// DevExpress it grows with the font and skin.
        /// </summary>
        const int CaptionHeight = 22;
        bool showCaption = true;

        public GroupControl() { Padding = new Padding(2, CaptionHeight + 2, 2, 2); base.BorderStyle = BorderStyles.Default; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public ButtonsPanelControl.GroupBoxButtonCollection CustomHeaderButtons { get; } = new ButtonsPanelControl.GroupBoxButtonCollection();
        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; Padding = new Padding(2, value ? CaptionHeight + 2 : 2, 2, 2); Invalidate(); }
        }
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
        public event XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;
        public event XtraBars.Docking2010.BaseButtonEventHandler CustomButtonChecked;

        IEnumerable<Tuple<ButtonsPanelControl.GroupBoxButton, Rectangle>> HeaderButtons()
        {
            int right = Width - 4;
            foreach (var b in CustomHeaderButtons.OfType<ButtonsPanelControl.GroupBoxButton>().Where(b => b.Visible).Reverse())
            {
                int width = TextRenderer.MeasureText(b.Caption ?? "", Font).Width + 8;
                right -= width + 2;
                yield return Tuple.Create(b, new Rectangle(right, 3, width, CaptionHeight - 6));
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (!showCaption) return;
            var hit = HeaderButtons().FirstOrDefault(h => h.Item1.Enabled && h.Item2.Contains(e.Location))?.Item1;
            if (hit == null) return;
            if (hit.Style == XtraBars.Docking2010.ButtonStyle.PushButton) { CustomButtonClick?.Invoke(this, new XtraBars.Docking2010.BaseButtonEventArgs(hit)); return; }
            // Turning a check button off raises no event in this stub, whereas DevExpress raises
            // CustomButtonUnchecked for that.
            hit.Checked = !hit.Checked;
            Invalidate();
            if (hit.Checked) CustomButtonChecked?.Invoke(this, new XtraBars.Docking2010.BaseButtonEventArgs(hit));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var bar = new Rectangle(0, 0, Width, CaptionHeight);
            using (var back = new SolidBrush(AppearanceCaption.BackColor.IsEmpty ? SystemColors.ControlLight : AppearanceCaption.BackColor))
                e.Graphics.FillRectangle(back, bar);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font, new Rectangle(6, 0, Width - 12, CaptionHeight),
                AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            foreach (var h in HeaderButtons())
            {
                ControlPaint.DrawButton(e.Graphics, h.Item2, h.Item1.Checked && h.Item1.Style == XtraBars.Docking2010.ButtonStyle.CheckButton ? ButtonState.Pushed : ButtonState.Normal);
                TextRenderer.DrawText(e.Graphics, h.Item1.Caption, Font, h.Item2, h.Item1.Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public override string Text { get; set; }
    }

    // Two panels side by side (or one above the other when Horizontal is false) with a splitter between them.
    public class SplitContainerControl : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            split.Panel1.Controls.Add(Panel1);
            split.Panel2.Controls.Add(Panel2);
            Controls.Add(split);
        }

        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        public bool Horizontal { get { return split.Orientation == Orientation.Vertical; } set { split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
        // A position set before the control has its size waits until it fits.
        int pending = -1;
        public int SplitterPosition
        {
            get { return pending >= 0 ? pending : split.SplitterDistance; }
            set { pending = value; ApplyPosition(); }
        }

        void ApplyPosition()
        {
            if (pending > 0 && pending < (Horizontal ? split.Width : split.Height) - split.SplitterWidth) { split.SplitterDistance = pending; pending = -1; }
        }

        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); ApplyPosition(); }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Stored only: Show never reads it and hands the text to the plain Windows message box,
        /// whereas DevExpress draws a skinned dialog and, with this set, reads HTML tags in the
        /// text.
        /// </summary>
        public static bool AllowHtmlText { get; set; }
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
    }

    public class XtraInputBoxArgs
    {
        public string Caption { get; set; }
        public string Prompt { get; set; }
        public object DefaultResponse { get; set; }
        public int DefaultButtonIndex { get; set; }
        public BaseEdit Editor { get; set; }
    }

    // A dialog with the prompt over the editor (a text editor when none is given): the editor's value on OK, null on Cancel.
    public static class XtraInputBox
    {
        public static object Show(XtraInputBoxArgs args)
        {
            var editor = args.Editor ?? new TextEdit();
            editor.EditValue = args.DefaultResponse;
            editor.SetBounds(12, 36, 296, 22);
            using (var form = new XtraForm { Text = args.Caption, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ClientSize = new Size(320, 110) })
            {
                var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(152, 76) };
                var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(236, 76) };
                form.Controls.AddRange(new Control[] { new Label { Text = args.Prompt, AutoSize = true, Location = new Point(12, 12) }, editor, ok, cancel });
                form.AcceptButton = args.DefaultButtonIndex == 1 ? cancel : ok;
                form.CancelButton = cancel;
                return form.ShowDialog() == DialogResult.OK ? editor.EditValue : null;
            }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl() { Cursor = Cursors.Hand; ForeColor = Color.Blue; }
        /// <summary>
        /// Only a blue underlined label with a tooltip here, whereas DevExpress's
        /// HyperlinkLabelControl also reads link markup in its text and raises HyperlinkClick when
        /// a link is clicked.
        /// </summary>
        public string ToolTip { get { return tip.GetToolTip(this); } set { tip.SetToolTip(this, value); } }
        readonly ToolTip tip = new ToolTip();
        protected override void OnCreateControl() { base.OnCreateControl(); Font = new Font(Font, Font.Style | FontStyle.Underline); }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Appearance is never applied to the list in this stub.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton
    {
        string Caption { get; }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions : ImageOptions { }

    public class GroupBoxButton : ButtonPanel.IBaseButton
    {
        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, XtraBars.Docking2010.ButtonStyle style, string toolTip, int width,
            bool enabled, SuperToolTip superTip, bool visible, bool isChecked, bool isLeft, object tag, int groupIndex)
        {
            // Only these arguments are kept. useCaption, width, superTip, isLeft and groupIndex
            // are dropped, so a set width, a place at the left or grouping of check buttons has no
            // effect. GroupControl never draws ImageOptions either.
            Caption = caption; ImageOptions = imageOptions; Style = style; ToolTip = toolTip; Enabled = enabled; Visible = visible; Checked = isChecked; Tag = tag;
        }
        public string Caption { get; set; }
        public ButtonImageOptions ImageOptions { get; set; }
        public XtraBars.Docking2010.ButtonStyle Style { get; set; }
        public string ToolTip { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool Checked { get; set; }
        public object Tag { get; set; }
    }

    public class GroupBoxButtonCollection : System.Collections.ObjectModel.Collection<ButtonPanel.IBaseButton>
    {
        public void AddRange(ButtonPanel.IBaseButton[] buttons) { foreach (var b in buttons) Add(b); }
    }
}

namespace DevExpress.XtraEditors.Container
{
    // The base of controls that keep repository items for their in-place editors.
    public class EditorContainer : UserControl
    {
        public Repository.RepositoryItemCollection RepositoryItems { get; } = new Repository.RepositoryItemCollection();
    }
}
