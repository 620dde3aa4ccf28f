using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace HeadOffice2_5
{
    // The freight and discount amounts of a receiving, shown as they stand and handed back when OK is pressed.
    public partial class FreightAndDiscount : XtraForm
    {
        public FreightAndDiscount(decimal freight, decimal discount)
        {
            InitializeComponent();
            spinFreight.Value = freight;
            spinDiscount.Value = discount;
        }

        public decimal Freight { get; private set; }

        public decimal Discount { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Freight = spinFreight.Value;
            Discount = spinDiscount.Value;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
