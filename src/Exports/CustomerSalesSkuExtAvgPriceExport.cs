/*
 * Asks for a target file, then loads the sales report rows for the current company between the
 * widget's start and end dates. It folds those rows per customer and extended SKU into a summed
 * quantity and total, with an average price rounded to two places. The lines are sorted by last
 * name, first name and SKU, written as CSV in invariant culture, and counted in a message. Any
 * failure is logged and its message shown.
 */
using CsvHelper;
using DevExpress.XtraEditors;
using EntityServices.Services;
using HeadOffice2_5.Reports.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Exports
{
    /// <summary>
    /// Writes to a CSV file what each customer bought of each extended SKU in the date range: the
    /// quantity, the total and the average price paid.
    /// </summary>
    public partial class CustomerSalesSkuExtAvgPriceExport : XtraForm
    {
        public CustomerSalesSkuExtAvgPriceExport()
        {
            InitializeComponent();
            dateRangeWidget1.SetGroupHeader("Sales Date Range");
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog dialog = new SaveFileDialog { Filter = "CSV|*.csv", FileName = "CustomerSalesBySkuExtended.csv" })
                {
                    // Cancelling the save dialog ends the export before any query runs.
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return;

                    RdbQuery query = new RdbQuery(typeof(viewCustomerSalesSkuExtReport));
                    query.AddClause(viewCustomerSalesSkuExtReport.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    query.AddClause(viewCustomerSalesSkuExtReport.TransactionDateEntityColumn, EntityQueryOp.GE, dateRangeWidget1.GetStartDate());
                    // Both bounds are inclusive (GE and LE). Whether the whole last day is
                    // included depends on the time part that GetEndDate returns.
                    query.AddClause(viewCustomerSalesSkuExtReport.TransactionDateEntityColumn, EntityQueryOp.LE, dateRangeWidget1.GetEndDate());
                    var rows = GlobalPM.Instance.PersistenceManager.GetEntities<viewCustomerSalesSkuExtReport>(query, GlobalPM.Instance.GetQueryStrategy())
                        .GroupBy(r => new { r.CustomerCode, r.SkuExtended })
                        .Select(g =>
                        {
                            // Name, email and description come only from the group's first row, so
                            // differing values in later rows of the same key are dropped.
                            var first = g.First();
                            decimal quantity = g.Sum(r => r.Quantity);
                            decimal total = g.Sum(r => r.TotalLineItemPrice);
                            // Example: quantities 2 and 1 with totals 10.00 and 5.50 give 3 and
                            // 15.50, and an average of 5.17. A zero total quantity gives an
                            // average of 0 instead of dividing by zero.
                            return new
                            {
                                first.FirstName,
                                first.LastName,
                                first.Email,
                                first.SkuExtended,
                                first.Description,
                                Quantity = quantity,
                                Total = total,
                                AveragePrice = quantity == 0 ? 0 : Math.Round(total / quantity, 2)
                            };
                        })
                        .OrderBy(r => r.LastName).ThenBy(r => r.FirstName).ThenBy(r => r.SkuExtended)
                        .ToList();

                    using (StreamWriter writer = new StreamWriter(dialog.FileName))
                    using (CsvWriter csv = new CsvWriter(writer, CultureInfo.InvariantCulture))
                    {
                        // The header row comes from the anonymous type's property names, in
                        // declaration order.
                        csv.WriteRecords(rows);
                    }
                    // The count is of grouped lines, not of source rows.
                    XtraMessageBox.Show($"{rows.Count} lines exported.");
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
