/*
 * Lets the user pick a CSV or text file, parses its rows into BELRELIOImportRecord objects and
 * shows them in the grid; Accept returns OK so a caller can read Imports. A Browse click runs
 * GetFileName, which sets a delimiter from the chosen filter, then SetSettings replaces it with
 * one guessed from the first line, and ParseFile parses with whatever _delimeter holds last.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using HeadOffice2_5.Imports.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Imports
{
    public partial class BELRELIOImporter : XtraForm
    {
        /// <summary>
        /// All lines of the last loaded file; only the first is used, for delimiter detection.
        /// </summary>
        List<string> _bodyList;
        string _delimeter;
        /// <summary>
        /// Null until a file has been loaded.
        /// </summary>
        public List<BELRELIOImportRecord> Imports { get; private set; }
        public BELRELIOImporter()
        {
            InitializeComponent();
        }
        string GetFileName()
        {
            try
            {
                OpenFileDialog OPF = new OpenFileDialog();
                OPF.DefaultExt = ".csv";
                OPF.Filter = "CSV files (*.csv)|*.csv|Txt files (*.txt)|*.txt";
                OPF.RestoreDirectory = true;
                DialogResult result = OPF.ShowDialog();
                if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    // Filter index 1 (CSV) gives a comma, any other gives a tab.
                    _delimeter = OPF.FilterIndex == 1 ? ',' + "" : "\t";
                    return OPF.FileName;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // An empty result on cancel or error makes the Browse handler stop quietly.
                return string.Empty;
            }

            return string.Empty;
        }

        List<BELRELIOImportRecord> ParseFile(string fileName)
        {
            var records = new List<BELRELIOImportRecord>();
            // A missing file yields an empty list rather than an exception.
            if (!File.Exists(fileName)) return records;
            try
            {
                // On a parse exception, records stays the empty list created above.
                records = FileUtilities.ParseFile<BELRELIOImportRecord>(fileName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, _delimeter);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            finally { }

            return records;
        }

        void SetSettings(string h)
        {
            try
            {
                int commas = h.Count(i => i == ',');
                int pipes = h.Count(i => i == '|');
                int tabs = h.Count(i => i == '\t');
                string delimeter = string.Empty;

                // Example: "a|b|c,d" has 1 comma and 2 pipes, so pipe is chosen; equal comma and
                // pipe counts leave the delimiter empty.
                if (commas > pipes)
                {
                    delimeter = ",";
                }
                else if (pipes > commas)
                {
                    delimeter = "|";
                }
                // Tab wins only with strictly more tabs than both commas and pipes, e.g.
                // "a\tb\tc,d".
                if (tabs > commas && tabs > pipes)
                {
                    delimeter = "\t";
                }
                // Replaces the dialog's choice, even with an empty string.
                _delimeter = delimeter;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = GetFileName();
                if (string.IsNullOrWhiteSpace(fileName))
                {
                    return;
                }

                if (!string.IsNullOrWhiteSpace(fileName))
                {
                    if (!System.IO.File.Exists(fileName))
                    {
                        fileName = string.Empty;
                        XtraMessageBox.Show("File Does Not Exist");
                        return;
                    }

                    _bodyList = File.ReadAllLines(fileName).ToList();
                    var h = _bodyList.FirstOrDefault();
                    // An empty file skips detection and keeps the dialog's delimiter.
                    if (h != null) SetSettings(h);
                    Imports = ParseFile(fileName);

                    bsImportRecords.DataSource = Imports;
                    gcImportRecords.DataSource = bsImportRecords;
                    gvImportRecords.RefreshData();
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown form.
            DialogResult = DialogResult.OK;
        }
    }
}
