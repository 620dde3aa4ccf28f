/*
 * Updates existing customers from a CSV whose header names customer columns. UpdateFile reads the
 * header and finds the CustomerId column, then looks up each data row's customer within the
 * company. It writes every other named column into that customer's data row with type conversion,
 * and saves all found customers in one batch. Unknown ids are listed and skipped.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;

namespace HeadOffice2_5.Imports
{
    public partial class CustomerUDFMappingUtil : XtraForm
    {
        public CustomerUDFMappingUtil()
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
            XtraMessageBox.Show($"{UpdateFile(txtFilePath.Text)} customers updated.");
        }

        // The header maps each column to the customer field of its name; the CustomerId column picks the customer.
        public int UpdateFile(string path)
        {
            var gpm = GlobalPM.Instance;
            var lines = File.ReadAllLines(path);
            // Each line is split on every comma and header names are trimmed. An empty file gives
            // an empty header, so idIndex is -1 and no row is processed.
            var header = lines.FirstOrDefault()?.Split(',').Select(h => h.Trim()).ToArray() ?? new string[0];
            var idIndex = Array.IndexOf(header, "CustomerId");
            var list = new EntityList<Entity>();
            foreach (var cells in lines.Skip(1).Select(l => l.Split(',')).Where(c => idIndex >= 0 && c.Length > idIndex))
            {
                var query = new RdbQuery(typeof(Customer));
                query.AddClause(CustomerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, gpm.CompanyCode);
                query.AddClause(CustomerDataRow.CustomerIdEntityColumn, EntityQueryOp.EQ, cells[idIndex].Trim());
                var customer = gpm.PersistenceManager.GetEntities<Customer>(query, gpm.GetQueryStrategy()).FirstOrDefault();
                if (customer == null)
                {
                    listBox1.Items.Add($"CustomerId:{cells[idIndex]} WAS NOT FOUND!");
                    continue;
                }
                for (var i = 0; i < header.Length && i < cells.Length; i++)
                {
                    var column = customer.Table.Columns[header[i]];
                    if (i == idIndex || column == null || column.ColumnName == "Id" || column.ColumnName == "CompanyCode")
                        continue;
                    var text = cells[i].Trim();
                    // Empty cells become DBNull. Other text is converted to the column's type with
                    // the invariant culture, so 12.5 fits a decimal column. Text that cannot be
                    // converted throws before anything is saved.
                    customer[column] = text.Length == 0 ? DBNull.Value : Convert.ChangeType(text, column.DataType, System.Globalization.CultureInfo.InvariantCulture);
                }
                list.Add(customer);
                listBox1.Items.Add($"Updated: {customer.FullName}");
            }
            var result = gpm.SaveEntitesSafely(list, LoggingService.Instance, gpm.LoggingLevel);
            return result?.SaveResult?.SaveOperation == SaveOperation.Save ? list.Count : 0;
        }
    }
}
