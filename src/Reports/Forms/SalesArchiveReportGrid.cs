/*
 * Lets a user choose a date range and, optionally, one customer, then loads sales archive records
 * on a BackgroundWorker and shows them in a grouped grid that can be printed, exported to CSV or
 * rearranged. The constructor binds an ObservableCollection to the binding source and limits both
 * date editors to the range the service reports. The refresh handler copies the editor dates into
 * fields before starting the worker, and DoWork reads those fields and _filterCustomer rather than
 * the controls. DoWork leaves its result in _tempData, and the completion handler, back on the UI
 * thread, makes that collection the grid's data source. Customer lookup events set or clear
 * _filterCustomer and the two labels that display it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.Drawing.Printing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using EntityServices;
using EntityServices.Interfaces;
using EntityServices.DTO;
using EntityServices.ViewModels;
using EntityServices.Services;
using EntityServices.Utilities;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT_CoreUi.Controls;
using DevExpress.XtraGrid.Views.Base;
using System.Windows;


namespace HeadOffice2_5.Reports.Forms
{
    public partial class SalesArchiveReportGrid : XtraForm
    {
        #region Private Members

        /// <summary>
        /// Collection the grid is bound to; cleared when a refresh starts and replaced by the
        /// fetched collection when the fetch succeeds.
        /// </summary>
        private ObservableCollection<SalesArchiveViewModel> _dataList;
        /// <summary>
        /// Written on the worker thread and read in RunWorkerCompleted; it carries the fetch result
        /// instead of e.Result.
        /// </summary>
        private ObservableCollection<SalesArchiveViewModel> _tempData;
        /// <summary>
        /// Copies of the editor dates, taken when a refresh starts.
        /// </summary>
        DateTime _dateStart, _dateEnd;
        /// <summary>
        /// Null means no customer filter; CustomerSelected sets it and CustomerSearchStart clears
        /// it.
        /// </summary>
        private Customer _filterCustomer;

        #endregion

        #region Constructor & Initialzation

        public SalesArchiveReportGrid()
        {
            InitializeComponent();

            _dataList = new ObservableCollection<SalesArchiveViewModel>();
            this.bsDataList.DataSource = this._dataList;

            DateTime selectedStartDate = DateTime.Today;
            // These defaults reach the editors only through SetDates, which runs only when the
            // service returns a range; otherwise the editors keep a null EditValue.
            DateTime selectedEndDate = DateTime.Today.AddDays(-7);

            using (SalesArchiveService svc = new SalesArchiveService())
            {
                SalesArchiveSearchDTO dto = svc.GetMaxDateRange(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
                if (dto != null)
                {
                    this.dateStart.Properties.MinValue = dto.TransactionDate_Start.Value;
                    this.dateStart.Properties.MaxValue = dto.TransactionDate_End.Value;
                    this.dateEnd.Properties.MinValue = dto.TransactionDate_Start.Value; ;
                    this.dateEnd.Properties.MaxValue = dto.TransactionDate_End.Value;

                    selectedStartDate = (DateTime)dto.TransactionDate_Start;
                    selectedEndDate = (DateTime)dto.TransactionDate_End;

                    SetDates(selectedStartDate, selectedEndDate);
                }
            }

            this.customerSearchLookup1.Initialize(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyLabel, GlobalPM.Instance.CompanySettings, GlobalPM.Instance.ExCoreInfo, 400, false);
            this.customerSearchLookup1.CustomerSearchStart += CustomerSearchLookup1_CustomerSearchStart;
            this.customerSearchLookup1.CustomerSelected += CustomerSearchLookup1_CustomerSelected;

            // The designer groups by two columns with Count and Sum summaries, so printing expands
            // every group and includes footers and group footers to show all rows and totals; with
            // AutoWidth off, columns keep their widths instead of being squeezed to the page.
            this.gvArchiveData.OptionsPrint.ExpandAllGroups = true;
            this.gvArchiveData.OptionsPrint.PrintFooter = true;
            this.gvArchiveData.OptionsPrint.PrintGroupFooter = true;
            this.gvArchiveData.OptionsPrint.AutoWidth = false;
        }

        private void CustomerSearchLookup1_CustomerSearchStart()
        {
            // Clearing at search start means a search that ends without a selection leaves the
            // report unfiltered.
            _filterCustomer = null;

            this.lblCustomerFiler.Text = "--";
            this.lblCustomerId.Text = "--";
        }

        private void CustomerSearchLookup1_CustomerSelected(Int64 customerCode)
        {
            try
            {
                // Any exception here, including one raised while reading the returned customer, is
                // logged and swallowed, so the labels keep their previous text.
                _filterCustomer = EntityTools.GetCustomerByCustomerCode(GlobalPM.Instance.PersistenceManager, customerCode, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                this.lblCustomerFiler.Text = _filterCustomer.FullName;
                this.lblCustomerId.Text = _filterCustomer.CustomerId;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        public void SetDates(DateTime startDate, DateTime endDate)
        {
            this.dateStart.DateTime = startDate;
            this.dateEnd.DateTime = endDate;
        }

        #endregion

        #region Background Workers

        private void bgwFetchData_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<SalesArchiveViewModel> salesHistList = new List<SalesArchiveViewModel>();
              
                using (SalesArchiveService svc = new SalesArchiveService())
                {
                    SalesArchiveSearchDTO dto = new SalesArchiveSearchDTO()
                    {
                        TransactionDate_End = _dateEnd,
                        TransactionDate_Start = _dateStart
                    };

                    // A missing customer and a null-entity customer are treated alike: CustomerId
                    // stays unset, so the search covers all customers.
                    if (_filterCustomer != null && !_filterCustomer.IsNullEntity)
                    {
                        dto.CustomerId = _filterCustomer.CustomerId;
                    }
                    
                    EntityList<SalesArchive> list = svc.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                   
                    foreach (var s in list)
                    {
                        salesHistList.Add(new SalesArchiveViewModel(s));
                    }
                }

                // A new collection is built here, and the bound one is not touched, because this
                // method runs off the UI thread.
                _tempData = new ObservableCollection<SalesArchiveViewModel>(salesHistList);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // Rethrowing puts the exception into e.Error, so the completion handler shows a
                // message instead of swapping in data.
                throw;
            }
        }

        private void bgwFetchData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // On failure the list cleared by the refresh stays empty, and _tempData is not
                // assigned.
                if (e.Error != null)
                {
                    this.progressPanel1.Hide();
                    XtraMessageBox.Show(e.Error.Message);
                    return;
                }
                // Assigning the collection as the new data source rebinds the grid to the fetched
                // rows.
                this._dataList = _tempData;
                this.bsDataList.DataSource = this._dataList;

                this.progressPanel1.Hide();
                this.gvArchiveData.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        #endregion

        #region Button Events

        private DateTime GetStartDate()
        {
            // The start date is used exactly as the editor holds it, whereas the end date is
            // widened to cover its whole day.
            return dateStart.DateTime;
        }

        private DateTime GetEndDate()
        {
            // Both branches return the last millisecond of a day, so the range includes the whole
            // end day. For end day D, midnight of D plus one day minus 1 ms gives D 23:59:59.999.
            // An empty editor uses the end of today.
            if (this.dateEnd.EditValue == null)
            {
                return DateTime.Today.AddDays(1).AddMilliseconds(-1);
            }
            else
            {
                return dateEnd.DateTime.Date.AddDays(1).AddMilliseconds(-1);
            }
        }

        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while a fetch is running, so the date fields and _tempData are
            // not changed in the middle of a fetch.
            if (!this.bgwFetchData.IsBusy)
            {
                // The dates are copied here, on the UI thread, so that DoWork does not have to
                // read the editors.
                _dateStart = GetStartDate();
                _dateEnd = GetEndDate();

                this._dataList.Clear();
                this.progressPanel1.Show();
                this.bgwFetchData.RunWorkerAsync();
            }
        }

        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            try
            {
                PrintingSystem ps = new PrintingSystem();
                // The link prints the grid control through its own PrintingSystem. Margins are in
                // hundredths of an inch, so 20 is 0.2 inch on each side of landscape Letter paper.
                PrintableComponentLink pcl = new PrintableComponentLink(ps);
                pcl.Component = this.gcArchiveData;
                
                pcl.Landscape = true;
                pcl.PaperKind = DXPaperKind.Letter;
                pcl.Margins = new Margins(20, 20, 20, 20);

                // The document must be built before PrintTool can show pages in the preview.
                pcl.CreateDocument();

                var pt = new PrintTool(ps);
                pt.ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnShowFieldList_Click(object sender, EventArgs e)
        {
            // The customization window lists hidden columns, such as the Udf columns, which the
            // designer leaves invisible. The two options let the user drag them onto the grid or
            // hide visible ones.
            this.gvArchiveData.ShowCustomization();

            this.gvArchiveData.OptionsCustomization.AllowColumnMoving = true;
            this.gvArchiveData.OptionsCustomization.AllowQuickHideColumns = true;
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            string defaultFileName = string.Empty;
            // The default file name is derived from the filtered customer, with spaces replaced by
            // underscores: "A B" becomes "A_B_SalesArchive.csv".
            if (_filterCustomer != null && !_filterCustomer.IsNullEntity)
            {
                defaultFileName = _filterCustomer.FullName.Replace(" ", "_") + "_SalesArchive.csv";
            }
            else
            {
                defaultFileName = "SalesArchiveExport.csv";
            }

            using (SaveFileDialog saveDialog = new SaveFileDialog { Filter = "CSV Files (*.csv)|*.csv", FileName = defaultFileName })
            {
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The export writes the grid view's current data; a failure is logged and
                        // reported in a message box.
                        this.gvArchiveData.ExportToCsv(saveDialog.FileName);
                        System.Windows.Forms.MessageBox.Show("Exported to " + saveDialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                        System.Windows.Forms.MessageBox.Show("Export failed: " + ex.Message);
                    }
                }
            }
        }

        #endregion
    }
}
