// RT_CoreUi's dialog base: an XtraForm centred on its owner, with OK and Cancel along the bottom and the caller's logo as its icon.
using DevExpress.XtraEditors;
using RT_CoreUi.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace RT_CoreUi.Forms
{
    public class RtDialogForm : XtraForm
    {
        protected readonly SimpleButton OkButton = new SimpleButton_Success { Text = "OK", Width = 90, DialogResult = DialogResult.OK };
        protected readonly SimpleButton CloseButton = new SimpleButton_Danger { Text = "Cancel", Width = 90, DialogResult = DialogResult.Cancel };
        protected readonly FlowLayoutPanel Buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 38, Padding = new Padding(4) };

        public RtDialogForm()
        {
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(520, 360);
            Buttons.Controls.Add(CloseButton);
            Buttons.Controls.Add(OkButton);
            Controls.Add(Buttons);
            AcceptButton = OkButton;
            CancelButton = CloseButton;
        }

        public void SetLogo(Icon logo) { if (logo != null) Icon = logo; }
    }
}
