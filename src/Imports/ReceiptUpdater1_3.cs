/*
 * A form that takes a version 1.3 receipt file, groups its lines by receipt number and rewrites
 * the header fields of each matching stored transaction. Browse fills the path box. Import checks
 * that the file exists and calls UpdateFile. UpdateFile logs each receipt to the list box as
 * updated or not found, then saves all found transactions in one call.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using Models = HeadOffice2_5.Imports.Models;

namespace HeadOffice2_5.Imports
{
    public partial class ReceiptUpdater1_3 : XtraForm
    {
        public ReceiptUpdater1_3()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog { Filter = "CSV files (*.csv)|*.csv|Txt files (*.txt)|*.txt", RestoreDirectory = true })
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtFilePath.Text = dlg.FileName;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtFilePath.Text))
            {
                XtraMessageBox.Show("File Does Not Exist");
                return;
            }
            // The count shown is what UpdateFile returns, which is zero when the save did not
            // succeed.
            XtraMessageBox.Show($"{UpdateFile(txtFilePath.Text)} receipts updated.");
            DialogResult = DialogResult.OK;
        }

        // The receipts of a 1.3 receipt export that were already imported take the file's totals, dates and notes again.
        public int UpdateFile(string path)
        {
            var gpm = GlobalPM.Instance;
            var list = new EntityList<Entity>();
            var rows = FileUtilities.ParseFile<Models.ReceiptDetailImportRecord1_3>(path, LoggingService.Instance, gpm.ExCoreInfo);
            // Receipt numbers are trimmed before grouping, so "101" and " 101 " form one receipt.
            // Lines with a blank number are dropped.
            foreach (var g in rows.Where(r => !string.IsNullOrWhiteSpace(r.ReceiptNum)).GroupBy(r => r.ReceiptNum.Trim()))
            {
                var first = g.First();
                var query = new RdbQuery(typeof(Transaction));
                query.AddClause(TransactionDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, gpm.CompanyCode);
                query.AddClause(TransactionDataRow.TransactionNumberEntityColumn, EntityQueryOp.EQ, g.Key);
                // If several transactions in the company share the number, only the first one
                // returned is changed.
                var transaction = gpm.PersistenceManager.GetEntities<Transaction>(query, gpm.GetQueryStrategy()).FirstOrDefault();
                if (transaction == null)
                {
                    listBox1.Items.Add($"Receipt {g.Key} WAS NOT FOUND!");
                    continue;
                }
                transaction.Subtotal = first.SubTotal;
                // Sums DetailOrigPrice over every line of the receipt and adds the whole-receipt
                // discount once. For example, lines of 2.00 and 3.00 with WholeReceiptDisc 1.00
                // give 6.00.
                transaction.TotalDiscounts = g.Sum(x => x.DetailOrigPrice) + first.WholeReceiptDisc;
                transaction.Total = first.Total;
                transaction.Taxes = first.Tax;
                if (DateTime.TryParse(first.StartDate, out var sdate))
                    transaction.StartDate = sdate;
                if (DateTime.TryParse(first.EndDate, out var edate))
                    transaction.EndDate = edate;
                // Notes are assigned even when blank, so an empty cell overwrites the stored note.
                transaction.Notes1 = first.Notes1;
                transaction.Notes2 = first.Notes2;
                transaction.Notes3 = first.Notes3;
                transaction.Notes4 = first.Notes4;
                transaction.NotesLong = first.NotesLong;
                list.Add(transaction);
                listBox1.Items.Add($"Updated: {g.Key}");
            }
            var result = gpm.SaveEntitesSafely(list, LoggingService.Instance, gpm.LoggingLevel);
            // The count covers the transactions found and queued. It is returned only when the
            // save result is a Save; any other result, or a null one, gives zero.
            return result?.SaveResult?.SaveOperation == SaveOperation.Save ? list.Count : 0;
        }
    }
}
