/*
 * Builds QuickBooks export files for one export set and records each run as a history row. The
 * constructor takes the set and uses its BatchCount as the batch number. RunExport and RerunExport
 * first load store daily summaries and receiving rows for a date range, keeping only stores whose
 * names match the set's active inventory groups. ProcessStoreDailySummary then asks the user for a
 * folder, maps account names and writes a POS file, plus an AP file for formats other than .iif.
 * The line builders share _firstLineIif, which decides whether an .iif line is TRNS or SPL, so it
 * must be reset before each transaction starts.
 */
using System;

using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using EntityServices;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Services;
using EntityServices.ViewModels;
using RT2_5.Models.Interfaces;
using RT2_5.Models;

namespace HeadOffice2_5.QBExportClasses
{
    public class QBFileExport
    {
        #region "Class Elements"

        /// <summary>
        /// Export set settings. Id scopes every search, ExportType picks the file format by exact
        /// string match, and DisplayName prefixes the file names.
        /// </summary>
        private QBExportSetViewModel _exportVM;
        /// <summary>
        /// Batch number used in both file names and the history row. It starts at the set's
        /// BatchCount, and RerunExport replaces it with the caller's value.
        /// </summary>
        private int _batchId;

        /// <summary>
        /// Filled by LoadDataToExport_Store and read by ProcessStoreDailySummary. It is cleared at
        /// the start of each load, so repeated runs do not pile up rows.
        /// </summary>
        private List<viewQuickBooksStoreDailySummaryViewModel> _storeDailySummary;
        /// <summary>
        /// Receiving rows, filled by LoadDataToExport_Receiving and cleared at the start of each
        /// load in the same way.
        /// </summary>
        private List<viewQuickBooksReceivingViewModel> _receivingData;

        /// <summary>
        /// While true, the next .iif line written is a TRNS line. Both .iif line builders set it to
        /// false after writing one, so the following lines become SPL lines until the process loop
        /// sets it back to true.
        /// </summary>
        private bool _firstLineIif = true;

        #endregion


        #region "Constructor"

        /// <summary>
        /// Only stores the set and the batch number. No data is read until RunExport or RerunExport
        /// is called.
        /// </summary>
        public QBFileExport(QBExportSetViewModel exportVM)
        {
            _exportVM = exportVM;
            _batchId = _exportVM.BatchCount;

            _storeDailySummary = new List<viewQuickBooksStoreDailySummaryViewModel>();
            _receivingData = new List<viewQuickBooksReceivingViewModel>();
        }

        #endregion


        #region "Run Export Methods"

        /// <summary>
        /// Both loads must finish before processing, because ProcessStoreDailySummary only reads
        /// the two lists. createAudit keeps its default of true, so a history row is saved for this
        /// batch. The returned text is the heading followed by each step's status, each on its own
        /// line.
        /// </summary>
        public string RunExport(DateTime dateRangeStart, DateTime dateRangeEnd)
        {
            string resultString = "Running QuickBooks Export";

            resultString += LoadDataToExport_Store(dateRangeStart, dateRangeEnd);
            resultString += LoadDataToExport_Receiving(dateRangeStart, dateRangeEnd);
            resultString += ProcessStoreDailySummary(dateRangeStart, dateRangeEnd);

            return resultString;
        }

        /// <summary>
        /// Reuses a given batch number so the files get the earlier names. It passes createAudit
        /// false, so no second history row is made for the same batch.
        /// </summary>
        public string RerunExport(DateTime dateRangeStart, DateTime dateRangeEnd, int batchId)
        {
            _batchId = batchId;

            string resultString = "Rerunning QuickBooks Export";

            resultString += LoadDataToExport_Store(dateRangeStart, dateRangeEnd);
            resultString += LoadDataToExport_Receiving(dateRangeStart, dateRangeEnd);
            resultString += ProcessStoreDailySummary(dateRangeStart, dateRangeEnd, false);
            
            return resultString;
        }

        #endregion


        #region "Load Data to Export"

        /// <summary>
        /// Fills _storeDailySummary in three queries. First it gets the ids of the set's active
        /// inventory groups, then those groups' names, then every summary row in the date range.
        /// Only rows whose StoreName exactly equals one of the group names are kept. List.Contains
        /// compares strings case-sensitively, so "Main" and "main" do not match. If the set has no
        /// active groups, no rows are kept.
        /// </summary>
        private string LoadDataToExport_Store(DateTime dateRangeStart, DateTime dateRangeEnd)
        {
            string resultString = string.Empty;

            _storeDailySummary.Clear();

            // Identify the investment group Ids for exporting ...
            List<Int64> invGroupIds = new List<long>();
            List<string> storeNames = new List<string>();

            using (QbExportInvGroupService srvcInvGroups = new QbExportInvGroupService())
            {
                // The search is scoped to the company and this export set, and inactive groups are
                // left out.
                QbExportInvGroupSearchDTO invGroupSearchDTO = new QbExportInvGroupSearchDTO(GlobalPM.Instance.CompanyCode);
                invGroupSearchDTO.QbExportSetId = _exportVM.Id;
                invGroupSearchDTO.ExcludeInactive = true;

                EntityList<QbExportInvGroup> invGroups = srvcInvGroups.SearchBy(GlobalPM.Instance.PersistenceManager,
                                                                                  (IDataTransmissionObject)invGroupSearchDTO,
                                                                                  LoggingService.Instance,
                                                                                  GlobalPM.Instance.GetQueryStrategy(),
                                                                                  GlobalPM.Instance.LoggingLevel);

                invGroupIds = invGroups.Select(x => x.InvGroupId).ToList();
            }

            using (viewInvGroupDetailsService srvcInvGroupDetails = new viewInvGroupDetailsService())
            {
                EntityList<viewInvGroupDetails> invGroupDetails = srvcInvGroupDetails.GetByIdList(GlobalPM.Instance.PersistenceManager,
                                                                                                      invGroupIds,
                                                                                                      LoggingService.Instance,
                                                                                                      GlobalPM.Instance.GetQueryStrategy(),
                                                                                                      GlobalPM.Instance.LoggingLevel,
                                                                                                      GlobalPM.Instance.ExCoreInfo);

                // Group names are what tie groups to store rows. A summary row is kept only if its
                // StoreName equals one of these names.
                storeNames = invGroupDetails.Select(x => x.InvGroupName).ToList();
            }

            // Identify the daily summary data ...
            using (viewQuickBooksStoreDailySummaryService srvc = new viewQuickBooksStoreDailySummaryService())
            {
                viewQuickBooksStoreDailySummarySearchDTO searchDTO = new viewQuickBooksStoreDailySummarySearchDTO(GlobalPM.Instance.CompanyCode);
                searchDTO.DateRangeStart = dateRangeStart;
                searchDTO.DateRangeEnd = dateRangeEnd;
                                
                // This query filters only by company and date range. The restriction to the set's
                // stores is applied in memory to the returned list.
                EntityList<viewQuickBooksStoreDailySummary> dataList = srvc.SearchBy(GlobalPM.Instance.PersistenceManager,
                                                                                       (IDataTransmissionObject)searchDTO,
                                                                                       LoggingService.Instance,
                                                                                       GlobalPM.Instance.GetQueryStrategy(),
                                                                                       GlobalPM.Instance.LoggingLevel);

                // Limit to the specific investment groups ...
                List<viewQuickBooksStoreDailySummary> storeDailySummaries = dataList.Where(x => storeNames.Contains(x.StoreName)).ToList();

                // Each kept entity is wrapped in a view model, and that wrapper is what the
                // file-building code reads.
                foreach (viewQuickBooksStoreDailySummary summaryItem in storeDailySummaries)
                {
                    _storeDailySummary.Add(new viewQuickBooksStoreDailySummaryViewModel(summaryItem));
                }
            }

            // Starts with a newline so the count appears on its own line after the heading set in
            // RunExport or RerunExport.
            resultString = Environment.NewLine + "Loaded Store Summary Record Count: " + _storeDailySummary.Count;

            return resultString;
        }

        /// <summary>
        /// Repeats the same group-to-store-name lookup as LoadDataToExport_Store, recomputed rather
        /// than shared. It then loads receiving rows in the date range and keeps those whose
        /// StoreName matches a group name exactly.
        /// </summary>
        private string LoadDataToExport_Receiving(DateTime dateRangeStart, DateTime dateRangeEnd)
        {
            string resultString = string.Empty;

            _receivingData.Clear();

            // Identify the investment group Ids for exporting ...
            List<Int64> invGroupIds = new List<long>();
            List<string> storeNames = new List<string>();

            using (QbExportInvGroupService srvcInvGroups = new QbExportInvGroupService())
            {
                QbExportInvGroupSearchDTO invGroupSearchDTO = new QbExportInvGroupSearchDTO(GlobalPM.Instance.CompanyCode);
                invGroupSearchDTO.QbExportSetId = _exportVM.Id;
                invGroupSearchDTO.ExcludeInactive = true;

                EntityList<QbExportInvGroup> invGroups = srvcInvGroups.SearchBy(GlobalPM.Instance.PersistenceManager,
                                                                                  (IDataTransmissionObject)invGroupSearchDTO,
                                                                                  LoggingService.Instance,
                                                                                  GlobalPM.Instance.GetQueryStrategy(),
                                                                                  GlobalPM.Instance.LoggingLevel);

                invGroupIds = invGroups.Select(x => x.InvGroupId).ToList();
            }

            using (viewInvGroupDetailsService srvcInvGroupDetails = new viewInvGroupDetailsService())
            {
                EntityList<viewInvGroupDetails> invGroupDetails = srvcInvGroupDetails.GetByIdList(GlobalPM.Instance.PersistenceManager,
                                                                                                      invGroupIds,
                                                                                                      LoggingService.Instance,
                                                                                                      GlobalPM.Instance.GetQueryStrategy(),
                                                                                                      GlobalPM.Instance.LoggingLevel,
                                                                                                      GlobalPM.Instance.ExCoreInfo);

                storeNames = invGroupDetails.Select(x => x.InvGroupName).ToList();
            }

            // Identify the receiving data ...
            using (viewQuickBooksReceivingService srvc = new viewQuickBooksReceivingService())
            {
                viewQuickBooksReceivingSearchDTO searchDTO = new viewQuickBooksReceivingSearchDTO(GlobalPM.Instance.CompanyCode);
                searchDTO.DateRangeStart = dateRangeStart;
                searchDTO.DateRangeEnd = dateRangeEnd;

                // As with summaries, the search filters only by company and date range. The store
                // filter is applied afterwards in memory.
                EntityList<viewQuickBooksReceiving> dataList = srvc.SearchBy(GlobalPM.Instance.PersistenceManager,
                                                                               (IDataTransmissionObject)searchDTO,
                                                                               LoggingService.Instance,
                                                                               GlobalPM.Instance.GetQueryStrategy(),
                                                                               GlobalPM.Instance.LoggingLevel);

                // Limit to the specific investment groups ...
                List<viewQuickBooksReceiving> storeReceivings = dataList.Where(x => storeNames.Contains(x.StoreName)).ToList();

                foreach (viewQuickBooksReceiving receivingItem in storeReceivings)
                {
                    _receivingData.Add(new viewQuickBooksReceivingViewModel(receivingItem));
                }
            }

            // The receiving count line is appended after the store count line in the overall
            // status text.
            resultString = Environment.NewLine + "Loaded Receiving Record Count: " + _receivingData.Count;

            return resultString;
        }

        #endregion


        #region "Process Methods"

        /// <summary>
        /// Writes the export files and optionally the history row. If the folder dialog is
        /// cancelled, no file is written and no history is created, so an empty string is returned.
        /// Otherwise the POS file gets a header, six lines for each summary row and a footer.
        /// Non-.iif formats also get an AP file with two lines for each receiving row. createAudit
        /// decides whether a QbExportHistory row is made and saved.
        /// </summary>
        private string ProcessStoreDailySummary(DateTime dateRangeStart, DateTime dateRangeEnd, bool createAudit = true)
        {
            string resultString = string.Empty;

            // Holds the entities saved at the end. The only thing added is the history row, so it
            // stays empty on reruns or when the dialog is cancelled.
            EntityList<Entity> resultList = new EntityList<Entity>();

            // Build out the file to export ...
            string exportFilename = string.Empty;
            string folderToSaveTo = string.Empty;

            // Select the folder to save to ...
            using (FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog())
            {
                folderBrowserDialog1.Description = "Select Export Folder";
                // Any result other than OK leaves the folder path empty. The IsNullOrWhiteSpace
                // check below then skips file writing and the audit.
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    folderToSaveTo = folderBrowserDialog1.SelectedPath;
                }
            }


            // Get account configurations ...
            Dictionary<string, string> rtAccToQbAccMappings = new Dictionary<string, string>();
            Dictionary<string, string> qbAccNameToAccNum = new Dictionary<string, string>();

            using (QbExportAccountService srvcQbExportAccount = new QbExportAccountService())
            {
                QbExportAccountSearchDTO searchDTO = new QbExportAccountSearchDTO(GlobalPM.Instance.CompanyCode);
                searchDTO.QbExportSetId = _exportVM.Id;

                EntityList<QbExportAccount> dataAccounts = srvcQbExportAccount.SearchBy(GlobalPM.Instance.PersistenceManager,
                                                                                          (IDataTransmissionObject)searchDTO,
                                                                                          LoggingService.Instance,
                                                                                          GlobalPM.Instance.GetQueryStrategy(),
                                                                                          GlobalPM.Instance.LoggingLevel);

                // Maps each configured account name to the QuickBooks account name. Grouping first
                // keeps only the first record when an account name repeats, so ToDictionary does
                // not throw on duplicate keys. A group is never empty, so FirstOrDefault always
                // returns a record here.
                rtAccToQbAccMappings = dataAccounts.GroupBy(g => g.RtAccountName).ToDictionary(x => x.Key, y => y.FirstOrDefault()?.QbAccountName);

                // Despite its name, this map is also keyed by the configured account name, and its
                // value is the QuickBooks account number. The lookups below use the same literal
                // keys in both maps.
                qbAccNameToAccNum = dataAccounts.GroupBy(g => g.RtAccountName).ToDictionary(x => x.Key, y => y.FirstOrDefault()?.QbAccountNum);
            }


            // Construct File (if there is data) ...
            if (!string.IsNullOrWhiteSpace(folderToSaveTo))
            {
                // Any ExportType other than ".iif File" or ".csv File", including both
                // delimited-text types, gets a .txt extension.
                string fileExtension = ".txt";
                if (_exportVM.ExportType == ".iif File")
                {
                    fileExtension = ".iif";
                }
                else if (_exportVM.ExportType == ".csv File")
                {
                    fileExtension = ".csv";
                }

                // Output is built by string concatenation. Each data line begins with a newline,
                // so the header needs no trailing line break.
                string fileOutput = BuildExportFileHeader_Store();

                // Process the daily summary data ...
                _firstLineIif = true;
                // Each summary row always produces six lines in this order: Cost Of Goods Sold,
                // Receipt Inventory, SubTotal, Sales Tax, Total Discounts and Merchandise Sales.
                // Each line takes its account name and number from the two maps. If a key is not
                // mapped, the key itself is used as the name and the account number is left empty.
                foreach (viewQuickBooksStoreDailySummaryViewModel dailySummaryRow in _storeDailySummary)
                {
                    // Each store-day is closed before the next one opens its own TRNS line.
                    if (_exportVM.ExportType == ".iif File" && !_firstLineIif)
                    {
                        fileOutput += Environment.NewLine;
                        fileOutput += "ENDTRNS\t\t\t\t\t\t\t\t\t";
                    }
                    // Resetting here makes the first of the six lines below a TRNS line. On the
                    // next pass the check above sees false, because the line builder cleared the
                    // flag, and the previous transaction is closed first.
                    _firstLineIif = true;
                    // Determine the date to use ...
                    DateTime effectiveDate = dailySummaryRow.EndDate ?? DateTime.Now;

                    //--------------------------------------
                    // All transaction lines ...
                    //--------------------------------------
                    // Cost of goods line ...
                    QBExportLineData debitCostOfGoodsSoldLine = new QBExportLineData()
                    {
                        ExportDate = effectiveDate,
                        QBAccountName = rtAccToQbAccMappings.ContainsKey("Cost Of Goods Sold") ? rtAccToQbAccMappings["Cost Of Goods Sold"] : "Cost Of Goods Sold",
                        AccountNum = qbAccNameToAccNum.ContainsKey("Cost Of Goods Sold") ? qbAccNameToAccNum["Cost Of Goods Sold"] : string.Empty,
                        SubName = string.Empty,
                        StoreName = dailySummaryRow.StoreName.Replace(",", ""),
                        Amount = dailySummaryRow.CostOfGoodsSold.GetValueOrDefault(),
                        DocName = dailySummaryRow.StoreName.Replace(",", "") + " " + effectiveDate.Month + "-" + effectiveDate.Day + "-" + effectiveDate.Year
                    };
                    // DocName is the store name with commas removed, then the month, day and year
                    // of the summary's EndDate, or the current time when EndDate is null. These
                    // are joined with hyphens and not zero-padded. Commas are stripped so the
                    // comma-separated formats keep their columns aligned.
                    fileOutput += BuildExportFileLine_Store(debitCostOfGoodsSoldLine);

                    // Cost of goods line ...
                    QBExportLineData creditCostOfGoodsSoldLine = new QBExportLineData()
                    {
                        ExportDate = effectiveDate,
                        QBAccountName = rtAccToQbAccMappings.ContainsKey("Receipt Inventory") ? rtAccToQbAccMappings["Receipt Inventory"] : "Receipt Inventory",
                        AccountNum = qbAccNameToAccNum.ContainsKey("Receipt Inventory") ? qbAccNameToAccNum["Receipt Inventory"] : string.Empty,
                        SubName = string.Empty,
                        StoreName = dailySummaryRow.StoreName.Replace(",", ""),
                        Amount = 0 - dailySummaryRow.CostOfGoodsSold.GetValueOrDefault(),
                        DocName = dailySummaryRow.StoreName.Replace(",", "") + " " + effectiveDate.Month + "-" + effectiveDate.Day + "-" + effectiveDate.Year
                    };
                    // Posts the negated cost of goods to Receipt Inventory. With a cost of 40 the
                    // first line carries 40 and this one -40, so the pair nets to zero. A null
                    // cost becomes 0 on both lines.
                    fileOutput += BuildExportFileLine_Store(creditCostOfGoodsSoldLine);

                    // Transaction Sub Total Line ...
                    QBExportLineData subtotalLine = new QBExportLineData()
                    {
                        ExportDate = effectiveDate,
                        QBAccountName = rtAccToQbAccMappings.ContainsKey("SubTotal") ? rtAccToQbAccMappings["SubTotal"] : "SubTotal",
                        AccountNum = qbAccNameToAccNum.ContainsKey("SubTotal") ? qbAccNameToAccNum["SubTotal"] : string.Empty,
                        SubName = string.Empty,
                        StoreName = dailySummaryRow.StoreName.Replace(",", ""),
                        Amount = dailySummaryRow.TransactionSubTotal.GetValueOrDefault(),
                        DocName = dailySummaryRow.StoreName.Replace(",", "") + " " + effectiveDate.Month + "-" + effectiveDate.Day + "-" + effectiveDate.Year
                    };
                    // SubTotal is posted with its stored sign. A null value becomes 0.
                    fileOutput += BuildExportFileLine_Store(subtotalLine);

                    // Tax Line ...
                    QBExportLineData taxLine = new QBExportLineData()
                    {
                        ExportDate = effectiveDate,
                        QBAccountName = rtAccToQbAccMappings.ContainsKey("Sales Tax") ? rtAccToQbAccMappings["Sales Tax"] : "Sales Tax",
                        AccountNum = qbAccNameToAccNum.ContainsKey("Sales Tax") ? qbAccNameToAccNum["Sales Tax"] : string.Empty,
                        SubName = string.Empty,
                        StoreName = dailySummaryRow.StoreName.Replace(",", ""),
                        Amount = dailySummaryRow.Tax.GetValueOrDefault(),
                        DocName = dailySummaryRow.StoreName.Replace(",", "") + " " + effectiveDate.Month + "-" + effectiveDate.Day + "-" + effectiveDate.Year
                    };
                    // Tax is posted as stored, with null read as 0.
                    fileOutput += BuildExportFileLine_Store(taxLine);

                    // Total Discount Line ...
                    QBExportLineData totalDiscountsLine = new QBExportLineData()
                    {
                        ExportDate = effectiveDate,
                        QBAccountName = rtAccToQbAccMappings.ContainsKey("Total Discounts") ? rtAccToQbAccMappings["Total Discounts"] : "Total Discounts",
                        AccountNum = qbAccNameToAccNum.ContainsKey("Total Discounts") ? qbAccNameToAccNum["Total Discounts"] : string.Empty,
                        SubName = string.Empty,
                        StoreName = dailySummaryRow.StoreName.Replace(",", ""),
                        Amount = dailySummaryRow.TotalDiscounts.GetValueOrDefault(),
                        DocName = dailySummaryRow.StoreName.Replace(",", "") + " " + effectiveDate.Month + "-" + effectiveDate.Day + "-" + effectiveDate.Year
                    };
                    // Total discounts are posted as stored, with null read as 0.
                    fileOutput += BuildExportFileLine_Store(totalDiscountsLine);

                    // Grand Total Line ...
                    QBExportLineData grandTotalLine = new QBExportLineData()
                    {
                        ExportDate = effectiveDate,
                        QBAccountName = rtAccToQbAccMappings.ContainsKey("Merchandise Sales") ? rtAccToQbAccMappings["Merchandise Sales"] : "Merchandise Sales",
                        AccountNum = qbAccNameToAccNum.ContainsKey("Merchandise Sales") ? qbAccNameToAccNum["Merchandise Sales"] : string.Empty,
                        SubName = string.Empty,
                        StoreName = dailySummaryRow.StoreName.Replace(",", ""),
                        Amount = 0 - dailySummaryRow.TransactionTotal.GetValueOrDefault(),
                        DocName = dailySummaryRow.StoreName.Replace(",", "") + " " + effectiveDate.Month + "-" + effectiveDate.Day + "-" + effectiveDate.Year
                    };
                    // Merchandise Sales carries the negated transaction total. A total of 108 is
                    // written as -108.
                    fileOutput += BuildExportFileLine_Store(grandTotalLine);
                }

                // For .iif this closes the last store-day's transaction. For other formats the
                // footer adds nothing.
                fileOutput += BuildExportFileFooter_Store();

                // Construct the export file (if there is output) ...
                if (!string.IsNullOrWhiteSpace(fileOutput))
                {
                    // The header is never empty, so this check always passes once a folder is
                    // chosen. The POS file is then written even when there are no rows. For
                    // example, display name "Set", batch 12 and format ".csv File" give
                    // Set_POS_12.csv. File.WriteAllText replaces any existing file with that name,
                    // so a rerun with the same batch overwrites the earlier output.
                    exportFilename = folderToSaveTo + "\\" + _exportVM.DisplayName + "_POS_" + _batchId + fileExtension;

                    // Write to the file ...
                    File.WriteAllText(exportFilename, fileOutput);
                }



                //-----------------------------------------------
                // Receiving section ...
                //-----------------------------------------------
                if (_exportVM.ExportType != ".iif File")
                {
                    // This section runs only for formats other than ".iif File". An .iif export
                    // therefore produces only the POS file.
                    string fileOutputReceiving = BuildExportFileHeader_Receiving();

                    _firstLineIif = true;
                    // Each receiving row produces two lines. The first is Accounts Payable with
                    // the negated TotalCost, and the second is Inventory Asset with TotalCost as
                    // stored, so a cost of 250 gives -250 and 250. Both lines use the vendor as
                    // SubName and the receiving number as DocName. A null ReceiveDateTime falls
                    // back to the current time.
                    foreach (viewQuickBooksReceivingViewModel receivingRow in _receivingData)
                    {
                        // Determine the date to use ...
                        DateTime effectiveDate = receivingRow.ReceiveDateTime ?? DateTime.Now;

                        // Transaction line ...
                        QBExportLineData debitCostOfGoodsSoldLine = new QBExportLineData()
                        {
                            ExportDate = effectiveDate,
                            QBAccountName = rtAccToQbAccMappings.ContainsKey("Accounts Payable") ? rtAccToQbAccMappings["Accounts Payable"] : "Accounts Payable",
                            AccountNum = qbAccNameToAccNum.ContainsKey("Accounts Payable") ? qbAccNameToAccNum["Accounts Payable"] : string.Empty,
                            SubName = receivingRow.Vendor,
                            StoreName = receivingRow.StoreName.Replace(",", ""),
                            Amount = 0 - receivingRow.TotalCost.GetValueOrDefault(),
                            DocName = receivingRow.ReceivingNum
                        };
                        fileOutputReceiving += BuildExportFileLine_Receiving(debitCostOfGoodsSoldLine);

                        QBExportLineData creditCostOfGoodsSoldLine = new QBExportLineData()
                        {
                            ExportDate = effectiveDate,
                            QBAccountName = rtAccToQbAccMappings.ContainsKey("Inventory Asset") ? rtAccToQbAccMappings["Inventory Asset"] : "Inventory Asset",
                            AccountNum = qbAccNameToAccNum.ContainsKey("Inventory Asset") ? qbAccNameToAccNum["Inventory Asset"] : string.Empty,
                            SubName = receivingRow.Vendor,
                            StoreName = receivingRow.StoreName.Replace(",", ""),
                            Amount = receivingRow.TotalCost.GetValueOrDefault(),
                            DocName = receivingRow.ReceivingNum
                        };
                        fileOutputReceiving += BuildExportFileLine_Receiving(creditCostOfGoodsSoldLine);
                    }

                    // For the formats that reach this point the footer is empty, so the file ends
                    // after the last data line.
                    fileOutputReceiving += BuildExportFileFooter_Receiving();

                    // Construct the export file (if there is output) ...
                    if (!string.IsNullOrWhiteSpace(fileOutputReceiving))
                    {
                        // Same folder and batch number as the POS file, but with the _AP_ marker.
                        // exportFilename is reused and now holds this path.
                        exportFilename = folderToSaveTo + "\\" + _exportVM.DisplayName + "_AP_" + _batchId + fileExtension;

                        // Write to the file ...
                        File.WriteAllText(exportFilename, fileOutputReceiving);
                    }
                }



                // Store the export audit ...
                if (createAudit)
                {
                    // Records the set, the current employee, the batch number and the requested
                    // date range. This only happens when createAudit is true and a folder was
                    // chosen. The row is only created here; it is saved in the block below.
                    QbExportHistory historyRow = QbExportHistory.Create(GlobalPM.Instance.PersistenceManager,
                                                                          GlobalPM.Instance.CompanyCode,
                                                                          _exportVM.Id,
                                                                          GlobalPM.Instance.Employee.EmployeeId,
                                                                          _batchId,
                                                                          dateRangeStart,
                                                                          dateRangeEnd,
                                                                          LoggingService.Instance,
                                                                          GlobalPM.Instance.LoggingLevel);

                    resultList.Add(historyRow);
                }
            }


            // Save the export history, if any was created ...
            if (resultList.Count > 0)
            {
                // Success requires the wrapper, its inner result and its Ok flag to all be present
                // and true. Any missing piece is reported as a problem. Nothing is thrown from
                // this method on failure.
                SaveResultWrapper saveResult = GlobalPM.Instance.SaveEntitesSafely(resultList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                if (saveResult != null && saveResult.SaveResult != null && saveResult.SaveResult.Ok)
                {
                    resultString += Environment.NewLine + "Export History Saved";
                }
                else
                {
                    resultString += Environment.NewLine + "Problem with saving Export History";
                }
            }

            return resultString;
        }

        #endregion


        #region "File Building Methods"

        // Header File Line ...
        private string BuildExportFileHeader_Store()
        {
            // For .iif, writes three lines that declare the TRNS, SPL and ENDTRNS column layouts.
            // Other formats get a single row of column names. The separator is a comma unless
            // ExportType is exactly "TAB Delimeted Text", and the spelling must match for the tab
            // to be chosen.
            string result = string.Empty;

            // .iif file ...
            if (_exportVM.ExportType == ".iif File")
            {
                // Data lines follow this column order. The id column is left blank, NAME takes
                // SubName, CLASS the store name, REFNUM DocName and MEMO the store name again.
                result = "!TRNS\tTRNSID\tTRNSTYPE\tDATE\tACCNT\tNAME\tCLASS\tAMOUNT\tREFNUM\tMEMO";
                result += Environment.NewLine;
                result += "!SPL\tSPLID\tTRNSTYPE\tDATE\tACCNT\tNAME\tCLASS\tAMOUNT\tREFNUM\tMEMO";
                result += Environment.NewLine;
                result += "!ENDTRNS\t\t\t\t\t\t\t\t\t";
            }
            else
            {
                string fileSeparator = ",";

                if (_exportVM.ExportType == "Comma Delimited Text")
                {
                    fileSeparator = ",";
                }
                else if (_exportVM.ExportType == "TAB Delimeted Text")
                {
                    fileSeparator = "\t";
                }

                // These six names match the field order written by BuildNonIifFileLine_Store.
                result = "AccNumber" + fileSeparator + "AccName" + fileSeparator + "Amount" + fileSeparator + "Date" + fileSeparator + "StoreName" + fileSeparator + "DocName";
            }

            return result;
        }

        // Footer File Line ...
        private string BuildExportFileFooter_Store()
        {
            // The newline comes first because each data line ends without one. The nine tabs give
            // the ENDTRNS line the same ten columns as the header.
            string result = string.Empty;

            // .iif file ...
            if (_exportVM.ExportType == ".iif File")
            {
                // This closes the transaction of the last store-day. Earlier store-days are closed
                // in the export loop.
                result += Environment.NewLine;
                result += "ENDTRNS\t\t\t\t\t\t\t\t\t";
            }

            return result;
        }

        // Header File Line ...
        private string BuildExportFileHeader_Receiving()
        {
            // Same layout as the store header, except the second .iif declaration names TRNSID
            // where the store header has SPLID. The delimited header has eight columns, adding
            // VendName and VendNumber after Amount.
            string result = string.Empty;

            // .iif file ...
            if (_exportVM.ExportType == ".iif File")
            {
                result = "!TRNS\tTRNSID\tTRNSTYPE\tDATE\tACCNT\tNAME\tCLASS\tAMOUNT\tREFNUM\tMEMO";
                result += Environment.NewLine;
                result += "!SPL\tTRNSID\tTRNSTYPE\tDATE\tACCNT\tNAME\tCLASS\tAMOUNT\tREFNUM\tMEMO";
                result += Environment.NewLine;
                result += "!ENDTRNS\t\t\t\t\t\t\t\t\t";
            }
            else
            {
                string fileSeparator = ",";

                if (_exportVM.ExportType == "Comma Delimited Text")
                {
                    fileSeparator = ",";
                }
                else if (_exportVM.ExportType == "TAB Delimeted Text")
                {
                    fileSeparator = "\t";
                }

                result = "AccNumber" + fileSeparator + "AccName" + fileSeparator + "Amount" + fileSeparator + "VendName" + fileSeparator + "VendNumber" + fileSeparator + "Date" + fileSeparator + "StoreName" + fileSeparator + "DocName";
            }

            return result;
        }

        // Footer File Line ...
        private string BuildExportFileFooter_Receiving()
        {
            // Writes ENDTRNS with five tabs, fewer than the nine used by the store footer. For
            // other formats it returns an empty string.
            string result = string.Empty;

            // .iif file ...
            if (_exportVM.ExportType == ".iif File")
            {
                result += Environment.NewLine;
                result += "ENDTRNS\t\t\t\t\t";
            }

            return result;
        }

        /// <summary>
        /// Chooses the line format. A tab separator is used only for exactly "TAB Delimeted Text".
        /// ".csv File" and any other type fall back to a comma.
        /// </summary>
        private string BuildExportFileLine_Store(QBExportLineData lineData)
        {
            string result = string.Empty;

            // .iif is a weird file ...
            if (_exportVM.ExportType == ".iif File")
            {
                result = BuildIifFileLine_Store(lineData);
            }
            else
            {
                string fileSeparator = ",";

                if (_exportVM.ExportType == ".csv File")
                {
                    fileSeparator = ",";
                }
                else if (_exportVM.ExportType == "TAB Delimeted Text")
                {
                    fileSeparator = "\t";
                }

                result = BuildNonIifFileLine_Store(lineData, fileSeparator);
            }

            return result;
        }

        /// <summary>
        /// Writes one tab-separated journal line, prefixed by a newline. The first line of a
        /// transaction also clears _firstLineIif, which is why the export loop must set the flag
        /// back to true before each store-day.
        /// </summary>
        private string BuildIifFileLine_Store(QBExportLineData lineData)
        {
            string result = string.Empty;

            result += Environment.NewLine;

            // Only the first line of each store-day is TRNS, and every later line becomes a split
            // of that transaction.
            if (_firstLineIif)
            {
                result += "TRNS";
                _firstLineIif = false;
            }
            else
            {
                result += "SPL";
            }

            result += "\t";
            result += "\t";
            result += "GENERAL JOURNAL";
            result += "\t";
            // ToShortDateString follows the current culture's short date pattern, so the written
            // date format depends on the machine running the export.
            result += lineData.ExportDate.ToShortDateString();
            result += "\t";
            result += lineData.QBAccountName;
            result += "\t";
            result += lineData.SubName;
            result += "\t";

            // The CLASS column gets the store name only when both StoreId and StoreName differ
            // from the empty string. A null value counts as different, and the single & evaluates
            // both sides.
            if (lineData.StoreId != "" & lineData.StoreName != "")
                result += lineData.StoreName;

            result += "\t";
            result += lineData.Amount.ToString();
            result += "\t";
            result += lineData.DocName;
            result += "\t";
            result += lineData.StoreName;

            return result;
        }

        /// <summary>
        /// Six fields in the header's order, none quoted or escaped. The comma stripping done on
        /// store names upstream is what keeps them from adding columns.
        /// </summary>
        private string BuildNonIifFileLine_Store(QBExportLineData lineData, string fileDelim)
        {
            string result = string.Empty;

            // Build out the line ...
            result += Environment.NewLine;
            result += lineData.AccountNum;
            result += fileDelim;
            result += lineData.QBAccountName;
            result += fileDelim;
            result += lineData.Amount;
            result += fileDelim;
            result += lineData.ExportDate.ToShortDateString();
            result += fileDelim;
            result += lineData.StoreName;
            result += fileDelim;
            result += lineData.DocName;

            return result;
        }

        /// <summary>
        /// Like the store dispatcher, but only "TAB Delimeted Text" is checked. Every other format
        /// uses commas.
        /// </summary>
        private string BuildExportFileLine_Receiving(QBExportLineData lineData)
        {
            string result = string.Empty;

            // .iif is a weird file ...
            if (_exportVM.ExportType == ".iif File")
            {
                result = BuildIifFileLine_Receiving(lineData);
            }
            else
            {
                string fileSeparator = ",";

                if (_exportVM.ExportType == "TAB Delimeted Text")
                {
                    fileSeparator = "\t";
                }

                result = BuildNonIifFileLine_Receiving(lineData, fileSeparator);
            }

            return result;
        }

        /// <summary>
        /// Same column layout and TRNS/SPL switching as the store line, but with transaction type
        /// BILL. The second line of each bill therefore depends on the first having cleared
        /// _firstLineIif.
        /// </summary>
        private string BuildIifFileLine_Receiving(QBExportLineData lineData)
        {
            string result = string.Empty;

            // Build out the line ...
            result += Environment.NewLine;

            if (_firstLineIif)
            {
                result += "TRNS";
                _firstLineIif = false;
            }
            else
            {
                result += "SPL";
            }

            result += "\t";
            result += "\t";
            result += "BILL";
            result += "\t";
            result += lineData.ExportDate.ToShortDateString();
            result += "\t";
            result += lineData.QBAccountName;
            result += "\t";
            result += lineData.SubName;
            result += "\t";

            if (lineData.StoreId != "" & lineData.StoreName != "")
                result += lineData.StoreName;

            result += "\t";
            result += lineData.Amount.ToString();
            result += "\t";
            result += lineData.DocName;
            result += "\t";
            result += lineData.StoreName;

            return result;
        }

        /// <summary>
        /// Eight fields matching the receiving header. SubName fills VendName and SubNumber fills
        /// VendNumber.
        /// </summary>
        private string BuildNonIifFileLine_Receiving(QBExportLineData lineData, string fileDelim)
        {
            string result = string.Empty;

            // Build out the line ...
            result += Environment.NewLine;
            result += lineData.AccountNum;
            result += fileDelim;
            result += lineData.QBAccountName;
            result += fileDelim;
            result += lineData.Amount;
            result += fileDelim;
            result += lineData.SubName;
            result += fileDelim;
            result += lineData.SubNumber;
            result += fileDelim;
            result += lineData.ExportDate.ToShortDateString();
            result += fileDelim;
            result += lineData.StoreName;
            result += fileDelim;
            result += lineData.DocName;

            return result;
        }

        #endregion
    }
}
