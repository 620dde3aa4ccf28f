/*
 * Loads customers from a CSV or text file and saves them in one batch. The click handler checks
 * that the file exists. ImportFile then parses rows with the delimiter from GetDelimiter, matches
 * each row to a company customer by CustomerId or creates a new one, copies every field over, and
 * lists each customer as added or updated.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using HeadOffice2_5.Imports.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;

namespace HeadOffice2_5.Imports
{
    public partial class CustomerImporter : XtraForm
    {
        public CustomerImporter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subclasses can override this to read another delimiter; here it is always a comma,
        /// whatever the path.
        /// </summary>
        protected virtual string GetDelimiter(string path) => ",";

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
            // The button stays disabled until the result message is closed, because the message
            // box call blocks.
            btnImport.Enabled = false;
            XtraMessageBox.Show($"{ImportFile(txtFilePath.Text)} customers saved.");
            btnImport.Enabled = true;
        }

        // Each row updates the customer of its CustomerId, or adds one when none has it.
        public int ImportFile(string path)
        {
            var gpm = GlobalPM.Instance;
            var rows = FileUtilities.ParseFile<Customer_CSV>(path, LoggingService.Instance, gpm.ExCoreInfo, GetDelimiter(path));
            var list = new EntityList<Entity>();
            // A row is kept if it has a CustomerId or a last name. A row with only a last name
            // skips the lookup and always creates a new customer.
            foreach (var r in rows.Where(r => !string.IsNullOrWhiteSpace(r.CustomerId) || !string.IsNullOrWhiteSpace(r.LastName)))
            {
                Customer customer = null;
                if (!string.IsNullOrWhiteSpace(r.CustomerId))
                {
                    var query = new RdbQuery(typeof(Customer));
                    query.AddClause(CustomerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, gpm.CompanyCode);
                    query.AddClause(CustomerDataRow.CustomerIdEntityColumn, EntityQueryOp.EQ, r.CustomerId);
                    customer = gpm.PersistenceManager.GetEntities<Customer>(query, gpm.GetQueryStrategy()).FirstOrDefault();
                }
                // Every field is overwritten from the row, blanks included. FullName is rebuilt
                // from first and last name and trimmed, so "Ann" with an empty last name gives
                // "Ann".
                customer = customer ?? Customer.Create(gpm.PersistenceManager, gpm.CompanyCode, r.FirstName, r.LastName);
                customer.CustomerId = r.CustomerId;
                customer.FirstName = r.FirstName;
                customer.LastName = r.LastName;
                customer.FullName = $"{r.FirstName} {r.LastName}".Trim();
                customer.Suffix = r.Suffix;
                customer.CustomerCompany = r.CustomerCompany;
                customer.Phone = r.Phone;
                customer.Mobile = r.Mobile;
                customer.Email = r.Email;
                customer.AREnabled = r.AREnabled;
                customer.ARBalance = r.ARBalance;
                customer.ARLimit = r.ARLimit;
                customer.IsTaxExempt = r.IsTaxExempt;
                customer.StoreCredit = r.StoreCredit;
                customer.Inactive = r.Inactive;
                list.Add(customer);
                listBox1.Items.Add($"{(customer.RowState == System.Data.DataRowState.Added ? "Added" : "Updated")}: {customer.FullName}");
            }
            var result = gpm.SaveEntitesSafely(list, LoggingService.Instance, gpm.LoggingLevel);
            // The count is the number of queued customers, reported only when the save operation
            // comes back as Save. A null result or any other operation reports 0.
            return result?.SaveResult?.SaveOperation == SaveOperation.Save ? list.Count : 0;
        }
    }
}
