/*
 * Lists the customers created within a chosen date range in a read-only grid. Apply Filter copies
 * the two widget dates into _start and _end, disables itself, shows the progress panel and starts
 * the background worker. The worker runs GetCustomerData, which queries the customer view and
 * rebuilds _customers. RunWorkerCompleted then runs on the UI thread, binds _customers to the grid
 * and re-enables the button. Load clicks Apply Filter once, so the default range is fetched when
 * the form opens, and both export buttons work from the grid rather than from the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.Configuration;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using DevExpress.XtraEditors;
using RT_CoreUi.Forms;

namespace HeadOffice2_5.Reports.Forms
{
    public partial class CustomerCreationReport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled by GetCustomerData on the worker thread and read straight back to build the view
        /// models.
        /// </summary>
        EntityList<viewCustomerPrimaryDetail> _customersEntityList;
        /// <summary>
        /// Replaced with a new list on every fetch and handed to the binding source only in
        /// RunWorkerCompleted, so the grid is never bound while the worker is still filling it.
        /// </summary>
        List<CustomerBaseViewModel> _customers;
        /// <summary>
        /// Captured on the UI thread before the worker starts, so the worker never touches the
        /// widgets; a null value becomes today in DoWork.
        /// </summary>
        private DateTime? _start;
        private DateTime? _end;
        private string _defaultHeader = "CustomerCreationReport";

        public CustomerCreationReport()
        {
            InitializeComponent();
            startDateWidget.SetHeaderTitle("Created After");
            endDateWidget.SetHeaderTitle("Created Before");
            // The end date is today and the start is yesterday, so, with the end-inclusive query,
            // the first load covers customers created yesterday and today.
            var defaultRange = DateTime.Today;
            endDateWidget.SetDate(defaultRange);
            startDateWidget.SetDate(defaultRange.AddDays(-1));
            _customers = new List<CustomerBaseViewModel>();
            _customersEntityList = new EntityList<viewCustomerPrimaryDetail>();
        }

        private void groupControl1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        /// <summary>
        /// Runs on a worker thread; the exception is caught and logged here, so RunWorkerCompleted
        /// still runs and puts the form back in its idle state.
        /// </summary>
        private void bgwFetchCustomerData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                GetCustomerData(_start ?? DateTime.Today, _end ?? DateTime.Today);
            }
            catch (Exception ex) { LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo); }
        }

        private void ExportGridToFile()
        {
            try
            {
                // A null date leaves that part of the name empty, for example
                // "CustomerCreationReport__".
                string defaultHeader =
                    $"CustomerCreationReport_{_start?.ToString("MM-dd-yyyy")}_{_end?.ToString("MM-dd-yyyy")}";
                using (var form = new RT_CoreUi.Forms.ExportGridToFileForm(defaultHeader, LoggingService.Instance,
                           GlobalPM.Instance.ExCoreInfo))
                {

                    form.LoadGridView(gvCustomerData);
                    if (form.ShowDialog() == DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex) { LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, displayUser: false); }
        }

        void GetCustomerData(DateTime startOfRange, DateTime endOfRange)
        {
            try
            {
                var query = new RdbQuery(typeof(viewCustomerPrimaryDetail));
                // The start is inclusive (GE) and the end runs through the whole end date (LT the
                // following midnight), so records created during the end date are included.
                query.AddClause(viewCustomerPrimaryDetailDataRow.CreateDateEntityColumn, EntityQueryOp.GE, startOfRange);
                query.AddClause(viewCustomerPrimaryDetailDataRow.CreateDateEntityColumn, EntityQueryOp.LT, endOfRange.Date.AddDays(1));

                int pageSize = PagedQueries.Default.CustomerSyncPageSize;
                int totalCount = 0;

                using (var service = new EntityServices.Services.viewCustomerPrimaryDetailService())
                {
                    var pagedQuery = new PagedRdbQuery(query) { PageSize = pageSize, PagesShouldOverlap = false};
                    EntityList<viewCustomerPrimaryDetail> page = service.ToEntityListPaged(
                        GlobalPM.Instance.PersistenceManager, LoggingService.Instance, pagedQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    totalCount += page.Count;
                    // This is the single fetched page; the list built below is made from it.
                    _customersEntityList.ReplaceRange(page);
                }
                // If the query throws, the catch below clears _customers, so the grid never shows
                // the old results.
                _customers = new List<CustomerBaseViewModel>();
                foreach (var customer in _customersEntityList?.ToList())
                {
                    _customers.Add(new CustomerBaseViewModel(customer));
                }
            }
            catch (Exception ex) { _customers = new List<CustomerBaseViewModel>(); LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, displayUser: true); }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork, whether or not the fetch failed; on failure
        /// _customers is an empty list, so the grid is cleared.
        /// </summary>
        private void bgwFetchCustomerData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            bsCustomers.DataSource = _customers;
            gvCustomerData.RefreshData();
            btnApplyFilter.Enabled = true;
            progressPanel1.Hide();
        }

        private void btnApplyFilter_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is still busy, so a second click during a fetch
            // does nothing.
            if (!bgwFetchCustomerData.IsBusy)
            {
                progressPanel1.Show();
                btnApplyFilter.Enabled = false;
                _start = startDateWidget.GetSelectedDate();
                _end = endDateWidget.GetSelectedDate();
                bgwFetchCustomerData.RunWorkerAsync();
            }
        }

        private void CustomerCreationReport_Load(object sender, EventArgs e)
        {
            // The first fetch goes through the same path as a user click, including the busy guard
            // and the progress panel.
            btnApplyFilter?.PerformClick();
        }

        private void btnColumnChooser_Click(object sender, EventArgs e)
        {
            gvCustomerData.ShowCustomization();
        }

        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            ExportGridToFile();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            try
            {
                // Built from the widgets' current dates, not from _start and _end, so the file
                // name can name a different range from the one the grid shows if the dates were
                // changed without pressing Apply Filter.
                string defaultName = _defaultHeader + "_" + startDateWidget.GetSelectedDate()?.ToString("MMddyyyy") + "_" + endDateWidget.GetSelectedDate()?.ToString("MMddyyyy") + ".csv";
                using (SaveFileDialog sfd = new SaveFileDialog())
                {

                    sfd.Filter = "CSV Files (*.csv)|*.csv";
                    sfd.FileName = defaultName;

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {

                        // Exports from the grid control, so the file follows what the grid shows
                        // rather than the _customers list.
                        gcCustomerData.ExportToCsv(sfd.FileName);


                        MessageBox.Show("Exported to " + sfd.FileName);
                    }
                }

            }
            catch (Exception exception)
            {
                // Logged without a user prompt, then the message alone is shown in the box below.
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo, displayUser: false);
                XtraMessageBox.Show(exception.Message);
            }
        }
    }
}
