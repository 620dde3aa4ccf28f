using DevExpress.XtraEditors;
using System;
using System.Net.Mail;
using System.Windows.Forms;

namespace HeadOffice2_5.Prompts
{
    // The recipient, subject and body of an e-mail, filled in by the caller and edited by the user;
    // Send hands them back in EmailInfo.
    public partial class EmailPurchaseOrderPrompt : XtraForm
    {
        public EmailPurchaseOrderPrompt(string toAddress, string subject, string body)
        {
            InitializeComponent();
            txtTo.Text = toAddress;
            txtSubject.Text = subject;
            memoBody.Text = body;
        }

        public MailMessage EmailInfo { get; private set; }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                var mail = new MailMessage { Subject = txtSubject.Text.Trim(), Body = memoBody.Text };
                mail.To.Add(txtTo.Text.Trim().Replace(';', ','));
                EmailInfo = mail;
            }
            catch (FormatException)
            {
                XtraMessageBox.Show("Enter a valid e-mail address.");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
