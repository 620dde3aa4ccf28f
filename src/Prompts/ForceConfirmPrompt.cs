using System;
using System.Windows.Forms;

namespace HeadOffice2_5
{
    /// <summary>
    /// Asks the user to confirm a step that cannot be undone by typing a given word; the answer is Yes only when the word matches.
    /// </summary>
    public partial class ForceConfirmPrompt : DevExpress.XtraEditors.XtraForm
    {
        public ForceConfirmPrompt(string message, string confirmWord)
        {
            InitializeComponent();
            lblMessage.Text = message + Environment.NewLine + $"Type {confirmWord} to confirm.";
            _confirmWord = confirmWord;
        }

        private readonly string _confirmWord;

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!string.Equals(txtConfirm.Text?.Trim(), _confirmWord, StringComparison.Ordinal))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"Type {_confirmWord} to confirm.");
                return;
            }
            DialogResult = DialogResult.Yes;
        }
    }
}
