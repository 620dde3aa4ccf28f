/*
 * Binds the caller's label view models to a grid where only the label count can be edited. On
 * Print, it builds a label report whose data repeats each product once per label and shows a print
 * preview.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Reports.Labels;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace HeadOffice2_5.Prompts
{
    /// <summary>
    /// Shows the product labels to print, each with its count, and prints that many of each.
    /// </summary>
    public partial class LabelPrintDialog : XtraForm
    {
        private readonly List<ProductLabelViewModel> _labels;
        private readonly ILoggingService _logger;

        public LabelPrintDialog(List<ProductLabelViewModel> labels, PersistenceManager pm, ILoggingService logger, string loggingLevel)
        {
            InitializeComponent();
            // The list is kept by reference, so counts edited in the grid change the caller's own
            // items.
            _labels = labels;
            _logger = logger;
            bindingSource1.DataSource = _labels;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Commits a count still being typed in a grid cell; without this the last edit would
            // not reach the list.
            gridView1.CloseEditor();
            try
            {
                var report = new LabelAvery5160Products();
                // Counts are rounded up, so 2.3 gives three copies and 0 gives none. A negative
                // count makes Enumerable.Repeat throw, which the catch logs and shows.
                report.DataSource = _labels.SelectMany(l => Enumerable.Repeat(l, (int)Math.Ceiling(l.LabelCount))).ToList();
                PrinterTools.ShowPreviewDialog(report, _logger, GlobalPM.Instance.ExCoreInfo);
                // Reached only after the preview returns; on any exception the dialog stays open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                _logger.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
