/*
 * Builds a monthly snapshot of class-level inventory figures, shows it in the grid, saves it as
 * entities, writes it to a text file and later uploads that file. Clicking create asks for a
 * month, year and save path, then runs bgwCreateSnapshot, which queries the month's figures,
 * appends them to _data, saves matching RetailOrbitData entities and writes the dump file. Its
 * completion handler rebinds the grid and hides the progress panel. The submit button uploads
 * whatever file path the last create stored, and bgwLoadData merges previously stored rows into
 * _data by Id.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.OpenToBuy;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using RT2_5.Models.Unmapped.RetailOrbitEntry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.UserControls
{
    public partial class RetailOrbitModule : XtraUserControl
    {
        /// <summary>
        /// Starts as an empty delegate, so raising it with no subscribers does nothing.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate { };

        /// <summary>
        /// Month and year are set on the UI thread before bgwCreateSnapshot starts, and are read by
        /// its DoWork handler.
        /// </summary>
        private int _snapshotMonth;
        private int _snapshotYear;
        /// <summary>
        /// Set by each create click and read by the submit button; it is empty when the save dialog
        /// was cancelled or failed.
        /// </summary>
        private string _fileName;

        private ExCoreInfo _exCoreInfo;
        private RetailOrbitSetting _settings;
        /// <summary>
        /// Backing list for bsSnapshots and the grid; both background workers add to it, so it
        /// grows across snapshots and loads.
        /// </summary>
        private List<RetailOrbitDataViewModel> _data;

        /// <summary>
        /// Holds the result of the last dump write.
        /// </summary>
        private bool _readyForUpload = false;
        private List<RetailOrbitEntry> _uploadList;

        public RetailOrbitModule()
        {
            InitializeComponent();

            _data = new List<RetailOrbitDataViewModel>();
            _exCoreInfo = GlobalPM.Instance.ExCoreInfo;
            // Settings are read once here; their client code and client guid feed both the
            // snapshot rows and the upload.
            _settings = EntityTools.GetRetailOrbitSettings(GlobalPM.Instance.PersistenceManager, _exCoreInfo.CompanyCode, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, _exCoreInfo);
            // A plain List raises no change notifications, so each worker's completion handler
            // rebinds and refreshes the grid to show new rows.
            bsSnapshots.DataSource = _data;
        }

        private void btnManageClassMappings_Click(object sender, EventArgs e)
        {
            using (var mappings = new RetailOrbit.RetailOrbitClassManager())
            {
                mappings.ShowDialog();
            }
        }

        private void btnPushSnapshot_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is uploaded until a create has stored a non-blank path.
                if (!string.IsNullOrWhiteSpace(_fileName))
                {
                    var success = RetailOrbitUtility.UploadClassFile(_fileName, _settings.ClientCode, _settings.ClientGuid, LoggingService.Instance, _exCoreInfo, true);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, _exCoreInfo, false);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows an open dialog for .txt files. Returns the chosen path on OK or Yes, and an empty
        /// string on cancel or on an exception, which is logged.
        /// </summary>
        private static string GetFileName()
        {
            try
            {
                var theDialog = new OpenFileDialog
                {
                    DefaultExt = ".txt",
                    Filter = "Txt files (*.txt)|*.txt",
                    RestoreDirectory = true
                };

                var result = theDialog.ShowDialog();

                if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    return theDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                return string.Empty;
            }

            return string.Empty;
        }

        /// <summary>
        /// Same pattern as GetFileName but with a save dialog. An empty result still becomes
        /// _fileName and the snapshot still runs.
        /// </summary>
        private string GetSaveFileName()
        {
            try
            {
                var theDialog = new SaveFileDialog
                {
                    DefaultExt = ".txt",
                    Filter = "Txt files (*.txt)|*.txt",
                    RestoreDirectory = true
                };

                var result = theDialog.ShowDialog();

                if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    return theDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, _exCoreInfo, false);
                return string.Empty;
            }

            return string.Empty;
        }

        private void btnCreateRetailOrbitSnapshot_Click(object sender, EventArgs e)
        {
            try
            {
                using (var selectMonth = new SelectMonthAndYear())
                {
                    // Cancelling the month dialog leaves every field and the grid unchanged.
                    if (selectMonth.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    _snapshotMonth = selectMonth.Month;
                    _snapshotYear = selectMonth.Year;
                    _fileName = GetSaveFileName();
                    // The panel is shown before the worker starts and hidden only in
                    // bgwCreateSnapshot_RunWorkerCompleted. RunWorkerAsync throws if a snapshot is
                    // still running, and that exception is caught below.
                    progressPanel1.Show();
                    bgwCreateSnapshot.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void bgwCreateSnapshot_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                var pm = GlobalPM.Instance;

                // The date range spans the whole chosen month: the 1st at midnight to the last day
                // at 23:59:59, e.g. February 2024 gives 2/1 to 2/29.
                var date = new DateTime(_snapshotYear, _snapshotMonth, 1);
                var daysInMonth = DateTime.DaysInMonth(_snapshotYear, _snapshotMonth);
                var startDate = date;
                var endDate = new DateTime(_snapshotYear, _snapshotMonth, daysInMonth, 23, 59, 59);
                var exCoreInfo = GlobalPM.Instance.ExCoreInfo;

                var existing = new EntityList<procRetailOrbitData>();

                using (var procRetailOrbit = new procRetailOrbitDataService())
                {
                    var parameters = new procRetailOrbitDataSearchDTO();

                    var invGroupIds = "14,15,2,7";
                    // Queries the chosen month and year for the listed inventory groups; each
                    // returned row drives one grid row, one saved entity and one upload row.
                    existing = procRetailOrbit.SearchBy(pm.PersistenceManager, pm.CompanyCode, _snapshotMonth, _snapshotYear, invGroupIds, "1", LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                }

                var insertList = new EntityList<IdeaBlade.Persistence.Entity>();
                var snapshot = new List<RetailOrbitDataViewModel>();

                foreach (var entry in existing?.ToList() ?? null)
                {
                    var now = DateTime.Now;
                    // The last argument is the record type: an OnOrderPrice of 12.50 gives 2,
                    // while 0 or a negative price gives 1.
                    var rod = new RetailOrbitDataViewModel(_settings.ClientCode, GlobalPM.Instance.CompanyCode, entry, entry.OnOrderPrice > 0 ? 2 : 1);
                    _data.Add(rod);
                    snapshot.Add(rod);

                    var data = RetailOrbitData.Create(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                    data.CompanyCode = exCoreInfo.CompanyCode;
                    data.ClientCode = _settings.ClientCode;
                    data.ClassCode = entry.ClassCode;
                    data.CreateDate = DateTime.Now;
                    data.InventoryAdjustment = entry.InventoryAdjustment;
                    data.InvGroupId = entry.InvGroupId;
                    // The entity's location code takes the group name, and its markdown amount
                    // takes the row's total discounts.
                    data.LocationCode = entry.InvGroupName;
                    data.MarkdownAmount = entry.TotalDiscounts;
                    data.OnOrderCost = entry.OnOrderCost;
                    data.OnOrderRetail = entry.OnOrderPrice;
                    // YearMonth is the chosen month as "yyMM".
                    data.YearMonth = date.ToString("yyMM");
                    data.VendorReturnRetail = entry.VendorReturnRetail;
                    data.VendorReturnCost = entry.VendorReturnCost;
                    data.TransferredIn = entry.TransferIn;
                    data.TransferredOut = entry.TransferOut;
                    insertList.Add(data);
                }

                // Saving is skipped when the query returned no rows.
                if (insertList.Count() > 0)
                {
                    pm.SaveEntitesSafely(insertList, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                }

                // The upload list holds only this snapshot's rows, not those loaded earlier or kept
                // from a previous snapshot.
                _uploadList = new List<RetailOrbitEntry>();
                foreach (var entry in snapshot)
                {
                    // Null text fields fall back to empty strings for class code and year-month,
                    // and to "NONE" for location and client codes.
                    var row = new RetailOrbitEntry
                    {
                        ClassCode = entry.ClassCode ?? string.Empty,
                        YearMonth = entry.YearMonth ?? string.Empty,
                        InventoryAdjustment = entry.InventoryAdjustment,
                        LocationCode = entry.LocationCode ?? "NONE",
                        MarkdownAmount = entry.MarkdownAmount,
                        OnOrderCost = entry.OnOrderCost,
                        OnOrderRetail = entry.OnOrderRetail,
                        ReceivedCost = entry.ReceivedCost,
                        ReceivedRetail = entry.ReceivedRetail,
                        ClientCode = entry.ClientCode ?? "NONE",
                        InventoryOnHand = entry.InventoryOnHand,
                        RecordType = entry.RecordType,
                        TransferredIn = entry.TransferredIn,
                        TransferredOut = entry.TransferredOut,
                        VendorReturnCost = entry.VendorReturnCost,
                        VendorReturnRetail = entry.VendorReturnRetail,
                        User = "DaldaRix"
                    };

                    row.SetDate(DateTime.Now);
                    _uploadList.Add(row);
                }

                // Writes the upload rows to _fileName. The boolean result is stored, and the
                // submit button later sends that same file.
                _readyForUpload = RetailOrbitUtility.CreateRetailOrbitDataDump(GlobalPM.Instance.PersistenceManager, _fileName, exCoreInfo.CompanyCode, _uploadList, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, exCoreInfo);
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the completion handler still runs
                // and shows any rows added before the failure.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        private void bgwCreateSnapshot_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork. Reassigning the source and calling RefreshData
            // makes the grid pick up rows appended to _data.
            bsSnapshots.DataSource = _data;
            gvRetailOrbitSnapshots.RefreshData();
            progressPanel1.Hide();
        }

        private void btnMainMenu_Click(object sender, EventArgs e)
        {
            // The host handles the Home screen change; no payload is passed.
            SendMessage?.Invoke(ScreenChangeEnum.Home, null);
        }

        private void bgwLoadData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Fetches stored snapshot rows. Each one is wrapped in a view model and added to _data
            // unless a row with the same Id is already there.
            var data = EntityTools.GetRetailOrbitData(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            foreach (var rod in data?.ToList() ?? null)
            {
                // A linear search, so rows already added by a snapshot or an earlier load are not
                // duplicated; for example, loading Ids 5 and 6 when 5 is present adds only 6.
                var existing = _data.FirstOrDefault(i => i.Id.Equals(rod.Id));
                if (existing == null)
                {
                    _data.Add(new RetailOrbitDataViewModel(rod));
                }
            }
        }

        private void bgwLoadData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Rebinds and refreshes the grid in the same way as the snapshot completion handler,
            // but leaves the progress panel as it is.
            bsSnapshots.DataSource = _data;
            gvRetailOrbitSnapshots.RefreshData();
        }
    }
}
