// RT_CoreUi's message prompts: one text message to a customer, a text message to many, and an e-mail to many; each sends what is typed and says how many went.
using DevExpress.XtraEditors;
using EntityServices.Enums;
using EntityServices.Services;
using CustomerBaseViewModel = EntityServices.ViewModels.CustomerBaseViewModel;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using RT_CoreUi.Utilities;
using RT_CoreUi.ViewModels;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;

namespace RT_CoreUi.Forms
{
    /// <summary>
    /// Body of a send dialog: subclasses choose the recipients and how one message is sent. The
    /// shared Send button checks the body and closes only when something went out.
    /// </summary>
    public abstract class MessagePrompt : RtDialogForm
    {
        protected readonly TextEdit Subject = new TextEdit { Dock = DockStyle.Top };
        protected readonly MemoEdit Body = new MemoEdit { Dock = DockStyle.Fill };
        protected readonly LoggingService Logger;
        protected readonly ExCoreInfo Info;

        protected MessagePrompt(string title, string recipients, bool withSubject, LoggingService logger, ExCoreInfo info)
        {
            Logger = logger;
            Info = info;
            Text = title;
            Size = new Size(520, 380);
            Controls.Add(Body);
            // The subject box and its label are added only for prompts that use a subject; SMS
            // prompts have neither.
            if (withSubject)
            {
                Controls.Add(Subject);
                Controls.Add(new Label { Text = "Subject", Dock = DockStyle.Top, Height = 16 });
            }
            Controls.Add(new Label { Text = recipients, Dock = DockStyle.Top, Height = 20 });
            // Brought to the front so the fill body gets the space left below the top-docked
            // labels and subject.
            Body.BringToFront();
            OkButton.Text = "Send";
            OkButton.DialogResult = DialogResult.None;
            OkButton.Click += (s, e) =>
            {
                // A body that is blank after trimming is refused before any recipient is tried.
                if (Body.Text.Trim().Length == 0) { XtraMessageBox.Show("Type the message first."); return; }
                // SendAll returning false, because nothing was sent or the subject was missing,
                // leaves the dialog open.
                if (SendAll()) DialogResult = DialogResult.OK;
            };
        }

        /// <summary>
        /// Returns true when at least one message went, which is what closes the dialog.
        /// </summary>
        protected abstract bool SendAll();

        // Sends to each recipient in turn; a failure is logged and counted, and the rest still go.
        protected bool SendEach<T>(IEnumerable<T> recipients, Action<T> send)
        {
            int sent = 0, failed = 0;
            // The wait cursor stays on for the whole loop; each failure is caught inside it, so
            // the cursor is always restored.
            Cursor = Cursors.WaitCursor;
            foreach (var r in recipients)
            {
                try { send(r); sent++; }
                catch (Exception ex) { failed++; Logger?.LogException(ex, Info, false); }
            }
            Cursor = Cursors.Default;
            XtraMessageBox.Show(failed == 0 ? $"{sent} sent." : $"{sent} sent, {failed} failed (see the log).");
            // For example, 5 recipients with 5 failures return false and the dialog stays open.
            return sent > 0;
        }
    }

    public class SmsSendMessagePrompt : MessagePrompt
    {
        readonly PersistenceManager pm;
        readonly SmsSendInfoViewModel smsInfo;

        public SmsSendMessagePrompt(PersistenceManager pm, SmsSendInfoViewModel smsInfo, LoggingService logger, ExCoreInfo info)
            : base("Send Text Message", "To " + smsInfo.ToPhone, false, logger, info)
        {
            this.pm = pm;
            this.smsInfo = smsInfo;
            Body.Text = smsInfo.TextBody;
        }

        /// <summary>
        /// One recipient, sent through SendEach so success and failure are reported like a batch.
        /// </summary>
        protected override bool SendAll() => SendEach(new[] { smsInfo }, m =>
        {
            // The trimmed body is written back into smsInfo before sending, so the caller sees the
            // text that went out.
            m.TextBody = Body.Text.Trim();
            // The SMS settings are fetched on each send, from the data source first and then from
            // the cache.
            SmsUtility.Send(SmsUtility.GetConfig(pm, QueryStrategy.DataSourceThenCache), m.ToPhone, m.TextBody);
        });
    }

    public class SmsSendMessageBatchPrompt : MessagePrompt
    {
        readonly PersistenceManager pm;
        readonly List<CustomerBaseViewModel> customers;

        public SmsSendMessageBatchPrompt(PersistenceManager pm, List<CustomerBaseViewModel> customers, LoggingService logger, ExCoreInfo info)
            : base("Send Text Message", customers.Count(c => !string.IsNullOrWhiteSpace(c.Phone)) + " customers with a phone", false, logger, info)
        {
            this.pm = pm;
            this.customers = customers;
        }

        protected override bool SendAll()
        {
            // The settings are read once and reused for every recipient.
            var config = SmsUtility.GetConfig(pm, QueryStrategy.DataSourceThenCache);
            var body = Body.Text.Trim();
            // Only customers with a phone are messaged, matching the count in the dialog's
            // recipient line.
            var ok = SendEach(customers.Where(c => !string.IsNullOrWhiteSpace(c.Phone)), c =>
            {
                SmsUtility.Send(config, c.Phone, body);
                // The audit row is created only after Send returns, so a failed send leaves no
                // audit for that customer.
                var audit = SmsTextAudit.Create(pm, Info?.CompanyCode ?? 0, Logger, Info?.LoggingLevel);
                audit.EmployeeId = Info?.Employee?.EmployeeId ?? 0;
                audit.WorkstationId = Info?.Workstation?.WorkstationId ?? 0;
                // The audit stores the customer code as text.
                audit.CustomerCode = c.CustomerCode.ToString();
                audit.ToPhone = c.Phone;
                audit.TextBody = body;
            });
            // One save after the loop writes all the new audit rows together, along with any other
            // pending changes in pm.
            pm.SaveChanges();
            return ok;
        }
    }

    // Mail goes through the SMTP server of the program's mail settings (system.net/mailSettings), from its sender.
    public class EmailMessageBatchPrompt : MessagePrompt
    {
        readonly List<CustomerBaseViewModel> customers;

        public EmailMessageBatchPrompt(PersistenceManager pm, EntityServices.ViewModels.EmailConfigViewModel emailConfig, List<CustomerBaseViewModel> customers, EmailTypeEnum emailType, long companyCode, LoggingService logger, ExCoreInfo info)
            : base("Send E-mail", customers.Count(c => !string.IsNullOrWhiteSpace(c.Email)) + " customers with an e-mail address", true, logger, info)
        {
            this.customers = customers;
        }

        protected override bool SendAll()
        {
            // A blank subject stops the send and keeps the dialog open.
            if (Subject.Text.Trim().Length == 0) { XtraMessageBox.Show("Type a subject first."); return false; }
            // One SMTP client is built from the program's mail settings and shared by all the
            // messages, then disposed once they are done.
            using (var smtp = new SmtpClient())
                return SendEach(customers.Where(c => !string.IsNullOrWhiteSpace(c.Email)), c =>
                {
                    // Each message is disposed after sending. The body is sent as typed, not
                    // trimmed.
                    using (var mail = new MailMessage { Subject = Subject.Text.Trim(), Body = Body.Text })
                    {
                        // The display name is the customer's first and last name with outer spaces
                        // trimmed, so it is empty when both are missing.
                        mail.To.Add(new MailAddress(c.Email.Trim(), (c.FirstName + " " + c.LastName).Trim()));
                        smtp.Send(mail);
                    }
                });
        }
    }
}
