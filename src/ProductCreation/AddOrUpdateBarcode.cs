/*
 * A dialog checks a typed barcode against the current company's barcode rows and the company's
 * products' SkuExtended values, then builds a ProductBarcode for the product it was given.
 * Everything happens in the OK handler: blank input or a match shows a message and leaves the
 * dialog open, and success sets ResultingBarcode and closes with OK.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation
{
    // Adds a barcode to one product: one that no product of the company has yet, as a sku or a
    // barcode. The new row is handed back unsaved; the product screen saves it with the product.
    public partial class AddOrUpdateBarcode : XtraForm
    {
        private readonly Product _product;

        public AddOrUpdateBarcode(Product product)
        {
            InitializeComponent();
            _product = product;
            Text = "Barcode for " + product.SkuExtended;
        }

        /// <summary>
        /// Stays null unless OK got past every check, so callers should read it only after
        /// DialogResult.OK.
        /// </summary>
        public ProductBarcode ResultingBarcode { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Trimming before both the blank check and the lookups means " 123 " is checked and
            // stored as "123".
            string barcode = txtBarcode.Text?.Trim();
            if (string.IsNullOrEmpty(barcode))
            {
                XtraMessageBox.Show("Enter the barcode.");
                return;
            }
            var g = GlobalPM.Instance;
            RdbQuery q = new RdbQuery(typeof(ProductBarcode));
            q.AddClause(ProductBarcodeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, g.CompanyCode);
            q.AddClause(ProductBarcodeDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, barcode);
            RdbQuery p = new RdbQuery(typeof(Product));
            p.AddClause(ProductDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, g.CompanyCode);
            p.AddClause(ProductDataRow.SkuExtendedEntityColumn, EntityQueryOp.EQ, barcode);
            // Barcode rows whose RowState is Deleted are not counted, so a barcode deleted but not
            // yet saved can be entered again; a matching product counts whatever its state.
            if (g.PersistenceManager.GetEntities<ProductBarcode>(q, g.GetQueryStrategy()).Any(b => b.RowState != System.Data.DataRowState.Deleted)
                || g.PersistenceManager.GetEntities<Product>(p, g.GetQueryStrategy()).Any())
            {
                XtraMessageBox.Show("That barcode is already in use.");
                return;
            }
            // No SaveChanges follows, so the row stays pending in the shared PersistenceManager.
            ResultingBarcode = ProductBarcode.Create(g.PersistenceManager, g.CompanyCode, _product.Id, barcode, LoggingService.Instance, g.LoggingLevel);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
