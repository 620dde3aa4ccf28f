/*
 * On OK, checks that the maximum is not below the minimum (equal values pass), then stores both
 * spin values as integers and closes with OK.
 */
using System;
using System.Windows.Forms;

namespace HeadOffice2_5.Prompts
{
    /// <summary>
    /// Asks for the minimum and maximum stock levels to give the chosen products.
    /// </summary>
    public partial class MinMaxValuePrompt : DevExpress.XtraEditors.XtraForm
    {
        public MinMaxValuePrompt()
        {
            InitializeComponent();
        }

        public int Min { get; private set; }

        public int Max { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (spinMax.Value < spinMin.Value)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("The maximum cannot be below the minimum.");
                return;
            }
            // Convert.ToInt32 on a decimal rounds half to even, so 2.5 becomes 2 and 3.5 becomes
            // 4.
            Min = Convert.ToInt32(spinMin.Value);
            Max = Convert.ToInt32(spinMax.Value);
            DialogResult = DialogResult.OK;
        }
    }
}
