/*
 * Turns a barcode typed or scanned into the text box into a product event, fired by Enter or the
 * button. In scan-only mode, set by SetScanOnly, it raises SendScanOnly with the cleaned barcode
 * and a quantity of 1 and does no lookup. Otherwise it first matches product barcodes, then falls
 * back to the product's extended SKU, and raises SendScan only when a positive product id is
 * found. The box is cleared and refocused after each attempt unless an exception occurs.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using IdeaBlade.Persistence.Rdb;
using System;
using System.Windows.Forms;
using RT2_5.Models;

namespace HeadOffice2_5.UserControls.Widgets
{
    public partial class BarcodeScan : DevExpress.XtraEditors.XtraUserControl
    {
        #region EVENTS

        /// <summary>
        /// Both events start with an empty delegate, so raising them needs no null check even when
        /// nobody subscribes.
        /// </summary>
        public event BarcodeQtyScanMessagePumpEvent SendScan = delegate { };
        public event BarcodeScanMessagePumpEvent SendScanOnly = delegate { };

        #endregion
        #region Fields

        /// <summary>
        /// A scanner that ends its input with a return lands here, so it runs the same path as
        /// clicking the button.
        /// </summary>
        char _keyReturn = Convert.ToChar(Keys.Return);
        bool _returnScanOnly;

        #endregion
        public BarcodeScan()
        {
            InitializeComponent();
            _returnScanOnly = false;
        }
        private void BarcodeQtyScan_Load(object sender, EventArgs e)
        {

        }

        #region Methods
        private void DefaultFields()
        {
            txtBarcode.Text = "";
            txtBarcode.Focus();
        }
        #endregion
        public void SetEnabled(bool state)
        {
            btnAddItem.Enabled = state;
            txtBarcode.Enabled = state;
        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            try
            {
                string Barcode = StringTools.CleanBarcode(txtBarcode.Text);
                // A productId of 0 means not found, and every scan counts as a quantity of 1.
                Int64 productId = 0;
                int qty = 1;
                // An empty cleaned barcode skips all lookups and events, but the field is still
                // cleared.
                if (Barcode != "")
                {
                    if (_returnScanOnly)
                    {
                        SendScanOnly(Barcode, qty);
                        DefaultFields();
                        return;
                    }
                    using (BarcodeService bcService = new BarcodeService())
                    {
                        var q = new RdbQuery(typeof(ProductBarcode));
                        q.AddClause(ProductBarcodeDataRow.BarcodeEntityColumn,
                            IdeaBlade.Persistence.EntityQueryOp.EQ, Barcode.Trim());
                        var results = bcService.ToEntityList(GlobalPM.Instance.PersistenceManager,
                            EntityServices.Services.LoggingService.Instance,
                            q, IdeaBlade.Persistence.QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);

                        // When several rows match, only the first row's product is used.
                        if (results.Count > 0)
                        {
                            productId = results[0].ProductId;
                        }
                    }

                    // The SKU search runs only when no barcode row matched.
                    if (productId == 0)
                    {
                        //search sku extended
                        using (ProductService prodService = new ProductService())
                        {
                            var q = new RdbQuery(typeof(Product));
                            q.AddClause(ProductDataRow.SkuExtendedEntityColumn,
                                IdeaBlade.Persistence.EntityQueryOp.EQ, Barcode.Trim());
                            var results = prodService.ToEntityList(GlobalPM.Instance.PersistenceManager,
                                EntityServices.Services.LoggingService.Instance,
                                q, IdeaBlade.Persistence.QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);

                            if (results.Count > 0)
                            {
                                productId = results[0].Id;
                            }
                        }
                    }
                    // If both lookups fail, no event is raised and the field is simply cleared.
                    if (productId > 0) SendScan(productId, qty);
                }
                DefaultFields();
            }
            catch (Exception ex)
            {
                // On failure the error is logged and shown, and the text is left in place for a
                // retry.
                var exCore = GlobalPM.Instance.ExCoreInfo;
                LoggingService.Instance.LogException(ex, exCore);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == _keyReturn)
            {
                btnAddItem.PerformClick();
            }
        }

        internal void SetScanOnly()
        {
            // Nothing in this class sets it back to false, so every later scan skips the lookups.
            _returnScanOnly = true;
        }
    }
}
