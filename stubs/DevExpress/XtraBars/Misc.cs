// Stand-in for smaller DevExpress.XtraBars parts (not the vendor's code) that the program names: the ribbon's
// application menu (a context menu strip) and the button styles and events of the Docking2010 button panels.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class ApplicationMenu : ContextMenuStrip, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) : base(container) { }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }

    public class BaseButtonEventArgs : System.EventArgs
    {
        public BaseButtonEventArgs(XtraEditors.ButtonPanel.IBaseButton button) { Button = button; }
        public XtraEditors.ButtonPanel.IBaseButton Button { get; }
    }

    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
}
