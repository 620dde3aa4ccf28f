/*
 * Resets every line's count to zero, binds the caller's list to the grid, and adds each scanned
 * quantity to the line with the matching product, while the Counted column can also be typed in by
 * hand. OK commits any open edit, asks for confirmation when counts differ, then closes; the
 * caller reads the same list back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.ViewModels;

namespace HeadOffice2_5.Transfers
{
    /// <summary>
    /// Counts a transfer's lines by scan or by hand before it ships or is received; the counts come
    /// back as each line's QtyScanned.
    /// </summary>
    public partial class TransferVerifyItems : XtraForm
    {
        /// <summary>
        /// Holds the caller's own list, not a copy, so every count written here is seen through the
        /// caller's reference too.
        /// </summary>
        private readonly List<TransferDetailBaseViewModel> _details;

        public TransferVerifyItems(List<TransferDetailBaseViewModel> details, string status)
        {
            InitializeComponent();
            _details = details;
            // Any earlier count is dropped, so each opening starts from zero.
            foreach (var detail in _details) detail.QtyScanned = 0;
            Text = $"Verify {status} Items";
            bindingSource1.DataSource = _details;
            barcodeQtyScan1.SendScan += BarcodeQtyScan1_SendScan;
        }

        public List<TransferDetailBaseViewModel> GetTransferDetails()
        {
            return _details;
        }

        private void BarcodeQtyScan1_SendScan(long productId, decimal quantity)
        {
            // Only the first line with this product is counted: with two lines for product 7, both
            // scans go to the first.
            var detail = _details.FirstOrDefault(x => x.ProductId == productId);
            if (detail == null)
            {
                XtraMessageBox.Show("This product is not on the transfer.");
                return;
            }
            detail.QtyScanned += quantity;
            gridView1.RefreshData();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Commits a half-typed count so the comparison below sees it.
            gridView1.CloseEditor();
            // A line with Quantity 5 and QtyScanned 4 counts as one line off; answering No keeps
            // the form open.
            var off = _details.Count(x => x.QtyScanned != x.Quantity);
            if (off > 0 && XtraMessageBox.Show($"{off} line(s) do not match the transfer. Continue with the counted quantities?", "Verify", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            DialogResult = DialogResult.OK;
        }
    }
}
