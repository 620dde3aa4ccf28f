// Stand-in for the DevExpress.XtraEditors form and control bases: Windows Forms bases with look-and-feel holders.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        readonly Form form;
        public FormIconOptions(Form form) { this.form = form; }
        public Icon Icon { get { return form.Icon; } set { form.Icon = value; } }
        /// <summary>
        /// Image is only stored here and never shown, unlike DevExpress, where it becomes the
        /// form's icon.
        /// </summary>
        public Image Image { get; set; }
        public bool ShowIcon { get { return form.ShowIcon; } set { form.ShowIcon = value; } }
    }

    public class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions(this); Font = AppearanceObject.DefaultFont; }
        public FormIconOptions IconOptions { get; }
        /// <summary>
        /// The look-and-feel is kept but never applied, so the form paints as a plain Windows Forms
        /// form, unlike DevExpress, which draws a skinned frame.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new ContainerUserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Font = AppearanceObject.DefaultFont; }
        public UserLookAndFeel LookAndFeel { get; } = new ContainerUserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class BaseControl : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        static readonly ToolTipController defaultController = new ToolTipController();
        public BaseControl() { MouseHover += (s, e) => (ToolTipController ?? defaultController).ShowFor(this, ToolTip, SuperTip); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
    }

    public class BaseStyleControl : BaseControl
    {
        public BaseStyleControl() : this(new AppearanceObject()) { }
        internal BaseStyleControl(AppearanceObject appearance) { Appearance = appearance; }
        public AppearanceObject Appearance { get; }
        public Controls.BorderStyles BorderStyle { get; set; }
    }
}
