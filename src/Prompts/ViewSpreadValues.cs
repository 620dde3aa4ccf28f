/*
 * Shows a read-only grid of per-item spread values under header labels for order cost, discount,
 * freight and grand total, with audit labels along the bottom. The constructor binds the caller's
 * list to the grid and fills every label once; the button exports the main view to a CSV file.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using HeadOffice2_5.Prompts;
using RT2_5.Models.Unmapped;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace HeadOffice2_5.Prompts
{
    public partial class ViewSpreadValues : DevExpress.XtraEditors.XtraForm
    {
        public ViewSpreadValues(List<SpreadValues> spreadValues, decimal orderCost, decimal discountAmout, decimal freightAmount)
        {
            InitializeComponent();
            bsSpreadValues.DataSource = spreadValues;

            lblTotalOrderCost.Text = string.Format("Order Cost: {0:C}", orderCost);
            lblDisount.Text = string.Format("Discount Amount: {0:C}", discountAmout);
            lblFreightAmount.Text = string.Format("Freight Amount: {0:C}", freightAmount);
            // Grand total is order cost less discount plus freight, e.g. 100.00 - 10.00 + 5.00 =
            // 95.00.
            lblGrandTotal.Text = "Grand Total: " + (orderCost - discountAmout + freightAmount).ToString("C");

            // Audit totals rebuild the spread from the rows: per-item amount times quantity,
            // summed. For example, 2.50 × 4 = 10.00 can be set against the freight amount in the
            // header.
            lblFreightAmountAudit.Text = "Freight Amount Audit: " + spreadValues.Sum(i => i.FreightSpreadAmount * i.Quantity).ToString("C");
            lblDiscountAmountAudit.Text = "Discount Amount Audit: " + spreadValues.Sum(i => i.DiscountSpreadAmount * i.Quantity).ToString("C");
            lblGrandTotalAudit.Text = "Grand Total Audit: " + (orderCost - discountAmout + freightAmount).ToString("C");
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog fd = new SaveFileDialog())
            {
                fd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    // Only the main row view is exported.
                    gvSpreadValues.ExportToCsv(fd.FileName);
                }
            }
        }

        private void ViewSpreadValues_Load(object sender, EventArgs e)
        {

        }
    }
}
