/*
 * Collects scanned codes in a bound list that the grid shows, one row per distinct code. On Finish
 * it writes one "code,count" line per row and exposes the file path through CsvFileName. After
 * Cancel, CsvFileName stays null.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.InvStoreQuantityForms
{
    // A physical count of one store: each scan adds one to its code's count; Finish writes the
    // counts to a CSV file (code,count) that QuantityAdjustmentForm reads.
    public partial class PiQuickScanForm : XtraForm
    {
        private readonly long _invGroupId;
        private readonly BindingList<ScanCount> _scans = new BindingList<ScanCount>();

        public PiQuickScanForm(long invGroupId, string storeName)
        {
            InitializeComponent();
            _invGroupId = invGroupId;
            Text = $"PI Quick Scan - {storeName}";
            gridScans.DataSource = _scans;
        }

        public string CsvFileName { get; private set; }

        private void txtScan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            var code = txtScan.Text.Trim();
            txtScan.Text = string.Empty;
            // The box is cleared first, so a blank scan is dropped and the box is left empty.
            if (code.Length == 0) return;

            // Codes match case-insensitively, and the row keeps the spelling of the first scan.
            var scan = _scans.FirstOrDefault(s => string.Equals(s.Code, code, StringComparison.OrdinalIgnoreCase));
            if (scan == null)
            {
                _scans.Add(new ScanCount { Code = code, Count = 1 });
            }
            else
            {
                scan.Count++;
                // ScanCount raises no change notifications, so without ResetItem the grid would
                // keep showing the old count.
                _scans.ResetItem(_scans.IndexOf(scan));
            }
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            if (_scans.Count == 0)
            {
                XtraMessageBox.Show("Nothing has been scanned.");
                return;
            }

            // The folder is relative to the process's current directory and is created if missing.
            var folder = Path.Combine(Environment.CurrentDirectory, "PiScans");
            Directory.CreateDirectory(folder);
            // For store id 12 the name is "PI_12_" followed by a 14-digit timestamp, so two
            // finishes within the same second would use the same file name.
            CsvFileName = Path.Combine(folder, $"PI_{_invGroupId}_{DateTime.Now:yyyyMMddHHmmss}.csv");
            // Codes are written unquoted; the reader splits each line on commas and takes the
            // first two fields.
            File.WriteAllLines(CsvFileName, _scans.Select(s => $"{s.Code},{s.Count}"));
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        public class ScanCount
        {
            public string Code { get; set; }
            public int Count { get; set; }
        }
    }
}
