using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace HeadOffice2_5.Prompts
{
    // The choices of an AR statement: the first day it covers, whether the invoices print after it,
    // and whether it goes out by e-mail at once instead of to the preview.
    public partial class ArStatementPrompt : XtraForm
    {
        public ArStatementPrompt()
        {
            InitializeComponent();
            dateStart.DateTime = DateTime.Today.AddMonths(-1);
        }

        public DateTime DateStart => dateStart.DateTime.Date;
        public bool PrintInvoices => chkPrintInvoices.Checked;
        public bool EmailImmediately => chkEmailImmediately.Checked;

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
