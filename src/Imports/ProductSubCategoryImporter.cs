/*
 * Lets a user pick a delimited text file, shows its first line and the parsed sub-category records
 * in a grid, then on save assigns sub-categories to products on a background worker. Browsing
 * reads the file, SetSettings picks the delimiter from the first line, and ParseFile must run
 * after it because it parses with that delimiter; the result is stored in _imports and bound to
 * the grid. Saving starts bgwImport, whose DoWork loads products, sub-categories and categories,
 * matches each record to a product by SkuExtended, creates or reuses a sub-category, and saves the
 * collected entities. DoWork writes _saveResult, and the completion handler reads it to close the
 * form or report failure.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Imports.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Newtonsoft.Json;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms.VisualStyles;
using static RT2_5.Models.CategoryDataRow;

namespace HeadOffice2_5.Imports
{
    public partial class ProductSubCategoryImporter : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Every line of the chosen file; the first line is treated as the header shown in
        /// txtHeader.
        /// </summary>
        private List<string> _bodyList;
        /// <summary>
        /// Parsed records bound to the grid and walked by the background worker on save.
        /// </summary>
        private List<SubCategoryImportRecord> _imports;
        private EntityList<Product> _employeeEntities;
        private System.Collections.ObjectModel.ObservableCollection<ProductViewModel> _employees;
        /// <summary>
        /// Separator passed to the file parser; set only by SetSettings, so it keeps its previous
        /// value if that method fails.
        /// </summary>
        private string _delimeter;
        private List<SubCategoryImportRecord> _importProcessList;
        /// <summary>
        /// Written at the end of DoWork and read by RunWorkerCompleted, which runs only after
        /// DoWork has returned.
        /// </summary>
        private bool _saveResult;

        /// <summary>
        /// Lists start empty so the grid binding and a save before any browse have collections to
        /// work with.
        /// </summary>
        public ProductSubCategoryImporter()
        {
            InitializeComponent();
            _employeeEntities = new EntityList<Product>();
            _employees = new System.Collections.ObjectModel.ObservableCollection<ProductViewModel>();
            _imports = new List<SubCategoryImportRecord>();
            _bodyList = new List<string>();
        }

        /// <summary>
        /// Runs the load sequence: pick a file, check it exists, read the header, choose the
        /// delimiter, parse, and bind the records to the grid.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                string _mappedInputFileName = GetFileName();
                if (string.IsNullOrWhiteSpace(_mappedInputFileName))
                {
                    return;
                }

                if (!string.IsNullOrWhiteSpace(_mappedInputFileName))
                {
                    txtFilePath.Text = _mappedInputFileName;
                    // A path that no longer exists clears the path box and stops before anything
                    // is read.
                    if (!System.IO.File.Exists(_mappedInputFileName))
                    {
                        _mappedInputFileName = string.Empty;
                        txtFilePath.Text = string.Empty;
                        XtraMessageBox.Show("File Does Not Exist");
                        return;
                    }

                    // The whole file is read into memory here, and ParseFile reads it again
                    // through FileUtilities.
                    _bodyList = System.IO.File.ReadAllLines(_mappedInputFileName).ToList();
                    // On an empty file this is null; SetSettings then throws inside its own try,
                    // logs it and leaves the delimiter from any earlier file in place.
                    var _header = _bodyList.FirstOrDefault();
                    SetSettings(_header);
                    txtHeader.Text = _header;
                    // Must follow SetSettings, because parsing uses the delimiter it chose.
                    _imports = ParseFile(_mappedInputFileName);

                    bsImportRecords.DataSource = _imports;
                    gcImportRecords.DataSource = bsImportRecords;
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged; the user sees no message and the grid keeps whatever
                // it showed before.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Returns the selected path, or an empty string when the dialog is dismissed or throws.
        /// </summary>
        private static string GetFileName()
        {
            try
            {
                System.Windows.Forms.OpenFileDialog _fileDlg = new System.Windows.Forms.OpenFileDialog();
                _fileDlg.DefaultExt = ".csv";
                _fileDlg.Filter = "CSV files (*.csv)|*.csv|Txt files (*.txt)|*.txt";
                _fileDlg.RestoreDirectory = true;
                var _dialogResult = _fileDlg.ShowDialog();
                if (_dialogResult == System.Windows.Forms.DialogResult.OK || _dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    return _fileDlg.FileName;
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
        /// Chooses the separator by counting commas, pipes and tabs in the header. Comma or pipe
        /// wins only when its count is strictly higher than the other's; tab then overrides only
        /// when it beats both. Example: "sku,desc,sub" gives 2 commas, 0 pipes, 0 tabs, so ",".
        /// "a\tb,c" gives 1 tab and 1 comma, so tab does not beat comma and "," is kept. A header
        /// with equal comma and pipe counts and no more tabs leaves no delimiter chosen.
        /// </summary>
        private void SetSettings(string h)
        {
            try
            {
                var _comma = h.Count(i => i == ',');
                var _pipe = h.Count(i => i == '|');
                var _tab = h.Count(i => i == '\t');

                string _delimeterSetting = string.Empty;
                if (_comma > _pipe)
                {
                    _delimeterSetting = ",";
                }
                else if (_pipe > _comma)
                {
                    _delimeterSetting = "|";
                }
                if (_tab > _comma && _tab > _pipe)
                {
                    _delimeterSetting = "\t";
                }

                _delimeter = _delimeterSetting;

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Returns an empty list when the file is missing or the parser throws; the exception is
        /// logged, not rethrown.
        /// </summary>
        private List<SubCategoryImportRecord> ParseFile(string mappedOutputFileName)
        {
            List<SubCategoryImportRecord> _records = new List<SubCategoryImportRecord>();
            if (!System.IO.File.Exists(mappedOutputFileName)) return _records;

            try
            {
                try
                {
                    _records = FileUtilities.ParseFile<SubCategoryImportRecord>(mappedOutputFileName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, _delimeter);
                }
                catch (Exception ex)
                {
                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                }
                finally
                {
                }
            }
            finally
            {

            }
            return _records;
        }

        /// <summary>
        /// Setting DialogResult closes the form when it is shown modally.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// The IsBusy guard stops a second click from calling RunWorkerAsync while a run is active,
        /// which BackgroundWorker rejects with an exception.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (bgwImport.IsBusy) return;
            _importProcessList = _imports;
            progressImport.Show();
            bgwImport.RunWorkerAsync();
        }

        private void bgwImport_DoWork(object sender, DoWorkEventArgs e)
        {
            // Summary text built up through the run and logged at the end; its opening words match
            // the text the completion handler tells the user to look for in the log.
            string _results = "Starting 1.3 SubCategory Import";
            EntityList<Entity> _changeList = new EntityList<Entity>();
            // A batch save happens once more than this many newly added entities are pending.
            int _saveLimit = 10000;
            bool _error = false;

            try
            {
                // Percent is always 0; only the text in UserState is shown by the progress
                // handler.
                bgwImport.ReportProgress(0, "Loading Product Catalog");
                EntityList<Product> _products = new EntityList<Product>();
                var _mscSkus = _imports?.Select(s => s.SkuExtended.Trim()).ToList();
                using (ProductService _productService = new ProductService())
                {
                    RdbQuery _rdbQuery = new RdbQuery(typeof(Product));
                    // Loads every Product row in pages of 10,000 without overlap and collects them
                    // in one list for matching below.
                    PagedRdbQuery _pagedQuery = new PagedRdbQuery(_rdbQuery) { PageSize = 10000, PagesShouldOverlap = false };
                    _products.AddRange(_productService.ToEntityListPaged(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, _pagedQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel));
                    _results += $"{Environment.NewLine}Existing Product Count: {_products.Count}";
                }

                bgwImport.ReportProgress(0, "Loading Existing SubCategories");
                List<SubCategoryViewModel> _existingSubCategories = new List<SubCategoryViewModel>();
                using (var _subCategoyrService = new SubCategoryService())
                {
                    SubCategorySearchDTO _dto = new SubCategorySearchDTO(GlobalPM.Instance.CompanyCode, null, string.Empty);
                    EntityList<SubCategory> _entityList = _subCategoyrService.SearchBy(GlobalPM.Instance.PersistenceManager, _dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach (SubCategory _sub in _entityList)
                    {
                        _existingSubCategories.Add(new SubCategoryViewModel(_sub));
                    }
                    _results += $"{Environment.NewLine}Existing SubCategories Count: {_existingSubCategories.Count}";
                }

                bgwImport.ReportProgress(0, "Loading Existing Categories");
                Dictionary<string, long> _categories = new Dictionary<string, long>();
                using (var _categoyrService = new CategoryService())
                {
                    CategorySearchDTO _dto = new CategorySearchDTO(GlobalPM.Instance.CompanyCode, String.Empty, 0);
                    EntityList<Category> _entityList = _categoyrService.SearchBy(GlobalPM.Instance.PersistenceManager, _dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    // Keys are trimmed, lower-cased descriptions, so "Fruit " and "fruit" collapse
                    // to "fruit" and the first category's code is kept.
                    _categories = _entityList.GroupBy(g => g.Description.Trim().ToLower())
                                             .ToDictionary(x => x.Key, y => y.FirstOrDefault().CategoryCode);
                    _results += $"{Environment.NewLine}Existing Categories Count: {_categories.Count}";
                }

                int _createCount = 0;
                int _changeCount = 0;
                int _foundProductCount = 0;
                int _missingProductCount = 0;
                int _lineCount = _imports?.Count ?? 0;
                int _currentLine = 0;
                // Walks a copy of the list built by ToList.
                foreach (SubCategoryImportRecord item in _imports?.ToList())
                {
                    _currentLine++;
                    bgwImport.ReportProgress(0, $"Process record {_currentLine} of {_lineCount}");
                    // Linear search by SkuExtended, ignoring case and outer whitespace; the first
                    // matching product wins.
                    var _product = _products.FirstOrDefault(x => x.SkuExtended?.Trim().ToLower().Equals(item.SkuExtended.Trim().ToLower()) == true);
                    // Only products with a positive CategoryCode are handled; everything else,
                    // including unmatched SKUs, counts as missing.
                    if (_product != null && !_product.IsNullEntity && _product.CategoryCode > 0)
                    {
                        _foundProductCount++;
                        var _desc = item.SubCategory;
                        // A blank sub-category clears the product's link; this is not counted in
                        // the update count.
                        if (string.IsNullOrWhiteSpace(_desc))
                        {
                            _product.SubCategoryCode = null;
                            if (!_changeList.Contains(_product))
                            {
                                _changeList.Add(_product);
                            }
                        }
                        else
                        {
                            // Because && binds tighter than ?:, a match needs the same description
                            // ignoring case and outer spaces, the product's category, and a
                            // department code that is present and equal to the product's;
                            // sub-categories with no department code never match.
                            var _subCategory = _existingSubCategories.FirstOrDefault(x => x.Description.Trim().ToUpper().Equals(item.SubCategory.Trim().ToUpper()) && x.CategoryCode.Equals(_product.CategoryCode) && x.DepartmentCode.HasValue ? x.DepartmentCode.Value.Equals(_product.DepartmentCode) : false);
                            if (_subCategory is null)
                            {
                                // The new sub-category is created under the product's own
                                // category.
                                long _catCode = _product.CategoryCode.GetValueOrDefault();
                                var _NewSub = SubCategory.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, _catCode, item.SubCategory.Trim(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                // The product keeps the sub-category's id, so the id is made permanent now.
                                GlobalPM.Instance.PersistenceManager.ForceIdFixup();
                                // Added to the working list so later records are compared against
                                // it as well as against the loaded ones.
                                _existingSubCategories.Add(new SubCategoryViewModel(_NewSub));
                                _createCount++;
                                // The Contains checks keep each entity in the change list once,
                                // even when several records hit the same product.
                                if (!_changeList.Contains(_NewSub))
                                {
                                    _changeList.Add(_NewSub);
                                }
                                _product.SubCategoryCode = _NewSub.Id;
                                if (!_changeList.Contains(_product))
                                {
                                    _changeList.Add(_product);
                                }
                            }
                            else if (_product.SubCategoryCode != _subCategory.Id)
                            {
                                // Reassigns only when the product points elsewhere; an unchanged
                                // link adds nothing to the change list.
                                _product.SubCategoryCode = _subCategory.Id;
                                if (!_changeList.Contains(_product))
                                {
                                    _changeList.Add(_product);
                                }
                                _changeCount++;
                            }
                        }
                    }
                    else
                    {
                        _missingProductCount++;
                    }

                    // Only Added rows count, so new sub-categories trigger a batch save while
                    // modified products do not. Example: the batch save runs once 10,001 new
                    // sub-categories are pending.
                    int _currentChanges = _changeList.Count(x => x.RowState == DataRowState.Added);
                    if (_currentChanges > _saveLimit)
                    {
                        // On a failed or unreadable result the loop stops with the error flag set,
                        // which skips the summary counts and the final save.
                        var _batchResult = GlobalPM.Instance.SaveEntitesSafely(_changeList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        if (_batchResult != null && _batchResult.SaveResult != null)
                        {
                            if (_batchResult.SaveResult.Ok)
                            {
                                _results += $"{Environment.NewLine}Batch Save Successful";
                            }
                            else
                            {
                                _results += $"{Environment.NewLine}Batch Save Failed. Exception: {_batchResult.SaveResult.Exception?.Message ?? string.Empty}";
                                _error = true;
                                break;
                            }
                        }
                        else
                        {
                            _results += $"{Environment.NewLine}Batch Save Failed. Cannot retrieve error.";
                            _error = true;
                            break;
                        }
                    }
                }

                if (!_error)
                {
                    _results += $"{Environment.NewLine}Product Found Count: {_foundProductCount}";
                    _results += $"{Environment.NewLine}Product Not Found Count: {_missingProductCount}";

                    if (_changeList.Count > 0)
                    {
                        // Counts pending entities by runtime type name for the summary, one line
                        // per type such as "… Product - 3".
                        var _groupings = _changeList.GroupBy(g => g.GetType()).ToDictionary(x => x.Key.ToString(), y => y.Count());
                        _results += $"{Environment.NewLine}Count Created: {_createCount}";
                        _results += $"{Environment.NewLine}Count Updated: {_changeCount}";
                        _results += $"{Environment.NewLine}Entity Type Counts:";
                        foreach (KeyValuePair<string, int> _group in _groupings)
                        {
                            _results += string.Format($"{Environment.NewLine}     {_group.Key} - {_group.Value}");
                        }

                        // This local hides the field of the same name only inside this block; the
                        // assignments after the try still set the field.
                        var _saveResult = GlobalPM.Instance.SaveEntitesSafely(_changeList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        if (_saveResult != null && _saveResult.SaveResult != null)
                        {
                            if (_saveResult.SaveResult.Ok)
                            {
                                _results += $"{Environment.NewLine}Save Successful";
                            }
                            else
                            {
                                _results += $"{Environment.NewLine}Save Failed. Exception: {_saveResult.SaveResult.Exception?.Message ?? string.Empty}";
                                _error = true;
                            }
                        }
                        else
                        {
                            _results += $"{Environment.NewLine}Save Error. Cannot retrieve error.";
                            _error = true;
                        }
                    }
                    else
                    {
                        _results += $"{Environment.NewLine}No Updated or Added Entities To Save";
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                _results += $"{Environment.NewLine}Exception Message: {ex.Message}";
                _error = true;
            }

            // The full summary is logged whether the run succeeded or not.
            LoggingService.Instance.LogTrace(_results, GlobalPM.Instance.LoggingLevel);

            if (_error)
            {
                _saveResult = false;
            }
            else
            {
                _saveResult = true;
            }

        }

        /// <summary>
        /// BackgroundWorker raises this on the UI thread, so the panel can be updated directly;
        /// every call in DoWork passes a string as UserState.
        /// </summary>
        private void bgwImport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressImport.Description = e.UserState.ToString();
        }

        /// <summary>
        /// Success closes the form with OK; on failure the form stays open and the user is pointed
        /// to the logged summary.
        /// </summary>
        private void bgwImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressImport.Hide();
            if (_saveResult)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show($"Save Error Encountered. Check Log File For Details. Log Entry Starts With 'Starting 1.3 SubCategory Import'");
            }
        }
    }
}
