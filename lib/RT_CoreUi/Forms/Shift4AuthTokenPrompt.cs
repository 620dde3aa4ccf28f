// RT_CoreUi's prompt for the Shift4 payment auth token that the company setup stores.
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace RT_CoreUi.Forms
{
    public class Shift4AuthTokenPrompt : RtDialogForm
    {
        readonly TextEdit token = new TextEdit { Dock = DockStyle.Top };

        public Shift4AuthTokenPrompt()
        {
            Text = "Shift4 Auth Token";
            Size = new System.Drawing.Size(420, 130);
            Controls.Add(token);
            Controls.Add(new LabelControl { Text = "Paste the auth token from Shift4:", Dock = DockStyle.Top, Padding = new Padding(4) });
        }

        public string AuthToken => token.Text.Trim();
    }
}
