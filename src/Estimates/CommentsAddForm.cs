/*
 * Collects a comment's text; OK ends the dialog and the caller reads the text through GetComment.
 */
using System;
using System.Windows.Forms;

namespace HeadOffice2_5.Estimates
{
    /// <summary>
    /// Asks for the text of a new comment.
    /// </summary>
    public partial class CommentsAddForm : DevExpress.XtraEditors.XtraForm
    {
        public CommentsAddForm()
        {
            InitializeComponent();
        }

        public string GetComment()
        {
            return memoComment.Text;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog, so no Close call is needed.
            DialogResult = DialogResult.OK;
        }
    }
}
