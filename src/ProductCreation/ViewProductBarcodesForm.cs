/*
 * Loads the barcodes stored for one product id and shows them in a list box.
 */
using System.Linq;
using DevExpress.XtraEditors;
using EntityServices.Utilities;
using RT2_5.Models;

namespace HeadOffice2_5.ProductCreation
{
    // The barcodes of one product, listed.
    public partial class ViewProductBarcodesForm : XtraForm
    {
        public ViewProductBarcodesForm(long productId)
        {
            // Must run first because it creates listBarcodes, which the query below fills.
            InitializeComponent();
            var g = GlobalPM.Instance;
            listBarcodes.Items.AddRange(EntityTools.Query<ProductBarcode>(g.PersistenceManager, g.GetQueryStrategy(), ("ProductId", productId)).Select(b => (object)b.Barcode).ToArray());
        }
    }
}
