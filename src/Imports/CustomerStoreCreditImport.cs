/*
 * Loads a delimited text file, shows the first two fields of each row in a grid, and lets the user
 * assign the names CustomerId and StoreCredit to those two columns. Browse reads the file, detects
 * its delimiter and whether the first row is a header, and fills _imports. Process rebuilds the
 * rows as a comma-joined temporary CSV headed by the chosen names, parses it into
 * CustomerStoreCredit records, and sets StoreCredit on each customer found after opening a
 * persistence checkpoint. Submit saves the customers collected in _eList, while Discard rolls back
 * to the checkpoint and clears the loaded data and the output list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

using System.IO;
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using DevExpress.XtraGrid.Columns;
using HeadOffice2_5.Imports.Models;
using RT2_5.Models;
using RT2_5.Models.Unmapped;

using IdeaBlade.Persistence;

namespace HeadOffice2_5.Imports
{
    public partial class CustomerStoreCreditImport : XtraForm
    {
        #region Members
        /// <summary>
        /// Every line of the chosen file, the header row included; filled by Browse.
        /// </summary>
        List<string> _bodyList;
        string _headerRow;
        /// <summary>
        /// Set by SetSettings to ",", "|", a tab, or an empty string when no character wins.
        /// </summary>
        string _delimeter;
        List<string> _availableColumns;
        bool _firstRowIsHeader;
        List<TwoColumnImport> _imports;
        /// <summary>
        /// Checkpoint number returned by BeginCheckpoint when Process runs.
        /// </summary>
        int _checkpoint;
        /// <summary>
        /// Customers whose row state became Modified during Process; Submit saves this list and
        /// Discard empties it.
        /// </summary>
        EntityList<Entity> _eList = new EntityList<Entity>();
        #endregion
        
        public CustomerStoreCreditImport()
        {
            InitializeComponent();
            _imports = new List<TwoColumnImport>();
            _availableColumns = new List<string>()
            {
                "CustomerId",
                "StoreCredit",
            };
            // Each combo gets its own BindingSource over its own copy of the names, so picking a
            // column in one does not move the selection in the other.
            cmbColumn1.DataSource = new BindingSource(){DataSource = _availableColumns?.ToList()};
            cmbColumn2.DataSource = new BindingSource(){DataSource = _availableColumns?.ToList()};
        }

        /// <summary>
        /// Browse stays disabled while the dialog is open and is re-enabled when the user cancels
        /// or after the file has been loaded into the grid.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            btnBrowse.Enabled = false;
            var path = GetFileName();
            if (string.IsNullOrWhiteSpace(path))
            {
                btnBrowse.Enabled = true;
                return;
            }
            btnImport.Enabled = true;
            txtFilePath.Text = path;
            if (!File.Exists(path))
            {
                txtFilePath.Text = string.Empty;
                XtraMessageBox.Show("File Does Not Exist");
            }
            else
            {
                _bodyList = File.ReadAllLines(path).ToList();
                _headerRow = _bodyList.FirstOrDefault();
                txtHeader.Text = _headerRow;
                SetSettings(_headerRow);
                cmbDelimiter.SelectedItem = _delimeter;

                decimal matchCounter = 0;
                // The header counts as a header only when more than one field exactly equals an
                // available column name. For example, "CustomerId,StoreCredit" gives 2 matches and
                // is skipped, but "CustomerId,Amount" gives 1 and is imported as data.
                var headerList = _headerRow?.Split(new[] { _delimeter }, StringSplitOptions.None);
                var headerRows = headerList != null ? headerList.ToList() : null;
                if (headerRows != null)
                    foreach (var item in headerRows)
                    {
                        if (_availableColumns.Contains(item))
                            matchCounter++;
                    }

                // This is reset for every file, so a file without a header keeps its first row as
                // data.
                _firstRowIsHeader = false;
                if (matchCounter > 1)
                {
                    // Set afresh for each file, so a later file without a header keeps its
                    // first row.
                    _firstRowIsHeader = true;
                }

                try
                {
                    _imports.Clear();
                    // Each line becomes one TwoColumnImport. Fields after the second are dropped,
                    // and a line with one field leaves Column2 unset. For example, "1001,25.50,x"
                    // gives Column1 "1001" and Column2 "25.50".
                    for (var i = 0; i < _bodyList.Count; i++)
                    {
                        if (_firstRowIsHeader && i == 0)
                            continue; //ping out if this is the header row
                        var line = _bodyList[i];
                        var row = line.Split(new[] { _delimeter }, StringSplitOptions.None);
                        var twoCol = new TwoColumnImport();
                        for (int l = 0; l < row.Count(); l++)
                        {
                            switch (l)
                            {
                                case 0:
                                    twoCol.Column1 = row[l];
                                    break;
                                case 1:
                                    twoCol.Column2 = row[l];
                                    break;

                            }
                        }
                        _imports.Add(twoCol);
                    }
                    bsImports.DataSource = _imports;
                    gvImports.RefreshData();
                }
                catch (Exception ex)
                {
                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                }
                btnBrowse.Enabled = true;
            }
        }
        /// <summary>
        /// Counts commas, pipes and tabs in the header. A tab wins only if its count is strictly
        /// above both others, and a comma/pipe tie with no tab leaves an empty delimiter. For
        /// example, "a,b|c|d" has 1 comma and 2 pipes, so it gives "|". A null header (empty file)
        /// throws inside Count, and the catch logs it, leaving _delimeter at its previous value.
        /// </summary>
        private void SetSettings(string h)
        {
            try
            {
                int commaCount = h.Count(i => i == ',');
                int pipeCount = h.Count(i => i == '|');
                int tabCount = h.Count(i => i == '\t');
                string delim = string.Empty;
                if (commaCount > pipeCount)
                {
                    delim = ",";
                }
                else if (pipeCount > commaCount)
                {
                    delim = "|";
                }
                if (tabCount > commaCount && tabCount > pipeCount)
                {
                    delim = "\t";
                }
                _delimeter = delim;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        /// <summary>
        /// Returns the chosen path only for OK or Yes; a cancelled dialog or an exception yields an
        /// empty string, which the caller treats as "nothing chosen".
        /// </summary>
        private static string GetFileName()
        {
            try
            {
                var fileDialog = new OpenFileDialog
                {
                    DefaultExt = ".csv",
                    Filter = "CSV files (*.csv)|*.csv|Txt files (*.txt)|*.txt",
                    RestoreDirectory = true
                };

                var dialogResult = fileDialog.ShowDialog();
                if (dialogResult == DialogResult.OK ||
                    dialogResult == DialogResult.Yes)
                    return fileDialog.FileName;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return string.Empty;
            }
            return string.Empty;
        }

        /// <summary>
        /// MapFile runs on the UI thread, so the message box appears only after every row has been
        /// looked up.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            btnImport.Enabled = false;
            MapFile();
            XtraMessageBox.Show("Review the output list, if everything looks good click 'Submit'." +
                "\r" +
                "'Discard' to discard changes", "", MessageBoxButtons.OK);
            btnImport.Enabled = false;
            btnSubmit.Enabled = true;
        }
        /// <summary>
        /// The rows are rewritten with the header built from the two combos, so the parser receives
        /// the user's chosen names as the file's first line. Choosing StoreCredit then CustomerId,
        /// for example, writes "StoreCredit,CustomerId" above rows such as "25.50,1001".
        /// </summary>
        private void MapFile()
        {
            try
            {
                var header = BuildHeader();
                var outputList = new List<string> { header };
                outputList.AddRange(BuildAdapterCSV());

                var currentPath = Path.Combine(Environment.CurrentDirectory, @"Temp");
                if (!Directory.Exists(currentPath))
                {
                    Directory.CreateDirectory(currentPath);
                }
                // Tick-based file names keep repeated runs from reusing the same temporary file.
                var newPath = Path.Combine(currentPath, $"{DateTime.Now.Ticks}.csv");

                // The rebuilt file is always comma-joined, so it is parsed below with a comma.
                File.WriteAllLines(newPath, outputList);

                var rawData = FileUtilities.ParseFile<CustomerStoreCredit>(newPath, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, ",");
                var dbExport = rawData?.ToList();

                // The checkpoint is opened before any customer is changed, so Discard can roll
                // back every StoreCredit assignment made in the loop below.
                _checkpoint = GlobalPM.Instance.PersistenceManager.BeginCheckpoint();

                foreach (var cDTO in dbExport)
                {
                    var customer = EntityTools.GetCustomerByCustomerId(
                        GlobalPM.Instance.PersistenceManager,
                        cDTO.CustomerId,
                        LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.ExCoreInfo.LoggingLevel);

                    if (customer != null && !customer.IsNullEntity)
                    {
                        customer.StoreCredit = cDTO.StoreCredit;
                        // Only customers whose row state became Modified are queued for Submit.
                        if (customer.RowState == System.Data.DataRowState.Modified)
                        {
                            _eList.Add(customer);
                        }
                        bgwImport.ReportProgress(0, $"Updated: {customer.FullName}'s StoreCredit: {customer.StoreCredit}");
                    }
                    else
                    {
                        // A CustomerId that is not found is reported in the output list and
                        // changes nothing.
                        bgwImport.ReportProgress(0, $"CustomerId:{cDTO.CustomerId} WAS NOT FOUND!");
                        continue;
                    }

                }

                File.Delete(newPath);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Joins Column1 and Column2 with a comma, whatever delimiter the source file used; a null
        /// Column2 becomes an empty trailing field, so ("1001", null) gives "1001,".
        /// </summary>
        private List<string> BuildAdapterCSV()
        {
            List<string> list = new List<string>();

            var importList = _imports?.ToList();
            foreach (var i in importList)
            {
                var itemList = new List<string>()
                {
                    i.Column1,
                    i.Column2,
                };
                list.Add(string.Join(",", itemList));
            }
            return list;
        }
        /// <summary>
        /// Builds the header from the two combo selections in grid order, and skips any name that
        /// is blank; the normal result is "CustomerId,StoreCredit" or its reverse.
        /// </summary>
        private string BuildHeader()
        {
            var list = new List<string>();
            var column1 = cmbColumn1.SelectedItem.ToString();
            if (!string.IsNullOrWhiteSpace(column1))
            {
                list.Add(column1);
            }
            var column2 = cmbColumn2.SelectedItem.ToString();
            if(!string.IsNullOrWhiteSpace(column2))
            {
                list.Add(column2);
            }
            
            return string.Join(",", list);
        }

        private void bgwImport_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bgwImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Appends each message to the output list, and DoEvents lets pending window messages run
        /// so the list can repaint between entries.
        /// </summary>
        private void bgwImport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            listBox1.Items.Add(e.UserState);
            Application.DoEvents();
        }
        /// <summary>
        /// The form closes with OK only when the save reports a Save operation; any other result
        /// leaves it open with the changes still pending.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            var results = GlobalPM.Instance.SaveEntitesSafely(_eList, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
            if (results?.SaveResult != null
                && results.SaveResult.SaveOperation.Equals(SaveOperation.Save))
            {
                XtraMessageBox.Show("Store Credits Updated!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// After the user confirms, the rollback undoes the StoreCredit changes made since the
        /// checkpoint, and every list and the grid are emptied so a new file can be loaded.
        /// </summary>
        private void btnDiscard_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Are you sure you want to discard import data?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            GlobalPM.Instance.RollbackCheckpoint();
            _bodyList?.Clear();
            _eList.Clear();
            _imports.Clear();
            bsImports.DataSource = _imports;
            listBox1.Items.Clear();
            gvImports.RefreshData();
        }
    }
}
