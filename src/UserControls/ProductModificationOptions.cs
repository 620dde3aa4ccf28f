/*
 * Offers the product-modification tasks as tiles. Each tile's click handler builds a new wizard
 * form and passes it to ShowWizard, which shows it modally and disposes it once it closes. The
 * tiles and their click wiring come from InitializeComponent.
 */
using DevExpress.XtraEditors;
using HeadOffice2_5.Wizards;
using System.Windows.Forms;

namespace HeadOffice2_5.UserControls
{
    public partial class ProductModificationOptions : XtraUserControl
    {
        public event MainMessagePumpEvent SendMessage = delegate { };

        public ProductModificationOptions()
        {
            InitializeComponent();
        }

        private static void ShowWizard(Form wizard)
        {
            // The using block disposes the wizard even if ShowDialog throws, so every click works
            // on a fresh form.
            using (wizard)
            {
                wizard.ShowDialog();
            }
        }

        private void tileProductDetailChange_ItemClick(object sender, TileItemEventArgs e)
        {
            ShowWizard(new ProductDetailChangeWizard());
        }

        private void tileCatalogPriceChange_ItemClick(object sender, TileItemEventArgs e)
        {
            ShowWizard(new CatalogPriceChangeWizard());
        }

        private void tileStorePriceChange_ItemClick(object sender, TileItemEventArgs e)
        {
            ShowWizard(new StorePriceChangeWizard());
        }

        private void tileVendorCostAdjustment_ItemClick(object sender, TileItemEventArgs e)
        {
            ShowWizard(new VendorCostAdjustmentWizard());
        }
    }
}
