// RT_CoreUi's log file viewer: the program's log file, newest lines last, reloaded on demand and filtered by a word.
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RT_CoreUi.Forms
{
    public class DebugLogViewer : RtDialogForm
    {
        readonly string logFilePath;
        readonly TextBox log = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Font = new System.Drawing.Font("Consolas", 9) };
        readonly TextEdit filter = new TextEdit { Width = 200 };
        /// <summary>
        /// Every line read from the file is kept here; the filter selects from this array and never
        /// rereads the file.
        /// </summary>
        string[] lines = new string[0];

        public DebugLogViewer(string logFilePath)
        {
            this.logFilePath = logFilePath;
            Text = "Log: " + logFilePath;
            Size = new System.Drawing.Size(900, 600);
            // Only the Close button is left, since the viewer has nothing to confirm.
            OkButton.Visible = false;
            CloseButton.Text = "Close";
            var reload = new SimpleButton { Text = "Reload", Width = 90 };
            reload.Click += (s, e) => LoadLog();
            Buttons.Controls.Add(reload);
            Buttons.Controls.Add(filter);
            Buttons.Controls.Add(new LabelControl { Text = "Filter", Padding = new Padding(0, 6, 0, 0) });
            filter.EditValueChanged += (s, e) => ShowLines();
            Controls.Add(log);
            log.BringToFront();
            // The file is read once on opening; later content appears only when Reload is pressed.
            LoadLog();
        }

        void LoadLog()
        {
            try
            {
                // ReadWrite sharing lets the file be read while the program still has it open for
                // writing.
                using (var stream = new FileStream(logFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var reader = new StreamReader(stream))
                    lines = reader.ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                // A read failure is shown as a single line in the viewer instead of an error
                // dialog.
                lines = new[] { "The log file could not be read: " + ex.Message };
            }
            ShowLines();
        }

        void ShowLines()
        {
            var word = filter.Text;
            // An empty filter shows every line. Otherwise only lines containing the word are
            // shown, ignoring case; for example, "err" keeps lines with "Error".
            log.Lines = string.IsNullOrEmpty(word) ? lines : lines.Where(l => l.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0).ToArray();
            // Moves the caret to the end and scrolls there, so the newest lines are visible after
            // each load or filter change.
            log.SelectionStart = log.TextLength;
            log.ScrollToCaret();
        }
    }
}
