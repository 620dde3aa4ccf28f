/*
 * Imports product-to-category assignments from a delimited text file and saves them in the
 * background. Browsing picks a file, guesses the delimiter from its first line, parses the rows
 * into CategoryImportRecord objects and binds them to the grid. Saving starts a BackgroundWorker
 * that loads all products, categories and departments, matches each row to a product by
 * SkuExtended, finds or creates the category under the row's department, and queues changed
 * entities for one save. The worker sends status text to the progress panel and leaves its outcome
 * in _saveResult, which the completion handler reads to close the form or show an error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using EntityServices.Services;
using EntityServices.Utilities;
using HeadOffice2_5.Imports.Models;
using EntityServices.DTO;
using RT2_5.Models;
using EntityServices.ViewModels;
using RT2_5.Models.Interfaces;

namespace HeadOffice2_5.Imports
{
    public partial class ProductCategoryImporter : XtraForm
    {
        #region Private Variables 
            /// <summary>
            /// Every line of the last browsed file; only its first line is used here, as the header
            /// sample for delimiter detection.
            /// </summary>
            private List<string> _bodyList;
            /// <summary>
            /// Parsed rows of the current file, bound to the grid and enumerated by the worker
            /// thread.
            /// </summary>
            private List<CategoryImportRecord> _imports;

            private EntityList<Product> _employeeEntities;
            private System.Collections.ObjectModel.ObservableCollection<ProductViewModel> _employees;

            /// <summary>
            /// Set by SetSettings before ParseFile passes it to the parser, so the two calls must
            /// stay in that order.
            /// </summary>
            private string _delimeter;

            private List<CategoryImportRecord> _importProcessList;
            /// <summary>
            /// Written on the worker thread at the end of DoWork and read on the UI thread only
            /// after RunWorkerCompleted fires.
            /// </summary>
            private bool _saveResult;
        #endregion 

        #region Init/Load 

        //Public Constructor
        public ProductCategoryImporter()
        {
            InitializeComponent();

            _employeeEntities = new EntityList<Product>();
            _employees = new System.Collections.ObjectModel.ObservableCollection<ProductViewModel>();

            // Starting with empty lists lets Save run before any file is chosen: the worker then
            // finds nothing to save, reports success and closes the form.
            _imports = new List<CategoryImportRecord>();
            _bodyList = new List<string>();
        }
        
        #endregion 

        #region Ui Events 
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = GetFileName();
                // An empty name means the dialog was cancelled or failed, so the previous file,
                // header and grid stay as they were.
                if (string.IsNullOrWhiteSpace(fileName))
                {
                    return;
                }

                if (!string.IsNullOrWhiteSpace(fileName))
                {
                    txtFilePath.Text = fileName;

                    // If the file is gone, the path box is cleared again so it never shows a file
                    // whose rows are not loaded.
                    if (!File.Exists(fileName))
                    {
                        fileName = string.Empty;
                        txtFilePath.Text = string.Empty;
                        XtraMessageBox.Show("File Does Not Exist");
                        return;
                    }

                    _bodyList = File.ReadAllLines(fileName).ToList();
                    // The first line is the header sample; for an empty file it is null,
                    // SetSettings then logs the exception it catches and the previous delimiter is
                    // kept.
                    var header = _bodyList.FirstOrDefault();
                    SetSettings(header);
                    txtHeader.Text = header;

                    // The file is read a second time here, through the shared parser with the
                    // detected delimiter, and the result replaces the grid's data.
                    _imports = ParseFile(fileName);
                    bsImportRecords.DataSource = _imports;
                    gcImportRecords.DataSource = bsImportRecords;
                }
        }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
        
        /// <summary>
        /// Returns the chosen path, or an empty string when the dialog is dismissed or throws,
        /// which the caller treats as cancellation.
        /// </summary>
        private static string GetFileName()
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.DefaultExt = ".csv";
                dlg.Filter = "CSV files (*.csv)|*.csv|Txt files (*.txt)|*.txt";
                dlg.RestoreDirectory = true;
                DialogResult result = dlg.ShowDialog();
                if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    return dlg.FileName;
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
        /// Picks the delimiter by counting candidate characters in the header. Example:
        /// "Sku,Category,Department" has 2 commas and no pipes or tabs, so "," is chosen; "a\tb\tc"
        /// has equal comma and pipe counts (0), leaving it empty until the tab check picks "\t".
        /// </summary>
        private void SetSettings(string h)
        {
            try
            {
                var commaCount = h.Count(i => i == ',');
                var pipeCount = h.Count(i => i == '|');
                var tabCount = h.Count(i => i == '\t');

                var delimeter = string.Empty;
                if (commaCount > pipeCount)
                {
                    delimeter = ",";
                }
                else if (pipeCount > commaCount)
                {
                    delimeter = "|";
                }

                // Tabs win only when they outnumber both others; a header with one comma and one
                // pipe and no tabs leaves the delimiter as an empty string.
                if (tabCount > commaCount && tabCount > pipeCount)
                {
                    delimeter = "\t";
                }
        
                _delimeter = delimeter;
    }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Returns an empty list when the file is missing or parsing throws, so the caller can
        /// always bind the result.
        /// </summary>
        private List<CategoryImportRecord> ParseFile(string mappedOutputFileName)
        {
            var parsedInventoryList = new List<CategoryImportRecord>();

            if (!File.Exists(mappedOutputFileName)) return parsedInventoryList;

            try
            {
                parsedInventoryList = FileUtilities.ParseFile<CategoryImportRecord>(mappedOutputFileName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, _delimeter);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            finally
            {
        }

            return parsedInventoryList;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally and tells the caller
            // nothing was imported.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is already running, so repeated clicks during an
            // import are ignored.
            if (bgwImport.IsBusy) return;
            _importProcessList = _imports;
            progressImport.Show();
            bgwImport.RunWorkerAsync();
        }

        #endregion 

        #region Big Fat Method
            private void bgwImport_DoWork(object sender, DoWorkEventArgs e)
        {
            var importLog = "Starting 1.3 Category Import";
            var entitiesList = new EntityList<Entity>();
                // A mid-loop save is triggered only once more than this many queued entities are
                // Added or Modified.
                var batchLimit = 10000;
                // Serves as the failure flag: any failed save or caught exception sets it, and it
                // decides _saveResult at the end.
                var saveBatchLimit = false;
            try
        {
                // The percentage is always 0; only the message, passed as UserState, is shown by
                // the progress handler.
                bgwImport.ReportProgress(0, ("Loading Product Catalog"));
                var productEntities = new EntityList<Product>();

                List<string> skuList = _imports?.Select(s => s.SkuExtended.Trim()).ToList();

                using (var productService = new ProductService())
            {
                    // An unfiltered Product query, fetched in non-overlapping pages of 10000 so
                    // the whole catalog is loaded into memory for SKU matching.
                    var query = new RdbQuery(typeof(Product));

                    var csvReport = new PagedRdbQuery(query)
                {
                        PageSize = 10000,
                        PagesShouldOverlap = false
                };
                    productEntities.AddRange(productService.ToEntityListPaged(
                       GlobalPM.Instance.PersistenceManager, LoggingService.Instance,
                       csvReport, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel));
                    importLog += $"{Environment.NewLine}Existing Product Count: {productEntities.Count}";
                }

                bgwImport.ReportProgress(0, ("Loading Existing Categories"));
                var existingLocations = new List<CategoryViewModel>();

                using (var drugService = new CategoryService())
                {
                    var searchBy = new CategorySearchDTO(GlobalPM.Instance.CompanyCode, string.Empty, 0);

                    var existingEntities = drugService.SearchBy(GlobalPM.Instance.PersistenceManager, searchBy, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                        foreach (var existingEntity in existingEntities)
                        {
                            
                        existingLocations.Add(new CategoryViewModel(existingEntity));
                    }
                    importLog += $"{Environment.NewLine}Existing Categories Count: {existingLocations.Count}";
                }

                bgwImport.ReportProgress(0, ("Loading Existing Departments"));
                var departmentsDict = new Dictionary<string, long>();
                using (var drugService = new DepartmentService())
                {
                    var searchBy = new DepartmentSearchDTO(GlobalPM.Instance.CompanyCode, string.Empty);

                    var existingEntities = drugService.SearchBy(GlobalPM.Instance.PersistenceManager, searchBy, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    // Keys are trimmed, lower-cased descriptions, so "Dairy" and " dairy " share
                    // one key and the first department's code is kept.
                    departmentsDict = existingEntities.GroupBy(g => g.Description.Trim().ToLower())
                        .ToDictionary(x => x.Key, y => y.FirstOrDefault().DepartmentCode);
                    importLog += $"{Environment.NewLine}Existing Departments Count: {departmentsDict.Count}";
                }

                var totalCreateCount = 0;
                var totalUpateCount = 0;
                var foundCount = 0;
                var notFoundCount = 0;

                var runningRecordCount = 0;
                var importCount = _imports?.Count ?? 0;

                // Enumerates a snapshot of the list rather than the list itself.
                foreach (var item in _imports?.ToList())
                {
                    runningRecordCount++;
                    bgwImport.ReportProgress(0, ($"Process record {runningRecordCount} of {importCount}"));

                    // Linear, trimmed, case-insensitive SKU match: " ab12" finds a product with
                    // "AB12 ". Products whose SkuExtended is null never match, because the null
                    // comparison is not true.
                    var productEntity = productEntities.FirstOrDefault(x => x.SkuExtended?.Trim().ToLower().Equals(item.SkuExtended.Trim().ToLower()) == true);
                    if (productEntity != null && !productEntity.IsNullEntity)
                        {
                        foundCount++;

                        var departmentCode = 0L;
                        var checkDepartment = item.Department.Trim().ToLower();
                        if (departmentsDict.ContainsKey(checkDepartment))
                        {
                            departmentCode = departmentsDict[checkDepartment];
                        }
                        else
                        {
                            // An unknown department falls back to the first dictionary entry's
                            // code; with no departments at all this is the default value 0.
                            departmentCode = departmentsDict.FirstOrDefault().Value;
                        }

                        // A category matches only when both its description and its department
                        // code match, so the same name under another department creates a new
                        // category.
                        var existing = existingLocations.FirstOrDefault(x => x.Description.Trim().ToLower().Equals(item.Category.Trim().ToLower()) && x.DepartmentCode.Equals(departmentCode));
                        if (existing == null)
                        {
                            var newEntity = Category.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, departmentCode, item.Category.Trim(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            // Adding the new category to the lookup list lets later rows with the
                            // same name and department reuse it instead of creating another.
                            existingLocations.Add(new CategoryViewModel(newEntity));
                            totalCreateCount++;

                            // The Contains checks keep each entity in the save list once, even
                            // when several rows touch it.
                            if (!entitiesList.Contains(newEntity))
                            {
                                entitiesList.Add(newEntity);
                            }

                            productEntity.CategoryCode = newEntity.CategoryCode;

                            if (!entitiesList.Contains(productEntity))
                            {
                                entitiesList.Add(productEntity);
                            }
                        }
                        else
                        {
                            // Products already in the right category are neither queued nor
                            // counted as updated.
                            if (productEntity.CategoryCode != existing.CategoryCode)
                            {
                                productEntity.CategoryCode = existing.CategoryCode;

                        if (!entitiesList.Contains(productEntity))
                        {
                                    entitiesList.Add(productEntity);
                        }
                                totalUpateCount++;
                            }
                            }
                        }
                    else
                    {
                        notFoundCount++;
                        }

                        #region Batch Save 

                    // The whole accumulated list is saved when over the limit; a failed or
                    // unreadable result breaks out of the loop, so the final save and the summary
                    // counts below are skipped.
                    var pendingChangeCount = entitiesList.Count(x => x.RowState == DataRowState.Added || x.RowState == DataRowState.Modified);
                    if (pendingChangeCount > batchLimit)
                    {
                        var saveResultWrapper = GlobalPM.Instance.SaveEntitesSafely(entitiesList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        if (saveResultWrapper != null && saveResultWrapper.SaveResult != null)
                        {
                            if (saveResultWrapper.SaveResult.Ok)
                            {
                                importLog += Environment.NewLine + "Batch Save Successful";
                            }
                            else
                            {
                                importLog += Environment.NewLine + "Batch Save Failed. Exception: " + (saveResultWrapper.SaveResult.Exception?.Message ?? string.Empty);
                                saveBatchLimit = true;
                                break;
                    }
                }
                        else
                        {
                            importLog += Environment.NewLine + "Batch Save Failed. Cannot retrieve error.";
                            saveBatchLimit = true;
                            break;
                        }
                    }
                        #endregion
                    }

                if (!saveBatchLimit)
                {
                    importLog += $"{Environment.NewLine}Product Found Count: {foundCount}";
                    importLog += $"{Environment.NewLine}Product Not Found Count: {notFoundCount}";

                    // With no queued entities nothing is saved and the import still ends as a
                    // success.
                    if (entitiesList.Count > 0)
                    {
                        // Counts queued entities by runtime type name for the log, e.g. new
                        // categories and updated products listed separately.
                        var types = entitiesList.GroupBy(g => g.GetType())
                            .ToDictionary(x => x.Key.ToString(), y => y.Count());

                        importLog += $"{Environment.NewLine}Count Created: {totalCreateCount}";
                        importLog += $"{Environment.NewLine}Count Updated: {totalUpateCount}";

                        importLog += Environment.NewLine + "Entity Type Counts:";
                        foreach (var kvp in types)
                        {
                            importLog += $"{Environment.NewLine}     {kvp.Key} - {kvp.Value}";
                        }

                        // One save of every queued entity created or changed since loading; its
                        // failure marks the whole import as failed.
                        var batchResult = GlobalPM.Instance.SaveEntitesSafely(entitiesList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        if (batchResult != null && batchResult.SaveResult != null)
                        {
                            if (batchResult.SaveResult.Ok)
                            {
                                importLog += Environment.NewLine + "Save Successful";
                            }
                            else
                            {
                                importLog += Environment.NewLine + "Save Failed. Exception: " + (batchResult.SaveResult.Exception?.Message ?? string.Empty);
                                saveBatchLimit = true;
                            }
                        }
                        else
                        {
                            importLog += Environment.NewLine + "Save Error. Cannot retrieve error.";
                            saveBatchLimit = true;
                        }
                    }
                    else
                    {
                        importLog += Environment.NewLine + "No Updated or Added Entities To Save";
                    }
                }

            }
        catch (Exception ex)
        {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                // Any exception while loading or processing ends the import as failed, with its
                // message kept in the log text.
                importLog += Environment.NewLine + "Exception Message: " + ex.Message;
                saveBatchLimit = true;
        }

            // The log text is written once, whatever the outcome; its opening line is the one the
            // failure message tells the user to look for, so the two strings must be changed
            // together.
            LoggingService.Instance.LogTrace(importLog, GlobalPM.Instance.LoggingLevel);

            if (saveBatchLimit)
            {
                _saveResult = false;
        }
        else
        {
                _saveResult = true;
            }
        }

        private void bgwImport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread; every ReportProgress call in DoWork passes a string, so
            // UserState is never null here.
            progressImport.Description = e.UserState.ToString();
        }

        /// <summary>
        /// Setting DialogResult to OK closes a modally shown form; on failure the form stays open
        /// so the user can read the message and retry or cancel.
        /// </summary>
        private void bgwImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressImport.Hide();
            if (_saveResult)
            {
                DialogResult = DialogResult.OK;
    }
            else
            {
                XtraMessageBox.Show("Save Error Encountered. Check Log File For Details. Log Entry Starts With 'Starting 1.3 Category Import'");
            }
        }

        #endregion 
    }
}
