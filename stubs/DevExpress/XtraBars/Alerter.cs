// Stand-in for DevExpress.XtraBars.Alerter (not the vendor's code): Show(owner, info) opens a small top-most
// popup with the caption, the text and a close button; it closes itself after AutoFormDelay unless pinned.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Html;

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormDisplaySpeed { Slow, Moderate, Fast, Instant }
    public enum AlertFormLocation { TopLeft, TopRight, BottomLeft, BottomRight }
    public enum AlertFormShowingEffect { FadeIn, MoveHorizontal, MoveVertical, SlideHorizontal, SlideVertical }

    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
    }

    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);
    public class AlertFormEventArgs : CancelEventArgs
    {
        public AlertFormEventArgs(AlertHtmlPopup popup) { HtmlPopup = popup; }
        public AlertHtmlPopup HtmlPopup { get; }
    }

    public delegate void AlertHtmlElementMouseClickEventHandler(object sender, AlertHtmlElementMouseEventArgs e);
    public class AlertHtmlElementMouseEventArgs : EventArgs
    {
        readonly string[] parentIds;
        public AlertHtmlElementMouseEventArgs(AlertHtmlPopup popup, string elementId, params string[] parentIds) { HtmlPopup = popup; ElementId = elementId; this.parentIds = parentIds; }
        public AlertHtmlPopup HtmlPopup { get; }
        public string ElementId { get; }
        public bool ParentHasId(string id) => parentIds.Contains(id);
    }

    public class AlertHtmlPopup : Form
    {
        readonly Timer timer = new Timer();
        public AlertHtmlPopup(AlertControl owner, AlertInfo info)
        {
            AlertInfo = info;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(320, 96);
            BackColor = SystemColors.Info;
            var close = new Button { Text = "×", Dock = DockStyle.Right, Width = 28, FlatStyle = FlatStyle.Flat };
            var caption = new Label { Text = info.Caption, Dock = DockStyle.Top, Height = 24, Font = new Font(Font, FontStyle.Bold), Padding = new Padding(6, 4, 0, 0) };
            var text = new Label { Text = info.Text, Dock = DockStyle.Fill, Padding = new Padding(6, 0, 6, 6) };
            Controls.Add(text);
            Controls.Add(caption);
            Controls.Add(close);
            close.Click += (s, e) => owner.OnElementClick(new AlertHtmlElementMouseEventArgs(this, "closeButton"));
            text.Click += (s, e) => owner.OnElementClick(new AlertHtmlElementMouseEventArgs(this, ""));
            caption.Click += (s, e) => owner.OnElementClick(new AlertHtmlElementMouseEventArgs(this, ""));
            timer.Interval = Math.Max(1, owner.AutoFormDelay);
            timer.Tick += (s, e) => { if (!Pinned) Close(); };
        }

        public AlertInfo AlertInfo { get; }
        public bool Pinned { get; set; }
        /// <summary>
        /// This template is never rendered; the popup always shows plain labels, whereas DevExpress
        /// draws the popup from its HTML template.
        /// </summary>
        public HtmlTemplate HtmlTemplate { get; } = new HtmlTemplate();

        internal void Start(int delay) { timer.Interval = Math.Max(1, delay); timer.Start(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }

    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) : this() { container?.Add(this); }

        public event AlertFormEventHandler BeforeFormShow;
        public event AlertHtmlElementMouseClickEventHandler HtmlElementMouseClick;
        public int AutoFormDelay { get; set; } = 7000;
        /// <summary>
        /// FormDisplaySpeed and FormShowingEffect are stored but never read, so the popup appears
        /// at once with no fade or slide, unlike DevExpress, which animates it.
        /// </summary>
        public AlertFormDisplaySpeed FormDisplaySpeed { get; set; }
        public AlertFormLocation FormLocation { get; set; } = AlertFormLocation.BottomRight;
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        /// <summary>
        /// HtmlImages is never read by this stub.
        /// </summary>
        public ImageCollection HtmlImages { get; set; }
        public HtmlTemplateCollection HtmlTemplates { get; } = new HtmlTemplateCollection();
        public List<AlertHtmlPopup> HtmlPopupList { get; } = new List<AlertHtmlPopup>();

        public void Show(Form owner, AlertInfo info)
        {
            var popup = new AlertHtmlPopup(this, info);
            var args = new AlertFormEventArgs(popup);
            BeforeFormShow?.Invoke(this, args);
            if (args.Cancel) { popup.Dispose(); return; }
            var area = owner != null ? Screen.FromControl(owner).WorkingArea : Screen.PrimaryScreen.WorkingArea;
            int top = HtmlPopupList.Count * (popup.Height + 4);
            bool left = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.BottomLeft;
            bool upper = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.TopRight;
            popup.Location = new Point(left ? area.Left + 8 : area.Right - popup.Width - 8, upper ? area.Top + 8 + top : area.Bottom - popup.Height - 8 - top);
            HtmlPopupList.Add(popup);
            popup.FormClosed += (s, e) => HtmlPopupList.Remove(popup);
            popup.Show(owner);
            popup.Start(AutoFormDelay);
        }

        internal void OnElementClick(AlertHtmlElementMouseEventArgs e)
        {
            if (HtmlElementMouseClick != null) HtmlElementMouseClick(this, e);
            else if (e.ElementId == "closeButton") e.HtmlPopup.Close();
        }
    }
}
