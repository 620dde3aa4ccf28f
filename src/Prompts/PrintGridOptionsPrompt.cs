using EntityServices.Models;
using System;
using System.Windows.Forms;

namespace HeadOffice2_5.Prompts
{
    /// <summary>
    /// Asks how a grid is to be printed: across how many pages wide it is fitted (0 leaves it
    /// at its size). The options passed in are the starting values.
    /// </summary>
    public partial class PrintGridOptionsPrompt : DevExpress.XtraEditors.XtraForm
    {
        public PrintGridOptionsPrompt(PrintGridOptions options)
        {
            InitializeComponent();
            spinPagesWide.Value = options?.AutoFitToPagesWidth ?? 0;
        }

        public PrintGridOptions PrintGridOptions { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            PrintGridOptions = new PrintGridOptions { AutoFitToPagesWidth = Convert.ToInt32(spinPagesWide.Value) };
            DialogResult = DialogResult.OK;
        }
    }
}
