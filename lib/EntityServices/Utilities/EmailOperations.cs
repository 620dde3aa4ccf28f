/*
 * Builds a message for one recipient, adds the attachment if there is one, and sends it with an
 * SmtpClient built from its default settings. Success or failure comes back as true or false and
 * is never thrown. Errors are logged and, when asked, also shown in a message box.
 */
using System;
using System.Net.Mail;
using DevExpress.XtraReports.UI;
using EntityServices.Models;
using EntityServices.ViewModels;
using RT2_5.Models.Interfaces;

namespace EntityServices.Utilities
{
    // Sends one e-mail through the SMTP server that the program's mail settings name, with a report or a file attached.
    public static class EmailOperations
    {
        public static bool SendEmail(EmailConfigViewModel config, EmailSubjectBodyInfo info, bool isHtml, Attachment attachment, bool showError, ILoggingService logger, string loggingLevel)
        {
            try
            {
                // A null subject or body becomes empty text. Disposing the message also disposes
                // any attachment added to it, so the caller's attachment cannot be sent a second
                // time.
                using (var mail = new MailMessage { Subject = info.Subject ?? string.Empty, Body = info.Body ?? string.Empty, IsBodyHtml = isHtml })
                using (var smtp = new SmtpClient())
                {
                    // Only one address is taken, trimmed first. A null or malformed address throws
                    // into the catch, so the method returns false.
                    mail.To.Add(info.Address.Trim());
                    if (attachment != null) mail.Attachments.Add(attachment);
                    smtp.Send(mail);
                }
                logger?.LogInfo($"E-mail '{info.Subject}' sent to {info.Address}", loggingLevel);
                return true;
            }
            catch (Exception ex)
            {
                logger?.LogException(ex, loggingLevel);
                // The box appears only when showError is set, and the overload that takes a report
                // always passes false.
                if (showError) DevExpress.XtraEditors.XtraMessageBox.Show("The e-mail was not sent: " + ex.Message);
                return false;
            }
        }

        // The statement's PDF comes as the attachment.
        public static bool SendEmail(EmailConfigViewModel config, EmailSubjectBodyInfo info, XtraReport report, bool isHtml, Attachment attachment, ILoggingService logger, string loggingLevel) =>
            SendEmail(config, info, isHtml, attachment, false, logger, loggingLevel);
    }
}
