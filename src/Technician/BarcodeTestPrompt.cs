/*
 * Looks up a product by the extended SKU typed in and opens the label print dialog for it; the
 * prompt closes with OK only when that dialog does.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Prompts;

namespace HeadOffice2_5.Technician
{
    public partial class BarcodeTestPrompt : XtraForm
    {
        public BarcodeTestPrompt()
        {
            InitializeComponent();
        }

        // One label of the product of the SKU goes to the label print dialog.
        private void btnTest_Click(object sender, EventArgs e)
        {
            var gpm = GlobalPM.Instance;
            // The text is trimmed before lookup; a null or null-entity result shows a message and
            // leaves the prompt open for another try.
            var product = EntityTools.GetProductBySkuExtended(gpm.PersistenceManager, gpm.GetQueryStrategy(), gpm.CompanyCode, txtSku.Text?.Trim());
            if (product == null || product.IsNullEntity)
            {
                XtraMessageBox.Show("Product Not Found");
                return;
            }
            var labels = new List<ProductLabelViewModel> { new ProductLabelViewModel(product, gpm.CompanyInfo) { LabelCount = 1 } };
            // The dialog is disposed whether or not it returns OK.
            using (var form = new LabelPrintDialog(labels, gpm.PersistenceManager, LoggingService.Instance, gpm.LoggingLevel))
                if (form.ShowDialog() == DialogResult.OK)
                    DialogResult = DialogResult.OK;
        }
    }
}
