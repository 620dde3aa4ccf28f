// RT_CoreUi's log window: lists the log entries it is handed, and those added while it is open, newest last.
using DevExpress.XtraEditors;
using EntityServices.ViewModels;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RT_CoreUi.Forms
{
    public class GeneralLogViewer : XtraForm
    {
        /// <summary>
        /// Entries are stored as view models; the Format handler decides the text shown for each.
        /// </summary>
        readonly ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, HorizontalScrollbar = true, FormattingEnabled = true };

        public GeneralLogViewer(List<GeneralLookupViewModel> logs)
        {
            Text = "Log";
            Size = new Size(700, 450);
            StartPosition = FormStartPosition.CenterParent;
            var close = new SimpleButton { Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(list);
            Controls.Add(close);
            // Esc closes the window through this button.
            CancelButton = close;
            // Each entry shows as its Id, two spaces, then its Display text.
            list.Format += (s, e) => { var g = (GeneralLookupViewModel)e.ListItem; e.Value = g.Id + "  " + g.Display; };
            foreach (var log in logs) list.Items.Add(log);
        }

        /// <summary>
        /// Appends one entry and scrolls it into view, so a log that grows while the window is open
        /// stays on its newest line.
        /// </summary>
        public void AddLog(GeneralLookupViewModel log)
        {
            list.Items.Add(log);
            list.TopIndex = list.Items.Count - 1;
        }
    }
}
