/*
 * Shows product barcodes in a read-only grid, with buttons to refresh, print, export to CSV and
 * toggle the field list, and a checkbox that controls whether inactive barcodes are included. A
 * refresh copies the checkbox value, shows the progress panel and starts the background worker.
 * The worker clears the bound list on the UI thread, runs the barcode search and builds a new
 * collection in _tempData. The completion handler then binds that collection to the grid and
 * re-enables the button. The grid layout is loaded when the form loads and saved when it closes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using Color = System.Drawing.Color;

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPivotGrid.Data;

using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;

using IdeaBlade.Util;

using RT2_5.Models;

using static EntityServices.Utilities.LayoutsManager;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace HeadOffice2_5.Reports.Forms {
    public partial class BarcodesReportsForm : XtraForm {
        private string _reportName;
        private ObservableCollection<viewProductBarcodeViewModel> _dataList;
        /// <summary>
        /// Written by the worker thread and read by the completion handler, which runs after DoWork
        /// has returned, so the two never touch it at the same time.
        /// </summary>
        private ObservableCollection<viewProductBarcodeViewModel> _tempData;
        private Color _headerColor;
        /// <summary>
        /// Copied from the checkbox on the UI thread before the worker starts, so DoWork never
        /// reads the control itself.
        /// </summary>
        private bool _includeInactive;
        private string _defaultHeader = "Barcode Report";

        /// <summary>
        /// Binding an empty collection here lets the grid show its columns before any fetch has
        /// run.
        /// </summary>
        public BarcodesReportsForm(string reportName) {
            InitializeComponent();

            _reportName = reportName;
            _dataList = [];
            bsDataList.DataSource = _dataList;
            _tempData = [];
            // The group-row back color is read once from the active skin, so a later skin change
            // does not update _headerColor.
            SkinElement element = GridSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel)[GridSkins.SkinGridGroupRow];
            _headerColor = element.Color.BackColor;
            gvBarcodes.ShowCustomizationForm += ShowCustomizationFormHandler;
            gvBarcodes.HideCustomizationForm += HideCustomizationFormHandler;
        }

        private void HideCustomizationFormHandler(object sender, EventArgs e) {
            btnShowFieldList.Text = "Show Field List";
        }

        private void ShowCustomizationFormHandler(object sender, EventArgs e) {
            btnShowFieldList.Text = "Hide Field List";
        }

        private void PrintGrid() {
            try {
                GridControlUtilities.PrintGrid(gcBarcodes, _defaultHeader, (ContainerUserLookAndFeel)LookAndFeel,
                    GlobalPM.Instance.Employee.UserName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnPrintGrid_Click(object sender, EventArgs e) {
            PrintGrid();
        }

        /// <summary>
        /// The button caption is set by the Show/HideCustomizationForm handlers rather than here,
        /// so it stays correct even when the user closes the field list by some other means.
        /// </summary>
        private void btnShowFieldList_Click(object sender, EventArgs e) {
            if (gvBarcodes.CustomizationForm != null)
                gvBarcodes.HideCustomization();
            else
                gvBarcodes.ShowCustomization();
        }

        private void btnRefreshData_Click(object sender, EventArgs e) {
            // RunWorkerAsync throws while the worker is busy, and this check and the disabled
            // button both prevent a second start.
            if (!bgwFetchData.IsBusy) {
                progressPanel1.Show();
                btnRefreshData.Enabled = false;
                _includeInactive = chkIncludeInactive.Checked;
                bgwFetchData.RunWorkerAsync();
            }
        }

        private void bgwFetchData_DoWork(object sender, DoWorkEventArgs e) {
            DateTime start = DateTime.Now;
            // _dataList is bound to the grid, so it has to be cleared on the UI thread. Invoke
            // blocks until that clear has finished.
            Invoke((Action)_dataList.Clear);
            try {
                List<viewProductBarcodeViewModel> dtoList = [];
                using (viewProductBarcodeService service = new()) {
                    // A null Inactive value leaves the inactive flag unfiltered, while false
                    // limits the search to active rows. For example, a checked box gives null,
                    // which returns both active and inactive rows.
                    viewProductBarcodeSearchDTO dto = new(GlobalPM.Instance.CompanyCode) {
                        Inactive = _includeInactive ? null : false
                    };
                    var ds = service.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach (var data in ds) {
                        dtoList.Add(new viewProductBarcodeViewModel(data));
                    }
                }
                // This line is reached only if the search succeeds. On an exception, _tempData
                // keeps its previous collection, and the completion handler binds that collection
                // again.
                _tempData = [.. dtoList];
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            LoggingService.Instance.LogTrace($"BarcodesReportForm FetchData Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}, Data Count: {_tempData.Count}",
                GlobalPM.Instance.LoggingLevel);
        }

        private void bgwFetchData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            try {
                // The grid gets the new collection as its source, and its items are not copied
                // into the old one.
                _dataList = _tempData;
                bsDataList.DataSource = _dataList;
                progressPanel1.Hide();
                gvBarcodes.RefreshData();
                btnRefreshData.Enabled = true;
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void lookupTopFieldName_EditValueChanged(object sender, EventArgs e) {

        }

        private void spinTopCount_EditValueChanged(object sender, EventArgs e) {

        }

        private void chkTopShowOthers_CheckedChanged(object sender, EventArgs e) {

        }

        private void BarcodesReportsForm_Load(object sender, EventArgs e) {
            LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager, gvBarcodes, false,
                GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            // Both SKU sort modes come from company settings and are set after the saved layout
            // has been loaded.
            colSku.SortMode = GlobalPM.Instance.CompanyInfo.UseNaturalSortForSku ? ColumnSortMode.Custom : ColumnSortMode.Default;
            colSkuExtended.SortMode = GlobalPM.Instance.CompanyInfo.UseNaturalSortForSkuExt ? ColumnSortMode.Custom : ColumnSortMode.Default;
        }

        private void btnExportToCSV_Click(object sender, EventArgs e) {
            try {
                // A checked box gives "Barcode Report_IncludesInactive.csv" and an unchecked box
                // gives "Barcode Report_.csv".
                string extraInfo = $"{(chkIncludeInactive.Checked ? "IncludesInactive" : string.Empty)}";
                string defaultFileName = $"{_defaultHeader}_{extraInfo}.csv";

                using SaveFileDialog saveFileDialog = new() {
                    Filter = "CSV Files (*.csv)|*.csv",
                    FileName = defaultFileName
                };

                if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                    gcBarcodes.ExportToCsv(saveFileDialog.FileName);
                    MessageBox.Show($"Exported to {saveFileDialog.FileName}");
                }
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void BarcodesReportsForm_FormClosing(object sender, FormClosingEventArgs e) {
            // The view's Tag, "gvBarcodes_HO", is the key the layout is saved under.
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvBarcodes, gvBarcodes.Tag.ToString(),
                GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }
    }
}
