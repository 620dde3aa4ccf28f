using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace HeadOffice2_5.PurchaseOrderForms
{
    // The comments of the orders being merged, one a line, to edit into the merged order's comment;
    // OK hands it back in NewComment.
    public partial class POMergeCommentsForm : XtraForm
    {
        public POMergeCommentsForm(List<string> comments)
        {
            InitializeComponent();
            memoComment.Text = string.Join(Environment.NewLine, comments);
        }

        public string NewComment { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            NewComment = memoComment.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
