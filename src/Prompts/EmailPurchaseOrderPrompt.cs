using DevExpress.XtraEditors;
using EntityServices.Models;
using System;
using System.Windows.Forms;

namespace HeadOffice2_5.Prompts
{
    // The address, subject and body of a document's e-mail, filled in by the caller and edited
    // here; handed back in EmailInfo when Send is pressed.
    public partial class EmailPurchaseOrderPrompt : XtraForm
    {
        public EmailPurchaseOrderPrompt(string address, string subject, string body)
        {
            InitializeComponent();
            txtAddress.Text = address;
            txtSubject.Text = subject;
            memoBody.Text = body;
        }

        public EmailSubjectBodyInfo EmailInfo { get; private set; }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtAddress.Text))
            {
                XtraMessageBox.Show("Enter an e-mail address.");
                return;
            }
            EmailInfo = new EmailSubjectBodyInfo { Address = txtAddress.Text.Trim(), Subject = txtSubject.Text, Body = memoBody.Text };
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
