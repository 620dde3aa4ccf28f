/*
 * Shows a caller's text in a memo box under the given caption and, when OK is pressed, copies the
 * edited text into ResultingValue.
 */
using System;
using System.Windows.Forms;

namespace HeadOffice2_5.Prompts
{
    /// <summary>
    /// Edits a long text value; the caption names the value.
    /// </summary>
    public partial class MemoEditPrompt : DevExpress.XtraEditors.XtraForm
    {
        public MemoEditPrompt(string caption, string value)
        {
            InitializeComponent();
            Text = caption;
            memoValue.Text = value;
        }

        /// <summary>
        /// Set only by the OK button, so it stays null if the form closes any other way.
        /// </summary>
        public string ResultingValue { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            ResultingValue = memoValue.Text;
            // When the form is shown with ShowDialog, setting DialogResult also closes it.
            DialogResult = DialogResult.OK;
        }
    }
}
