using System;
using System.Windows.Forms;

namespace HeadOffice2_5
{
    /// <summary>
    /// Asks for the new unit cost of a received line, starting from its cost.
    /// </summary>
    public partial class EditCostPrompt : DevExpress.XtraEditors.XtraForm
    {
        public EditCostPrompt(decimal cost)
        {
            InitializeComponent();
            spinCost.Value = cost;
        }

        public decimal CostOutput { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            CostOutput = spinCost.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
