/*
 * Queries serial number audit records and shows them in a read-only grid that can be printed,
 * exported to CSV and rearranged through saved layouts. The constructor binds the grid to a
 * collection, sets a seven-day default date range and fills the action-type picker. Load wires the
 * layout widget and clicks Refresh, which starts a background worker. The worker builds a search
 * DTO from the filter controls and the SetFilter_ values, then stores the results in _tempData.
 * The completion handler swaps that collection into the grid's binding source. Grid column edits
 * only enable the layout widget's save button, and saving goes through SaveLayout.
 */
using DevExpress.Data.PivotGrid;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPrinting;
using EntityServices.DTO;
using EntityServices.Enums;
using EntityServices.Interfaces;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using RT_CoreUi.RT_CoreEvents;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using Color = System.Drawing.Color;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Reports.Forms
{
    public partial class SerialNumberReportsForm : XtraForm   
    {
        /// <summary>
        /// Key under which layouts and the last-used layout id are stored for this report.
        /// </summary>
        private string _reportName;
        /// <summary>
        /// Starts as a fixed title, but RestoreLayout overwrites it with the header returned by the
        /// loaded layout. It then serves as the window title, the first line of the print header
        /// and the CSV file name prefix.
        /// </summary>
        private string _defaultHeader = "Serial Number History Report";
        /// <summary>
        /// The collection currently bound to bsDataList. After each completed fetch it is the same
        /// object as _tempData.
        /// </summary>
        private ObservableCollection<viewSerialNumberAuditViewModel> _dataList;
        /// <summary>
        /// Filled only by the worker's DoWork. The completed handler assigns it to the grid, so the
        /// bound collection is replaced in one step rather than grown item by item from the worker.
        /// </summary>
        private ObservableCollection<viewSerialNumberAuditViewModel> _tempData;
        private ObservableCollection<FieldNamesViewModel> _fieldNames;        
        private LayoutViewModel _currentLayout;
        private PrintingSystem printingSystem1 = new PrintingSystem();
        /// <summary>
        /// The constructor replaces this initial link with one built by PrinterTools and points it
        /// at gridControl1.
        /// </summary>
        private PrintableComponentLink printableComponentLink1 = new PrintableComponentLink();
        private Color _headerColor;
        /// <summary>
        /// Zero unless SetFilter_InvGroupIdSingle is called, and passed unchanged into the search
        /// DTO. The same applies to _productIdSingle below.
        /// </summary>
        long _invGroupIdSingle = 0;
        long _productIdSingle = 0;
        /// <summary>
        /// Created on the first print and kept afterwards, so the options prompt reopens with the
        /// user's previous choices.
        /// </summary>
        private PrintGridOptions _printGridOptions;

        /// <summary>
        /// actionTypeFilterLevel of 1 or more adds four extra action types, initially unselected.
        /// The SetFilter_ methods can still be called after construction, but values set after Load
        /// only affect later refreshes.
        /// </summary>
        public SerialNumberReportsForm(string reportName, int actionTypeFilterLevel)
        {
            InitializeComponent();

            _reportName = reportName;

            _dataList = new ObservableCollection<viewSerialNumberAuditViewModel>();
            bsDataList.DataSource = _dataList;
            _tempData = new ObservableCollection<viewSerialNumberAuditViewModel>();

            printableComponentLink1 = PrinterTools.BuildDefaultPrintableComponentLink(printingSystem1);
            printableComponentLink1.Component = gridControl1;           

            _fieldNames = new ObservableCollection<FieldNamesViewModel>();
            // Builds one field-name entry per designer column, using the FieldName when no caption
            // is set. For example, colSkuExtended has no caption, so its entry reads
            // "SkuExtended".
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
            {
                string caption = string.IsNullOrWhiteSpace(col.Caption) ? col.FieldName : col.Caption;
                _fieldNames.Add(new FieldNamesViewModel(col.Name, caption, col.FieldName));
            }
            bsFieldNames.DataSource = _fieldNames;

            // Default range runs from seven days ago to today. GetEndDate later stretches the end
            // to the last millisecond of that day.
            SetDates(DateTime.Today.AddDays(-7), DateTime.Today);

            generalListSelectWidget1.SetGroupHeader("Action Type");
            // Every entry shares id 1, so entries are told apart only by their display text. That
            // text is also what the search sends.
            generalListSelectWidget1.SelectDataList = new ObservableCollection<GeneralLookupViewModel>();
            generalListSelectWidget1.SelectDataList.Add(new GeneralLookupViewModel(1, "Sold", true));
            generalListSelectWidget1.SelectDataList.Add(new GeneralLookupViewModel(1, "Returned", true));
            generalListSelectWidget1.SelectDataList.Add(new GeneralLookupViewModel(1, "Received", true));
            generalListSelectWidget1.SelectDataList.Add(new GeneralLookupViewModel(1, "Transfer Ship", true));
            generalListSelectWidget1.SelectDataList.Add(new GeneralLookupViewModel(1, "Transfer Received", true));
            
            if (actionTypeFilterLevel >= 1)
            {
                generalListSelectWidget1.SelectDataList.Add(new GeneralLookupViewModel(1, "Held", false));
                generalListSelectWidget1.SelectDataList.Add(new GeneralLookupViewModel(1, "Link SerialNumber to Product", false));
                generalListSelectWidget1.SelectDataList.Add(new GeneralLookupViewModel(1, "Allocated To Customers Cart", false));
                generalListSelectWidget1.SelectDataList.Add(new GeneralLookupViewModel(1, "Removed From Customers Cart", false));                
            }

            generalListSelectWidget1.RefreshData();

            // Reads the back colour of the skin's grid group-row element for the active look and
            // feel.
            Skin skin = GridSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
            string skingridgrouprow = DevExpress.Skins.GridSkins.SkinGridGroupRow;
            DevExpress.Skins.SkinElement element = skin[skingridgrouprow];
            _headerColor = element.Color.BackColor;

            // Keeping the button caption in these events keeps it correct even when the field list
            // is closed by its own close button rather than by btnShowFieldList.
            gridView1.ShowCustomizationForm += ShowCustomizationFormHandler;
            gridView1.HideCustomizationForm += HideCustomizationFormHandler;
        }

        private void HideCustomizationFormHandler(object sender, EventArgs e)
        {
            btnShowFieldList.Text = "Show Field List";
        }

        private void ShowCustomizationFormHandler(object sender, EventArgs e)
        {
            btnShowFieldList.Text = "Hide Field List";
        }

        public void SetFilter_InvGroupIdSingle(long invGroupId)
        {
            _invGroupIdSingle = invGroupId;
        }

        public void SetFilter_ProductIdSingle(long productId)
        {
            _productIdSingle = productId;
            // Only hides the SKU box. Whatever text txtSkuExtended holds is still sent with the
            // search.
            groupSkuExtended.Visible = false;
        }

        public void SetFilter_SkuExtended(string skuExtended)
        {
            txtSkuExtended.Text = skuExtended;
            // Disabled so the caller's value stays fixed across refreshes.
            txtSkuExtended.Enabled = false;
        }

        public void SetFilter_SerialNumber(string serialNumber)
        {
            txtSerialNumber.Text = serialNumber;
            txtSerialNumber.Enabled = false;
        }

        /// <summary>
        /// Init and SelectedIndexChanged both apply the layout to the grid. Changed only records it
        /// as current without touching the grid.
        /// </summary>
        private void LayoutWidget1_SendLayout(LayoutWidgetActionEnum action, LayoutViewModel layout)
        {
            switch (action)
            {
                case LayoutWidgetActionEnum.Init:
                    RestoreLayout(layout);
                    break;
                case LayoutWidgetActionEnum.Changed:
                    _currentLayout = layout;
                    break;
                case LayoutWidgetActionEnum.SelectedIndexChanged:
                    RestoreLayout(layout);
                    break;
                case LayoutWidgetActionEnum.SaveLayout:
                    SaveLayout(layout);
                    break;
                case LayoutWidgetActionEnum.DeleteLayout:
                    //not used yet on this form because we don't allow deleting of layouts.
                    break;
            }
        }

        /// <summary>
        /// A null layout is ignored. Otherwise the layout is loaded into gridView1, its returned
        /// header becomes the title, and its id is stored as the last layout used for this report.
        /// </summary>
        public void RestoreLayout(LayoutViewModel vm)
        {
            if (vm == null) return;

            _currentLayout = vm;
            _defaultHeader = LayoutsManager.LoadLayout(gridView1, vm.LayoutEntity, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

            this.Text = _defaultHeader;

            Utilities.LastLayoutUtility.SaveLayoutId(_reportName, vm.Id, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }

        public void SaveLayout(LayoutViewModel layoutVm)
        {
            try
            {
                _currentLayout = layoutVm;
                // Exact, case-sensitive match, so only a layout named exactly "DEFAULT" is
                // protected from being overwritten.
                if (_currentLayout.LayoutName.Equals("DEFAULT"))
                {
                    XtraMessageBox.Show("Cannot save over Default, Please click 'New Layout', enter a new name then save");
                    return;
                }
                var globalPM = GlobalPM.Instance;
                LayoutsManager.SaveLayout_Json(globalPM.PersistenceManager, gridView1, layoutVm, globalPM.CompanyCode, globalPM.Employee.EmployeeId,
                    _reportName, globalPM.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void PrintGrid()
        {
            try
            {
                if (_printGridOptions == null)
                {
                    _printGridOptions = new PrintGridOptions();
                }

                using (var prompt = new HeadOffice2_5.Prompts.PrintGridOptionsPrompt(_printGridOptions))
                {
                    if (prompt.ShowDialog() == DialogResult.OK)
                    {
                        _printGridOptions = prompt.PrintGridOptions;

                        var globalPM = GlobalPM.Instance;
                        // Header is the title, a newline, then the start date and the end-of-day
                        // end date. For example, the default range prints as the date seven days
                        // ago "to" today's date.
                        string header = _defaultHeader + Environment.NewLine + GetStartDate().ToShortDateString() + " to " + GetEndDate().ToShortDateString();
                        GridControlUtilities.PrintGrid(gridControl1, header, this.LookAndFeel, globalPM.Employee.UserName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, _printGridOptions);
                    }
                }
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

        private void btnShowFieldList_Click(object sender, EventArgs e)
        {
            // A non-null CustomizationForm means the field list is open, so the click toggles it
            // closed. Otherwise it opens it.
            if (gridView1.CustomizationForm != null)
            {
                gridView1.HideCustomization();
            }
            else
            {
                gridView1.ShowCustomization();
            }
        }

        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            // Clicks during a running fetch are ignored. Clearing first empties the grid while the
            // worker runs.
            if (!bgwFetchData.IsBusy)
            {
                _dataList.Clear();
                progressPanel1.Show();
                bgwFetchData.RunWorkerAsync();
            }
        }

        private void bgwFetchData_DoWork(object sender, DoWorkEventArgs e)
        {
            DateTime startTme = DateTime.Now;
            try
            {
                GlobalPM gpm = GlobalPM.Instance;              
                var dataList = new List<viewSerialNumberAuditViewModel>();

                using (var svc = new viewSerialNumberAuditService())
                {
                    viewSerialNumberAuditSearchDTO dto = new viewSerialNumberAuditSearchDTO(GlobalPM.Instance.CompanyCode);
                    dto.ActionTimeStamp_start = GetStartDate();
                    dto.ActionTimeStamp_end = GetEndDate();
                    // Sends the display strings of the ticked action types.
                    dto.ActionType_list = generalListSelectWidget1.SelectDataList.Where(w => w.Selected).Select(s => s.Display).ToList();
                    dto.InvGroupId = _invGroupIdSingle;
                    dto.ProductId = _productIdSingle;
                    dto.SkuExtended = txtSkuExtended.Text;
                    dto.SerialNumber = txtSerialNumber.Text;

                    var entityList = svc.SearchBy(gpm.PersistenceManager, dto, LoggingService.Instance, gpm.GetQueryStrategy(), gpm.LoggingLevel);

                    foreach (var data in entityList)
                    {
                        dataList.Add(new viewSerialNumberAuditViewModel(data));
                    }
                }

                // On an exception this line is skipped and _tempData keeps its previous object.
                // After a refresh click that object is the one just cleared (or the initial empty
                // one), so the grid ends up empty.
                _tempData = new ObservableCollection<viewSerialNumberAuditViewModel>(dataList);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            // Runs on success and failure alike, logging the elapsed time and whatever _tempData
            // holds.
            LoggingService.Instance.LogTrace(string.Format("BarcodesReportForm FetchData Total Milliseconds: {0}, Data Count: {1}", DateTime.Now.Subtract(startTme).TotalMilliseconds, _tempData.Count), GlobalPM.Instance.LoggingLevel);
        }

        private void bgwFetchData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Rebinding to the new collection replaces the rows the refresh click cleared. The
                // progress panel is hidden even when no rows came back.
                _dataList = _tempData;
                bsDataList.DataSource = _dataList;
                progressPanel1.Hide();
                gridView1.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void pivotReportInventory_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {
            // Like the gridView1 column handlers further down, any pivot field change only enables
            // the layout save button.
            layoutWidget1.SetSaveButtonEnabledState(true);
        }

        private void pivotReportInventory_FieldAreaIndexChanged(object sender, PivotFieldEventArgs e)
        {
            layoutWidget1.SetSaveButtonEnabledState(true);
        }

        private void pivotReportInventory_FieldVisibleChanged(object sender, PivotFieldEventArgs e)
        {
            layoutWidget1.SetSaveButtonEnabledState(true);
        }

        private void pivotReportInventory_FieldWidthChanged(object sender, PivotFieldEventArgs e)
        {
            layoutWidget1.SetSaveButtonEnabledState(true);
        }        

        private void pivotReportInventory_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            try
            {
                string fieldName = e.DataField.FieldName;

                if (e.DataField.SummaryType == PivotSummaryType.Custom)
                {                    
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void lookupTopFieldName_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void spinTopCount_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void chkTopShowOthers_CheckedChanged(object sender, EventArgs e)
        {
        }       

        private void CreateExtAverageCostField()
        {
           
        }

        private void pivotReportInventory_CustomAppearance(object sender, PivotCustomAppearanceEventArgs e)
        {
        }

        private void BarcodesReportsForm_Load(object sender, EventArgs e)
        {            
            // Subscribes before SetProps so that any layout action the widget sends during setup
            // reaches LayoutWidget1_SendLayout.
            layoutWidget1.SendLayout += LayoutWidget1_SendLayout;
            long lastLayoutId = Utilities.LastLayoutUtility.LoadLastLayoutId(_reportName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            layoutWidget1.SetProps(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams(), _reportName);
            // Triggers the first fetch using the default dates and any filters set before the form
            // loaded.
            btnRefreshData?.PerformClick();
        }
              

        private void SetGroupHeader(string header)
        {
            groupDateRange.Text = header;
        }

        private DateTime GetStartDate()
        {
            // Returns the editor's date and time as stored. SetDates passes DateTime.Today, so the
            // default start is midnight.
            return dateStart.DateTime;
        }

        private DateTime GetEndDate()
        {
            // With no end date, the range ends at the close of today. Otherwise it ends at the
            // close of the chosen day, so picking a date at 14:30 yields 23:59:59.999 on that day.
            if (dateEnd.EditValue == null)
                return DateTime.Today.AddDays(1).AddMilliseconds(-1);
            else
                return dateEnd.DateTime.Date.AddDays(1).AddMilliseconds(-1);
        }

        public void SetDates(DateTime startDate, DateTime endDate)
        {
            dateStart.DateTime = startDate;
            dateEnd.DateTime = endDate;
        }

        private void gridView1_ColumnPositionChanged(object sender, EventArgs e)
        {
            layoutWidget1.SetSaveButtonEnabledState(true);
        }

        private void gridView1_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            layoutWidget1.SetSaveButtonEnabledState(true);
        }

        private void gridView1_ColumnChanged(object sender, EventArgs e)
        {
            layoutWidget1.SetSaveButtonEnabledState(true);
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            try
            {
                // Name uses the raw editor dates as MMddyyyy, giving "<title>_<start
                // MMddyyyy>_<end MMddyyyy>.csv". The title may come from the loaded layout.
                string fileName = _defaultHeader + "_" + dateStart.DateTime.ToString("MMddyyyy") +"_"+ dateEnd.DateTime.ToString("MMddyyyy") + ".csv";

                using (SaveFileDialog sd = new SaveFileDialog() { Filter = "CSV Files (*.csv)|*.csv", FileName = fileName })
                {
                    if (sd.ShowDialog() == DialogResult.OK)
                    {
                        // Exports the grid as it currently appears.
                        gridControl1.ExportToCsv(sd.FileName);
                        MessageBox.Show("Exported to " + sd.FileName);
                    }
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void gridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Filter edits, like column moves, resizes and other column changes, mark the layout
            // as changed by enabling the save button.
            layoutWidget1.SetSaveButtonEnabledState(true);
        }
    }
}
