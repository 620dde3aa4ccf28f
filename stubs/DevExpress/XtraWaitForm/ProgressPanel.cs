// Stand-in for DevExpress.XtraWaitForm.ProgressPanel: a marquee bar beside a caption and a description.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : XtraEditors.BaseStyleControl
    {
        readonly Label caption = new Label { AutoSize = false, Dock = DockStyle.Top, Height = 20, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold), TextAlign = ContentAlignment.BottomLeft };
        readonly Label description = new Label { AutoSize = false, Dock = DockStyle.Fill, TextAlign = ContentAlignment.TopLeft };
        readonly ProgressBar bar = new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Left, Width = 40, MarqueeAnimationSpeed = 40 };

        public ProgressPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            var text = new Panel { Dock = DockStyle.Fill, Padding = new Padding(6, 0, 0, 0) };
            text.Controls.Add(description);
            text.Controls.Add(caption);
            Controls.Add(text);
            Controls.Add(bar);
            Caption = "Please Wait";
            Description = "Loading ...";
            Size = new Size(246, 66);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public string Caption { get { return caption.Text; } set { caption.Text = value; } }
        public string Description { get { return description.Text; } set { description.Text = value; } }
        /// <summary>
        /// Ignored here; in DevExpress it lets the panel size its height to its content.
        /// </summary>
        public bool AutoHeight { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Appearance.ApplyTo(this);
            AppearanceCaption.ApplyTo(caption);
            AppearanceDescription.ApplyTo(description);
        }
    }
}
