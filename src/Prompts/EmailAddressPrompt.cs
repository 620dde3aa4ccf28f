using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace HeadOffice2_5.Prompts
{
    // One line of text, shown with the caller's title, label and button, and handed back in
    // EmailAddress when the button is pressed.
    public partial class EmailAddressPrompt : XtraForm
    {
        public EmailAddressPrompt(string emailAddress)
        {
            InitializeComponent();
            txtEntry.Text = emailAddress;
        }

        public string EmailAddress { get; private set; }

        public void SetTitle(string title)
        {
            Text = title;
        }

        public void SetEntryLabel(string label)
        {
            lblEntry.Text = label;
        }

        public void SetButtonText(string text)
        {
            btnOk.Text = text;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            EmailAddress = txtEntry.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
