/*
 * Loads stock quantity rows on a background worker into a binding source that feeds a pivot grid,
 * and lets the user save, restore and print that grid. On load the progress panel is shown and
 * bgwFetchData starts; its DoWork calls the view model with the product id and company code and
 * keeps the returned modify date, and its completion handler binds _vm.Styles, collapses the grid
 * and stamps the refresh label. Layout widget events go through LayoutWidget1_SendLayout to
 * RestoreLayout or SaveLayout, which share _currentLayout and key layouts by _reportName.
 */
using DevExpress.LookAndFeel;
using EntityServices.Enums;
using EntityServices.Models;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Enums;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.Utilities;
using HeadOffice2_5.ViewModels;
using RT2_5.Models;
using System;
using System.Diagnostics;

namespace HeadOffice2_5
{
    public partial class OnHandQuantitiesFilterable : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled on a worker thread by FetchStyleData and read on the UI thread through Styles
        /// once the worker completes.
        /// </summary>
        private OnHandQuantitiesFilterableViewModel _vm;
        private EntityServices.ViewModels.LayoutViewModel _currentLayout;
        private string _defaultHeader = "Company Quantities";
        private DateTime _lastRefreshTimestamp;
        private EntityServices.Models.PrintGridOptions _printGridOptions;
        /// <summary>
        /// The constructor overwrites this with the pivot control's name, and that name is the key
        /// passed to the layout widget and to SaveLayout_Json.
        /// </summary>
        private string _reportName = "Company Quantities";
        private long _productId;
        /// <summary>
        /// Set from the first fetch's return value and passed into the second FetchStyleData
        /// overload.
        /// </summary>
        private DateTime? _modifyDate;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
        /// <summary>
        /// The constructor points this link at the pivot grid and the printing system so PrintGrid
        /// can print it.
        /// </summary>
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();
        /// <summary>
        /// productId defaults to 0 and is passed unchanged to both fetches.
        /// </summary>
        public OnHandQuantitiesFilterable(long productId = 0)
        {
            InitializeComponent();
            _reportName = this.pivotQuantitiesOnHand.Name;
            _productId = productId;
            _vm = new OnHandQuantitiesFilterableViewModel();
            this.pivotQuantitiesOnHand.DataSource = bsOnHandQuantities;
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            this.printableComponentLink1.Component = this.pivotQuantitiesOnHand;
            pivotQuantitiesOnHand.CollapseAll();
        }
        
        #region Layout
        /// <summary>
        /// Load only records the layout as current without applying it. Refresh applies it only
        /// when its name differs from the current one: with current "A", refreshing "B" restores it
        /// and refreshing "A" does nothing; while no layout is current, ?. gives null, so any named
        /// layout is restored.
        /// </summary>
        private void LayoutWidget1_SendLayout(LayoutWidgetActionEnum action, LayoutViewModel layout)
        {

            switch (action)
            {
                case LayoutWidgetActionEnum.Delete:
                    RestoreLayout(layout);
                    break;
                case LayoutWidgetActionEnum.Load:
                    _currentLayout = layout;
                    break;
                case LayoutWidgetActionEnum.Refresh:
                    if (layout.LayoutName != _currentLayout?.LayoutName)
                    {
                        RestoreLayout(layout);
                    }
                    break;
                case LayoutWidgetActionEnum.Save:
                    SaveLayout(pivotQuantitiesOnHand, layout);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// _currentLayout is assigned before the DEFAULT check, so a refused save still changes the
        /// current layout. Equals here is case-sensitive, so "Default" is not blocked.
        /// </summary>
        public void SaveLayout(DevExpress.XtraPivotGrid.PivotGridControl pivot, EntityServices.ViewModels.LayoutViewModel layoutVm)
        {
            try
            {
                _currentLayout = layoutVm;
                if (_currentLayout.LayoutName.Equals("DEFAULT"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show($"Cannot save over Default, Please click 'New Layout', enter a new name then save");
                    return;
                }
                var pm = GlobalPM.Instance;
                LayoutsManager.SaveLayout_Json(pm.PersistenceManager, pivot, layoutVm, pm.CompanyCode, pm.Employee.EmployeeId, _reportName, pm.GetQueryStrategy(), EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

        }



        /// <summary>
        /// A null layout is ignored. The saved entity is applied only when Id &gt; 0, so a layout
        /// with no stored Id changes nothing but _currentLayout and, if named DEFAULT, the collapse
        /// below.
        /// </summary>
        public void RestoreLayout(EntityServices.ViewModels.LayoutViewModel vm)
        {
            try
            {
                if (vm == null) return;
                _currentLayout = vm;
                if (vm.Id > 0)
                {
                    // Built from the grid before LoadLayout runs, then used after it to reset the
                    // fields on the loaded grid.
                    var layoutMappingUtil = new EntityServices.Utilities.LayoutMappingUtil(pivotQuantitiesOnHand, false);
                    _defaultHeader = LayoutsManager.LoadLayout(pivotQuantitiesOnHand, vm.LayoutEntity, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                    layoutMappingUtil.SetAllPivotGridFields(pivotQuantitiesOnHand, true, false, default);
                }
                // Checked on its own, so the DEFAULT layout is collapsed whether or not it was
                // loaded from an entity.
                if (vm.LayoutName == "DEFAULT")
                {
                    this.pivotQuantitiesOnHand.CollapseAll();

                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }




        /// <summary>
        /// The writer is left undisposed because disposing a StreamWriter also closes the stream it
        /// wraps. Position is reset to 0 so readers start at the beginning. On failure the error is
        /// logged and null is returned.
        /// </summary>
        public static System.IO.Stream GenerateStreamFromString(string s)
        {
            try
            {
                var stream = new System.IO.MemoryStream();
                var writer = new System.IO.StreamWriter(stream);
                writer.Write(s);
                writer.Flush();
                stream.Position = 0;
                return stream;
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return null;
            }
        }
        #endregion



        private void OnHandQuantitiesFilterable_Load(object sender, EventArgs e)
        {
            // Shown before the worker starts; the completion handler hides it on both the error
            // and success paths.
            this.progressPanel1.Show();
            bgwFetchData.RunWorkerAsync();
            layoutWidget1.SendLayout += LayoutWidget1_SendLayout;
            layoutWidget1.SetProps(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams(), _reportName);
        }

        /// <summary>
        /// Runs off the UI thread; any exception is delivered to the completion handler as e.Error
        /// rather than thrown here.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var sw = Stopwatch.StartNew();
            _modifyDate = _vm.FetchStyleData(_productId, GlobalPM.Instance.CompanyCode);
            sw.Stop();
            EntityServices.Services.LoggingService.Instance.LogTrace($"OnHandQuantities FetchData TotalMilliseconds: {sw.Elapsed.TotalMilliseconds}", GlobalPM.Instance.LoggingLevel);
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The form can be closed while the fetch runs, and touching its controls after
            // disposal would fail.
            if (IsDisposed) return;
            if (e.Error != null)
            {
                this.progressPanel1.Hide();
                EntityServices.Services.LoggingService.Instance.LogException(e.Error, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Error.Message);
                return;
            }
            // Rebinding to the new collection and calling RefreshData makes the pivot recompute
            // its cells from the fresh rows.
            this.bsOnHandQuantities.DataSource = this._vm.Styles;
            this.pivotQuantitiesOnHand.RefreshData();
            this.pivotQuantitiesOnHand.CollapseAll();
            this.progressPanel1.Hide();
            _lastRefreshTimestamp = DateTime.Now;
            // "G" is the general date and long time pattern of the current culture.
            this.lblRefreshTimestamp.Text = $"Last Refresh: {_lastRefreshTimestamp.ToString("G")}";
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        private void PrintGrid()
        {
            try
            {
                // Options are kept between prints, so the prompt opens with the user's previous
                // choices.
                if (_printGridOptions == null)
                {
                    _printGridOptions = new EntityServices.Models.PrintGridOptions();
                }
                using (var prompt = new PrintGridOptionsPrompt(_printGridOptions))
                {
                    if (prompt.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        _printGridOptions = prompt.PrintGridOptions;
                        var header = PrintingUtility.BuildPivotHeaderFooter(this.printableComponentLink1.PageHeaderFooter, "Styles", 14);
                        LayoutsManager.PrintGrid(pivotQuantitiesOnHand, header, printableComponentLink1, this.LookAndFeel, prompt.PrintGridOptions, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        private void simpleButton_Primary1_Click(object sender, EventArgs e)
        {
            PrintGrid();
        }

        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException on a busy worker, so a click during
            // a fetch is ignored.
            if (!bgwFetchData.IsBusy)
            {
                bgwFetchData.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Repeats the fetch with the modify date stored by the first worker and ignores its return
        /// value.
        /// </summary>
        private void bgwFetchData2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var sw = Stopwatch.StartNew();
            _vm.FetchStyleData(_productId, GlobalPM.Instance.CompanyCode, _modifyDate);
            sw.Stop();
            EntityServices.Services.LoggingService.Instance.LogTrace($"OnHandQuantities FetchData2 TotalMilliseconds: {sw.Elapsed.TotalMilliseconds}", GlobalPM.Instance.LoggingLevel);
        }

        private void bgwFetchData2_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// A filter change alters the grid state, so the widget's save button is enabled to allow
        /// storing it as a layout.
        /// </summary>
        private void pivotReportInventory_ActiveFilterCriteriaChanged(object sender, EventArgs e)
        {
            layoutWidget1.SetSaveButtonEnabledState(true);
        }
    }
}
