// Stand-in for DevExpress.Utils tool tips: SuperToolTip items and a controller that shows them through a Windows Forms ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipAnchor { Default, Object, Cursor }

    public abstract class BaseToolTipItem { }
    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; } = "";
        public DefaultBoolean AllowHtmlText { get; set; }
    }
    public class ToolTipTitleItem : ToolTipItem { }

    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
        /// <summary>
        /// Rich formatting is dropped: the items' plain Text values are joined line by line, and
        /// AllowHtmlText is never read, so any HTML tags show as literal text.
        /// </summary>
        public override string ToString() { return string.Join(Environment.NewLine, Items.OfType<ToolTipItem>().Select(i => i.Text)); }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public object SelectedObject { get; set; }
        public Control SelectedControl { get; set; }
        public bool Show { get; set; } = true;
    }
    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; set; }
        public string Text { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }
    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, System.Drawing.Point point) { SelectedControl = control; ControlMousePosition = point; }
        public Control SelectedControl { get; }
        public System.Drawing.Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public bool KeepWhileHovered { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public event ToolTipControllerBeforeShowEventHandler BeforeShow;
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        // Shows the tip of a control that the mouse rests on, after asking the handlers for its text.
        internal void ShowFor(Control control, string text, SuperToolTip superTip)
        {
            var info = new ToolTipControllerGetActiveObjectInfoEventArgs(control, control.PointToClient(Cursor.Position));
            GetActiveObjectInfo?.Invoke(this, info);
            var args = new ToolTipControllerShowEventArgs { SelectedControl = control, ToolTip = info.Info?.Text ?? text, SuperTip = info.Info?.SuperTip ?? superTip };
            BeforeShow?.Invoke(this, args);
            string shown = args.SuperTip != null ? args.SuperTip.ToString() : args.ToolTip;
            // ToolTipAnchor and KeepWhileHovered are never read; the tip always opens at the
            // bottom centre of the control and closes after AutoPopDelay, unlike DevExpress, which
            // honours both settings.
            if (args.Show && !string.IsNullOrEmpty(shown)) tip.Show(shown, control, control.Width / 2, control.Height, tip.AutoPopDelay);
        }

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}
