/*
 * Loads the per-store inventory rows for one SKU on a background worker, wraps each in a
 * StyleMatrixItemViewModel and adds it to the view model's Styles list, which the binding source
 * feeds into the pivot grid. The constructor starts the first load, and the completion handler
 * refreshes the grid and hides the progress panel. A layout widget, wired in Load, loads, saves
 * and resets pivot layouts, and edits to the grid's fields, filter or position re-enable its save
 * button. Printing and both exports go through one PrintableComponentLink that the constructor
 * binds to the pivot grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraWaitForm;
using EntityServices;
using EntityServices.Enums;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Properties;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using RT2_5.Models;
using RT_CoreUi.Widgets;

namespace HeadOffice2_5
{
    public partial class StyleMatrix : XtraForm
    {
        #region Shared implementation

        /// <summary>
        /// InitializeComponent sets the grid's Name from this constant, and that Name is the key
        /// passed to both the layout widget and SaveLayout, so changing it changes the key used for
        /// stored layouts.
        /// </summary>
        private const string PivotStyleMatrix = nameof(pivotStyleMatrix);
        /// <summary>
        /// Holds the last layout reported by the widget's Save or Saved action.
        /// </summary>
        private LayoutViewModel _currentLayout;
        /// <summary>
        /// Its Styles list becomes the binding source's data, so rows added to it reach the pivot
        /// grid on the next RefreshData.
        /// </summary>
        private StyleMatrixViewModel _vm;
        /// <summary>
        /// Kept across loads; each run of the worker replaces its contents with the new query
        /// result.
        /// </summary>
        private EntityList<viewInvStoreQty> _products;
        /// <summary>
        /// The one SKU every load filters on; it is fixed for the life of the form.
        /// </summary>
        private string _sku;
        /// <summary>
        /// Set when the form starts closing; read at the start of DoWork and in the completion
        /// handler.
        /// </summary>
        private bool _stopProcesses ;
        /// <summary>
        /// Created on first print and replaced by whatever the prompt returns, so later prints
        /// start from the last choices.
        /// </summary>
        private PrintGridOptions _printGridOptions;
        /// <summary>
        /// InitializeComponent must run first because it creates every control used here. The
        /// binding source's type-only data source from the designer is swapped for _vm.Styles
        /// before the worker starts, so the rows the worker adds land in the bound list.
        /// </summary>
        public StyleMatrix(string sku)
        {
            InitializeComponent();
            _sku = sku;
            _products = new EntityList<viewInvStoreQty>();
            printableComponentLink1.PrintingSystem = printingSystem1;
            printableComponentLink1.Component = pivotStyleMatrix;
            _vm = new StyleMatrixViewModel();
            bsStyleMatrixItems.DataSource = _vm.Styles;
            progressPanel1.Show();
            bgwLoadMatrix.RunWorkerAsync();

        }

        #region Layout Widget
       
        /// <summary>
        /// Load stores the layout id in the user settings before restoring it, while Reset restores
        /// it without recording it. Save writes the current grid state under the given layout and
        /// then keeps it as the current layout. AllowCompanyLayoutsChanged is accepted and ignored.
        /// </summary>
        private void LayoutWidget1_SendLayout(LayoutWidgetActionEnum action, LayoutViewModel layout)
        {
            switch (action)
            {
                case LayoutWidgetActionEnum.Load:
                    LastLoadedLayout.Default.pivotStyleMatrix = layout.Id;
                    LastLoadedLayout.Default.Save();
                    RestoreLayout(layout);
                    break;
                case LayoutWidgetActionEnum.Saved:
                    _currentLayout = layout;
                    break;
                case LayoutWidgetActionEnum.Reset:
                    RestoreLayout(layout);
                    break;
                case LayoutWidgetActionEnum.Save:
                    SaveLayout(pivotStyleMatrix, layout);
                    _currentLayout = layout;
                    break;
                case LayoutWidgetActionEnum.AllowCompanyLayoutsChanged:
                    break;
            }
        }

        #endregion

        #region Exports

        /// <summary>
        /// Print appearance and merged row values are turned off, so each exported row carries its
        /// own row field values. The document is rebuilt right before exporting so the file matches
        /// the grid's current state. If the dialog is cancelled, nothing is written, and any
        /// failure is logged and reported with a generic message.
        /// </summary>
        public void ExportCsv()
        {
            try
            {
                pivotStyleMatrix.OptionsPrint.UsePrintAppearance = false;
                pivotStyleMatrix.OptionsPrint.MergeRowFieldValues = false;
                exportDialog.Filter = "CSV Files|*.csv";
                var result = exportDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    var fileName = exportDialog.FileName;
                    pivotStyleMatrix.OptionsPrint.UsePrintAppearance = false;
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToCsv(fileName);
                }
                
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show("Unable to save.");
            }
        }

        /// <summary>
        /// Follows the same flow as ExportCsv but keeps the print appearance on and writes an XLS
        /// file.
        /// </summary>
        public void ExportExcel()
        {
            try
            {
                pivotStyleMatrix.OptionsPrint.UsePrintAppearance = true;
                pivotStyleMatrix.OptionsPrint.MergeRowFieldValues = false;
                var options = printableComponentLink1.PrintingSystem.ExportOptions;
                exportDialog.Filter = "Excel files (*.xls)|*.xls";
                var result = exportDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    var fileName = exportDialog.FileName;
                    pivotStyleMatrix.OptionsPrint.UsePrintAppearance = true;
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToXls(fileName);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show("Unable to save.");
            }
        }

        #endregion

        #region Layout Widget Methods

        #region Additional events for pivot grids

        /// <summary>
        /// Only fields whose summary type is Custom reach the inner check, and only
        /// fieldSkuExtended gets a value, computed by the PivotGridTools helper from that field's
        /// name. Any other Custom field is left without a CustomValue.
        /// </summary>
        private void pivotStyleMatrix_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            var fieldName = e.DataField.FieldName;
            if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
            {
                if (e.DataField == fieldSkuExtended)
                {
                    e.CustomValue = PivotGridTools.CustomSummary_ShowUnique(e, e.DataField.FieldName);
                }

            }
        }

        private void btnExportToExcel_Click(object sender, EventArgs e)
        {
            try
            {
                ExportExcel();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            try
            {
                PrintGrid();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The prompt edits the stored options object. Only on OK are its result kept and the
        /// header and footer built with the title "Styles" before the shared link prints the grid.
        /// Cancelling prints nothing.
        /// </summary>
        private void PrintGrid()
        {
            try
            {
                if (_printGridOptions == null)
                {
                    _printGridOptions = new PrintGridOptions();
                }

                using (var frm = new Prompts.PrintGridOptionsPrompt(_printGridOptions))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        _printGridOptions = frm.PrintGridOptions;
                        var pageHeaderFooter =
                            Utilities.PrintingUtility.BuildPivotHeaderFooter(
                                ((PageHeaderFooter)printableComponentLink1.PageHeaderFooter), "Styles", 14);
                        LayoutsManager.PrintGrid(pivotStyleMatrix, pageHeaderFooter,
                            printableComponentLink1, LookAndFeel, frm.PrintGridOptions,
                            LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Stores the layout as JSON together with the company code, the employee id and the grid's
        /// Name. The Name always comes from pivotStyleMatrix, not from the pivot argument.
        /// </summary>
        public void SaveLayout(PivotGridControl pivot, LayoutViewModel layoutVm)
        {
            try
            {
                var gpm = GlobalPM.Instance;
                LayoutsManager.SaveLayout_Json(gpm.PersistenceManager, pivot, layoutVm,
                    gpm.CompanyCode, gpm.Employee.EmployeeId, this.pivotStyleMatrix.Name,
                    gpm.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The writer is flushed so the text reaches the stream, and the position is reset to 0 so
        /// a reader starts at the first byte. The writer is not disposed, because disposing it
        /// would also close the returned stream. Returns null on failure.
        /// </summary>
        public static Stream GenerateStreamFromString(string s)
        {
            try
            {
                var stream = new MemoryStream();
                var writer = new StreamWriter(stream);
                writer.Write(s);
                writer.Flush();
                stream.Position = 0;
                return stream;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return null;
            }

        }

        /// <summary>
        /// A layout with an Id of zero or less changes nothing. Every field is hidden first, so
        /// fields missing from the saved layout stay hidden. Each field's AllowedAreas is recorded
        /// by name before loading and put back afterwards, so fieldCatalogPrice, for example, stays
        /// limited to the data area whatever the layout says. For duplicate names the first field's
        /// value is kept. The save button is then disabled because the grid now matches the saved
        /// layout.
        /// </summary>
        public void RestoreLayout(LayoutViewModel vm)
        {
            if (vm.Id > 0)
            {
                var afs = new Dictionary<string,PivotGridAllowedAreas>();
                foreach (PivotGridField item in pivotStyleMatrix.Fields)
                {
                    item.Visible = false;
                    if(!afs.ContainsKey(item.Name)) afs.Add(item.Name,item.AllowedAreas);
                }
                LayoutsManager.LoadLayout(pivotStyleMatrix, vm.LayoutEntity, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                foreach (PivotGridField item in pivotStyleMatrix.Fields)
                {
                    try
                    {
                        if (afs.ContainsKey(item.Name)) item.AllowedAreas = afs[item.Name];
                    }
                    catch (Exception ex)
                    {
                        LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                    }
                }

                layoutWidget1.SetSaveButtonEnabledState(false);
            }
        }
        /// <summary>
        /// Changing a field's area or width, moving the grid, or changing the active filter all
        /// mark the layout as changed by enabling the save button.
        /// </summary>
        private void pivotStyleMatrix_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {
            this.layoutWidget1.SetSaveButtonEnabledState(true);
        }

        private void pivotStyleMatrix_FieldWidthChanged(object sender, PivotFieldEventArgs e)
        {
            this.layoutWidget1.SetSaveButtonEnabledState(true);
        }

        private void pivotStyleMatrix_Move(object sender, EventArgs e)
        {
            this.layoutWidget1.SetSaveButtonEnabledState(true);
        }

       

        #endregion

        /// <summary>
        /// Passes the grid's Name, which is the same key SaveLayout uses, so the widget and
        /// SaveLayout refer to the same layouts.
        /// </summary>
        private void StyleMatrix_Load(object sender, EventArgs e)
        {
            layoutWidget1.SendLayout += LayoutWidget1_SendLayout;
            layoutWidget1.SetProps(GlobalPM.Instance.PersistenceManager,
                GlobalPM.Instance.GetRtCoreFormParams(), pivotStyleMatrix.Name);
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            ExportCsv();
        }

        private void groupStyleMatrixData_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Called from the worker thread, this queues the Add on the UI thread without waiting for
        /// it and without refreshing, and the completion handler refreshes the grid later. Called
        /// on the UI thread, it adds the row and refreshes at once.
        /// </summary>
        private void AddItemThreadSafe(StyleMatrixItemViewModel row)
        {
            if (this.InvokeRequired)
                this.BeginInvoke(new Action(() => _vm.Styles.Add(row)));
            else
            {
                _vm.Styles.Add(row);
                pivotStyleMatrix.RefreshData();
            }
        }

        /// <summary>
        /// Exceptions are only logged, so a failed load ends normally and the grid keeps whatever
        /// rows were added before the failure.
        /// </summary>
        private void bgwLoadMatrix_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!_stopProcesses)
            {
                try
                {
                    using (var service = new ViewInvStoreQtyService())
                    {
                        var query = new RdbQuery(typeof(viewInvStoreQty));
                        // The query keeps only rows whose Sku equals _sku.
                        query.AddClause(viewInvStoreQtyDataRow.SkuEntityColumn, EntityQueryOp.EQ, _sku);
                        var vvv = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query,
                            GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                        _products.ReplaceRange(vvv);

                        // When the query returns no rows, nothing is added and the grid stays
                        // empty.
                        if (_products?.Any() == true)
                        {
                            var pricelist = _products.ToList();
                            foreach (var item in pricelist)
                            {
                                var row = new StyleMatrixItemViewModel(item);
                                if (row != null)
                                {
                                    AddItemThreadSafe(row);

                                }
                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);

                }
            }
        }

        /// <summary>
        /// Once the form is closing, the refresh is skipped and the progress panel is left as it
        /// is.
        /// </summary>
        private void bgwLoadMatrix_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!_stopProcesses)
            {
                pivotStyleMatrix.RefreshData();
                progressPanel1.Hide();
                progressPanel1.Hide();
            }
        }
        private void SyncIntervalTimer_Tick(object sender, EventArgs e)
        {
            progressPanel1.Show();
        }

        /// <summary>
        /// The flag is checked only at the start of DoWork and in the completion handler, so a load
        /// that is already running carries on to the end.
        /// </summary>
        private void StyleMatrix_FormClosing(object sender, FormClosingEventArgs e)
        {
            _stopProcesses=true;
        }

        /// <summary>
        /// Clicks are ignored while a load is running. Otherwise the bound list is cleared before
        /// reloading, so rows are not duplicated.
        /// </summary>
        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            if (!bgwLoadMatrix.IsBusy)
            {
                _vm.Styles.Clear();
                bgwLoadMatrix.RunWorkerAsync();
            }
        }

        private void pivotReportInventory_ActiveFilterCriteriaChanged(object sender, EventArgs e)
        {
            layoutWidget1.SetSaveButtonEnabledState(true);
        }

        #endregion

    }
}
