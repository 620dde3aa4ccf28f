/*
 * Builds a monthly inventory and sales data set for one company, shows it row by row, rolls it up
 * per location and class, then writes that summary to a file and uploads it. The dump button asks
 * for a month and year and starts a background worker that runs three searches and turns each row
 * of the first into a view model in _data; the completion handler then binds _data to the raw
 * grid. Selecting the second tab rebuilds _retailOrbitFormat from _data. The send button works
 * only from that rebuilt list, so the tab must be opened after a dump for new data to be sent.
 */
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using RT2_5.Models.Interfaces;
using EntityServices.DTO;
using EntityServices.Interfaces;
using IdeaBlade.Persistence;
using DevExpress.Utils.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using RT2_5.Models.Unmapped.RetailOrbitEntry;
using RT2_5.Models.Unmapped;

namespace HeadOffice2_5.Technician.TestForms
{
    public partial class RetailOrbitTestForm : XtraForm
    {
        /// <summary>
        /// Rows from the latest dump, replaced on every worker run and read by the tab handler to
        /// build the summary.
        /// </summary>
        private List<RetailOrbitDataViewModel> _data;
        /// <summary>
        /// Loaded once in the constructor; null means no settings are configured, which
        /// btnDataDump_Click checks before allowing a dump.
        /// </summary>
        private RetailOrbitSetting _settings;
        /// <summary>
        /// Location-and-class summary, rebuilt each time the format tab is selected while _data has
        /// rows; btnSendToApi_Click sends only this list.
        /// </summary>
        private List<RetailOrbitDataViewModel> _retailOrbitFormat;
        /// <summary>
        /// _year and _month come from the month picker and are read by the worker to build its date
        /// range.
        /// </summary>
        private int _year;
        private int _month;

        public RetailOrbitTestForm()
        {
            InitializeComponent();
            _data = new List<RetailOrbitDataViewModel>();
            // Settings are read only here, so changes made while the form is open are not seen
            // until it is reopened.
            _settings = RetailOrbitUtility.GetSettings(GlobalPM.Instance.PersistenceManager,
                                                       GlobalPM.Instance.CompanyCode,
                                                       GlobalPM.Instance.GetQueryStrategy(),
                                                       LoggingService.Instance,
                                                       GlobalPM.Instance.ExCoreInfo);
        }

        /// <summary>
        /// Runs on the worker thread, so it only fills _data and touches no controls; any exception
        /// thrown here reaches the completion handler as e.Error.
        /// </summary>
        private void bgwFetchData_DoWork(object sender, DoWorkEventArgs e)
        {
            var gp = GlobalPM.Instance;
            _data = new List<RetailOrbitDataViewModel>();

            DateTime startDate = new DateTime(_year, _month, 1);
            // DaysInMonth gives the last day, so month 2 in a leap year spans the 1st through the
            // 29th; a month of 0 makes the DateTime constructor throw.
            DateTime endDate = new DateTime(_year, _month, DateTime.DaysInMonth(_year, _month));

            // The same group-id string is passed to the first two searches so their rows cover the
            // same groups.
            var invGroupIdList = "14,15,2,7";
            var results = new EntityList<procRetailOrbitData>();
            using (var search = new procRetailOrbitDataService())
            {
                var dto = new procRetailOrbitDataSearchDTO();
                dto.CompanyCode = GlobalPM.Instance.CompanyCode;
                results = search.SearchBy(gp.PersistenceManager, gp.CompanyCode, _month, _year, invGroupIdList,
                                          "1", LoggingService.Instance, gp.GetQueryStrategy(), gp.ExCoreInfo.LoggingLevel);
            }

            var invQtys = new EntityList<procInvQtyAuditsByDept>();
            using (var invQtyAuditService = new procInvQtyAuditsByDeptService())
            {
                var auditDto = new procInvQtyAuditsByDeptSearchDTO(GlobalPM.Instance.CompanyCode, startDate, endDate, true, invGroupIdList, "1");
                invQtys = invQtyAuditService.SearchBy(GlobalPM.Instance.PersistenceManager, auditDto, LoggingService.Instance, gp.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo.LoggingLevel);
            }

            var salesByInvGroupId = new EntityList<procRetailOrbitSalesByDateRange>();
            using (var salesSearch = new procRetailOrbitSalesByDateRangeService())
            {
                var dto = new procTransDiscGrpByStoreDeptSearchDTO(GlobalPM.Instance.CompanyCode, "Sales", "Complete", startDate, endDate);
                salesByInvGroupId = salesSearch.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, gp.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo.LoggingLevel);
            }

            // Each row of results produces exactly one view model; grouping by InvGroupId only
            // sets the order in which rows are added.
            var sortedGroup = results.GroupBy(i => i.InvGroupId).ToList();

            foreach (var grouping in sortedGroup)
            {
                var invAudits = invQtys.Where(i => i.InvGroupId.Equals(grouping.Key));
                var sales = salesByInvGroupId.Where(i => i.InvGroupId.Equals(grouping.Key));
                var itemList = grouping.ToList();

                foreach (var invsq in itemList)
                {
                    var invAudit = invAudits.FirstOrDefault(i => i.Department.Equals(invsq.Department));
                    // This match runs over all results, not just the current group, and a count
                    // above one is only logged at info level.
                    var entries = results.Where(i => i.DepartmentCode.Equals(invsq.DepartmentCode) && i.CategoryCode.Equals(invsq.CategoryCode) && i.SubCategoryCode.Equals(invsq.SubCategoryCode)).ToList();
                    var numberOfEntries = entries.Count();
                    if (numberOfEntries > 1)
                        LoggingService.Instance.LogInfo($"{numberOfEntries} records returned for D{invsq.DepartmentCode}D|C{invsq.CategoryCode.GetValueOrDefault()}C|S{invsq.SubCategoryCode}S", GlobalPM.Instance.LoggingLevel);
                    var revSale = sales.FirstOrDefault(i => i.Department.Equals(invsq.Department));
                    var transferIn = entries.Sum(i => i.TransferIn);
                    var transferOut = entries.Sum(i => i.TransferOut);
                    var date = DateTime.Now;
                    // A row becomes an OnOrder record when its OnOrderPrice is positive, otherwise
                    // a SummaryData record.
                    _data.Add(new RetailOrbitDataViewModel(_settings.ClientCode, GlobalPM.Instance.CompanyCode, invsq, invsq.OnOrderPrice > 0 ? (int)RecordCodes.OnOrder : (int)RecordCodes.SummaryData));
                }
            }
        }

        private void btnDataDump_Click(object sender, EventArgs e)
        {
            // Without settings there is no client code to build rows with, so the dump is refused.
            if (_settings == null)
            {
                XtraMessageBox.Show("No Settings Exist! Please Configure settings first.");
                DialogResult = DialogResult.Cancel;
                return;
            }

            // If the picker is cancelled, _year and _month keep their previous values, which are
            // zero before the first successful pick.
            using (var selectTx = new HeadOffice2_5.OpenToBuy.SelectMonthAndYear())
            {
                if (selectTx.ShowDialog() == DialogResult.OK)
                {
                    _year = selectTx.Year;
                    _month = selectTx.Month;
                }
            }

            // The button stays disabled until the completion handler runs, so RunWorkerAsync is
            // not called again while the worker is busy; that call would throw
            // InvalidOperationException.
            btnDataDump.Enabled = false;
            progressPanel1.Show();
            bgwFetchData.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the UI thread. On error it logs and shows the message and leaves the grid bound
        /// to the earlier data; either way the button and progress panel are restored.
        /// </summary>
        private void bgwFetchData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                LoggingService.Instance.LogException(e.Error, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(e.Error.Message);
            }
            else
            {
                bsRetailOrbitData.DataSource = _data;
                gvDataDump.RefreshData();
            }

            btnDataDump.Enabled = true;
            progressPanel1.Hide();
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == tabRetailOrbitFormat)
            {
                // The null-conditional makes this return only when _data is empty, not when it is
                // null.
                if (_data?.Any() == false) return;

                var list = _data?.ToList();
                // Rows are grouped first by location, then by class within that location, giving
                // one summary row per location and class pair.
                var groupedByLocationCode = list.GroupBy(i => i.LocationCode);
                _retailOrbitFormat = new List<RetailOrbitDataViewModel>();

                foreach (var storeGrouping in groupedByLocationCode)
                {
                    var storeList = storeGrouping.ToList();
                    var groupedByClassCode = storeList.GroupBy(i => i.ClassCode);

                    foreach (var classGrouping in groupedByClassCode?.ToList())
                    {
                        var first = classGrouping.First();
                        // Example: two rows for one pair with OnOrderRetail 0 and 5 sum to 5, so
                        // the summary becomes an OnOrder record; a sum of 0 or less gives
                        // SummaryData.
                        var selected = classGrouping.Sum(i => i.OnOrderRetail) > 0;
                        // Each numeric field is the sum over the group; the code, names and
                        // YearMonth come from the group's first row, and the department is set to
                        // "[Multiple]".
                        var newRetailOrbitViewModel = new RetailOrbitDataViewModel(_settings, GlobalPM.Instance.CompanyCode, first.ClassCode, first.ClassName, "[Multiple]", first.LocationCode, first.LocationName, first.YearMonth,
                                                                           classGrouping.Sum(i => i.MarkdownAmount),
                                                                           classGrouping.Sum(i => i.InventoryAdjustment),
                                                                           classGrouping.Sum(i => i.InventoryOnHand), 
                                                                           classGrouping.Sum(i => i.OnHandCost),
                                                                           classGrouping.Sum(i => i.OnHandRetail),
                                                                           classGrouping.Sum(i => i.OnOrderCost),
                                                                           classGrouping.Sum(i => i.OnOrderRetail),
                                                                           classGrouping.Sum(i => i.ReceivedRetail),
                                                                           classGrouping.Sum(i => i.ReceivedCost),
                                                                           classGrouping.Sum(i => i.Sales),
                                                                           classGrouping.Sum(i => i.TransferredIn),
                                                                           classGrouping.Sum(i => i.TransferredOut),
                                                                           classGrouping.Sum(i => i.VendorReturnRetail),
                                                                           classGrouping.Sum(i => i.VendorReturnCost), 
                                                                           selected ? (int) RecordCodes.OnOrder : (int) RecordCodes.SummaryData);
                        _retailOrbitFormat.Add(newRetailOrbitViewModel);
                    }
                }

                bsRetailOrbitFormat.DataSource = _retailOrbitFormat;
                gvRetailOrbitFormat.RefreshData();
            }
        }

        /// <summary>
        /// Does nothing unless the format tab has produced at least one summary row. Any exception
        /// is logged and no message is shown.
        /// </summary>
        private void btnSendToApi_Click(object sender, EventArgs e)
        {
            try
            {
                if (_retailOrbitFormat?.Any() == true)
                {
                    // Files go to a RetailOrbit\DataDumps folder under the user's personal folder,
                    // which is created on first use.
                    var readyToSendFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "RetailOrbit", "DataDumps");
                    if (!Directory.Exists(readyToSendFolder))
                    {
                        Directory.CreateDirectory(readyToSendFolder);
                    }

                    // Using the current tick count gives each click its own file name.
                    var filePath = Path.Combine(readyToSendFolder, $"Data_{DateTime.Now.Ticks}.txt");

                    var list = new List<RetailOrbitEntry>();
                    foreach (var item in _retailOrbitFormat?.ToList())
                    {
                        // Each summary row is copied into an entry field by field; Sales, the
                        // names and the department are not carried over.
                        var entry = new RetailOrbitEntry
                        {
                            ClassCode = item.ClassCode,
                            YearMonth = item.YearMonth,
                            InventoryAdjustment = item.InventoryAdjustment,
                            LocationCode = item.LocationCode,
                            MarkdownAmount = item.MarkdownAmount,
                            OnOrderCost = item.OnOrderCost,
                            OnOrderRetail = item.OnOrderRetail,
                            ReceivedCost = item.ReceivedCost,
                            ReceivedRetail = item.ReceivedRetail,
                            ClientCode = item.ClientCode,
                            InventoryOnHand = item.InventoryOnHand,
                            RecordType = item.RecordType,
                            TransferredIn = item.TransferredIn,
                            TransferredOut = item.TransferredOut,
                            VendorReturnCost = item.VendorReturnCost,
                            VendorReturnRetail = item.VendorReturnRetail,
                            User = "DaldaRix"
                        };
                        // Every entry is stamped with the current time when it is built.
                        entry.SetDate(DateTime.Now);
                        list.Add(entry);
                    }

                    // Writes the entries to filePath; the upload runs only when this returns true.
                    var isCreated = RetailOrbitUtility.CreateRetailOrbitDataDump(GlobalPM.Instance.PersistenceManager,
                                                                                 filePath, 
                                                                                 GlobalPM.Instance.CompanyCode, 
                                                                                 list?.ToList(), 
                                                                                 GlobalPM.Instance.GetQueryStrategy(),
                                                                                 LoggingService.Instance, 
                                                                                 GlobalPM.Instance.ExCoreInfo);
                    if (isCreated)
                    {
                        // The upload uses the client code and client GUID from the settings loaded
                        // in the constructor.
                        var fileName = RetailOrbitUtility.UploadClassFile(filePath, _settings.ClientCode, _settings.ClientGuid, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, true);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
