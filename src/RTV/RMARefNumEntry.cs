using System;
using System.Windows.Forms;

namespace HeadOffice2_5.RTV
{
    /// <summary>
    /// Asks for the vendor's RMA reference number and a comment for the document.
    /// </summary>
    public partial class RMARefNumEntry : DevExpress.XtraEditors.XtraForm
    {
        public RMARefNumEntry()
        {
            InitializeComponent();
        }

        public string RefNum { get; private set; }

        public string Comment { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            RefNum = txtRefNum.Text?.Trim();
            Comment = memoComment.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
