using System;
using System.Windows.Forms;

namespace HeadOffice2_5.Prompts
{
    /// <summary>
    /// Edits a formatted text value in a rich text editor; the caption names the value.
    /// </summary>
    public partial class RichTextEditPrompt : DevExpress.XtraEditors.XtraForm
    {
        public RichTextEditPrompt(string caption, string value)
        {
            InitializeComponent();
            Text = caption;
            richValue.Text = value;
        }

        public string ResultingValue { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            ResultingValue = richValue.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
