// RT_CoreUi's MailChimp export: the customers it is handed that have an e-mail address, added to the MailChimp audience picked.
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.ViewModels;
using RT2_5.Models.Unmapped;
using RT_CoreUi.Utilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RT_CoreUi.Forms
{
    public class MailChimpListForm : RtDialogForm
    {
        /// <summary>
        /// Items are key-value pairs: Value is the name shown, and Key is the audience id passed to
        /// Subscribe.
        /// </summary>
        readonly ComboBox lists = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Value" };
        readonly ListBox people = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public MailChimpListForm(string apiKey, List<CustomerBaseViewModel> customers, Icon logo, LoggingService logger, ExCoreInfo info)
        {
            Text = "Send to MailChimp";
            Size = new Size(460, 400);
            SetLogo(logo);
            // Customers with a blank e-mail are left out of both the list shown and the sending.
            var withEmail = customers.Where(c => !string.IsNullOrWhiteSpace(c.Email)).ToList();
            foreach (var c in withEmail) people.Items.Add($"{c.FirstName} {c.LastName} <{c.Email.Trim()}>");
            Controls.Add(people);
            Controls.Add(lists);
            Controls.Add(new Label { Text = "Audience", Dock = DockStyle.Top, Height = 16 });
            people.BringToFront();
            try
            {
                // The first audience is preselected, so Send works without a pick when any exists.
                foreach (var l in MailChimpUtils.GetLists(apiKey)) lists.Items.Add(l);
                if (lists.Items.Count > 0) lists.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                logger?.LogException(ex, info, false);
                // The inner exception's message is shown when there is one, since it usually says
                // more than the wrapper; the form stays usable with an empty audience list.
                XtraMessageBox.Show("The MailChimp audiences could not be read: " + (ex.InnerException ?? ex).Message);
            }
            OkButton.Text = "Send";
            OkButton.DialogResult = DialogResult.None;
            OkButton.Click += (s, e) =>
            {
                // The pattern match both checks that an audience is selected and unpacks it into
                // list.
                if (!(lists.SelectedItem is KeyValuePair<string, string> list)) { XtraMessageBox.Show("Pick an audience first."); return; }
                int sent = 0, failed = 0;
                // Each customer is subscribed separately, so one failure is logged and counted
                // while the rest still go.
                foreach (var c in withEmail)
                {
                    try { MailChimpUtils.Subscribe(apiKey, list.Key, c.Email, c.FirstName, c.LastName); sent++; }
                    catch (Exception ex) { failed++; logger?.LogException(ex, info, false); }
                }
                // For example, 10 customers with 2 failures report "8 sent, 2 failed".
                XtraMessageBox.Show(failed == 0 ? $"{sent} sent to {list.Value}." : $"{sent} sent, {failed} failed (see the log).");
                // The dialog closes only if at least one subscription succeeded.
                if (sent > 0) DialogResult = DialogResult.OK;
            };
        }
    }
}
