using System;
using System.Windows.Forms;

namespace HeadOffice2_5.Estimates
{
    /// <summary>
    /// Asks for a line's discount: an amount or a percent, how many of its units get it, and why.
    /// </summary>
    public partial class EstimateDiscounts : DevExpress.XtraEditors.XtraForm
    {
        public EstimateDiscounts(decimal quantity)
        {
            InitializeComponent();
            spinItems.Properties.MinValue = 1;
            spinItems.Properties.MaxValue = Math.Abs(quantity);
            spinItems.Value = Math.Abs(quantity);
        }

        public decimal DiscountAmount => spinAmount.Value;
        public decimal DiscountPercent => spinPercent.Value / 100;
        public decimal ItemsToDiscount => spinItems.Value;
        public string DiscountReason => txtReason.Text;

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
