// RT_CoreUi's export dialog: writes the pivot grid or grid view it is handed to an Excel, CSV or PDF file that the user names.
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using EntityServices.Services;
using RT2_5.Models.Unmapped;
using System;
using System.IO;
using System.Windows.Forms;

namespace RT_CoreUi.Forms
{
    public class ExportGridToFileForm : RtDialogForm
    {
        readonly RadioGroup kind = new RadioGroup { Dock = DockStyle.Top, Height = 90 };
        readonly ButtonEdit path = new ButtonEdit { Dock = DockStyle.Top };
        readonly LoggingService loggingService;
        readonly ExCoreInfo exCoreInfo;
        /// <summary>
        /// Whatever the Load methods hand in is kept as the component to print; a grid view is
        /// stored as its GridControl.
        /// </summary>
        System.ComponentModel.IComponent pivot;

        public ExportGridToFileForm(string exportName, LoggingService loggingService, ExCoreInfo exCoreInfo)
        {
            this.loggingService = loggingService;
            this.exCoreInfo = exCoreInfo;
            Text = "Export " + exportName;
            Size = new System.Drawing.Size(480, 230);
            foreach (var k in new[] { "Excel (.xlsx)", "CSV (.csv)", "PDF (.pdf)" }) kind.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(k, k));
            kind.SelectedIndex = 0;
            // The default file sits in My Documents and is named after the export, with the Excel
            // extension to match the first option.
            path.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), exportName + ".xlsx");
            path.ButtonClick += (s, e) => Browse();
            // Changing the format swaps only the path's extension. For example, Sales.xlsx becomes
            // Sales.csv when CSV is picked.
            kind.SelectedIndexChanged += (s, e) => path.Text = Path.ChangeExtension(path.Text, Extension);
            Controls.Add(path);
            Controls.Add(kind);
            path.BringToFront();
            OkButton.Text = "Export";
            OkButton.DialogResult = DialogResult.None;
            OkButton.Click += (s, e) => Export();
        }

        /// <summary>
        /// The option index maps straight onto this array, so the order of options and extensions
        /// must stay the same. An index of -1, when nothing is selected, is treated as Excel.
        /// </summary>
        string Extension => new[] { ".xlsx", ".csv", ".pdf" }[Math.Max(0, kind.SelectedIndex)];

        /// <summary>
        /// A later call to either Load method replaces the component picked earlier.
        /// </summary>
        public void LoadPivotGrid(PivotGridControl pivotGrid) => pivot = pivotGrid;

        public void LoadGridView(DevExpress.XtraGrid.Views.Grid.GridView gridView) => pivot = gridView.GridControl;

        void Browse()
        {
            // The dialog starts at the current path and offers only the current extension.
            using (var dialog = new SaveFileDialog { FileName = path.Text, DefaultExt = Extension, Filter = "*" + Extension + "|*" + Extension })
                if (dialog.ShowDialog(this) == DialogResult.OK) path.Text = dialog.FileName;
        }

        /// <summary>
        /// The export goes through a printing link over the stored component. Any failure is logged
        /// and shown, and the dialog stays open.
        /// </summary>
        void Export()
        {
            try
            {
                var link = new PrintableComponentLink(new PrintingSystem()) { Component = pivot };
                // Dispatches on the extension rather than the option index, so both follow the one
                // mapping in Extension.
                switch (Extension)
                {
                    case ".csv": link.ExportToCsv(path.Text); break;
                    case ".pdf": link.ExportToPdf(path.Text); break;
                    default: link.ExportToXlsx(path.Text); break;
                }
                // Closes only after the file is written.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                loggingService?.LogException(ex, exCoreInfo, false);
                XtraMessageBox.Show("The export failed: " + ex.Message);
            }
        }
    }
}
